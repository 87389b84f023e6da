/*
 * Edits a chart's background image and its transparency, applying every change to the editor while
 * the dialog is still open. Spinner moves write the value into the shared defaults' BGTrans and
 * reapply it at once. Cancel writes back the value saved at construction. OK closes and keeps
 * whatever is currently applied. The two links set or remove the image and switch the dependent
 * controls on or off to match.
 */
#region

using System;
using System.Drawing;
using System.Windows.Forms;

#endregion

public sealed class TransferLimitDialog : HelpToolWindow
{
    public int OriginalTransparency;
    private ChartEditorControl chartEditor;
    private System.ComponentModel.IContainer components;
    private Label messageLabel;
    private FlatButton cancelButton;
    private FlatButton okButton;
    private NumericSpinner transparencySpinner;
    private LinkLabel imageLinkLabel;
    private LinkLabel clearLinkLabel;

    public TransferLimitDialog()
    {
        InitializeComponent();
        toolStrip.Visible = false;
    }

    public TransferLimitDialog(string title, string message, int transparency, ChartEditorControl editor)
        : this()
    {
        Text = title;
        messageLabel.Text = message;
        chartEditor = editor;
        // OriginalTransparency keeps the opening transparency so Cancel can restore it.
        transparencySpinner.SetValue(OriginalTransparency = transparency);
        // Transparency and Clear are usable only while an image is set.
        transparencySpinner.Enabled = clearLinkLabel.Enabled = editor.chartView.ImagePath != string.Empty;
        transparencySpinner.Focus();
    }

    private void OnCancelClick(object sender, EventArgs e)
    {
        // Spinner changes were already applied live, so Cancel must write the saved value back and
        // reapply it.
        AppState.GetDefaults().BGTrans = OriginalTransparency;
        chartEditor.ApplyTransparency(true);
        Close();
    }

    private void OnOkClick(object sender, EventArgs e)
    {
        // Nothing needs saving here, because the current value is already in BGTrans.
        DialogResult = DialogResult.OK;
        Close();
    }

    private void OnTransparencyChanged(object sender, decimal value)
    {
        // The value is read from the spinner, whose range is 0 to 10 as set in
        // InitializeComponent.
        AppState.GetDefaults().BGTrans = transparencySpinner.GetValue();
        chartEditor.ApplyTransparency(true);
    }

    private void OnImageLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        const string filter = "All Files (*.*)|*.*";
        string fileName = AppState.ChooseFile(StringTable.se(-2113309579), filter);
        // An empty name is treated as no selection, so the current image and control states stay
        // as they are.
        if (fileName == string.Empty)
        {
            return;
        }
        chartEditor.chartView.SetImage(fileName);
        // An image is now set, so the controls that depend on it become usable.
        transparencySpinner.Enabled = clearLinkLabel.Enabled = true;
    }

    private void OnClearLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        const string question = "Do you really want to remove the background image?";
        if (AppState.AskYesNo(question) != DialogResult.Yes)
        {
            return;
        }
        chartEditor.chartView.SetImage(string.Empty);
        // No image remains, so transparency and Clear are disabled until a new image is chosen.
        transparencySpinner.Enabled = clearLinkLabel.Enabled = false;
    }

    protected override void Dispose(bool disposing)
    {
        // components can be null when no container was created.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        messageLabel = new Label();
        cancelButton = new FlatButton();
        okButton = new FlatButton();
        transparencySpinner = new NumericSpinner();
        imageLinkLabel = new LinkLabel();
        clearLinkLabel = new LinkLabel();
        ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
        SuspendLayout();
        bottomPanel.Location = new Point(0, 78);
        bottomPanel.Size = new Size(308, 52);
        messageLabel.AutoSize = true;
        messageLabel.Location = new Point(41, 10);
        messageLabel.Name = "label1";
        messageLabel.Size = new Size(35, 13);
        messageLabel.TabIndex = 1;
        messageLabel.Text = "label1";
        cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        cancelButton.DialogResult = DialogResult.Cancel;
        cancelButton.FlatStyle = FlatStyle.Flat;
        cancelButton.Location = new Point(188, 93);
        cancelButton.Name = "cancel";
        cancelButton.Size = new Size(63, 23);
        cancelButton.TabIndex = 7;
        cancelButton.Text = "Cancel";
        cancelButton.Click += OnCancelClick;
        okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        okButton.FlatStyle = FlatStyle.Flat;
        okButton.Location = new Point(54, 93);
        okButton.Name = "ok";
        okButton.Size = new Size(63, 23);
        okButton.TabIndex = 6;
        okButton.Text = "OK";
        okButton.Click += OnOkClick;
        transparencySpinner.BackColor = SystemColors.Control;
        transparencySpinner.SetBorderColor(SystemColors.Control);
        transparencySpinner.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point,
                            ((byte)(0)));
        transparencySpinner.ForeColor = Color.FromArgb(((byte)(123)), ((byte)(125)), ((byte)(123)));
        transparencySpinner.SetIndentHeight(6);
        transparencySpinner.Location = new Point(35, 29);
        transparencySpinner.SetMaximum(10);
        transparencySpinner.SetMinimum(0);
        transparencySpinner.Name = "numericUpDownEx1";
        transparencySpinner.SetSize(new Size(241, 47));
        transparencySpinner.TabIndex = 61;
        transparencySpinner.SetTickColor(Color.FromArgb(((byte)(148)), ((byte)(146)), ((byte)(148))));
        transparencySpinner.SetTickHeight(4);
        transparencySpinner.SetTrackerColor(Color.FromArgb(((byte)(24)), ((byte)(130)), ((byte)(198))));
        transparencySpinner.SetTrackerSize(new Size(16, 16));
        transparencySpinner.SetTrackLineColor(Color.FromArgb(((byte)(90)), ((byte)(93)), ((byte)(90))));
        transparencySpinner.SetTrackLineHeight(3);
        transparencySpinner.SetValue(0);
        transparencySpinner.AddValueChanged(new DecimalValueHandler(OnTransparencyChanged));
        imageLinkLabel.AutoSize = true;
        imageLinkLabel.Location = new Point(123, 10);
        imageLinkLabel.Name = "linkLabel1";
        imageLinkLabel.Size = new Size(114, 13);
        imageLinkLabel.TabIndex = 62;
        imageLinkLabel.TabStop = true;
        imageLinkLabel.Text = "Image for Background";
        imageLinkLabel.LinkClicked += OnImageLinkClicked;
        clearLinkLabel.AutoSize = true;
        clearLinkLabel.Location = new Point(244, 10);
        clearLinkLabel.Name = "linkLabel2";
        clearLinkLabel.Size = new Size(31, 13);
        clearLinkLabel.TabIndex = 62;
        clearLinkLabel.TabStop = true;
        clearLinkLabel.Text = "Clear";
        clearLinkLabel.LinkClicked += OnClearLinkClicked;
        AcceptButton = okButton;
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        CancelButton = cancelButton;
        ClientSize = new Size(308, 130);
        Controls.Add(clearLinkLabel);
        Controls.Add(imageLinkLabel);
        Controls.Add(transparencySpinner);
        Controls.Add(cancelButton);
        Controls.Add(okButton);
        Controls.Add(messageLabel);
        Name = "BackgroundForm";
        Text = "Background";
        Controls.SetChildIndex(bottomPanel, 0);
        Controls.SetChildIndex(messageLabel, 0);
        Controls.SetChildIndex(okButton, 0);
        Controls.SetChildIndex(cancelButton, 0);
        Controls.SetChildIndex(transparencySpinner, 0);
        Controls.SetChildIndex(imageLinkLabel, 0);
        Controls.SetChildIndex(clearLinkLabel, 0);
        ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
