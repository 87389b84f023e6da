namespace Evdanix.Controls.Html {
    using System.Collections.Generic;
    using System.IO;
    using System.Windows;
    using Microsoft.Win32;

    public sealed partial class ImageDialog : Window {
        private readonly EditorHostForm _host;
        private readonly ImageSettings _settings = new ImageSettings();

        /// <summary>
        /// The host gives the project's working folder, into which a picked file is copied.
        /// </summary>
        public ImageDialog(EditorHostForm host) {
            _host = host;
            this.InitializeComponent();
            this.AlignmentBox.ItemsSource = new List<ImageAlignment> { ImageAlignment.Default, ImageAlignment.Left, ImageAlignment.Right, ImageAlignment.Top, ImageAlignment.Middle, ImageAlignment.Bottom };
            _settings.ImageUrl = string.Empty;
            _settings.Alignment = ImageAlignment.Default;
            this.DataContext = _settings;
            this.BrowseButton.Click += new RoutedEventHandler(this.OnBrowseExecute);
            this.OkButton.Click += new RoutedEventHandler(this.OnOKExecute);
        }


        /// <summary>
        /// Returns the object the dialog is bound to, so it holds the user's choices.
        /// </summary>
        public ImageSettings GetImageSettings() {
            return _settings;
        }


        /// <summary>
        /// Copies the picked file to the path the editor builds for a bare file name (the working
        /// folder, the image folder's text, the name) and fills in its name and size.
        /// </summary>
        private void OnBrowseExecute(object sender, RoutedEventArgs e) {
            var dialog = new OpenFileDialog();
            if (dialog.ShowDialog(this) == true) {
                string name = Path.GetFileName(dialog.FileName);
                string target = _host.WorkFolder + StringTable.se(-2113329910) + name;
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(dialog.FileName, target, true);
                using (System.Drawing.Image image = System.Drawing.Image.FromFile(target)) {
                    this.WidthBox.Text = image.Width.ToString();
                    this.HeightBox.Text = image.Height.ToString();
                }
                this.UrlBox.Text = name;
            }
        }


        /// <summary>
        /// The dialog is only opened with ShowDialog; setting DialogResult closes it. Cancel is the
        /// XAML's IsCancel button.
        /// </summary>
        private void OnOKExecute(object sender, RoutedEventArgs e) {
            this.DialogResult = true;
        }
    }
}
