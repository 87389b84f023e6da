/*
 * A user control that wraps a WebBrowser with a toolbar. Button clicks and Enter in the address
 * box call the browser's navigation and dialog methods directly. The browser's Navigating,
 * Navigated and DocumentCompleted events keep the toolbar in step: Stop and the loading picture
 * are turned on when a load starts and off when it ends. OpenUrl sets a one-shot flag that
 * Navigated reads to show a fixed address instead of the real URL.
 */
using mshtml;
using System;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class BrowserControl : UserControl
{
    /// <summary>
    /// DOM of the shown page, captured by CaptureDocument.
    /// </summary>
    private IHTMLDocument2 objDoc;
    private bool Navigate2Site = false;

    public BrowserControl()
    {
        this.InitializeComponent();
        // Stops script errors on loaded pages from opening dialogs.
        this.Browser.ScriptErrorsSuppressed = true;
    }

    #region Events

    /// <summary>
    /// Wired to Load, and run again by the browser's DocumentCompleted, so objDoc, which View
    /// Source uses, is the page now shown. At Load no page may have loaded yet.
    /// </summary>
    private void CaptureDocument(object sender, EventArgs e)
    {
        if (Browser.Document != null)
        { objDoc = (mshtml.IHTMLDocument2)Browser.Document.DomDocument; }
    }

    private void toolbtn_Back_Click(object sender, EventArgs e)
    {
        Browser.GoBack();
    }

    private void toolbtn_Foward_Click(object sender, EventArgs e)
    {
        Browser.GoForward();
    }

    private void toolbtn_Go_Click(object sender, EventArgs e)
    {
        Browser.Navigate(AddressBox.Text);
    }

    private void toolbtn_Refresh_Click(object sender, EventArgs e)
    {
        Browser.Refresh();
    }

    private void toolbtn_Stop_Click(object sender, EventArgs e)
    {
        Browser.Stop();
        loadingIndicator.Visible = false;
    }

    private void toolbtn_Search_Click(object sender, EventArgs e)
    {
        Browser.GoSearch();
    }

    private void toolbtn_Home_Click(object sender, EventArgs e)
    {
        Browser.GoHome();
    }

    private void toolbtn_PageSetup_Click(object sender, EventArgs e)
    {
        Browser.ShowPageSetupDialog();
    }

    private void toolbtn_PrintPreview_Click(object sender, EventArgs e)
    {
        Browser.ShowPrintPreviewDialog();
    }

    private void toolbtn_ViewSource_Click(object sender, EventArgs e)
    {
        // Runs the command on the captured DOM rather than on Browser.Document.
        objDoc.execCommand("View Source", true, null);
    }

    private void toolbtn_Save_Click(object sender, EventArgs e)
    {
        Browser.ShowSaveAsDialog();
    }

    private void webBrowser_Navigating(object sender, WebBrowserNavigatingEventArgs e)
    {
        toolbtn_Stop.Enabled = true;
        loadingIndicator.Visible = true;
    }

    private void webBrowser_Navigated(object sender, WebBrowserNavigatedEventArgs e)
    {
        // True only after OpenUrl. It is cleared here, so later navigations show the real URL and
        // page title again.
        if (Navigate2Site)
        {
            AddressBox.Text = "welcome.htm";
            AddressBox.ToolTipText = "Welcome";
            Navigate2Site = false;
        }
        else { this.AddressBox.Text = this.Browser.Url.ToString(); this.AddressBox.ToolTipText = Browser.DocumentTitle; }
    }

    /// <summary>
    /// Runs when Browser raises DocumentCompleted, takes the new document and undoes what
    /// Navigating set.
    /// </summary>
    private void webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
    {
        CaptureDocument(sender, e);
        toolbtn_Back.Enabled = Browser.CanGoBack;
        toolbtn_Foward.Enabled = Browser.CanGoForward;
        toolbtn_Stop.Enabled = false;
        loadingIndicator.Visible = false;
    }

    private void AddressBox_KeyDown(object sender, KeyEventArgs e)
    {
        // The Go handler reads neither argument, so null is passed for both.
        if (e.KeyCode == Keys.Enter) { toolbtn_Go_Click(null, null); }
    }

    public void OpenUrl(string URL)
    {
        this.Navigate2Site = true;
        this.Browser.Navigate(URL);
    }

    public void NavigateIfDifferent(string URL)
    {
        if (Browser.Url != null && Browser.Url.ToString() != URL)
        { Browser.Navigate(URL); }
    }

    #endregion

    #region Others

    private void DockButton_Click(object sender, EventArgs e)
    {
        // Sends the floating dock button's click to the toolbar button, so both run one handler.
        this.bt_MenuDocking.PerformClick();
    }

    private void bt_MenuDocking_Click(Object sender, EventArgs e)
    {
        this.dockToggle.ToggleFullscreen(this.TopLevelControl, this, false);
        // Read after the toggle, so the icon shows the new state.
        this.bt_MenuDocking.Image = this.dockToggle.GetCurrentImage();
    }

    protected override void Dispose(bool disposing)
    {
        // components stays null unless the designer adds parts, hence the check.
        if (disposing)
            if (components != null) components.Dispose();

        base.Dispose(disposing);
    }

    #endregion
}
