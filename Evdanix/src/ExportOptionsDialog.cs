/*
 * Lets the user edit a chart export's format, file path and pixel size in a fixed modal form that
 * starts from the options object. Changing the format, or browsing, sends the path through
 * PathForFormat so its extension follows the format. Only OK's click handler copies the fields
 * back, so a cancelled dialog leaves the options untouched.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Evdanix;

/// <summary>
/// Edits the options of a chart export in place (only on OK).<br/>
/// グラフのエクスポートの設定を編集するダイアログ（OKの時だけ設定に書き戻す）
/// </summary>
public sealed class ExportOptionsDialog : Form {

    private readonly ChartExportOptions options;

    private ComboBox formatBox;
    private TextBox pathBox;
    private Button browseButton;
    private NumericInputControl widthBox;
    private NumericInputControl heightBox;

    /// <summary>
    /// Open the exported file afterwards.<br/>
    /// エクスポート後にファイルを開く
    /// </summary>
    public CheckBox avz;

    private FlatButton okButton;
    private FlatButton cancelButton;

    public ExportOptionsDialog(ChartExportOptions options) {

        this.options = options;
        this.InitializeComponent();

        foreach (ChartExportType format in Enum.GetValues(typeof(ChartExportType))) {
            this.formatBox.Items.Add(format);
        }
        this.formatBox.SelectedItem = options.ExportFormat;
        // Set after the format, whose change handler rewrites pathBox, so the stored path is shown
        // as it was saved.
        this.pathBox.Text = options.FilePath;
        // InitializeComponent has already set the 16 to 10000 limits before the stored size is
        // clamped.
        this.widthBox.Value((int)this.widthBox.ClampValue(options.Width));
        this.heightBox.Value((int)this.heightBox.ClampValue(options.Height));
    }

    private ChartExportType Format {
        get { return (ChartExportType)this.formatBox.SelectedItem; }
    }

    /// <summary>
    /// The path with the extension of the chosen format.<br/>
    /// 選んだ形式の拡張子を付けたパス
    /// </summary>
    private string PathForFormat() {
        // An empty path is kept empty rather than passed to ChangeExtension.
        return (this.pathBox.Text == string.Empty) ? string.Empty : Path.ChangeExtension(this.pathBox.Text, ChartExporter.Extension(this.Format));
    }

    private void FormatBox_SelectedIndexChanged(object sender, EventArgs e) {
        this.pathBox.Text = this.PathForFormat();
    }

    private void BrowseButton_Click(object sender, EventArgs e) {

        using (SaveFileDialog dialog = new SaveFileDialog()) {
            string extension = ChartExporter.Extension(this.Format);
            // For a format Png with extension ".png", the filter is "Png (*.png)|*.png".
            dialog.Filter = this.Format + " (*" + extension + ")|*" + extension;
            dialog.FileName = this.pathBox.Text;
            if (dialog.ShowDialog(this) == DialogResult.OK) {
                this.pathBox.Text = dialog.FileName;
                // Forces the format's extension even if the user typed another one.
                this.pathBox.Text = this.PathForFormat();
            }
        }
    }

    private void OkButton_Click(object sender, EventArgs e) {

        this.options.ExportFormat = this.Format;
        this.options.FilePath = this.PathForFormat();
        this.options.Width = this.widthBox.IntegerValue();
        this.options.Height = this.heightBox.IntegerValue();
    }

    private void InitializeComponent() {

        Label formatLabel = new Label();
        Label pathLabel = new Label();
        Label sizeLabel = new Label();
        Label byLabel = new Label();
        this.formatBox = new ComboBox();
        this.pathBox = new TextBox();
        this.browseButton = new Button();
        this.widthBox = new NumericInputControl();
        this.heightBox = new NumericInputControl();
        this.avz = new CheckBox();
        this.okButton = new FlatButton();
        this.cancelButton = new FlatButton();
        this.SuspendLayout();
        formatLabel.Location = new Point(12, 15);
        formatLabel.Size = new Size(70, 20);
        formatLabel.Text = "形式";
        this.formatBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.formatBox.Location = new Point(88, 12);
        this.formatBox.Name = "formatBox";
        this.formatBox.Size = new Size(100, 21);
        this.formatBox.SelectedIndexChanged += new EventHandler(this.FormatBox_SelectedIndexChanged);
        pathLabel.Location = new Point(12, 45);
        pathLabel.Size = new Size(70, 20);
        pathLabel.Text = "ファイル";
        this.pathBox.Location = new Point(88, 42);
        this.pathBox.Name = "pathBox";
        this.pathBox.Size = new Size(260, 20);
        this.browseButton.Location = new Point(354, 41);
        this.browseButton.Name = "browseButton";
        this.browseButton.Size = new Size(30, 22);
        this.browseButton.Text = "...";
        this.browseButton.Click += new EventHandler(this.BrowseButton_Click);
        sizeLabel.Location = new Point(12, 75);
        sizeLabel.Size = new Size(70, 20);
        sizeLabel.Text = "大きさ";
        this.widthBox.Location = new Point(88, 72);
        this.widthBox.Maximum(10000);
        this.widthBox.Minimum(16);
        this.widthBox.Name = "widthBox";
        this.widthBox.Size = new Size(70, 20);
        byLabel.Location = new Point(164, 75);
        byLabel.Size = new Size(14, 20);
        byLabel.Text = "×";
        this.heightBox.Location = new Point(180, 72);
        this.heightBox.Maximum(10000);
        this.heightBox.Minimum(16);
        this.heightBox.Name = "heightBox";
        this.heightBox.Size = new Size(70, 20);
        this.avz.Location = new Point(88, 102);
        this.avz.Name = "avz";
        this.avz.Size = new Size(260, 20);
        this.avz.Text = "エクスポート後にファイルを開く";
        this.okButton.DialogResult = DialogResult.OK;
        this.okButton.FlatStyle = FlatStyle.Popup;
        this.okButton.Location = new Point(228, 136);
        this.okButton.Name = "okButton";
        this.okButton.Size = new Size(75, 24);
        this.okButton.Text = "OK";
        this.okButton.Click += new EventHandler(this.OkButton_Click);
        this.cancelButton.DialogResult = DialogResult.Cancel;
        this.cancelButton.FlatStyle = FlatStyle.Popup;
        this.cancelButton.Location = new Point(309, 136);
        this.cancelButton.Name = "cancelButton";
        this.cancelButton.Size = new Size(75, 24);
        this.cancelButton.Text = "Cancel";
        this.AcceptButton = this.okButton;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new Size(396, 172);
        this.Controls.AddRange(new Control[] { formatLabel, this.formatBox, pathLabel, this.pathBox, this.browseButton, sizeLabel, this.widthBox, byLabel, this.heightBox, this.avz, this.okButton, this.cancelButton });
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "ExportOptionsDialog";
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "エクスポート";
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
