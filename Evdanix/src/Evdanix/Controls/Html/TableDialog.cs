/*
 * Dialog that collects table settings (size, border, units, header and alignment) through a
 * TableSettings object set as its DataContext. The constructor fills the combo boxes, then
 * installs a defaults object, then wires the buttons. OK closes the dialog with a true result when
 * it is shown modally, and Cancel closes it without one. The caller reads the chosen values from
 * GetTableSettings after the dialog closes.
 */
namespace Evdanix.Controls.Html {
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Documents;
    using System.Windows.Interop;
    using System.Windows.Ink;

    public sealed partial class TableDialog : Window {
        private TableSettings _settings;
        private ReadOnlyCollection<PresetOption> _RunitTypes;
        private ReadOnlyCollection<HeaderOption> _RheaderOptions;
        private ReadOnlyCollection<TableAlignment> _RalignmentOptions;

        public TableDialog() {
            // InitializeComponent must run first because it creates the named boxes and buttons
            // that the later steps use.
            this.InitializeComponent();
            this.InitializeUnitTypes();
            this.InitializeHeaderOptions();
            this.InitializeAlignmentOptions();
            // The item lists are assigned before the defaults object becomes the DataContext, so
            // the default unit, header and alignment values have matching items to select.
            this.InitializeDefaults();
            this.InitializeCommands();
        }


        /// <summary>
        /// Returns the same object that is the DataContext, so it holds whatever the window's
        /// bindings have written to it.
        /// </summary>
        public TableSettings GetTableSettings() {
            return _settings;
        }


        private void SetTableSettings(TableSettings value) {
            _settings = value;
            this.DataContext = _settings;
        }





        #region 初始化
        private void InitializeUnitTypes() {
            // The four unit boxes share one list instance; they are given the list itself, not the
            // read-only wrapper.
            var unitTypes = new List<PresetOption> { PresetOption.Pixels, PresetOption.Percent };
            _RunitTypes = new ReadOnlyCollection<PresetOption>(unitTypes);
            this.WidthUnitBox.ItemsSource = unitTypes;
            this.HeightUnitBox.ItemsSource = unitTypes;
            this.SpacingUnitBox.ItemsSource = unitTypes;
            this.PaddingUnitBox.ItemsSource = unitTypes;
        }


        private void InitializeHeaderOptions() {
            var res = new List<HeaderOption> { HeaderOption.NoHeader, HeaderOption.TopRow, HeaderOption.LeftColumn, HeaderOption.TopRowAndLeftColumn };
            _RheaderOptions = new ReadOnlyCollection<HeaderOption>(res);
            this.HeaderBox.ItemsSource = _RheaderOptions;
        }


        private void InitializeAlignmentOptions() {
            var res = new List<TableAlignment> { TableAlignment.Left, TableAlignment.Center, TableAlignment.Right, TableAlignment.Justify };
            _RalignmentOptions = new ReadOnlyCollection<TableAlignment>(res);
            this.AlignmentBox.ItemsSource = _RalignmentOptions;
        }


        /// <summary>
        /// The defaults are a 5×3 table with border 1, 100% wide and 100 pixels high, no header,
        /// and left alignment.
        /// </summary>
        private void InitializeDefaults() {
            var DefaultData = new TableSettings();
            DefaultData.Columns = 5;
            DefaultData.Rows = 3;
            DefaultData.Border = 1;
            DefaultData.Width = 100;
            DefaultData.Height = 100;
            DefaultData.WidthUnit = PresetOption.Percent;
            DefaultData.HeightUnit = PresetOption.Pixels;
            DefaultData.SpacingUnit = PresetOption.Pixels;
            DefaultData.PaddingUnit = PresetOption.Pixels;
            DefaultData.HeaderOption = HeaderOption.NoHeader;
            DefaultData.Alignment = TableAlignment.Left;
            this.SetTableSettings(DefaultData);
        }


        private void InitializeCommands() {
            this.OkButton.Click += new RoutedEventHandler(this.OnOKExecute);
            this.CancelButton.Click += new RoutedEventHandler(this.OnCancelExecute);
        }
        #endregion


        /// <summary>
        /// Closing without setting DialogResult means ShowDialog does not report a true result.
        /// </summary>
        private void OnCancelExecute(object sender, RoutedEventArgs e) {
            e.Handled = true;
            this.Close();
        }


        private void OnOKExecute(object sender, RoutedEventArgs e) {
            e.Handled = true;

            // DialogResult can only be set on a window opened with ShowDialog, which is why it is
            // set only when the thread is modal.
            if (ComponentDispatcher.IsThreadModal) {
                this.DialogResult = true;
            }

            this.Close();
        }
    }
}
