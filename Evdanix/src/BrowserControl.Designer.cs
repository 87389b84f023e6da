using System;
using System.Windows.Forms;

partial class BrowserControl
{
    /// <summary>
    /// 必要なデザイナ変数です。
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BrowserControl));
        this.toolBar1 = new System.Windows.Forms.ToolStrip();
        this.bt_MenuDocking = new System.Windows.Forms.ToolStripButton();
        this.toolbtn_Back = new System.Windows.Forms.ToolStripButton();
        this.toolbtn_Foward = new System.Windows.Forms.ToolStripButton();
        this.AddressBox = new System.Windows.Forms.ToolStripTextBox();
        this.toolbtn_Go = new System.Windows.Forms.ToolStripButton();
        this.toolbtn_Refresh = new System.Windows.Forms.ToolStripButton();
        this.toolbtn_Stop = new System.Windows.Forms.ToolStripButton();
        this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.toolbtn_PageSetup = new System.Windows.Forms.ToolStripButton();
        this.toolbtn_PrintPreview = new System.Windows.Forms.ToolStripButton();
        this.toolbtn_ViewSource = new System.Windows.Forms.ToolStripButton();
        this.toolbtn_Save = new System.Windows.Forms.ToolStripButton();
        this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        this.toolbtn_Search = new System.Windows.Forms.ToolStripButton();
        this.toolbtn_Home = new System.Windows.Forms.ToolStripButton();
        this.Browser = new System.Windows.Forms.WebBrowser();
        this.loadingIndicator = new System.Windows.Forms.PictureBox();
        this.dockToggle = new FullscreenHost();
        this.toolBar1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.loadingIndicator)).BeginInit();
        this.SuspendLayout();
        // 
        // toolBar1
        // 
        this.toolBar1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
        this.toolBar1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.bt_MenuDocking,
        this.toolbtn_Back,
        this.toolbtn_Foward,
        this.AddressBox,
        this.toolbtn_Go,
        this.toolbtn_Refresh,
        this.toolbtn_Stop,
        this.toolStripSeparator1,
        this.toolbtn_PageSetup,
        this.toolbtn_PrintPreview,
        this.toolbtn_ViewSource,
        this.toolbtn_Save,
        this.toolStripSeparator2,
        this.toolbtn_Search,
        this.toolbtn_Home});
        this.toolBar1.Location = new System.Drawing.Point(0, 0);
        this.toolBar1.Name = "toolBar1";
        this.toolBar1.Size = new System.Drawing.Size(744, 25);
        this.toolBar1.TabIndex = 5;
        this.bt_MenuDocking.Alignment = ToolStripItemAlignment.Right;
        this.bt_MenuDocking.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.bt_MenuDocking.Image = Resources2.GetBitmapResource52();
        this.bt_MenuDocking.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.bt_MenuDocking.Name = "bt_MenuDocking";
        this.bt_MenuDocking.Size = new System.Drawing.Size(23, 22);
        this.bt_MenuDocking.Text = "Dock";
        this.bt_MenuDocking.Click += new EventHandler(bt_MenuDocking_Click);
        // 
        // toolbtn_Back
        // 
        this.toolbtn_Back.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.toolbtn_Back.Enabled = false;
        this.toolbtn_Back.Image = ((System.Drawing.Image)(resources.GetObject("toolbtn_Back.Image")));
        this.toolbtn_Back.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.toolbtn_Back.Name = "toolbtn_Back";
        this.toolbtn_Back.Size = new System.Drawing.Size(23, 22);
        this.toolbtn_Back.Text = "Move Back";
        this.toolbtn_Back.Click += new System.EventHandler(this.toolbtn_Back_Click);
        // 
        // toolbtn_Foward
        // 
        this.toolbtn_Foward.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.toolbtn_Foward.Enabled = false;
        this.toolbtn_Foward.Image = ((System.Drawing.Image)(resources.GetObject("toolbtn_Foward.Image")));
        this.toolbtn_Foward.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.toolbtn_Foward.Name = "toolbtn_Foward";
        this.toolbtn_Foward.Size = new System.Drawing.Size(23, 22);
        this.toolbtn_Foward.Text = "Move Forward";
        this.toolbtn_Foward.Click += new System.EventHandler(this.toolbtn_Foward_Click);
        // 
        // AddressBox
        // 
        this.AddressBox.AcceptsReturn = true;
        this.AddressBox.Name = "toolbar_URL";
        this.AddressBox.Size = new System.Drawing.Size(400, 25);
        this.AddressBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AddressBox_KeyDown);
        // 
        // toolbtn_Go
        // 
        this.toolbtn_Go.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.toolbtn_Go.Image = ((System.Drawing.Image)(resources.GetObject("toolbtn_Go.Image")));
        this.toolbtn_Go.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.toolbtn_Go.Name = "toolbtn_Go";
        this.toolbtn_Go.Size = new System.Drawing.Size(23, 22);
        this.toolbtn_Go.Text = "Go to URL";
        this.toolbtn_Go.Click += new System.EventHandler(this.toolbtn_Go_Click);
        // 
        // toolbtn_Refresh
        // 
        this.toolbtn_Refresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.toolbtn_Refresh.Image = ((System.Drawing.Image)(resources.GetObject("toolbtn_Refresh.Image")));
        this.toolbtn_Refresh.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.toolbtn_Refresh.Name = "toolbtn_Refresh";
        this.toolbtn_Refresh.Size = new System.Drawing.Size(23, 22);
        this.toolbtn_Refresh.Text = "Refresh";
        this.toolbtn_Refresh.Click += new System.EventHandler(this.toolbtn_Refresh_Click);
        // 
        // toolbtn_Stop
        // 
        this.toolbtn_Stop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.toolbtn_Stop.Enabled = false;
        this.toolbtn_Stop.Image = ((System.Drawing.Image)(resources.GetObject("toolbtn_Stop.Image")));
        this.toolbtn_Stop.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.toolbtn_Stop.Name = "toolbtn_Stop";
        this.toolbtn_Stop.Size = new System.Drawing.Size(23, 22);
        this.toolbtn_Stop.Text = "Stop";
        this.toolbtn_Stop.Click += new System.EventHandler(this.toolbtn_Stop_Click);
        // 
        // toolStripSeparator1
        // 
        this.toolStripSeparator1.Name = "toolStripSeparator1";
        this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
        // 
        // toolbtn_PageSetup
        // 
        this.toolbtn_PageSetup.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.toolbtn_PageSetup.Image = ((System.Drawing.Image)(resources.GetObject("toolbtn_PageSetup.Image")));
        this.toolbtn_PageSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.toolbtn_PageSetup.Name = "toolbtn_PageSetup";
        this.toolbtn_PageSetup.Size = new System.Drawing.Size(23, 22);
        this.toolbtn_PageSetup.Text = "Page Setup";
        this.toolbtn_PageSetup.Click += new System.EventHandler(this.toolbtn_PageSetup_Click);
        // 
        // toolbtn_PrintPreview
        // 
        this.toolbtn_PrintPreview.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.toolbtn_PrintPreview.Image = ((System.Drawing.Image)(resources.GetObject("toolbtn_PrintPreview.Image")));
        this.toolbtn_PrintPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.toolbtn_PrintPreview.Name = "toolbtn_PrintPreview";
        this.toolbtn_PrintPreview.Size = new System.Drawing.Size(23, 22);
        this.toolbtn_PrintPreview.Text = "Preview";
        this.toolbtn_PrintPreview.Click += new System.EventHandler(this.toolbtn_PrintPreview_Click);
        // 
        // toolbtn_ViewSource
        // 
        this.toolbtn_ViewSource.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.toolbtn_ViewSource.Image = Resources2.GetBitmapResource46();
        this.toolbtn_ViewSource.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.toolbtn_ViewSource.Name = "toolbtn_ViewSource";
        this.toolbtn_ViewSource.Size = new System.Drawing.Size(23, 22);
        this.toolbtn_ViewSource.Text = "View Source";
        this.toolbtn_ViewSource.Click += new System.EventHandler(this.toolbtn_ViewSource_Click);
        // 
        // toolbtn_Save
        // 
        this.toolbtn_Save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.toolbtn_Save.Image = ((System.Drawing.Image)(resources.GetObject("toolbtn_Save.Image")));
        this.toolbtn_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.toolbtn_Save.Name = "toolbtn_Save";
        this.toolbtn_Save.Size = new System.Drawing.Size(23, 22);
        this.toolbtn_Save.Text = "Save As...";
        this.toolbtn_Save.Click += new System.EventHandler(this.toolbtn_Save_Click);
        // 
        // toolStripSeparator2
        // 
        this.toolStripSeparator2.Name = "toolStripSeparator2";
        this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
        // 
        // toolbtn_Search
        // 
        this.toolbtn_Search.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.toolbtn_Search.Image = ((System.Drawing.Image)(resources.GetObject("toolbtn_Search.Image")));
        this.toolbtn_Search.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.toolbtn_Search.Name = "toolbtn_Search";
        this.toolbtn_Search.Size = new System.Drawing.Size(23, 22);
        this.toolbtn_Search.Text = "Search";
        this.toolbtn_Search.Click += new System.EventHandler(this.toolbtn_Search_Click);
        // 
        // toolbtn_Home
        // 
        this.toolbtn_Home.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.toolbtn_Home.Image = ((System.Drawing.Image)(resources.GetObject("toolbtn_Home.Image")));
        this.toolbtn_Home.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.toolbtn_Home.Name = "toolbtn_Home";
        this.toolbtn_Home.Size = new System.Drawing.Size(23, 22);
        this.toolbtn_Home.Text = "Home";
        this.toolbtn_Home.Click += new System.EventHandler(this.toolbtn_Home_Click);
        // 
        // Browser
        // 
        this.Browser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
        | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
        this.Browser.Location = new System.Drawing.Point(3, 28);
        this.Browser.MinimumSize = new System.Drawing.Size(20, 20);
        this.Browser.Name = "webBrowser";
        this.Browser.Size = new System.Drawing.Size(741, 127);
        this.Browser.TabIndex = 4;
        this.Browser.Url = new System.Uri(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "welcome.htm"), System.UriKind.Absolute);
        this.Browser.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser_DocumentCompleted);
        this.Browser.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.webBrowser_Navigated);
        this.Browser.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.webBrowser_Navigating);
        // 
        // loadingIndicator
        // 
        this.loadingIndicator.Image = ((System.Drawing.Image)(resources.GetObject("pic_Loading.Image")));
        this.loadingIndicator.Location = new System.Drawing.Point(300, 5);
        this.loadingIndicator.Name = "pic_Loading";
        this.loadingIndicator.Size = new System.Drawing.Size(146, 16);
        this.loadingIndicator.TabIndex = 6;
        this.loadingIndicator.TabStop = false;
        this.loadingIndicator.Visible = false;
        // 
        // dockToggle
        // 
        this.dockToggle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.dockToggle.BackColor = System.Drawing.SystemColors.Control;
        this.dockToggle.SetFullscreenState(false);
        this.dockToggle.Location = new System.Drawing.Point(711, 28);
        this.dockToggle.Name = "DockButton";
        this.dockToggle.Size = new System.Drawing.Size(17, 17);
        this.dockToggle.TabIndex = 20;
        this.dockToggle.Click += new System.EventHandler(this.DockButton_Click);
        // 
        // BrowserControl
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.dockToggle);
        this.Controls.Add(this.loadingIndicator);
        this.Controls.Add(this.toolBar1);
        this.Controls.Add(this.Browser);
        this.Name = "HTMLRendererControl";
        this.Size = new System.Drawing.Size(744, 155);
        this.Load += new System.EventHandler(this.CaptureDocument);
        this.toolBar1.ResumeLayout(false);
        this.toolBar1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.loadingIndicator)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    private System.Windows.Forms.ToolStrip toolBar1;
    private System.Windows.Forms.ToolStripButton toolbtn_Back;
    private System.Windows.Forms.ToolStripButton toolbtn_Foward;
    internal System.Windows.Forms.ToolStripTextBox AddressBox;
    private System.Windows.Forms.ToolStripButton toolbtn_Go;
    private System.Windows.Forms.ToolStripButton toolbtn_Refresh;
    private System.Windows.Forms.ToolStripButton toolbtn_Stop;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripButton toolbtn_PageSetup;
    private System.Windows.Forms.ToolStripButton toolbtn_PrintPreview;
    private System.Windows.Forms.ToolStripButton toolbtn_ViewSource;
    private System.Windows.Forms.ToolStripButton toolbtn_Save;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.ToolStripButton toolbtn_Search;
    private System.Windows.Forms.ToolStripButton toolbtn_Home;
    internal System.Windows.Forms.WebBrowser Browser;
    private System.Windows.Forms.PictureBox loadingIndicator;
    private System.Windows.Forms.ToolStripButton bt_MenuDocking;
    internal FullscreenHost dockToggle;
}
