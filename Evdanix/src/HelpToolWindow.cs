/*
 * Base tool-window form that routes help requests to HelpService using a stored help file and
 * keyword. F1 on the form, a right click or double click on the help button, and the button's menu
 * items all show help. Derived forms reach the error provider and panels through protected fields,
 * and ValidateInput asks HelpService about the form's errors.
 */
using System;
using System.Windows.Forms;
using D = System.Drawing;

public class HelpToolWindow: Form {
    private System.ComponentModel.IContainer components;
    protected ErrorProvider errorProvider;
    protected Panel bottomPanel;
    protected ToolStrip toolStrip;
    private ToolStripDropDownButton helpButton;
    private ToolStripMenuItem helpTopicMenuItem;
    private ToolStripMenuItem helpContentsMenuItem;
    private string helpFile;
    private string helpKeyword;

    public HelpToolWindow() {
        this.InitializeComponent();
    }

    private void HelpToolWindow_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs e) {
        HelpService.ShowHelp(HelpFile(), HelpKeyword(), true);
    }

    public string HelpFile() {
        return this.helpFile;
    }

    public void HelpFile(string value) {
        this.helpFile = value;
    }

    public string HelpKeyword() {
        return this.helpKeyword;
    }

    public void HelpKeyword(string value) {
        this.helpKeyword = value;
    }

    public bool ValidateInput() {
        return HelpService.HasNoErrors(this, this.errorProvider);
    }
    
    /// <summary>
    /// Only a right click or a double click opens help directly; a single left click opens the
    /// menu.
    /// </summary>
    private void HelpButton_MouseDown(object sender, MouseEventArgs e) {
        if (e.Button == MouseButtons.Right || e.Clicks == 2) {
            HelpService.ShowHelp(HelpFile(), HelpKeyword(), true);
        }
    }
    
    /// <summary>
    /// The last argument is true only for the topic item and false for the contents item.
    /// </summary>
    private void HelpButton_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e) {
        HelpService.ShowHelp(HelpFile(), HelpKeyword(), e.ClickedItem == this.helpTopicMenuItem);
    }
    
    /// <summary>
    /// Uses the given keyword instead of the stored one and passes whether the topic item is
    /// enabled.
    /// </summary>
    public void ShowHelpForKeyword(string keyword) {
        HelpService.ShowHelp(HelpFile(), keyword, this.helpTopicMenuItem.Enabled);
    }
    
    /// <summary>
    /// Keeps the strip at the right edge as the form resizes: a 369-wide form with the 46-wide
    /// strip gives Left = 327.
    /// </summary>
    private void HelpToolWindow_SizeChanged(object sender, EventArgs e) {
        this.toolStrip.Left = (this.Width - this.toolStrip.Width) + 4;
    }

    protected override void Dispose(bool disposing) {
        if (disposing && this.components != null) {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent() {
        this.components = new System.ComponentModel.Container();
        this.errorProvider = new ErrorProvider(this.components);
        this.bottomPanel = new Panel();
        this.toolStrip = new ToolStrip();
        this.helpButton = new ToolStripDropDownButton();
        this.helpTopicMenuItem = new ToolStripMenuItem();
        this.helpContentsMenuItem = new ToolStripMenuItem();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
        this.toolStrip.SuspendLayout();
        this.SuspendLayout();

        this.errorProvider.ContainerControl = this;
        this.bottomPanel.BackColor = D.Color.FromArgb(222, 222, 222);
        this.bottomPanel.Dock = DockStyle.Bottom;
        this.bottomPanel.Location = new D.Point(0, 53);
        this.bottomPanel.Name = StringTable.se(-2113328454);
        this.bottomPanel.Size = new D.Size(353, 52);
        this.bottomPanel.TabIndex = 16;

        this.toolStrip.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.toolStrip.AutoSize = false;
        this.toolStrip.BackColor = System.Drawing.SystemColors.Control;
        this.toolStrip.Dock = DockStyle.None;
        this.toolStrip.GripMargin = new Padding(0);
        this.toolStrip.GripStyle = ToolStripGripStyle.Hidden;
        this.toolStrip.Items.AddRange(new ToolStripItem[] {
            this.helpButton});
        this.toolStrip.Location = new D.Point(323, 0);
        this.toolStrip.Name = StringTable.se(-2113328115);
        this.toolStrip.Padding = new Padding(0);
        this.toolStrip.Size = new D.Size(46, 25);
        this.toolStrip.TabIndex = 51;
        this.toolStrip.Text = StringTable.se(-2113275296);

        this.helpButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.helpButton.DropDownItems.AddRange(new ToolStripItem[] {
            this.helpTopicMenuItem,
            this.helpContentsMenuItem});
        this.helpButton.Image = Resources2.GetBitmapResource32();
        this.helpButton.ImageTransparentColor = D.Color.Magenta;
        this.helpButton.Name = StringTable.se(-2113275277);
        this.helpButton.Size = new D.Size(29, 22);
        this.helpButton.DropDownItemClicked += this.HelpButton_DropDownItemClicked;
        this.helpButton.MouseDown += this.HelpButton_MouseDown;

        this.helpTopicMenuItem.Name = StringTable.se(-2113275264);
        this.helpTopicMenuItem.Size = new D.Size(109, 22);
        this.helpTopicMenuItem.Text = StringTable.se(-2113275248);
        
        this.helpContentsMenuItem.Name = StringTable.se(-2113275228);
        this.helpContentsMenuItem.Size = new D.Size(109, 22);
        this.helpContentsMenuItem.Text = StringTable.se(-2113275209);

        this.AutoScaleDimensions = new D.SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new D.Size(353, 105);
        this.Controls.Add(this.bottomPanel);
        this.Controls.Add(this.toolStrip);
        this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
        this.MaximizeBox = false;
        this.Name = StringTable.se(-2113282923);
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = StringTable.se(-2113282905);
        this.TopMost = true;
        this.SizeChanged += this.HelpToolWindow_SizeChanged;
        this.HelpRequested += this.HelpToolWindow_HelpRequested;
    ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
        this.toolStrip.ResumeLayout(false);
        this.toolStrip.PerformLayout();
        this.ResumeLayout(false);
    }
}
