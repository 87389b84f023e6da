/*
 * A rich-text HTML editor control: a WebBrowser whose MSHTML document is edited in design mode, a
 * toolbar whose buttons mostly call execCommand on that document, a source text box kept in step
 * with the body markup, a preview tab and a table context menu. HtmlEditor_Load must run first: it
 * caches the document in htmlDocument, waits for its body, builds the general context menu and
 * hooks the body's key and context-menu events, and NavigateTo repeats this after loading another
 * page. Edits go straight into the DOM, and the markup comes back out through GetHtml, which
 * strips the WorkFolder prefix, to feed the source box, SaveToFile and the preview file. Most
 * command handlers do nothing while the editable flag, set by SetDesignMode, is false. The
 * selection and table helpers at the end read browser.Document afresh on every call and work
 * through MSHTML selection ranges, markup pointers and display services.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

using mshtml;
using Evdanix.Controls.Html.Code.PInvoke;

/// <summary>
/// The edited content lives only in the browser's DOM. Fields hold the cached document pointer, a
/// few flags and the designer-created controls, so every read of the content goes back to the body.
/// </summary>
public sealed class HtmlEditor : UserControl
{
    /// <summary>
    /// Cached MSHTML document used by the toolbar and source-sync code. It is assigned only in
    /// HtmlEditor_Load and NavigateTo, while the helpers from GetDocument onward read
    /// browser.Document again each time.
    /// </summary>
    private IHTMLDocument2 htmlDocument;
    /// <summary>
    /// True while code itself writes sourceTextBox.Text. SourceTextBox_TextChanged checks it, so a
    /// refresh of the box is not written back into the body as new innerHTML.
    /// </summary>
    private bool updatingSource;
    /// <summary>
    /// General context menu built in HtmlEditor_Load. Its items have no click handlers of their
    /// own; ContextMenu_ItemClicked dispatches them by their Text.
    /// </summary>
    private ContextMenuStrip contextMenu;
    /// <summary>
    /// Backing delegate for AddContentChangedHandler and RemoveContentChangedHandler. SetModified
    /// raises it.
    /// </summary>
    private EventHandler contentChanged;
    /// <summary>
    /// Dirty flag. Body_KeyDown sets it on the first key press, and only a caller of
    /// SetModified(false) clears it.
    /// </summary>
    private bool modified;
    /// <summary>
    /// The parent form when it is an EditorHostForm, otherwise null. Its WorkFolder is used by
    /// GetCleanHtml, the preview file path and the image path, so those paths need a host of that
    /// type.
    /// </summary>
    private EditorHostForm hostForm;
    private IContainer components;
    private EditorTabControl tabControl;
    private TabPage designTabPage;
    private TabPage previewTabPage;
    private ToolStripContainer toolStripContainer;
    private ToolStrip toolStrip;
    private ToolStripButton clearButton;
    private ToolStripButton undoButton;
    private ToolStripSeparator historySeparator;
    private ToolStripButton cutButton;
    private ToolStripButton copyButton;
    private ToolStripButton pasteButton;
    private ToolStripSeparator clipboardSeparator;
    private ToolStripButton boldButton;
    private ToolStripButton italicButton;
    private ToolStripButton underlineButton;
    private ToolStripSeparator insertCommandSeparator;
    private ToolStripButton justifyLeftButton;
    private ToolStripButton justifyCenterButton;
    private ToolStripButton justifyRightButton;
    private ToolStripButton justifyFullButton;
    private ToolStripSeparator alignSeparator;
    private ToolStripButton orderedListButton;
    private ToolStripButton unorderedListButton;
    private ToolStripSeparator listSeparator;
    private ToolStripButton outdentButton;
    private ToolStripButton indentButton;
    private ToolStripSeparator indentSeparator;
    private ToolStripButton backColorButton;
    private ToolStripButton colorPickerButton;
    private ToolStripSeparator colorSeparator;
    private ToolStripButton ruleButton;
    private ToolStripButton unlinkButton;
    private ToolStripSeparator formatSeparator;
    private ToolStripSplitButton fontSizeButton;
    private ToolStripMenuItem fontSize1Item;
    private ToolStripMenuItem fontSize2Item;
    private ToolStripMenuItem fontSize3Item;
    private ToolStripMenuItem fontSize4Item;
    private ToolStripMenuItem fontSize5Item;
    private ToolStripMenuItem fontSize6Item;
    private ToolStripMenuItem fontSize7Item;
    private ToolStripSplitButton fontFamilyButton;
    private ToolStripMenuItem fontNameItem15;
    private ToolStripMenuItem fontNameItem01;
    private ToolStripMenuItem fontNameItem14;
    private ToolStripMenuItem fontNameItem10;
    private ToolStripMenuItem fontNameItem04;
    private ToolStripMenuItem fontNameItem13;
    private ToolStripMenuItem fontNameItem02;
    /// <summary>
    /// Enabled in InitializeComponent with a 2000 ms interval, so it starts ticking as soon as the
    /// control is built.
    /// </summary>
    private System.Windows.Forms.Timer syncTimer;
    private Panel sourcePanel;
    /// <summary>
    /// Raw-markup view docked on the right of the design tab. Its text is refreshed from GetHtml
    /// and, when typed into, written back to the body.
    /// </summary>
    internal FlatTextBox sourceTextBox;
    /// <summary>
    /// The design surface. Its Url is set in InitializeComponent, and the document it loads is the
    /// one HtmlEditor_Load waits for.
    /// </summary>
    internal WebBrowser browser;
    /// <summary>
    /// Splitter that collapses or restores sourcePanel, the panel it is given as its control to
    /// hide.
    /// </summary>
    private ContentSplitter contentSplitter;
    private ToolStripSeparator addFontSeparator;
    private ToolStripMenuItem addFontItem;
    private ToolStripButton redoButton;
    private ToolTip toolTip;
    private ToolStripButton insertCommandButton1;
    private ToolStripButton insertCommandButton2;
    private ToolStripButton insertCommandButton3;
    private ToolStripSeparator insertSeparator;
    private ToolStripButton imageButton;
    private ToolStripButton tableButton;
    private ToolStripSeparator fontMenuSeparator;
    private ToolStripMenuItem fontNameItem06;
    private ToolStripMenuItem fontNameItem12;
    private ToolStripButton clearPageButton;
    private ToolStripMenuItem fontNameItem11;
    private ToolStripMenuItem fontNameItem03;
    private ToolStripMenuItem fontNameItem05;
    private ToolStripMenuItem fontNameItem07;
    private ToolStripMenuItem fontNameItem08;
    private ToolStripMenuItem fontNameItem09;
    private ContextMenuStrip tableContextMenu;
    private ToolStripMenuItem tableMenuItem;
    private ToolStripMenuItem insertTableItem;
    private ToolStripSeparator tableMenuSeparator1;
    private ToolStripMenuItem insertRowItem;
    private ToolStripMenuItem insertColumnItem;
    private ToolStripSeparator tableMenuSeparator2;
    private ToolStripMenuItem appendRowItem;
    private ToolStripMenuItem appendColumnItem;
    private ToolStripSeparator tableMenuSeparator3;
    private ToolStripMenuItem tablePropertiesItem;
    private ToolStripMenuItem rowPropertiesItem;
    private ToolStripMenuItem columnPropertiesItem;
    private ToolStripMenuItem cellPropertiesItem;
    private ToolStripSeparator tableMenuSeparator4;
    private ToolStripMenuItem deleteRowItem;
    private ToolStripMenuItem deleteColumnItem;
    private ToolStripMenuItem deleteTableItem;
    /// <summary>
    /// Shows the file that TabControl_SelectedIndexChanged writes whenever the preview tab is
    /// chosen.
    /// </summary>
    private BrowserControl previewBrowser;
    private Panel browserPanel;
    /// <summary>
    /// Small control anchored at the top right of the browser panel. Its click is forwarded to
    /// fullscreenButton, and it supplies that button's image after each toggle.
    /// </summary>
    internal FullscreenHost viewToggle;
    private ToolStripButton fullscreenButton;
    /// <summary>
    /// Checked by most formatting and clipboard handlers before they act. The insert-command
    /// buttons, clear page, image, table and table-menu handlers do not read it.
    /// </summary>
    private bool editable = true;
    /// <summary>
    /// Assigned only here, and handed to the table dialogs through
    /// GetEditorContext().GetSettings().
    /// </summary>
    private EditorContext editorContext = new EditorContext();

    /// <summary>
    /// InitializeComponent builds every control and wires every event, including Load. Script
    /// errors are then suppressed on the browser so a page with failing script does not raise error
    /// dialogs while it is edited.
    /// </summary>
    public HtmlEditor()
    {
        InitializeComponent();

        browser.ScriptErrorsSuppressed = true;
    }

    #region custom define

    /// <summary>
    /// Adds a handler without a lock. Each pass reads the current delegate, builds the combination
    /// and lets CompareExchange store it only if the field still holds the value read. If another
    /// thread changed the field in between, CompareExchange returns that newer value, which differs
    /// from original, and the loop retries with it. For example, two threads adding A and B at once
    /// both end with A and B in the list, and neither overwrites the other.
    /// </summary>
    public void AddContentChangedHandler(EventHandler handler)
    {
        EventHandler current;
        EventHandler original;
        current = this.contentChanged;
        do
        {
            original = current;
            EventHandler combined;
            combined = (EventHandler)Delegate.Combine(original, handler);
            current = Interlocked.CompareExchange<EventHandler>(ref this.contentChanged, combined, original);
        }
        while ((object)current != (object)original);
    }

    /// <summary>
    /// Same retry pattern as AddContentChangedHandler, with Delegate.Remove. Removing a handler
    /// that was never added leaves the delegate unchanged, so the exchange succeeds on the first
    /// pass.
    /// </summary>
    public void RemoveContentChangedHandler(EventHandler handler)
    {
        EventHandler current;
        EventHandler original;
        current = this.contentChanged;
        do
        {
            original = current;
            EventHandler combined;
            combined = (EventHandler)Delegate.Remove(original, handler);
            current = Interlocked.CompareExchange<EventHandler>(ref this.contentChanged, combined, original);
        }
        while ((object)current != (object)original);
    }

    public bool IsModified()
    {
        return this.modified;
    }

    /// <summary>
    /// Raises contentChanged on every call, even when the value does not change. Handlers read the
    /// new state through IsModified.
    /// </summary>
    public void SetModified(bool value)
    {
        this.modified = value;
        if (contentChanged != null)
        {
            contentChanged(this, new EventArgs());
        }
    }

    /// <summary>
    /// The single exit point for document markup. SaveToFile, the sync timer and the source box all
    /// go through it, so all of them get the WorkFolder prefix stripped.
    /// </summary>
    public string GetHtml()
    {
        return GetCleanHtml();
    }

    /// <summary>
    /// Strips every occurrence of a fixed prefix followed by the host form's WorkFolder path, with
    /// backslashes turned into forward slashes, so saved HTML does not carry that absolute prefix.
    /// A null innerHTML yields an empty string. This throws if hostForm is null, which happens when
    /// the parent form is not an EditorHostForm.
    /// </summary>
    public string GetCleanHtml()
    {
        // htmlDocument is set only in HtmlEditor_Load or NavigateTo, so calling this before the
        // control has loaded fails here.
        string html = htmlDocument.body.innerHTML;
        if (html == null)
            return string.Empty;
        // Example: with WorkFolder "C:\w\", the search string is the fixed prefix followed by
        // "C:/w/". A src made of that prefix plus "C:/w/pic.png" becomes "pic.png", and other
        // markup is left as it is.
        return html.Replace(StringTable.se(-2113307973) + this.hostForm.WorkFolder.Replace('\\', '/'), string.Empty);
    }

    /// <summary>
    /// The file is overwritten, not appended to. Exceptions from the path or the writer propagate,
    /// so the true result only means the write completed.
    /// </summary>
    public bool SaveToFile(string path)
    {
        using (StreamWriter sw = new StreamWriter(path, false))
        {
            sw.Write(this.GetHtml());
        }
        return true;
    }

    /// <summary>
    /// Reads the IMG elements through browser.Document, not through htmlDocument. Each src that
    /// starts with the same fixed prefix GetCleanHtml strips has its last path segment added to the
    /// list. Example: a src ending in "/C:/w/a.png" adds "a.png". Images are listed in document
    /// order, and duplicates are kept.
    /// </summary>
    public List<string> ListLocalImageNames()
    {
        HtmlElementCollection els = browser.Document.GetElementsByTagName("IMG");
        List<string> list = new List<string>();
        for (int i = 0; i < els.Count; i++)
        {
            string src = els[i].GetAttribute("src");
            if (src.StartsWith(StringTable.se(-2113307973)))
            {
                list.Add(Path.GetFileName(src));
            }
        }
        return list;
    }

    /// <summary>
    /// Switches back to the design tab before navigating so the loaded page is visible. The new
    /// page replaces the document, so once it has loaded the cached document and its handlers are
    /// taken again, as at Load. It always returns true.
    /// </summary>
    public bool NavigateTo(string path)
    {
        if (tabControl.SelectedIndex != 0)
            tabControl.SelectedIndex = 0;
        browser.Navigate(path);
        // Pumps the message loop until loading completes, so other UI events, timer ticks
        // included, can run inside this call. If the page never reaches Complete, the call never
        // returns.
        while (browser.ReadyState != WebBrowserReadyState.Complete)
        {
            Application.DoEvents();
        }
        htmlDocument = (IHTMLDocument2)browser.Document.DomDocument;
        browser.Document.Body.KeyDown += new HtmlElementEventHandler(this.Body_KeyDown);
        browser.Document.ContextMenuShowing += new HtmlElementEventHandler(this.Document_ContextMenuShowing);
        return true;
    }

    /// <summary>
    /// Does nothing when the document has no body yet. Called on every keystroke in the source box
    /// through SourceTextBox_TextChanged.
    /// </summary>
    public void SetHtml(string htmlText)
    {
        if (htmlDocument.body != null)
            htmlDocument.body.innerHTML = htmlText;
    }

    /// <summary>
    /// Assigning Text fires SourceTextBox_TextChanged with updatingSource false, so the body takes
    /// the new markup first. The tab handler is then called directly, with nulls it ignores, so an
    /// already visible preview is regenerated from that markup.
    /// </summary>
    public void SetSourceText(string htmlText)
    {
        sourceTextBox.Text = htmlText;
        TabControl_SelectedIndexChanged(null, null);
    }

    /// <summary>
    /// innerText gives the body's text without tags. It fails like GetCleanHtml if called before
    /// load.
    /// </summary>
    public string GetPlainText()
    {
        return htmlDocument.body.innerText;
    }

    /// <summary>
    /// Turning design mode off also stops the browser, navigates to an empty address, pumps
    /// messages with any exception swallowed and refreshes. Turning it on only sets designMode on
    /// the cached document.
    /// </summary>
    public void SetDesignMode(bool value)
    {
        this.editable = value;
        if (value)
            htmlDocument.designMode = "On";
        else
        {
            this.htmlDocument.designMode = "Off";
            browser.Stop();
            browser.Navigate(string.Empty);
            try
            {
                Application.DoEvents();
            }
            catch { }
            browser.Refresh();
        }
    }

    #endregion

    /// <summary>
    /// Runs once when the control loads. hostForm becomes null when the parent form is not an
    /// EditorHostForm, and the WorkFolder users then fail when they run.
    /// </summary>
    private void HtmlEditor_Load(object sender, EventArgs e)
    {
        this.hostForm = ParentForm as EditorHostForm;
        htmlDocument = (IHTMLDocument2)browser.Document.DomDocument;
        // The document from the Url set in InitializeComponent may not have a body yet. The loop
        // pumps messages until it does, because the context-menu and key handlers below attach to
        // that body.
        while (htmlDocument.body == null)
        {
            Application.DoEvents();
        }

        // Shortcut keys here are only shown next to the item text. The Text values must match the
        // case labels in ContextMenu_ItemClicked exactly, or a click does nothing.
        contextMenu = new ContextMenuStrip();
        contextMenu.Items.Add(new ToolStripMenuItem("Cut", Resources2.GetBitmapResource19(), null, Keys.Control | Keys.X));
        contextMenu.Items.Add(new ToolStripMenuItem("Copy", Resources2.GetBitmapResource18(), null, Keys.Control | Keys.C));
        contextMenu.Items.Add(new ToolStripMenuItem("Paste", Resources2.GetBitmapResource44(), null, Keys.Control | Keys.V));
        contextMenu.Items.Add(new ToolStripSeparator());
        contextMenu.Items.Add(new ToolStripMenuItem("Undo", this.undoButton.Image, null, Keys.Control | Keys.Z));
        contextMenu.Items.Add(new ToolStripMenuItem("Redo", this.redoButton.Image, null, Keys.Control | Keys.Y));
        contextMenu.Items.Add(new ToolStripSeparator());
        contextMenu.Items.Add(new ToolStripMenuItem("全选", null, null, Keys.Control | Keys.A));
        contextMenu.Items.Add(new ToolStripMenuItem("清除页面", Resources2.GetBitmapResource23(), null, Keys.Control | Keys.E));
        contextMenu.ItemClicked += new ToolStripItemClickedEventHandler(this.ContextMenu_ItemClicked);
        // These handlers belong to the current body and document. NavigateTo attaches them again
        // for every newly loaded page.
        browser.Document.Body.KeyDown += new HtmlElementEventHandler(this.Body_KeyDown);
        browser.Document.ContextMenuShowing += new HtmlElementEventHandler(this.Document_ContextMenuShowing);
    }

    /// <summary>
    /// Any key, including arrows and modifiers, marks the content modified. Later keys skip
    /// SetModified, so contentChanged fires once until a caller resets the flag.
    /// </summary>
    void Body_KeyDown(object sender, HtmlElementEventArgs e)
    {
        if (!this.modified)
            this.SetModified(true);
    }

    /// <summary>
    /// Shows the table menu when the selection lies inside a table and the general menu otherwise.
    /// Setting ReturnValue to false stops the browser from showing its own menu.
    /// </summary>
    void Document_ContextMenuShowing(object sender, HtmlElementEventArgs e)
    {
        if (this.GetSelectedTable() != null)
            tableContextMenu.Show(Cursor.Position);
        else
            contextMenu.Show(Cursor.Position);
        e.ReturnValue = false;
    }

    /// <summary>
    /// Most items go through PerformClick on the matching toolbar button, so that button's editable
    /// check and error handling apply. Select-all calls execCommand directly and works even when
    /// editing is off.
    /// </summary>
    private void ContextMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {
        ToolStripItem clickedItem = e.ClickedItem;
        switch (clickedItem.Text)
        {
            case "Cut": this.cutButton.PerformClick(); break;
            case "Copy": this.copyButton.PerformClick(); break;
            case "Paste": pasteButton.PerformClick(); break;
            case "Undo": this.undoButton.PerformClick(); break;
            case "Redo": this.redoButton.PerformClick(); break;
            case "全选": htmlDocument.execCommand("SelectAll", false, null); break;
            case "清除页面": this.clearPageButton.PerformClick(); break;
        }
    }

    public bool IsBackColorVisible()
    {
        return backColorButton.Visible;
    }

    public void SetBackColorVisible(bool value)
    {
        backColorButton.Visible = value;
    }

    /// <summary>
    /// Setting innerText to an empty string removes all body content, markup included.
    /// </summary>
    private void ClearButton_Click(object sender, EventArgs e)
    {
        if (this.editable)
            htmlDocument.body.innerText = string.Empty;
    }

    public bool IsClearVisible()
    {
        return this.clearButton.Visible;
    }

    public void SetClearVisible(bool value)
    {
        this.clearButton.Visible = value;
    }

    public bool IsUndoVisible()
    {
        return this.undoButton.Visible;
    }

    public void SetUndoVisible(bool value)
    {
        this.undoButton.Visible = value;
    }

    /// <summary>
    /// execCommand can throw when clipboard access is refused. The catch shows a message box that
    /// asks the user to press Ctrl+X and includes the exception text.
    /// </summary>
    private void CutButton_Click(object sender, EventArgs e)
    {
        if (this.editable)
            try
            {
                htmlDocument.execCommand("Cut", false, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show("权限不够，请使用键盘快捷键（Ctrl+X)完成操作!\r\n（" + ex.Message, "提示",
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
    }

    public bool IsCutVisible()
    {
        return this.cutButton.Visible;
    }

    public void SetCutVisible(bool value)
    {
        this.cutButton.Visible = value;
    }

    /// <summary>
    /// Unlike Cut, a failure here is not caught and propagates to the caller.
    /// </summary>
    private void CopyButton_Click(object sender, EventArgs e)
    {
        if (this.editable)
            htmlDocument.execCommand("Copy", false, null);
    }

    public bool IsCopyVisible()
    {
        return this.copyButton.Visible;
    }

    public void SetCopyVisible(bool value)
    {
        this.copyButton.Visible = value;
    }

    /// <summary>
    /// An image on the clipboard wins over other clipboard content. It is encoded as PNG by
    /// ImageToEmbed and pasted as an img element marked hql="1", with a PNG data URI. The caret
    /// is then collapsed to the end of the insertion. Anything else goes to the browser's own
    /// Paste command.
    /// </summary>
    private void PasteButton_Click(object sender, EventArgs e)
    {
        if (this.editable)
        {
            if (Clipboard.ContainsImage())
            {
                // Example: a clipboard bitmap is saved as PNG, and its bytes become base64 text
                // appended after "data:image/png;base64," in the src attribute.
                Image img = Clipboard.GetImage();
                string base64 = ImageToEmbed(img, System.Drawing.Imaging.ImageFormat.Png);
                string insertHtml = "<img hql=\"1\" src=\"data:image/png;base64," + base64;
                insertHtml += "\">";
                IHTMLTxtRange range = (IHTMLTxtRange)htmlDocument.selection.createRange();
                range.pasteHTML(insertHtml);
                range.collapse(false);
                range.select();
                return;
            }
            htmlDocument.execCommand("Paste", false, null);
        }
    }

    /// <summary>
    /// Saves the image into a memory stream in the requested format and converts the bytes to
    /// base64. n bytes yield 4 × ceil(n / 3) characters, so 10 bytes give 16 characters, and the
    /// markup grows about a third larger than the encoded image.
    /// </summary>
    public string ImageToEmbed(Image img, System.Drawing.Imaging.ImageFormat format)
    {
        string base64 = string.Empty;
        MemoryStream ms = new MemoryStream();
        img.Save(ms, format);
        ms.Position = 0;
        byte[] bytes = ms.ToArray();
        ms.Close();
        base64 = Convert.ToBase64String(bytes);
        ms.Dispose();
        return base64;
    }

    public bool IsPasteVisible()
    {
        return this.pasteButton.Visible;
    }

    public void SetPasteVisible(bool value)
    {
        this.pasteButton.Visible = value;
    }

    /// <summary>
    /// The command name is the same StringTable entry InitializeComponent uses for this button's
    /// Text, and IsBoldActive queries it too.
    /// </summary>
    private void BoldButton_Click(object sender, EventArgs e)
    {
        if (this.editable)
            htmlDocument.execCommand(StringTable.se(-2113335242), false, null);
    }

    public bool IsBoldVisible()
    {
        return this.boldButton.Visible;
    }

    public void SetBoldVisible(bool value)
    {
        this.boldButton.Visible = value;
    }

    /// <summary>
    /// Uses the same entry as the italic button's Text and IsItalicActive.
    /// </summary>
    private void ItalicButton_Click(object sender, EventArgs e)
    {
        if (this.editable)
            htmlDocument.execCommand(StringTable.se(-2113335221), false, null);
    }

    public bool IsItalicVisible()
    {
        return this.italicButton.Visible;
    }

    public void SetItalicVisible(bool value)
    {
        this.italicButton.Visible = value;
    }

    /// <summary>
    /// Uses the same entry as the underline button's Text and IsUnderlineActive.
    /// </summary>
    private void UnderlineButton_Click(object sender, EventArgs e)
    {
        if (this.editable)
            htmlDocument.execCommand(StringTable.se(-2113335205), false, null);
    }

    public bool IsUnderlineVisible()
    {
        return this.underlineButton.Visible;
    }

    public void SetUnderlineVisible(bool value)
    {
        this.underlineButton.Visible = value;
    }

    /// <summary>
    /// IsJustifyLeftActive queries the same command entry.
    /// </summary>
    private void JustifyLeftButton_Click(object sender, EventArgs e)
    {
        if (this.editable)
            htmlDocument.execCommand(StringTable.se(-2113335186), false, null);
    }

    public bool IsJustifyLeftVisible()
    {
        return this.justifyLeftButton.Visible;
    }

    public void SetJustifyLeftVisible(bool value)
    {
        this.justifyLeftButton.Visible = value;
    }

    private void JustifyCenterButton_Click(object sender, EventArgs e)
    {
        if (this.editable)
            htmlDocument.execCommand(StringTable.se(-2113335176), false, null);
    }

    public bool IsJustifyCenterVisible()
    {
        return this.justifyCenterButton.Visible;
    }

    public void SetJustifyCenterVisible(bool value)
    {
        this.justifyCenterButton.Visible = value;
    }

    private void JustifyRightButton_Click(object sender, EventArgs e)
    {
        if (this.editable)
            htmlDocument.execCommand(StringTable.se(-2113335164), false, null);
    }

    public bool IsJustifyRightVisible()
    {
        return this.justifyRightButton.Visible;
    }

    public void SetJustifyRightVisible(bool value)
    {
        this.justifyRightButton.Visible = value;
    }

    private void JustifyFullButton_Click(object sender, EventArgs e)
    {
        if (this.editable)
            htmlDocument.execCommand(StringTable.se(-2113335146), false, null);
    }

    public bool IsJustifyFullVisible()
    {
        return this.justifyFullButton.Visible;
    }

    public void SetJustifyFullVisible(bool value)
    {
        this.justifyFullButton.Visible = value;
    }

    /// <summary>
    /// Uses the same entry as the ordered-list button's Text.
    /// </summary>
    private void OrderedListButton_Click(object sender, EventArgs e)
    {
        if (this.editable)
            htmlDocument.execCommand(StringTable.se(-2113335133), false, null);
    }

    public bool IsOrderedListVisible()
    {
        return this.orderedListButton.Visible;
    }

    public void SetOrderedListVisible(bool value)
    {
        this.orderedListButton.Visible = value;
    }

    /// <summary>
    /// Uses the same entry as the unordered-list button's Text.
    /// </summary>
    private void UnorderedListButton_Click(object sender, EventArgs e)
    {
        if (this.editable)
            htmlDocument.execCommand(StringTable.se(-2113335114), false, null);
    }

    public bool IsUnorderedListVisible()
    {
        return this.unorderedListButton.Visible;
    }

    public void SetUnorderedListVisible(bool value)
    {
        this.unorderedListButton.Visible = value;
    }

    /// <summary>
    /// IsOutdentActive queries the same command entry.
    /// </summary>
    private void OutdentButton_Click(object sender, EventArgs e)
    {
        if (this.editable)
            htmlDocument.execCommand(StringTable.se(-2113335100), false, null);
    }

    public bool IsOutdentVisible()
    {
        return this.outdentButton.Visible;
    }

    public void SetOutdentVisible(bool value)
    {
        this.outdentButton.Visible = value;
    }

    /// <summary>
    /// IsIndentActive queries the same command entry.
    /// </summary>
    private void IndentButton_Click(object sender, EventArgs e)
    {
        if (this.editable)
            htmlDocument.execCommand(StringTable.se(-2113335058), false, null);
    }

    public bool IsIndentVisible()
    {
        return this.indentButton.Visible;
    }

    public void SetIndentVisible(bool value)
    {
        this.indentButton.Visible = value;
    }

    /// <summary>
    /// Passes true for showUI, unlike the formatting buttons above, so MSHTML may show its own
    /// prompt for this command.
    /// </summary>
    private void RuleButton_Click(object sender, EventArgs e)
    {
        if (this.editable)
            htmlDocument.execCommand(StringTable.se(-2113334439), true, null);
    }

    public bool IsRuleVisible()
    {
        return this.ruleButton.Visible;
    }

    public void SetRuleVisible(bool value)
    {
        this.ruleButton.Visible = value;
    }

    /// <summary>
    /// Also passes true for showUI.
    /// </summary>
    private void UnlinkButton_Click(object sender, EventArgs e)
    {
        if (this.editable)
            htmlDocument.execCommand(StringTable.se(-2113334424), true, null);
    }

    public bool IsUnlinkVisible()
    {
        return this.unlinkButton.Visible;
    }

    public void SetUnlinkVisible(bool value)
    {
        this.unlinkButton.Visible = value;
    }

    /// <summary>
    /// The FontSize command takes the legacy HTML size scale from 1 to 7. Each of the seven items
    /// passes its fixed number, and GetFontSizeValue reads the same command back.
    /// </summary>
    private void FontSize1Item_Click(object sender, EventArgs e)
    {
        if (this.editable)
            htmlDocument.execCommand("FontSize", false, 1);
    }

    private void FontSize2Item_Click(object sender, EventArgs e)
    {
        if (this.editable)
            htmlDocument.execCommand("FontSize", false, 2);
    }

    private void FontSize3Item_Click(object sender, EventArgs e)
    {
        if (this.editable)
            htmlDocument.execCommand("FontSize", false, 3);
    }

    private void FontSize4Item_Click(object sender, EventArgs e)
    {
        if (this.editable)
            htmlDocument.execCommand("FontSize", false, 4);
    }

    private void FontSize5Item_Click(object sender, EventArgs e)
    {
        if (this.editable)
            htmlDocument.execCommand("FontSize", false, 5);
    }

    private void FontSize6Item_Click(object sender, EventArgs e)
    {
        if (this.editable)
            htmlDocument.execCommand("FontSize", false, 6);
    }

    private void FontSize7Item_Click(object sender, EventArgs e)
    {
        if (this.editable)
            htmlDocument.execCommand("FontSize", false, 7);
    }

    /// <summary>
    /// The font name passed is the same table entry InitializeComponent uses for this item's Text
    /// and Font, so the menu shows the face it applies.
    /// </summary>
    private void FontNameItem15_Click(object sender, EventArgs e)
    {
        if (this.editable)
            htmlDocument.execCommand("FontName", false, StringTable.se(-2113334371));
    }

    private void FontNameItem01_Click(object sender, EventArgs e)
    {
        if (this.editable)
            htmlDocument.execCommand("FontName", false, StringTable.se(-2113310239));
    }

    private void FontNameItem14_Click(object sender, EventArgs e)
    {
        if (this.editable)
            htmlDocument.execCommand("FontName", false, StringTable.se(-2113334381));
    }

    private void FontNameItem10_Click(object sender, EventArgs e)
    {
        if (this.editable)
            htmlDocument.execCommand("FontName", false, StringTable.se(-2113334343));
    }

    private void FontNameItem04_Click(object sender, EventArgs e)
    {
        if (this.editable)
            htmlDocument.execCommand("FontName", false, StringTable.se(-2113334325));
    }

    private void FontNameItem13_Click(object sender, EventArgs e)
    {
        if (this.editable)
            htmlDocument.execCommand("FontName", false, StringTable.se(-2113334311));
    }

    private void FontNameItem02_Click(object sender, EventArgs e)
    {
        if (this.editable)
            htmlDocument.execCommand("FontName", false, StringTable.se(-2113334292));
    }

    public bool IsColorPickerVisible()
    {
        return this.colorPickerButton.Visible;
    }

    public void SetColorPickerVisible(bool value)
    {
        this.colorPickerButton.Visible = value;
    }

    public bool IsColorDialogVisible()
    {
        return this.colorPickerButton.Visible;
    }

    public void SetColorDialogVisible(bool value)
    {
        this.colorPickerButton.Visible = value;
    }

    public bool IsFontSizeVisible()
    {
        return this.fontSizeButton.Visible;
    }

    public void SetFontSizeVisible(bool value)
    {
        this.fontSizeButton.Visible = value;
    }

    public bool IsFontFamilyVisible()
    {
        return this.fontFamilyButton.Visible;
    }

    public void SetFontFamilyVisible(bool value)
    {
        this.fontFamilyButton.Visible = value;
    }

    /// <summary>
    /// Only a non-empty result from AppState.InputText adds a menu item.
    /// </summary>
    private void AddFontItem_Click(object sender, EventArgs e)
    {
        string fontName = AppState.InputText("内容", "{p}内容{/p}", string.Empty);
        if (fontName.Length != 0)
        {
            this.AddFontMenuItem(fontName);
        }
    }

    /// <summary>
    /// Builds a menu item at run time and adds it to the end of the font drop-down, after the
    /// add-font entry. The name given becomes both the item's display font and its Text, and
    /// FontMenuItem_Click applies that Text. Duplicates are not checked, and the item exists only
    /// for the life of the control.
    /// </summary>
    public void AddFontMenuItem(string fontName)
    {
        ToolStripMenuItem item = new ToolStripMenuItem();
        item.Font = new Font(fontName, 9f);
        item.Name = fontName + "ToolStripMenuItem";
        item.Size = new Size(167, 22);
        item.Text = fontName;
        item.Click += new EventHandler(this.FontMenuItem_Click);
        fontFamilyButton.DropDownItems.Add(item);
    }

    /// <summary>
    /// Works for any item added by AddFontMenuItem, because the applied font name is whatever the
    /// clicked item's Text says.
    /// </summary>
    private void FontMenuItem_Click(object sender, EventArgs e)
    {
        if (this.editable)
            htmlDocument.execCommand("FontName", false, ((ToolStripMenuItem)sender).Text);
    }

    /// <summary>
    /// ColorTranslator.ToHtml turns the chosen colour into an HTML colour string. For example, RGB
    /// 255, 0, 0 gives "#FF0000", which is passed to ForeColor. Cancelling leaves the selection
    /// unchanged.
    /// </summary>
    private void ColorPickerButton_Click(object sender, EventArgs e)
    {
        if (this.editable)
        {
            using ColorDialog dialog = new ColorDialog();
            if (dialog.ShowDialog() != DialogResult.Cancel)
            {
                htmlDocument.execCommand("ForeColor", false, ColorTranslator.ToHtml(dialog.Color));
            }
        }
    }

    /// <summary>
    /// Same flow as ColorPickerButton_Click, with the BackColor command.
    /// </summary>
    private void BackColorButton_Click(object sender, EventArgs e)
    {
        if (this.editable)
        {
            using ColorDialog dialog = new ColorDialog();
            if (dialog.ShowDialog() != DialogResult.Cancel)
            {
                htmlDocument.execCommand("BackColor", false, ColorTranslator.ToHtml(dialog.Color));
            }
        }
    }

    /// <summary>
    /// Refreshes the source box every tick, but only while the browser has focus, so text being
    /// typed into the source box is not replaced. updatingSource keeps the refresh from echoing
    /// back into the body.
    /// </summary>
    private void SyncTimer_Tick(object sender, EventArgs e)
    {
        if (browser.Focused)
        {
            this.updatingSource = true;
            sourceTextBox.Text = GetHtml();
            this.updatingSource = false;
        }
    }

    /// <summary>
    /// Entering the box loads the current markup into it, so edits start from the document as it is
    /// now.
    /// </summary>
    private void SourceTextBox_Enter(object sender, EventArgs e)
    {
        this.updatingSource = true;
        sourceTextBox.Text = GetHtml();
        this.updatingSource = false;
    }

    /// <summary>
    /// Every change typed into the box rewrites the whole body innerHTML through SetHtml.
    /// </summary>
    private void SourceTextBox_TextChanged(object sender, EventArgs e)
    {
        if (!this.updatingSource)
            SetHtml(sourceTextBox.Text);
    }

    /// <summary>
    /// Index 1 is the preview tab, added second in InitializeComponent. Each switch to it
    /// overwrites the file "txt.html" under the host's WorkFolder path and loads it in the preview
    /// browser.
    /// </summary>
    private void TabControl_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (tabControl.SelectedIndex == 1)
        {
            // WorkFolder is concatenated without a separator, so it must end with one. "C:\w\"
            // gives "C:\w\txt.html", while "C:\w" would give "C:\wtxt.html".
            string previewFile = hostForm.WorkFolder + "txt.html";
            this.SaveToFile(previewFile);
            previewBrowser.OpenUrl(previewFile);
        }
    }

    /// <summary>
    /// Undo and Redo act on MSHTML's own edit history for the document.
    /// </summary>
    private void UndoButton_Click(object sender, EventArgs e)
    {
        if (this.editable)
            htmlDocument.execCommand("Undo", false, null);
    }

    private void RedoButton_Click(object sender, EventArgs e)
    {
        if (this.editable)
            htmlDocument.execCommand("Redo", false, null);
    }

    /// <summary>
    /// Not gated by editable. The command comes from the table and is run with showUI true. The
    /// same applies to the two handlers below.
    /// </summary>
    private void InsertCommandButton1_Click(object sender, EventArgs e)
    {
        htmlDocument.execCommand(StringTable.se(-2113334692), true, null);
    }

    private void InsertCommandButton2_Click(object sender, EventArgs e)
    {
        htmlDocument.execCommand(StringTable.se(-2113334680), true, null);
    }

    private void InsertCommandButton3_Click(object sender, EventArgs e)
    {
        htmlDocument.execCommand(StringTable.se(-2113334664), true, null);
    }

    /// <summary>
    /// Inserts an image, optionally wrapped in a link that opens in a new window. An ImageUrl
    /// without the marker string is prefixed with the host path and a fixed segment. The hspace,
    /// vspace and border attributes are written only for positive values, align is written only
    /// when it is not Default, and title only when it is non-empty.
    /// </summary>
    private void ImageButton_Click(object sender, EventArgs e)
    {
        // The dialog receives hostForm, which may be null, and a null result means the dialog was
        // not confirmed.
        ImageSettings item = ShowImageDialog(hostForm);
        if (item != null)
        {
            if (!item.ImageUrl.Contains(StringTable.se(-2113309751)))
                item.ImageUrl = hostForm.WorkFolder + StringTable.se(-2113329910) + item.ImageUrl;
            // Example: HorizontalSpace 5 gives hspace="5", while 0 or less gives an empty string.
            // The format then leaves only a blank between the surrounding attributes.
            string hspaceAttr = (item.HorizontalSpace > 0) ? ("hspace=\"" + item.HorizontalSpace.ToString() + "\"") : string.Empty;
            string vspaceAttr = (item.VerticalSpace > 0) ? ("vspace=\"" + item.VerticalSpace.ToString() + "\"") : string.Empty;
            string borderAttr = (item.BorderSize > 0) ? ("border=\"" + item.BorderSize.ToString() + "\"") : string.Empty;
            string alignAttr = (item.Alignment != ImageAlignment.Default) ? ("align=\"" + item.Alignment.Value + "\"") : string.Empty;
            string titleAttr = (!string.IsNullOrEmpty(item.TitleText)) ? ("title=\"" + HtmlText.Encode(item.TitleText) + "\"") : string.Empty;
            string html = string.Empty;
            // Without a link URL the markup is a bare img. With one, the img is wrapped in an
            // anchor with an encoded href and target _blank.
            if (string.IsNullOrEmpty(item.LinkUrl))
            {
                html = string.Format("<img src=\"{0}\" alt=\"{1}\" width=\"{2}\" height=\"{3}\" {4} {5} {6} {7} {8}>", new object[] { item.ImageUrl, HtmlText.Encode(item.AltText), item.Width, item.Height, titleAttr, hspaceAttr, vspaceAttr, borderAttr, alignAttr });
            }
            else
            {
                item.ImageUrl = HtmlText.Encode(item.ImageUrl);
                html = string.Format("<a href=\"{0}\" target=\"_blank\"><img src=\"{1}\" alt=\"{2}\" width=\"{3}\" height=\"{4}\"  {5} {6} {7} {8} {9}></a>", new object[] { HtmlText.Encode(item.LinkUrl), item.ImageUrl, HtmlText.Encode(item.AltText), item.Width, item.Height, titleAttr, hspaceAttr, vspaceAttr, borderAttr, alignAttr });
            }
            PasteHtml(html);
        }
    }

    /// <summary>
    /// Replaces the current selection with the markup, then collapses to its end and selects, so
    /// the caret lands just after the inserted content. Any failure, for example from a control
    /// selection, is shown through AppState.ShowMessage instead of being thrown.
    /// </summary>
    private void PasteHtml(string html)
    {
        try
        {
            IHTMLTxtRange range = (IHTMLTxtRange)htmlDocument.selection.createRange();
            range.pasteHTML(html);
            range.collapse(false);
            range.select();
        }
        catch
        {
            AppState.ShowMessage(StringTable.se(-2113333876), MessageBoxIcon.Asterisk);
        }
    }

    /// <summary>
    /// The toolbar route uses the dialog from ShowTableDialog, builds the markup with GetTableHtml
    /// and inserts it through PasteHtml, so failures are reported and not thrown.
    /// </summary>
    private void TableButton_Click(object sender, EventArgs e)
    {
        TableSettings settings = ShowTableDialog();
        if (settings != null)
            this.PasteHtml(GetTableHtml(settings));
    }

    /// <summary>
    /// The WPF dialogs are only met in these two methods, so Mono, which has no WPF, only fails
    /// once the user asks for one. Null unless ShowDialog returned true.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static TableSettings ShowTableDialog()
    {
        Evdanix.Controls.Html.TableDialog dialog = new Evdanix.Controls.Html.TableDialog();

        bool? result = dialog.ShowDialog();
        return (result.GetValueOrDefault() && result.HasValue) ? dialog.GetTableSettings() : null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static ImageSettings ShowImageDialog(EditorHostForm host)
    {
        Evdanix.Controls.Html.ImageDialog dialog = new Evdanix.Controls.Html.ImageDialog(host);
        bool? result = dialog.ShowDialog();
        return (result.GetValueOrDefault() && result.HasValue) ? dialog.GetImageSettings() : null;
    }

    /// <summary>
    /// The TABLE markup for the dialog's settings.
    /// </summary>
    internal static string GetTableHtml(TableSettings settings)
    {
        // Rows and Columns are used as loop bounds as they are: 0 or less gives a TABLE with no
        // rows, or rows with no cells.
        int rows = settings.Rows;
        int cols = settings.Columns;
        // Example: Width 80 with a unit whose Value is U gives width="80U". Height is built the
        // same way.
        string widthAttr = string.Format("width=\"{0}{1}\"", settings.Width, settings.WidthUnit.Value);
        string heightAttr = string.Format("height=\"{0}{1}\"", settings.Height, settings.HeightUnit.Value);
        // Spacing and padding share one format entry. The unit is appended only when the number is
        // positive, so a spacing of 0 is written as just "0".
        string spacingAttr = string.Format(StringTable.se(-2113334259), settings.Spacing, settings.Spacing > 0 ? settings.SpacingUnit.Value : string.Empty);
        string paddingAttr = string.Format(StringTable.se(-2113334259), settings.Padding, settings.Padding > 0 ? settings.PaddingUnit.Value : string.Empty);
        string borderAttr = string.Format("border=\"{0}\"", settings.Border);
        string titleAttr = !string.IsNullOrEmpty(settings.Title) ? string.Format("title=\"{0}\"", HtmlText.Encode(settings.Title)) : string.Empty;
        // Left alignment writes no align attribute. Any other alignment writes its Value.
        string alignAttr = settings.Alignment != TableAlignment.Left ? string.Format("align=\"{0}\"", settings.Alignment.Value) : string.Empty;

        StringBuilder sb = new StringBuilder();

        sb.AppendFormat("<TABLE {0} {1} {2} {3} {4} {5} {6} style=\"border-collapse: collapse\">", widthAttr, heightAttr, spacingAttr, paddingAttr, borderAttr, alignAttr, titleAttr);

        // Each row opens and closes with fixed table entries. Header-cell and ordinary-cell
        // entries are chosen by HeaderOption. Example: 3 × 3 with TopRowAndLeftColumn gives row 0
        // three header cells, and rows 1 and 2 each one header then two ordinary cells, so 5
        // header and 4 ordinary cells in all.
        for (int r = 0; r < rows; r++)
        {
            sb.Append(StringTable.se(-2113334165));

            if (r == 0 && (settings.HeaderOption == HeaderOption.TopRow || settings.HeaderOption == HeaderOption.TopRowAndLeftColumn))
            {
                for (int c = 0; c < cols; c++)
                {
                    sb.Append(StringTable.se(-2113334148));
                }
            }
            else
            {
                for (int c = 0; c < cols; c++)
                {
                    if (c == 0)
                        if (settings.HeaderOption == HeaderOption.LeftColumn || settings.HeaderOption == HeaderOption.TopRowAndLeftColumn)
                        {
                            sb.Append(StringTable.se(-2113334148));
                            // Skips the ordinary-cell append below, so the first column gets
                            // exactly one cell per row.
                            continue;
                        }
                    sb.Append(StringTable.se(-2113334132));
                }
            }

            sb.Append(StringTable.se(-2113334116));
        }
        sb.Append("</TABLE>");
        return sb.ToString();
    }

    /// <summary>
    /// Not gated by editable. The command comes from the table.
    /// </summary>
    private void ClearPageButton_Click(object sender, EventArgs e)
    {
        htmlDocument.execCommand(StringTable.se(-2113334128), false, null);
    }

    private void FontNameItem06_Click(object sender, EventArgs e)
    {
        if (this.editable)
            htmlDocument.execCommand("FontName", false, StringTable.se(-2113334083));
    }

    private void FontNameItem11_Click(object sender, EventArgs e)
    {
        if (this.editable)
            htmlDocument.execCommand("FontName", false, StringTable.se(-2113334093));
    }

    private void FontNameItem12_Click(object sender, EventArgs e)
    {
        if (this.editable)
            htmlDocument.execCommand("FontName", false, StringTable.se(-2113334060));
    }

    private void FontNameItem03_Click(object sender, EventArgs e)
    {
        if (this.editable)
            htmlDocument.execCommand("FontName", false, StringTable.se(-2113334043));
    }

    private void FontNameItem05_Click(object sender, EventArgs e)
    {
        if (this.editable)
            htmlDocument.execCommand("FontName", false, StringTable.se(-2113334021));
    }

    private void FontNameItem07_Click(object sender, EventArgs e)
    {
        if (this.editable)
            htmlDocument.execCommand("FontName", false, StringTable.se(-2113333495));
    }

    private void FontNameItem08_Click(object sender, EventArgs e)
    {
        if (this.editable)
            htmlDocument.execCommand("FontName", false, StringTable.se(-2113333474));
    }

    private void FontNameItem09_Click(object sender, EventArgs e)
    {
        if (this.editable)
            htmlDocument.execCommand("FontName", false, StringTable.se(-2113333463));
    }

    public EditorContext GetEditorContext()
    {
        return editorContext;
    }

    /// <summary>
    /// Table-menu route: the WinForms TableSettingsDialog, owned by the containing form, produces
    /// the markup, which goes through InsertHtml. Here a control selection is deleted first, errors
    /// are not caught, and the caret is not moved to the end.
    /// </summary>
    private void InsertTableItem_Click(object sender, EventArgs e)
    {
        using (TableSettingsDialog dialog = new TableSettingsDialog())
        {
            dialog.Settings(GetEditorContext() == null ? null : GetEditorContext().GetSettings());
            if (dialog.ShowDialog(this.FindForm()) == DialogResult.OK)
                this.InsertHtml(dialog.GetGeneratedHtml());
        }
    }

    /// <summary>
    /// rowIndex is -1 when the selection is not inside a row, for example when the whole table is
    /// selected as a control, and it is passed to InsertRows unchanged. If a row comes back, the
    /// caret moves into its first cell so typing continues there.
    /// </summary>
    private void InsertRowItem_Click(object sender, EventArgs e)
    {
        IHTMLTable table = GetSelectedTable() as IHTMLTable;
        if (table != null)
        {
            int rowIndex = GetSelectedRowIndex();
            IHTMLTableRow row = TableSettingsDialog.InsertRows(table, rowIndex, 1);
            if (row != null)
            {
                IHTMLTableCell cell = row.cells.item(0, 0) as IHTMLTableCell;
                this.MoveCaretToElement(cell as IHTMLElement);
            }
        }
    }

    /// <summary>
    /// Inserts a column at the selected cell's position, or passes -1 when no cell holds the caret.
    /// The caret is not moved afterwards.
    /// </summary>
    private void InsertColumnItem_Click(object sender, EventArgs e)
    {
        IHTMLTable table = GetSelectedTable() as IHTMLTable;
        if (table != null)
        {
            int cellIndex = GetSelectedCellIndex();
            TableSettingsDialog.InsertCells(table, cellIndex, 1);
        }
    }

    /// <summary>
    /// The appended row's first cell gets the caret, as in InsertRowItem_Click.
    /// </summary>
    private void AppendRowItem_Click(object sender, EventArgs e)
    {
        IHTMLTable table = GetSelectedTable() as IHTMLTable;
        if (table != null)
        {
            IHTMLTableRow row = TableSettingsDialog.AppendRows(table, 1);
            this.MoveCaretToElement(row.cells.item(0, 0) as IHTMLElement);
        }
    }

    private void AppendColumnItem_Click(object sender, EventArgs e)
    {
        IHTMLTable table = GetSelectedTable() as IHTMLTable;
        if (table != null)
        {
            TableSettingsDialog.AppendCells(table, 1);
        }
    }

    /// <summary>
    /// The dialog is loaded with the selected table through SetTable and is expected to apply its
    /// own changes. The dialog result is not used here.
    /// </summary>
    private void TablePropertiesItem_Click(object sender, EventArgs e)
    {
        IHTMLTable table = GetSelectedTable() as IHTMLTable;
        if (table != null)
        {
            using (TableSettingsDialog dialog = new TableSettingsDialog())
            {
                dialog.Settings(GetEditorContext() == null ? null : GetEditorContext().GetSettings());
                dialog.SetTable(table);
                dialog.ShowDialog(this.FindForm());
            }
        }
    }

    /// <summary>
    /// Opens the alignment dialog for every cell of the row that holds the caret.
    /// </summary>
    private void RowPropertiesItem_Click(object sender, EventArgs e)
    {
        IHTMLTableRow row = GetSelectedTableRow();
        if (row != null)
        {
            using (CellAlignmentDialog dialog = new CellAlignmentDialog())
            {
                dialog.Settings(GetEditorContext() == null ? null : GetEditorContext().GetSettings());
                dialog.AddRowCells(row);
                dialog.ShowDialog(this.FindForm());
            }
        }
    }

    /// <summary>
    /// Needs both a table and the caret's cell index. The dialog is given that column position
    /// across the table.
    /// </summary>
    private void ColumnPropertiesItem_Click(object sender, EventArgs e)
    {
        IHTMLTable table = GetSelectedTable() as IHTMLTable;
        int cellIndex = GetSelectedCellIndex();
        if (table != null && cellIndex >= 0)
        {
            using (CellAlignmentDialog dialog = new CellAlignmentDialog())
            {
                dialog.Settings(GetEditorContext() == null ? null : GetEditorContext().GetSettings());
                dialog.AddColumnCells(table, cellIndex);
                dialog.ShowDialog(this.FindForm());
            }
        }
    }

    /// <summary>
    /// Uses GetSelectedTableCells, so a selection that spans several cells edits all of them at
    /// once.
    /// </summary>
    private void CellPropertiesItem_Click(object sender, EventArgs e)
    {
        IHTMLTableCell[] cells = GetSelectedTableCells();
        if (cells != null && cells.Length > 0)
        {
            using (CellAlignmentDialog dialog = new CellAlignmentDialog())
            {
                dialog.Settings(GetEditorContext() == null ? null : GetEditorContext().GetSettings());
                dialog.AddCells(cells);
                dialog.ShowDialog(this.FindForm());
            }
        }
    }

    /// <summary>
    /// rowIndex is the row's position in the whole table, as returned by IHTMLTableRow.rowIndex,
    /// which is also the index deleteRow expects.
    /// </summary>
    private void DeleteRowItem_Click(object sender, EventArgs e)
    {
        IHTMLTable table = GetSelectedTable() as IHTMLTable;
        int rowIndex = GetSelectedRowIndex();
        if (table != null && rowIndex != -1)
        {
            table.deleteRow(rowIndex);
        }
    }

    /// <summary>
    /// Removes the cell at the caret's cellIndex from every row. With merged cells, the same index
    /// can point to different visual columns in different rows.
    /// </summary>
    private void DeleteColumnItem_Click(object sender, EventArgs e)
    {
        IHTMLTable table = GetSelectedTable() as IHTMLTable;
        int cellIndex = GetSelectedCellIndex();
        if (table != null && cellIndex != -1)
        {
            IHTMLElementCollection rows = table.rows;
            if (rows != null)
            {
                for (int i = 0; i < rows.length; i++)
                {
                    IHTMLTableRow row = rows.item(i, i) as IHTMLTableRow;
                    if (row != null)
                    {
                        row.deleteCell(cellIndex);
                    }
                }
            }
        }
    }

    /// <summary>
    /// removeNode(true) removes the table together with all its content.
    /// </summary>
    private void DeleteTableItem_Click(object sender, EventArgs e)
    {
        IHTMLTable table = GetSelectedTable() as IHTMLTable;
        if (table != null)
        {
            IHTMLDOMNode node = table as IHTMLDOMNode;
            if (node != null)
            {
                node.removeNode(true);
            }
        }
    }

    /// <summary>
    /// Selection changes between showings, so the enabled state of each item is recomputed every
    /// time the menu is about to open.
    /// </summary>
    private void TableContextMenu_Opening(object sender, CancelEventArgs e)
    {
        UpdateTableMenu();
    }

    /// <summary>
    /// Skipped entirely when the browser has no DOM document, and the items then keep whatever
    /// state they last had.
    /// </summary>
    private void UpdateTableMenu()
    {
        if (GetBrowserDocument() != null && GetBrowserDocument().DomDocument != null)
        {
            insertTableItem.Enabled = CanInsertTable();
            insertRowItem.Enabled = CanInsertRow();
            insertColumnItem.Enabled = CanInsertColumn();
            appendRowItem.Enabled = CanAppendRow();
            appendColumnItem.Enabled = CanAppendColumn();
            tablePropertiesItem.Enabled = CanShowTableProperties();
            rowPropertiesItem.Enabled = CanEditRowProperties();
            columnPropertiesItem.Enabled = CanEditColumnProperties();
            cellPropertiesItem.Enabled = HasSelectedCells();
            deleteRowItem.Enabled = CanDeleteRow();
            deleteColumnItem.Enabled = CanDeleteColumn();
            deleteTableItem.Enabled = CanDeleteTable();
        }
    }

    /// <summary>
    /// Forwards to the toolbar button so both controls share one toggle path.
    /// </summary>
    private void ViewToggle_Click(object sender, EventArgs e)
    {
        fullscreenButton.PerformClick();
    }

    /// <summary>
    /// ToggleFullscreen switches the editor between its place in the top-level control and the
    /// full-screen state. The button then takes the image matching the new state from viewToggle.
    /// </summary>
    private void FullscreenButton_Click(object sender, EventArgs e)
    {
        viewToggle.ToggleFullscreen(this.TopLevelControl, this, false);
        fullscreenButton.Image = viewToggle.GetCurrentImage();
    }

    /// <summary>
    /// components holds the items created with it: the sync timer, the tooltip and the table
    /// context menu. Child controls are disposed by the base UserControl.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer-style construction of every control. Tab order matters: the design page is added
    /// first as index 0 and the preview page second as index 1, which
    /// TabControl_SelectedIndexChanged and NavigateTo rely on. It also sets the browser's start
    /// Url, enables the 2000 ms sync timer and wires every click handler, the source-box
    /// TextChanged and Enter handlers, the table menu's Opening event and the control's Load event.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(HtmlEditor));
        this.tabControl = new EditorTabControl();
        this.designTabPage = new TabPage();
        this.toolStripContainer = new ToolStripContainer();
        this.browserPanel = new Panel();
        this.viewToggle = new FullscreenHost();
        this.browser = new WebBrowser();
        this.contentSplitter = new ContentSplitter();
        this.sourcePanel = new Panel();
        this.sourceTextBox = new FlatTextBox();
        this.toolStrip = new ToolStrip();
        this.fullscreenButton = new ToolStripButton();
        this.clearButton = new ToolStripButton();
        this.undoButton = new ToolStripButton();
        this.redoButton = new ToolStripButton();
        this.clearPageButton = new ToolStripButton();
        this.historySeparator = new ToolStripSeparator();
        this.cutButton = new ToolStripButton();
        this.copyButton = new ToolStripButton();
        this.pasteButton = new ToolStripButton();
        this.clipboardSeparator = new ToolStripSeparator();
        this.boldButton = new ToolStripButton();
        this.italicButton = new ToolStripButton();
        this.underlineButton = new ToolStripButton();
        this.formatSeparator = new ToolStripSeparator();
        this.insertCommandButton1 = new ToolStripButton();
        this.insertCommandButton2 = new ToolStripButton();
        this.insertCommandButton3 = new ToolStripButton();
        this.insertCommandSeparator = new ToolStripSeparator();
        this.justifyLeftButton = new ToolStripButton();
        this.justifyCenterButton = new ToolStripButton();
        this.justifyRightButton = new ToolStripButton();
        this.justifyFullButton = new ToolStripButton();
        this.alignSeparator = new ToolStripSeparator();
        this.orderedListButton = new ToolStripButton();
        this.unorderedListButton = new ToolStripButton();
        this.listSeparator = new ToolStripSeparator();
        this.outdentButton = new ToolStripButton();
        this.indentButton = new ToolStripButton();
        this.indentSeparator = new ToolStripSeparator();
        this.backColorButton = new ToolStripButton();
        this.colorPickerButton = new ToolStripButton();
        this.colorSeparator = new ToolStripSeparator();
        this.imageButton = new ToolStripButton();
        this.tableButton = new ToolStripButton();
        this.insertSeparator = new ToolStripSeparator();
        this.ruleButton = new ToolStripButton();
        this.unlinkButton = new ToolStripButton();
        this.fontMenuSeparator = new ToolStripSeparator();
        this.fontSizeButton = new ToolStripSplitButton();
        this.fontSize1Item = new ToolStripMenuItem();
        this.fontSize2Item = new ToolStripMenuItem();
        this.fontSize3Item = new ToolStripMenuItem();
        this.fontSize4Item = new ToolStripMenuItem();
        this.fontSize5Item = new ToolStripMenuItem();
        this.fontSize6Item = new ToolStripMenuItem();
        this.fontSize7Item = new ToolStripMenuItem();
        this.fontFamilyButton = new ToolStripSplitButton();
        this.fontNameItem01 = new ToolStripMenuItem();
        this.fontNameItem02 = new ToolStripMenuItem();
        this.fontNameItem03 = new ToolStripMenuItem();
        this.fontNameItem04 = new ToolStripMenuItem();
        this.fontNameItem05 = new ToolStripMenuItem();
        this.fontNameItem06 = new ToolStripMenuItem();
        this.fontNameItem07 = new ToolStripMenuItem();
        this.fontNameItem08 = new ToolStripMenuItem();
        this.fontNameItem09 = new ToolStripMenuItem();
        this.fontNameItem10 = new ToolStripMenuItem();
        this.fontNameItem11 = new ToolStripMenuItem();
        this.fontNameItem12 = new ToolStripMenuItem();
        this.fontNameItem13 = new ToolStripMenuItem();
        this.fontNameItem14 = new ToolStripMenuItem();
        this.fontNameItem15 = new ToolStripMenuItem();
        this.addFontSeparator = new ToolStripSeparator();
        this.addFontItem = new ToolStripMenuItem();
        this.previewTabPage = new TabPage();
        this.previewBrowser = new BrowserControl();
        this.syncTimer = new System.Windows.Forms.Timer(this.components);
        this.toolTip = new ToolTip(this.components);
        this.tableContextMenu = new ContextMenuStrip(this.components);
        this.tableMenuItem = new ToolStripMenuItem();
        this.insertTableItem = new ToolStripMenuItem();
        this.tableMenuSeparator1 = new ToolStripSeparator();
        this.insertRowItem = new ToolStripMenuItem();
        this.insertColumnItem = new ToolStripMenuItem();
        this.tableMenuSeparator2 = new ToolStripSeparator();
        this.appendRowItem = new ToolStripMenuItem();
        this.appendColumnItem = new ToolStripMenuItem();
        this.tableMenuSeparator3 = new ToolStripSeparator();
        this.tablePropertiesItem = new ToolStripMenuItem();
        this.rowPropertiesItem = new ToolStripMenuItem();
        this.columnPropertiesItem = new ToolStripMenuItem();
        this.cellPropertiesItem = new ToolStripMenuItem();
        this.tableMenuSeparator4 = new ToolStripSeparator();
        this.deleteRowItem = new ToolStripMenuItem();
        this.deleteColumnItem = new ToolStripMenuItem();
        this.deleteTableItem = new ToolStripMenuItem();
        this.tabControl.SuspendLayout();
        this.designTabPage.SuspendLayout();
        this.toolStripContainer.ContentPanel.SuspendLayout();
        this.toolStripContainer.TopToolStripPanel.SuspendLayout();
        this.toolStripContainer.SuspendLayout();
        this.browserPanel.SuspendLayout();
        this.sourcePanel.SuspendLayout();
        this.toolStrip.SuspendLayout();
        this.previewTabPage.SuspendLayout();
        this.tableContextMenu.SuspendLayout();
        this.SuspendLayout();
        // 
        // tabControl
        // 
        this.tabControl.Alignment = TabAlignment.Bottom;
        this.tabControl.Controls.Add(this.designTabPage);
        this.tabControl.Controls.Add(this.previewTabPage);
        this.tabControl.SetDisplayStyle(TabStyle.VisualStudio);
        this.tabControl.GetStyleProvider().SetBorderColor(SystemColors.ControlDark);
        this.tabControl.GetStyleProvider().SetBorderColorHot(SystemColors.ControlDark);
        this.tabControl.GetStyleProvider().SetBorderColorSelected(Color.FromArgb(127, 157, 185));
        this.tabControl.GetStyleProvider().SetCloserColor(Color.DarkGray);
        this.tabControl.GetStyleProvider().SetFocusTrack(false);
        this.tabControl.GetStyleProvider().SetHotTrack(true);
        this.tabControl.GetStyleProvider().SetImageAlign(ContentAlignment.MiddleRight);
        this.tabControl.GetStyleProvider().SetOpacity(1f);
        this.tabControl.GetStyleProvider().SetOverlap(7);
        this.tabControl.GetStyleProvider().Padding = new Point(14, 1);
        this.tabControl.GetStyleProvider().SetShowTabCloser(false);
        this.tabControl.GetStyleProvider().SetTextColor(SystemColors.ControlText);
        this.tabControl.GetStyleProvider().SetTextColorDisabled(SystemColors.ControlDark);
        this.tabControl.GetStyleProvider().SetTextColorSelected(SystemColors.ControlText);
        this.tabControl.Dock = DockStyle.Fill;
        this.tabControl.SetHotTrack(true);
        this.tabControl.Location = new Point(0, 0);
        this.tabControl.Margin = new Padding(0);
        this.tabControl.Name = StringTable.se(-2113333444);
        this.tabControl.SelectedIndex = 0;
        this.tabControl.Size = new Size(948, 187);
        this.tabControl.TabIndex = 0;
        this.tabControl.SelectedIndexChanged += new EventHandler(this.TabControl_SelectedIndexChanged);
        // 
        // designTabPage
        // 
        this.designTabPage.Controls.Add(this.toolStripContainer);
        this.designTabPage.Location = new Point(4, 4);
        this.designTabPage.Name = StringTable.se(-2113333426);
        this.designTabPage.Padding = new Padding(3);
        this.designTabPage.Size = new Size(940, 162);
        this.designTabPage.TabIndex = 0;
        this.designTabPage.Text = StringTable.se(-2113333411);
        this.designTabPage.UseVisualStyleBackColor = true;
        // 
        // toolStripContainer
        // 
        this.toolStripContainer.ContentPanel.Controls.Add(this.browserPanel);
        this.toolStripContainer.ContentPanel.Controls.Add(this.contentSplitter);
        this.toolStripContainer.ContentPanel.Controls.Add(this.sourcePanel);
        this.toolStripContainer.ContentPanel.Size = new Size(934, 131);
        this.toolStripContainer.Dock = DockStyle.Fill;
        this.toolStripContainer.Location = new Point(3, 3);
        this.toolStripContainer.Name = StringTable.se(-2113333418);
        this.toolStripContainer.Size = new Size(934, 156);
        this.toolStripContainer.TabIndex = 1;
        this.toolStripContainer.Text = StringTable.se(-2113333408);
        this.toolStripContainer.TopToolStripPanel.Controls.Add(this.toolStrip);
        // 
        // browserPanel
        // 
        this.browserPanel.Controls.Add(this.viewToggle);
        this.browserPanel.Controls.Add(this.browser);
        this.browserPanel.Dock = DockStyle.Fill;
        this.browserPanel.Location = new Point(0, 0);
        this.browserPanel.Name = StringTable.se(-2113333366);
        this.browserPanel.Size = new Size(827, 131);
        this.browserPanel.TabIndex = 51;
        // 
        // viewToggle
        // 
        this.viewToggle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.viewToggle.BackColor = SystemColors.Control;
        this.viewToggle.SetFullscreenState(false);
        this.viewToggle.Location = new Point(792, 2);
        this.viewToggle.Name = StringTable.se(-2113327373);
        this.viewToggle.Size = new Size(17, 17);
        this.viewToggle.TabIndex = 19;
        this.viewToggle.Click += new EventHandler(this.ViewToggle_Click);
        // 
        // browser
        // 
        this.browser.Dock = DockStyle.Fill;
        this.browser.Location = new Point(0, 0);
        this.browser.MinimumSize = new Size(20, 20);
        this.browser.Name = StringTable.se(-2113333350);
        this.browser.Size = new Size(827, 131);
        this.browser.TabIndex = 1;
        this.toolTip.SetToolTip(this.browser, StringTable.se(-2113333337));
        this.browser.Url = new Uri(StringTable.se(-2113327409), UriKind.Absolute);
        // 
        // contentSplitter
        // 
        this.contentSplitter.SetAnimationDelay(20);
        this.contentSplitter.SetAnimationStep(20);
        this.contentSplitter.SetBorderStyle3D(Border3DStyle.Flat);
        this.contentSplitter.SetControlToHide(this.sourcePanel);
        this.contentSplitter.Dock = DockStyle.Right;
        this.contentSplitter.SetExpandParentForm(false);
        this.contentSplitter.Location = new Point(827, 0);
        this.contentSplitter.Name = StringTable.se(-2113333312);
        this.contentSplitter.TabIndex = 50;
        this.contentSplitter.TabStop = false;
        this.contentSplitter.SetUseAnimations(false);
        this.contentSplitter.SetVisualStyle(BorderStyleKind.None);
        // 
        // sourcePanel
        // 
        this.sourcePanel.Controls.Add(this.sourceTextBox);
        this.sourcePanel.Dock = DockStyle.Right;
        this.sourcePanel.Location = new Point(835, 0);
        this.sourcePanel.Name = StringTable.se(-2113309478);
        this.sourcePanel.Size = new Size(99, 131);
        this.sourcePanel.TabIndex = 49;
        // 
        // sourceTextBox
        // 
        this.sourceTextBox.AcceptsReturn = true;
        this.sourceTextBox.AcceptsTab = true;
        this.sourceTextBox.BorderStyle = BorderStyle.FixedSingle;
        this.sourceTextBox.Dock = DockStyle.Fill;
        this.sourceTextBox.Font = new Font(StringTable.se(-2113333495), 9f);
        this.sourceTextBox.Location = new Point(0, 0);
        this.sourceTextBox.Multiline = true;
        this.sourceTextBox.Name = StringTable.se(-2113333265);
        this.sourceTextBox.ScrollBars = ScrollBars.Both;
        this.sourceTextBox.Size = new Size(99, 131);
        this.sourceTextBox.TabIndex = 48;
        this.sourceTextBox.TextChanged += new EventHandler(this.SourceTextBox_TextChanged);
        this.sourceTextBox.Enter += new EventHandler(this.SourceTextBox_Enter);
        // 
        // toolStrip
        // 
        this.toolStrip.Dock = DockStyle.None;
        this.toolStrip.GripStyle = ToolStripGripStyle.Hidden;
        this.toolStrip.Items.AddRange(new ToolStripItem[] {
            this.fullscreenButton,
            this.clearButton,
            this.undoButton,
            this.redoButton,
            this.clearPageButton,
            this.historySeparator,
            this.cutButton,
            this.copyButton,
            this.pasteButton,
            this.clipboardSeparator,
            this.boldButton,
            this.italicButton,
            this.underlineButton,
            this.formatSeparator,
            this.insertCommandButton1,
            this.insertCommandButton2,
            this.insertCommandButton3,
            this.insertCommandSeparator,
            this.justifyLeftButton,
            this.justifyCenterButton,
            this.justifyRightButton,
            this.justifyFullButton,
            this.alignSeparator,
            this.orderedListButton,
            this.unorderedListButton,
            this.listSeparator,
            this.outdentButton,
            this.indentButton,
            this.indentSeparator,
            this.backColorButton,
            this.colorPickerButton,
            this.colorSeparator,
            this.imageButton,
            this.tableButton,
            this.insertSeparator,
            this.ruleButton,
            this.unlinkButton,
            this.fontMenuSeparator,
            this.fontSizeButton,
            this.fontFamilyButton});
        this.toolStrip.Location = new Point(3, 0);
        this.toolStrip.Name = StringTable.se(-2113333249);
        this.toolStrip.Size = new Size(862, 25);
        this.toolStrip.TabIndex = 0;
        // 
        // fullscreenButton
        // 
        this.fullscreenButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.fullscreenButton.Image = Resources2.GetBitmapResource52();
        this.fullscreenButton.ImageTransparentColor = Color.Magenta;
        this.fullscreenButton.Name = StringTable.se(-2113328100);
        this.fullscreenButton.Size = new Size(23, 22);
        this.fullscreenButton.Text = StringTable.se(-2113328086);
        this.fullscreenButton.Click += new EventHandler(this.FullscreenButton_Click);
        // 
        // clearButton
        // 
        this.clearButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.clearButton.Image = (Image)resources.GetObject(StringTable.se(-2113333258));
        this.clearButton.ImageTransparentColor = Color.Magenta;
        this.clearButton.Name = StringTable.se(-2113333760);
        this.clearButton.Size = new Size(23, 22);
        this.clearButton.Text = StringTable.se(-2113333740);
        this.clearButton.Click += new EventHandler(this.ClearButton_Click);
        // 
        // undoButton
        // 
        this.undoButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.undoButton.Image = (Image)resources.GetObject(StringTable.se(-2113333719));
        this.undoButton.ImageTransparentColor = Color.Magenta;
        this.undoButton.Name = StringTable.se(-2113333705);
        this.undoButton.Size = new Size(23, 22);
        this.undoButton.Text = "Undo";
        this.undoButton.Click += new EventHandler(this.UndoButton_Click);
        // 
        // redoButton
        // 
        this.redoButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.redoButton.Image = (Image)resources.GetObject(StringTable.se(-2113333689));
        this.redoButton.ImageTransparentColor = Color.Magenta;
        this.redoButton.Name = StringTable.se(-2113333651);
        this.redoButton.Size = new Size(23, 22);
        this.redoButton.Text = "Redo";
        this.redoButton.Click += new EventHandler(this.RedoButton_Click);
        // 
        // clearPageButton
        // 
        this.clearPageButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.clearPageButton.Image = Resources2.GetBitmapResource23();
        this.clearPageButton.ImageTransparentColor = Color.Magenta;
        this.clearPageButton.Name = StringTable.se(-2113333635);
        this.clearPageButton.Size = new Size(23, 22);
        this.clearPageButton.Text = "清除页面";
        this.clearPageButton.ToolTipText = "清除页面";
        this.clearPageButton.Click += new EventHandler(this.ClearPageButton_Click);
        // 
        // historySeparator
        // 
        this.historySeparator.Name = StringTable.se(-2113333623);
        this.historySeparator.Size = new Size(6, 25);
        // 
        // cutButton
        // 
        this.cutButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.cutButton.Image = (Image)resources.GetObject(StringTable.se(-2113333606));
        this.cutButton.ImageTransparentColor = Color.Magenta;
        this.cutButton.Name = StringTable.se(-2113333596);
        this.cutButton.Size = new Size(23, 22);
        this.cutButton.Text = StringTable.se(-2113333576);
        this.cutButton.Click += new EventHandler(this.CutButton_Click);
        // 
        // copyButton
        // 
        this.copyButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.copyButton.Image = (Image)resources.GetObject(StringTable.se(-2113333555));
        this.copyButton.ImageTransparentColor = Color.Magenta;
        this.copyButton.Name = StringTable.se(-2113333538);
        this.copyButton.Size = new Size(23, 22);
        this.copyButton.Text = StringTable.se(-2113333523);
        this.copyButton.Click += new EventHandler(this.CopyButton_Click);
        // 
        // pasteButton
        // 
        this.pasteButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.pasteButton.Image = (Image)resources.GetObject(StringTable.se(-2113333535));
        this.pasteButton.ImageTransparentColor = Color.Magenta;
        this.pasteButton.Name = StringTable.se(-2113332979);
        this.pasteButton.Size = new Size(23, 22);
        this.pasteButton.Text = StringTable.se(-2113332989);
        this.pasteButton.Click += new EventHandler(this.PasteButton_Click);
        // 
        // clipboardSeparator
        // 
        this.clipboardSeparator.Name = StringTable.se(-2113332970);
        this.clipboardSeparator.Size = new Size(6, 25);
        // 
        // boldButton
        // 
        this.boldButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.boldButton.Image = Resources2.GetBitmapResource09();
        this.boldButton.ImageTransparentColor = Color.Magenta;
        this.boldButton.Name = StringTable.se(-2113332936);
        this.boldButton.Size = new Size(23, 22);
        this.boldButton.Text = StringTable.se(-2113335242);
        this.boldButton.Click += new EventHandler(this.BoldButton_Click);
        // 
        // italicButton
        // 
        this.italicButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.italicButton.Image = Resources2.GetBitmapResource60();
        this.italicButton.ImageTransparentColor = Color.Magenta;
        this.italicButton.Name = StringTable.se(-2113332913);
        this.italicButton.Size = new Size(23, 22);
        this.italicButton.Text = StringTable.se(-2113335221);
        this.italicButton.Click += new EventHandler(this.ItalicButton_Click);
        // 
        // underlineButton
        // 
        this.underlineButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.underlineButton.Image = Resources2.GetBitmapResource37();
        this.underlineButton.ImageTransparentColor = Color.Magenta;
        this.underlineButton.Name = StringTable.se(-2113332903);
        this.underlineButton.Size = new Size(23, 22);
        this.underlineButton.Text = StringTable.se(-2113335205);
        this.underlineButton.Click += new EventHandler(this.UnderlineButton_Click);
        // 
        // formatSeparator
        // 
        this.formatSeparator.Name = StringTable.se(-2113332887);
        this.formatSeparator.Size = new Size(6, 25);
        // 
        // insertCommandButton1
        // 
        this.insertCommandButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.insertCommandButton1.Image = (Image)resources.GetObject(StringTable.se(-2113332877));
        this.insertCommandButton1.ImageTransparentColor = Color.Magenta;
        this.insertCommandButton1.Name = StringTable.se(-2113332837);
        this.insertCommandButton1.Size = new Size(23, 22);
        this.insertCommandButton1.Text = StringTable.se(-2113332827);
        this.insertCommandButton1.Click += new EventHandler(this.InsertCommandButton1_Click);
        // 
        // insertCommandButton2
        // 
        this.insertCommandButton2.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.insertCommandButton2.Image = (Image)resources.GetObject(StringTable.se(-2113332814));
        this.insertCommandButton2.ImageTransparentColor = Color.Magenta;
        this.insertCommandButton2.Name = StringTable.se(-2113332777);
        this.insertCommandButton2.Size = new Size(23, 22);
        this.insertCommandButton2.Text = StringTable.se(-2113332766);
        this.insertCommandButton2.Click += new EventHandler(this.InsertCommandButton2_Click);
        // 
        // insertCommandButton3
        // 
        this.insertCommandButton3.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.insertCommandButton3.Image = (Image)resources.GetObject(StringTable.se(-2113332750));
        this.insertCommandButton3.ImageTransparentColor = Color.Magenta;
        this.insertCommandButton3.Name = StringTable.se(-2113333231);
        this.insertCommandButton3.Size = new Size(23, 22);
        this.insertCommandButton3.Text = StringTable.se(-2113333186);
        this.insertCommandButton3.Click += new EventHandler(this.InsertCommandButton3_Click);
        // 
        // insertCommandSeparator
        // 
        this.insertCommandSeparator.Name = StringTable.se(-2113333176);
        this.insertCommandSeparator.Size = new Size(6, 25);
        // 
        // justifyLeftButton
        // 
        this.justifyLeftButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.justifyLeftButton.Image = Resources2.GetBitmapResource05();
        this.justifyLeftButton.ImageTransparentColor = Color.Magenta;
        this.justifyLeftButton.Name = StringTable.se(-2113333166);
        this.justifyLeftButton.Size = new Size(23, 22);
        this.justifyLeftButton.Text = StringTable.se(-2113333151);
        this.justifyLeftButton.Click += new EventHandler(this.JustifyLeftButton_Click);
        // 
        // justifyCenterButton
        // 
        this.justifyCenterButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.justifyCenterButton.Image = Resources2.GetBitmapResource03();
        this.justifyCenterButton.ImageTransparentColor = Color.Magenta;
        this.justifyCenterButton.Name = StringTable.se(-2113333136);
        this.justifyCenterButton.Size = new Size(23, 22);
        this.justifyCenterButton.Text = StringTable.se(-2113330505);
        this.justifyCenterButton.Click += new EventHandler(this.JustifyCenterButton_Click);
        // 
        // justifyRightButton
        // 
        this.justifyRightButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.justifyRightButton.Image = Resources2.GetBitmapResource04();
        this.justifyRightButton.ImageTransparentColor = Color.Magenta;
        this.justifyRightButton.Name = StringTable.se(-2113333119);
        this.justifyRightButton.Size = new Size(23, 22);
        this.justifyRightButton.Text = StringTable.se(-2113333103);
        this.justifyRightButton.Click += new EventHandler(this.JustifyRightButton_Click);
        // 
        // justifyFullButton
        // 
        this.justifyFullButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.justifyFullButton.Image = Resources2.GetBitmapResource06();
        this.justifyFullButton.ImageTransparentColor = Color.Magenta;
        this.justifyFullButton.Name = StringTable.se(-2113333081);
        this.justifyFullButton.Size = new Size(23, 22);
        this.justifyFullButton.Text = StringTable.se(-2113333067);
        this.justifyFullButton.Click += new EventHandler(this.JustifyFullButton_Click);
        // 
        // alignSeparator
        // 
        this.alignSeparator.Name = StringTable.se(-2113333049);
        this.alignSeparator.Size = new Size(6, 25);
        // 
        // orderedListButton
        // 
        this.orderedListButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.orderedListButton.Image = Resources2.GetBitmapResource35();
        this.orderedListButton.ImageTransparentColor = Color.Magenta;
        this.orderedListButton.Name = StringTable.se(-2113333015);
        this.orderedListButton.Size = new Size(23, 22);
        this.orderedListButton.Text = StringTable.se(-2113335133);
        this.orderedListButton.Click += new EventHandler(this.OrderedListButton_Click);
        // 
        // unorderedListButton
        // 
        this.unorderedListButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.unorderedListButton.Image = Resources2.GetBitmapResource20();
        this.unorderedListButton.ImageTransparentColor = Color.Magenta;
        this.unorderedListButton.Name = StringTable.se(-2113332994);
        this.unorderedListButton.Size = new Size(23, 22);
        this.unorderedListButton.Text = StringTable.se(-2113335114);
        this.unorderedListButton.Click += new EventHandler(this.UnorderedListButton_Click);
        // 
        // listSeparator
        // 
        this.listSeparator.Name = StringTable.se(-2113332466);
        this.listSeparator.Size = new Size(6, 25);
        // 
        // outdentButton
        // 
        this.outdentButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.outdentButton.Image = Resources2.GetBitmapResource11();
        this.outdentButton.ImageTransparentColor = Color.Magenta;
        this.outdentButton.Name = StringTable.se(-2113332464);
        this.outdentButton.Size = new Size(23, 22);
        this.outdentButton.Text = StringTable.se(-2113332448);
        this.outdentButton.Click += new EventHandler(this.OutdentButton_Click);
        // 
        // indentButton
        // 
        this.indentButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.indentButton.Image = Resources2.GetBitmapResource41();
        this.indentButton.ImageTransparentColor = Color.Magenta;
        this.indentButton.Name = StringTable.se(-2113332426);
        this.indentButton.Size = new Size(23, 22);
        this.indentButton.Text = StringTable.se(-2113332410);
        this.indentButton.Click += new EventHandler(this.IndentButton_Click);
        // 
        // indentSeparator
        // 
        this.indentSeparator.Name = StringTable.se(-2113332394);
        this.indentSeparator.Size = new Size(6, 25);
        // 
        // backColorButton
        // 
        this.backColorButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.backColorButton.Image = Resources2.GetBitmapResource54();
        this.backColorButton.ImageTransparentColor = Color.Magenta;
        this.backColorButton.Name = StringTable.se(-2113332360);
        this.backColorButton.Size = new Size(23, 22);
        this.backColorButton.Text = StringTable.se(-2113332342);
        this.backColorButton.Click += new EventHandler(this.BackColorButton_Click);
        // 
        // colorPickerButton
        // 
        this.colorPickerButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.colorPickerButton.Image = Resources2.GetBitmapResource55();
        this.colorPickerButton.ImageTransparentColor = Color.Magenta;
        this.colorPickerButton.Name = StringTable.se(-2113332333);
        this.colorPickerButton.Size = new Size(23, 22);
        this.colorPickerButton.Text = StringTable.se(-2113332291);
        this.colorPickerButton.Click += new EventHandler(this.ColorPickerButton_Click);
        // 
        // colorSeparator
        // 
        this.colorSeparator.Name = StringTable.se(-2113332276);
        this.colorSeparator.Size = new Size(6, 25);
        // 
        // imageButton
        // 
        this.imageButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.imageButton.Image = Resources2.GetBitmapResource34();
        this.imageButton.ImageTransparentColor = Color.Magenta;
        this.imageButton.Name = StringTable.se(-2113332266);
        this.imageButton.Size = new Size(23, 22);
        this.imageButton.Text = StringTable.se(-2113330080);
        this.imageButton.Click += new EventHandler(this.ImageButton_Click);
        // 
        // tableButton
        // 
        this.tableButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.tableButton.Image = Resources2.GetBitmapResource58();
        this.tableButton.ImageTransparentColor = Color.Magenta;
        this.tableButton.Name = StringTable.se(-2113332252);
        this.tableButton.Size = new Size(23, 22);
        this.tableButton.Text = StringTable.se(-2113332230);
        this.tableButton.Click += new EventHandler(this.TableButton_Click);
        // 
        // insertSeparator
        // 
        this.insertSeparator.Name = StringTable.se(-2113332722);
        this.insertSeparator.Size = new Size(6, 25);
        // 
        // ruleButton
        // 
        this.ruleButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.ruleButton.Image = Resources2.GetBitmapResource36();
        this.ruleButton.ImageTransparentColor = Color.Magenta;
        this.ruleButton.Name = StringTable.se(-2113332717);
        this.ruleButton.Size = new Size(23, 22);
        this.ruleButton.Text = StringTable.se(-2113332698);
        this.ruleButton.Click += new EventHandler(this.RuleButton_Click);
        // 
        // unlinkButton
        // 
        this.unlinkButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.unlinkButton.Image = Resources2.GetBitmapResource49();
        this.unlinkButton.ImageTransparentColor = Color.Magenta;
        this.unlinkButton.Name = StringTable.se(-2113332677);
        this.unlinkButton.Size = new Size(23, 22);
        this.unlinkButton.Text = StringTable.se(-2113332668);
        this.unlinkButton.Click += new EventHandler(this.UnlinkButton_Click);
        // 
        // fontMenuSeparator
        // 
        this.fontMenuSeparator.Name = StringTable.se(-2113332650);
        this.fontMenuSeparator.Size = new Size(6, 25);
        // 
        // fontSizeButton
        // 
        this.fontSizeButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
        this.fontSizeButton.DropDownItems.AddRange(new ToolStripItem[] {
            this.fontSize1Item,
            this.fontSize2Item,
            this.fontSize3Item,
            this.fontSize4Item,
            this.fontSize5Item,
            this.fontSize6Item,
            this.fontSize7Item});
        this.fontSizeButton.Image = (Image)resources.GetObject(StringTable.se(-2113332613));
        this.fontSizeButton.ImageTransparentColor = Color.Magenta;
        this.fontSizeButton.Name = StringTable.se(-2113332608);
        this.fontSizeButton.Size = new Size(70, 22);
        this.fontSizeButton.Text = StringTable.se(-2113332589);
        // 
        // fontSize1Item
        // 
        this.fontSize1Item.Name = StringTable.se(-2113332573);
        this.fontSize1Item.Size = new Size(80, 22);
        this.fontSize1Item.Text = StringTable.se(-2113332534);
        this.fontSize1Item.Click += new EventHandler(this.FontSize1Item_Click);
        // 
        // fontSize2Item
        // 
        this.fontSize2Item.Name = StringTable.se(-2113332542);
        this.fontSize2Item.Size = new Size(80, 22);
        this.fontSize2Item.Text = StringTable.se(-2113332507);
        this.fontSize2Item.Click += new EventHandler(this.FontSize2Item_Click);
        // 
        // fontSize3Item
        // 
        this.fontSize3Item.Name = StringTable.se(-2113332483);
        this.fontSize3Item.Size = new Size(80, 22);
        this.fontSize3Item.Text = StringTable.se(-2113331964);
        this.fontSize3Item.Click += new EventHandler(this.FontSize3Item_Click);
        // 
        // fontSize4Item
        // 
        this.fontSize4Item.Name = StringTable.se(-2113331940);
        this.fontSize4Item.Size = new Size(80, 22);
        this.fontSize4Item.Text = StringTable.se(-2113331929);
        this.fontSize4Item.Click += new EventHandler(this.FontSize4Item_Click);
        // 
        // fontSize5Item
        // 
        this.fontSize5Item.Name = StringTable.se(-2113331905);
        this.fontSize5Item.Size = new Size(80, 22);
        this.fontSize5Item.Text = StringTable.se(-2113331898);
        this.fontSize5Item.Click += new EventHandler(this.FontSize5Item_Click);
        // 
        // fontSize6Item
        // 
        this.fontSize6Item.Name = StringTable.se(-2113331874);
        this.fontSize6Item.Size = new Size(80, 22);
        this.fontSize6Item.Text = StringTable.se(-2113331871);
        this.fontSize6Item.Click += new EventHandler(this.FontSize6Item_Click);
        // 
        // fontSize7Item
        // 
        this.fontSize7Item.Name = StringTable.se(-2113331847);
        this.fontSize7Item.Size = new Size(80, 22);
        this.fontSize7Item.Text = StringTable.se(-2113331840);
        this.fontSize7Item.Click += new EventHandler(this.FontSize7Item_Click);
        // 
        // fontFamilyButton
        // 
        this.fontFamilyButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
        this.fontFamilyButton.DropDownItems.AddRange(new ToolStripItem[] {
            this.fontNameItem01,
            this.fontNameItem02,
            this.fontNameItem03,
            this.fontNameItem04,
            this.fontNameItem05,
            this.fontNameItem06,
            this.fontNameItem07,
            this.fontNameItem08,
            this.fontNameItem09,
            this.fontNameItem10,
            this.fontNameItem11,
            this.fontNameItem12,
            this.fontNameItem13,
            this.fontNameItem14,
            this.fontNameItem15,
            this.addFontSeparator,
            this.addFontItem});
        this.fontFamilyButton.Font = new Font(StringTable.se(-2113334060), 9f);
        this.fontFamilyButton.Image = (Image)resources.GetObject(StringTable.se(-2113331816));
        this.fontFamilyButton.ImageTransparentColor = Color.Magenta;
        this.fontFamilyButton.Name = StringTable.se(-2113331805);
        this.fontFamilyButton.Size = new Size(85, 22);
        this.fontFamilyButton.Text = StringTable.se(-2113331764);
        // 
        // fontNameItem01
        // 
        this.fontNameItem01.Font = new Font(StringTable.se(-2113310239), 9f);
        this.fontNameItem01.Name = StringTable.se(-2113331746);
        this.fontNameItem01.Size = new Size(183, 22);
        this.fontNameItem01.Text = StringTable.se(-2113310239);
        this.fontNameItem01.Click += new EventHandler(this.FontNameItem01_Click);
        // 
        // fontNameItem02
        // 
        this.fontNameItem02.Font = new Font(StringTable.se(-2113334292), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.fontNameItem02.Name = StringTable.se(-2113331742);
        this.fontNameItem02.Size = new Size(183, 22);
        this.fontNameItem02.Text = StringTable.se(-2113334292);
        this.fontNameItem02.Click += new EventHandler(this.FontNameItem02_Click);
        // 
        // fontNameItem03
        // 
        this.fontNameItem03.Font = new Font(StringTable.se(-2113334043), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.fontNameItem03.Name = StringTable.se(-2113332193);
        this.fontNameItem03.Size = new Size(183, 22);
        this.fontNameItem03.Text = StringTable.se(-2113334043);
        this.fontNameItem03.Click += new EventHandler(this.FontNameItem03_Click);
        // 
        // fontNameItem04
        // 
        this.fontNameItem04.Font = new Font(StringTable.se(-2113334325), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.fontNameItem04.Name = StringTable.se(-2113332164);
        this.fontNameItem04.Size = new Size(183, 22);
        this.fontNameItem04.Text = StringTable.se(-2113334325);
        this.fontNameItem04.Click += new EventHandler(this.FontNameItem04_Click);
        // 
        // fontNameItem05
        // 
        this.fontNameItem05.Font = new Font(StringTable.se(-2113334021), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.fontNameItem05.Name = StringTable.se(-2113332129);
        this.fontNameItem05.Size = new Size(183, 22);
        this.fontNameItem05.Text = StringTable.se(-2113334021);
        this.fontNameItem05.Click += new EventHandler(this.FontNameItem05_Click);
        // 
        // fontNameItem06
        // 
        this.fontNameItem06.Font = new Font(StringTable.se(-2113334083), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.fontNameItem06.Name = StringTable.se(-2113332100);
        this.fontNameItem06.Size = new Size(183, 22);
        this.fontNameItem06.Text = StringTable.se(-2113334083);
        this.fontNameItem06.Click += new EventHandler(this.FontNameItem06_Click);
        // 
        // fontNameItem07
        // 
        this.fontNameItem07.Font = new Font(StringTable.se(-2113333495), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.fontNameItem07.Name = StringTable.se(-2113332067);
        this.fontNameItem07.Size = new Size(183, 22);
        this.fontNameItem07.Text = StringTable.se(-2113333495);
        this.fontNameItem07.Click += new EventHandler(this.FontNameItem07_Click);
        // 
        // fontNameItem08
        // 
        this.fontNameItem08.Font = new Font(StringTable.se(-2113333474), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.fontNameItem08.Name = StringTable.se(-2113332035);
        this.fontNameItem08.Size = new Size(183, 22);
        this.fontNameItem08.Text = StringTable.se(-2113333474);
        this.fontNameItem08.Click += new EventHandler(this.FontNameItem08_Click);
        // 
        // fontNameItem09
        // 
        this.fontNameItem09.Font = new Font(StringTable.se(-2113333463), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.fontNameItem09.Name = StringTable.se(-2113332001);
        this.fontNameItem09.Size = new Size(183, 22);
        this.fontNameItem09.Text = StringTable.se(-2113333463);
        this.fontNameItem09.Click += new EventHandler(this.FontNameItem09_Click);
        // 
        // fontNameItem10
        // 
        this.fontNameItem10.Font = new Font(StringTable.se(-2113331971), 9f);
        this.fontNameItem10.Name = StringTable.se(-2113331441);
        this.fontNameItem10.Size = new Size(183, 22);
        this.fontNameItem10.Text = StringTable.se(-2113331971);
        this.fontNameItem10.Click += new EventHandler(this.FontNameItem10_Click);
        // 
        // fontNameItem11
        // 
        this.fontNameItem11.Font = new Font(StringTable.se(-2113334093), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.fontNameItem11.Name = StringTable.se(-2113331412);
        this.fontNameItem11.Size = new Size(183, 22);
        this.fontNameItem11.Text = StringTable.se(-2113334093);
        this.fontNameItem11.Click += new EventHandler(this.FontNameItem11_Click);
        // 
        // fontNameItem12
        // 
        this.fontNameItem12.Font = new Font(StringTable.se(-2113334060), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.fontNameItem12.Name = StringTable.se(-2113331379);
        this.fontNameItem12.Size = new Size(183, 22);
        this.fontNameItem12.Text = StringTable.se(-2113334060);
        this.fontNameItem12.Click += new EventHandler(this.FontNameItem12_Click);
        // 
        // fontNameItem13
        // 
        this.fontNameItem13.Font = new Font(StringTable.se(-2113334311), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.fontNameItem13.Name = StringTable.se(-2113331374);
        this.fontNameItem13.Size = new Size(183, 22);
        this.fontNameItem13.Text = StringTable.se(-2113334311);
        this.fontNameItem13.Click += new EventHandler(this.FontNameItem13_Click);
        // 
        // fontNameItem14
        // 
        this.fontNameItem14.Font = new Font(StringTable.se(-2113334381), 9f);
        this.fontNameItem14.Name = StringTable.se(-2113331343);
        this.fontNameItem14.Size = new Size(183, 22);
        this.fontNameItem14.Text = StringTable.se(-2113334381);
        this.fontNameItem14.Click += new EventHandler(this.FontNameItem14_Click);
        // 
        // fontNameItem15
        // 
        this.fontNameItem15.Font = new Font(StringTable.se(-2113334371), 9f);
        this.fontNameItem15.Name = StringTable.se(-2113331284);
        this.fontNameItem15.Size = new Size(183, 22);
        this.fontNameItem15.Text = StringTable.se(-2113334371);
        this.fontNameItem15.Click += new EventHandler(this.FontNameItem15_Click);
        // 
        // addFontSeparator
        // 
        this.addFontSeparator.Name = StringTable.se(-2113308938);
        this.addFontSeparator.Size = new Size(180, 6);
        // 
        // addFontItem
        // 
        this.addFontItem.Name = StringTable.se(-2113331251);
        this.addFontItem.Size = new Size(183, 22);
        this.addFontItem.Text = StringTable.se(-2113331233);
        this.addFontItem.Click += new EventHandler(this.AddFontItem_Click);
        // 
        // previewTabPage
        // 
        this.previewTabPage.Controls.Add(this.previewBrowser);
        this.previewTabPage.Location = new Point(4, 4);
        this.previewTabPage.Margin = new Padding(0);
        this.previewTabPage.Name = StringTable.se(-2113331224);
        this.previewTabPage.Size = new Size(940, 162);
        this.previewTabPage.TabIndex = 1;
        this.previewTabPage.Text = StringTable.se(-2113331207);
        this.previewTabPage.UseVisualStyleBackColor = true;
        // 
        // previewBrowser
        // 
        this.previewBrowser.Dock = DockStyle.Fill;
        this.previewBrowser.Location = new Point(0, 0);
        this.previewBrowser.Margin = new Padding(0);
        this.previewBrowser.Name = StringTable.se(-2113331700);
        this.previewBrowser.Size = new Size(940, 162);
        this.previewBrowser.TabIndex = 0;
        // 
        // syncTimer
        // 
        this.syncTimer.Enabled = true;
        this.syncTimer.Interval = 2000;
        this.syncTimer.Tick += new EventHandler(this.SyncTimer_Tick);
        // 
        // tableContextMenu
        // 
        this.tableContextMenu.Items.AddRange(new ToolStripItem[] {
            this.tableMenuItem});
        this.tableContextMenu.Name = StringTable.se(-2113331688);
        this.tableContextMenu.Size = new Size(104, 26);
        this.tableContextMenu.Opening += new CancelEventHandler(this.TableContextMenu_Opening);
        // 
        // tableMenuItem
        // 
        this.tableMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.insertTableItem,
            this.tableMenuSeparator1,
            this.insertRowItem,
            this.insertColumnItem,
            this.tableMenuSeparator2,
            this.appendRowItem,
            this.appendColumnItem,
            this.tableMenuSeparator3,
            this.tablePropertiesItem,
            this.rowPropertiesItem,
            this.columnPropertiesItem,
            this.cellPropertiesItem,
            this.tableMenuSeparator4,
            this.deleteRowItem,
            this.deleteColumnItem,
            this.deleteTableItem});
        this.tableMenuItem.Image = (Image)resources.GetObject(StringTable.se(-2113331679));
        this.tableMenuItem.Name = StringTable.se(-2113331646);
        this.tableMenuItem.Size = new Size(103, 22);
        this.tableMenuItem.Text = StringTable.se(-2113332230);
        // 
        // insertTableItem
        // 
        this.insertTableItem.Image = (Image)resources.GetObject(StringTable.se(-2113331615));
        this.insertTableItem.Name = StringTable.se(-2113331563);
        this.insertTableItem.Size = new Size(281, 22);
        this.insertTableItem.Text = StringTable.se(-2113331533);
        this.insertTableItem.Click += new EventHandler(this.InsertTableItem_Click);
        // 
        // tableMenuSeparator1
        // 
        this.tableMenuSeparator1.Name = StringTable.se(-2113331496);
        this.tableMenuSeparator1.Size = new Size(278, 6);
        // 
        // insertRowItem
        // 
        this.insertRowItem.Image = (Image)resources.GetObject(StringTable.se(-2113331459));
        this.insertRowItem.Name = StringTable.se(-2113339094);
        this.insertRowItem.Size = new Size(281, 22);
        this.insertRowItem.Text = StringTable.se(-2113339051);
        this.insertRowItem.Click += new EventHandler(this.InsertRowItem_Click);
        // 
        // insertColumnItem
        // 
        this.insertColumnItem.Image = (Image)resources.GetObject(StringTable.se(-2113339023));
        this.insertColumnItem.Name = StringTable.se(-2113338956);
        this.insertColumnItem.Size = new Size(281, 22);
        this.insertColumnItem.Text = StringTable.se(-2113338883);
        this.insertColumnItem.Click += new EventHandler(this.InsertColumnItem_Click);
        // 
        // tableMenuSeparator2
        // 
        this.tableMenuSeparator2.Name = StringTable.se(-2113339369);
        this.tableMenuSeparator2.Size = new Size(278, 6);
        // 
        // appendRowItem
        // 
        this.appendRowItem.Image = (Image)resources.GetObject(StringTable.se(-2113339336));
        this.appendRowItem.Name = StringTable.se(-2113339296);
        this.appendRowItem.Size = new Size(281, 22);
        this.appendRowItem.Text = StringTable.se(-2113339246);
        this.appendRowItem.Click += new EventHandler(this.AppendRowItem_Click);
        // 
        // appendColumnItem
        // 
        this.appendColumnItem.Image = (Image)resources.GetObject(StringTable.se(-2113339189));
        this.appendColumnItem.Name = StringTable.se(-2113338615);
        this.appendColumnItem.Size = new Size(281, 22);
        this.appendColumnItem.Text = StringTable.se(-2113338575);
        this.appendColumnItem.Click += new EventHandler(this.AppendColumnItem_Click);
        // 
        // tableMenuSeparator3
        // 
        this.tableMenuSeparator3.Name = StringTable.se(-2113338524);
        this.tableMenuSeparator3.Size = new Size(278, 6);
        // 
        // tablePropertiesItem
        // 
        this.tablePropertiesItem.Image = (Image)resources.GetObject(StringTable.se(-2113338487));
        this.tablePropertiesItem.Name = StringTable.se(-2113338436);
        this.tablePropertiesItem.Size = new Size(281, 22);
        this.tablePropertiesItem.Text = StringTable.se(-2113338411);
        this.tablePropertiesItem.Click += new EventHandler(this.TablePropertiesItem_Click);
        // 
        // rowPropertiesItem
        // 
        this.rowPropertiesItem.Image = (Image)resources.GetObject(StringTable.se(-2113338398));
        this.rowPropertiesItem.Name = StringTable.se(-2113338857);
        this.rowPropertiesItem.Size = new Size(281, 22);
        this.rowPropertiesItem.Text = StringTable.se(-2113338830);
        this.rowPropertiesItem.Click += new EventHandler(this.RowPropertiesItem_Click);
        // 
        // columnPropertiesItem
        // 
        this.columnPropertiesItem.Image = (Image)resources.GetObject(StringTable.se(-2113338791));
        this.columnPropertiesItem.Name = StringTable.se(-2113338737);
        this.columnPropertiesItem.Size = new Size(281, 22);
        this.columnPropertiesItem.Text = StringTable.se(-2113338713);
        this.columnPropertiesItem.Click += new EventHandler(this.ColumnPropertiesItem_Click);
        // 
        // cellPropertiesItem
        // 
        this.cellPropertiesItem.Image = (Image)resources.GetObject(StringTable.se(-2113338673));
        this.cellPropertiesItem.Name = StringTable.se(-2113338653);
        this.cellPropertiesItem.Size = new Size(281, 22);
        this.cellPropertiesItem.Text = StringTable.se(-2113338087);
        this.cellPropertiesItem.Click += new EventHandler(this.CellPropertiesItem_Click);
        // 
        // tableMenuSeparator4
        // 
        this.tableMenuSeparator4.Name = StringTable.se(-2113338073);
        this.tableMenuSeparator4.Size = new Size(278, 6);
        // 
        // deleteRowItem
        // 
        this.deleteRowItem.Image = (Image)resources.GetObject(StringTable.se(-2113338040));
        this.deleteRowItem.Name = StringTable.se(-2113338015);
        this.deleteRowItem.Size = new Size(281, 22);
        this.deleteRowItem.Text = StringTable.se(-2113337984);
        this.deleteRowItem.Click += new EventHandler(this.DeleteRowItem_Click);
        // 
        // deleteColumnItem
        // 
        this.deleteColumnItem.Image = (Image)resources.GetObject(StringTable.se(-2113337965));
        this.deleteColumnItem.Name = StringTable.se(-2113337915);
        this.deleteColumnItem.Size = new Size(281, 22);
        this.deleteColumnItem.Text = StringTable.se(-2113337887);
        this.deleteColumnItem.Click += new EventHandler(this.DeleteColumnItem_Click);
        // 
        // deleteTableItem
        // 
        this.deleteTableItem.Image = (Image)resources.GetObject(StringTable.se(-2113338355));
        this.deleteTableItem.Name = StringTable.se(-2113338332);
        this.deleteTableItem.Size = new Size(281, 22);
        this.deleteTableItem.Text = StringTable.se(-2113338303);
        this.deleteTableItem.Click += new EventHandler(this.DeleteTableItem_Click);
        // 
        // HtmlEditor
        // 
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BorderStyle = BorderStyle.FixedSingle;
        this.Controls.Add(this.tabControl);
        this.Name = StringTable.se(-2113338286);
        this.Size = new Size(948, 187);
        this.Load += new EventHandler(this.HtmlEditor_Load);
        this.tabControl.ResumeLayout(false);
        this.designTabPage.ResumeLayout(false);
        this.toolStripContainer.ContentPanel.ResumeLayout(false);
        this.toolStripContainer.TopToolStripPanel.ResumeLayout(false);
        this.toolStripContainer.TopToolStripPanel.PerformLayout();
        this.toolStripContainer.ResumeLayout(false);
        this.toolStripContainer.PerformLayout();
        this.browserPanel.ResumeLayout(false);
        this.sourcePanel.ResumeLayout(false);
        this.sourcePanel.PerformLayout();
        this.toolStrip.ResumeLayout(false);
        this.toolStrip.PerformLayout();
        this.previewTabPage.ResumeLayout(false);
        this.tableContextMenu.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    /// <summary>
    /// Each of these five comparisons calls the matching MSHTML pointer method, which writes an int
    /// flag, and reports true only when that flag equals NativeMethods.TRUE. The HRESULT the call
    /// returns is not checked.
    /// </summary>
    public static bool IsPointerLeftOf(IMarkupPointer pointer, IMarkupPointer other)
    {
        int result;
        pointer.IsLeftOf(other, out result);
        return result == NativeMethods.TRUE;
    }

    /// <summary>
    /// True when pointer is left of or at the same position as other. GetSelectedTableCells uses it
    /// as its loop condition.
    /// </summary>
    public static bool IsPointerLeftOrEqual(IMarkupPointer pointer, IMarkupPointer other)
    {
        int result;
        pointer.IsLeftOfOrEqualTo(other, out result);
        return result == NativeMethods.TRUE;
    }

    public static bool IsPointerEqual(IMarkupPointer pointer, IMarkupPointer other)
    {
        int result;
        pointer.IsEqualTo(other, out result);
        return result == NativeMethods.TRUE;
    }

    public static bool IsPointerRightOrEqual(IMarkupPointer pointer, IMarkupPointer other)
    {
        int result;
        pointer.IsRightOfOrEqualTo(other, out result);
        return result == NativeMethods.TRUE;
    }

    /// <summary>
    /// GetSelectionPointers uses it to detect a reversed text range.
    /// </summary>
    public static bool IsPointerRightOf(IMarkupPointer pointer, IMarkupPointer other)
    {
        int result;
        pointer.IsRightOf(other, out result);
        return result == NativeMethods.TRUE;
    }

    /// <summary>
    /// Reads browser.Document on every call. It returns null while the browser has no document,
    /// unlike the cached htmlDocument.
    /// </summary>
    public IHTMLDocument2 GetDocument()
    {
        if ((browser.Document == null) || (browser.Document.DomDocument == null))
            return null;
        return browser.Document.DomDocument as IHTMLDocument2;
    }

    /// <summary>
    /// A text selection or caret yields its parent element. A control selection, for which
    /// GetTextRange returns null, yields the common parent of the selected controls instead.
    /// </summary>
    public IHTMLElement GetSelectedElement()
    {
        if (GetDocument().all.length == 0)
            return null;
        IHTMLTxtRange textRange = GetTextRange();
        if (textRange == null)
        {
            IHTMLControlRange controlRange = GetControlRange();
            return controlRange.commonParentElement();
        }
        return textRange.parentElement();
    }

    protected bool HasTableSelection()
    {
        return GetSelectedTable() != null;
    }

    /// <summary>
    /// A whole table selected as a control, or any control selection, gives null. Otherwise the
    /// search walks up from the text range's parent to the nearest tr. Tag names are lowercased, so
    /// "TR" matches.
    /// </summary>
    protected IHTMLTableRow GetSelectedTableRow()
    {
        if (GetSelectedTable() == null)
            return null;
        if (IsTableControlSelected() || IsControlSelection())
            return null;

        IHTMLElement element = null;
        if (IsControlSelection())
        {
            IHTMLControlRange controlRange = this.GetControlRange();
            element = controlRange.item(0);
        }
        else
        {
            IHTMLTxtRange textRange = this.GetTextRange();
            element = textRange == null ? null : textRange.parentElement();
        }
        while (element != null)
        {
            string tagName = element.tagName.ToLowerInvariant();
            if (tagName == "tr")
            {
                return element as IHTMLTableRow;
            }
            element = element.parentElement;
        }
        return null;
    }

    /// <summary>
    /// Same walk as GetSelectedTableRow, stopping at the nearest th or td, so in nested tables the
    /// innermost cell is returned.
    /// </summary>
    protected IHTMLTableCell GetSelectedTableCell()
    {
        if (GetSelectedTable() == null)
            return null;
        if (IsTableControlSelected() || IsControlSelection())
            return null;

        IHTMLElement element = null;
        if (IsControlSelection())
        {
            IHTMLControlRange controlRange = this.GetControlRange();
            element = controlRange.item(0);
        }
        else
        {
            IHTMLTxtRange textRange = this.GetTextRange();
            element = textRange == null ? null : textRange.parentElement();
        }
        while (element != null)
        {
            string tagName = element.tagName.ToLowerInvariant();
            if (tagName == "th" || tagName == "td")
            {
                return element as IHTMLTableCell;
            }
            element = element.parentElement;
        }
        return null;
    }

    /// <summary>
    /// Collects every td or th that lies inside the selection. current steps from the start
    /// pointer toward the end pointer, and a cell is added only when the step enters its scope.
    /// That way each cell is listed once, even though its closing tag is also passed.
    /// </summary>
    protected IHTMLTableCell[] GetSelectedTableCells()
    {
        List<IHTMLTableCell> list = new List<IHTMLTableCell>();
        if (GetSelectedTable() != null)
        {
            IMarkupPointer start;
            IMarkupPointer end;
            this.GetSelectionPointers(out start, out end);
            // current is the same object as start, so stepping current also moves start. The loop
            // ends once it passes end.
            IMarkupPointer current = start;
            while (IsPointerLeftOrEqual(current, end))
            {
                _MARKUP_CONTEXT_TYPE context;
                IHTMLElement element;
                int charCount = -1;
                ushort textChar;
                // Passing TRUE as the first argument moves the pointer one step to the right
                // instead of only looking. context reports whether that step entered a scope, left
                // one or crossed text.
                current.right(NativeMethods.TRUE, out context, out element, ref charCount, out textChar);
                if ((element != null) && (context == _MARKUP_CONTEXT_TYPE.CONTEXT_TYPE_EnterScope))
                {
                    string tagName = element.tagName.ToLowerInvariant();
                    if ((tagName == "th") || (tagName == "td"))
                    {
                        list.Add(element as IHTMLTableCell);
                    }
                }
            }
            // Fallback for a caret or a selection inside one cell, which enters no cell scope
            // between start and end. The walk up from the selection finds the enclosing cell.
            // Example: a caret in a cell's text yields exactly that one cell.
            if (list.Count <= 0)
            {
                IHTMLElement parentElement;
                if (IsControlSelection())
                {
                    IHTMLControlRange controlRange = this.GetControlRange();
                    parentElement = controlRange.item(0);
                }
                else
                {
                    IHTMLTxtRange textRange = this.GetTextRange();
                    parentElement = textRange.parentElement();
                }
                while (parentElement != null)
                {
                    string tagName = parentElement.tagName.ToLowerInvariant();
                    if (tagName == "th" || tagName == "td")
                    {
                        list.Add(parentElement as IHTMLTableCell);
                        break;
                    }
                    parentElement = parentElement.parentElement;
                }
            }
        }
        return list.ToArray();
    }

    /// <summary>
    /// -1 is the sentinel the delete and insert handlers test for.
    /// </summary>
    protected int GetSelectedRowIndex()
    {
        IHTMLTableRow row = this.GetSelectedTableRow();
        if (row != null)
        {
            return row.rowIndex;
        }
        return -1;
    }

    /// <summary>
    /// cellIndex is the cell's position within its own row.
    /// </summary>
    protected int GetSelectedCellIndex()
    {
        IHTMLTableCell cell = this.GetSelectedTableCell();
        if (cell != null)
        {
            return cell.cellIndex;
        }
        return -1;
    }

    /// <summary>
    /// Counts the rows of the selected table, or gives 0 when there is no table or no rows
    /// collection.
    /// </summary>
    protected int GetRowCount()
    {
        IHTMLTable table = this.GetSelectedTable() as IHTMLTable;
        if (table == null)
        {
            return 0;
        }
        IHTMLElementCollection rows = table.rows;
        if (rows != null)
        {
            return rows.length;
        }
        return 0;
    }

    /// <summary>
    /// Counts the cells of the row holding the caret, or gives 0 when there is none.
    /// </summary>
    protected int GetCellCount()
    {
        IHTMLTableRow row = this.GetSelectedTableRow();
        if (row == null)
        {
            return 0;
        }
        IHTMLElementCollection cells = row.cells;
        if (cells != null)
        {
            return cells.length;
        }
        return 0;
    }

    /// <summary>
    /// createRange returns a text range for a text selection or caret and a control range for a
    /// control selection. The as cast gives null in the control case, and also when there is no
    /// document or it has no elements.
    /// </summary>
    public IHTMLTxtRange GetTextRange()
    {
        if ((GetDocument() == null) || GetDocument().all.length == 0)
            return null;
        IHTMLSelectionObject selection = GetDocument().selection;
        object range = selection.createRange();
        return range as IHTMLTxtRange;
    }

    /// <summary>
    /// Places one pointer at the start and one at the end of the body's content, where TRUE means
    /// the beginning and FALSE the end. A range from the selection is then moved to span them, so
    /// the result covers the whole body. The range is not selected here.
    /// </summary>
    public IHTMLTxtRange GetBodyRange()
    {
        IMarkupServices services = (IMarkupServices)GetDocument();
        IMarkupPointer markupStart;
        services.CreateMarkupPointer(out markupStart);
        IMarkupPointer markupEnd;
        services.CreateMarkupPointer(out markupEnd);
        IMarkupPointer2 start2 = (IMarkupPointer2)markupStart;
        start2.MoveToContent(GetDocument().body, NativeMethods.TRUE);
        IMarkupPointer2 end2 = (IMarkupPointer2)markupEnd;
        end2.MoveToContent(GetDocument().body, NativeMethods.FALSE);
        IHTMLTxtRange range = (IHTMLTxtRange)GetDocument().selection.createRange();
        services.MoveRangeToPointers((IMarkupPointer)start2, (IMarkupPointer)end2, range);
        return range;
    }

    /// <summary>
    /// The counterpart of GetTextRange. It gives null unless the current selection is a control
    /// selection.
    /// </summary>
    public IHTMLControlRange GetControlRange()
    {
        if ((GetDocument() == null) || GetDocument().all.length == 0)
            return null;
        IHTMLSelectionObject selection = GetDocument().selection;
        object range = selection.createRange();
        return range as IHTMLControlRange;
    }

    /// <summary>
    /// selection.type is one of None, Text or Control. It is lowercased before each of the three
    /// checks compares it.
    /// </summary>
    public bool IsControlSelection()
    {
        IHTMLSelectionObject selection = GetDocument().selection;
        string selectionType = selection.type.ToLowerInvariant();
        return (selectionType == "control");
    }

    public bool IsTextSelection()
    {
        IHTMLSelectionObject selection = GetDocument().selection;
        string selectionType = selection.type.ToLowerInvariant();
        return (selectionType == "text");
    }

    public bool IsNoSelection()
    {
        IHTMLSelectionObject selection = GetDocument().selection;
        string selectionType = selection.type.ToLowerInvariant();
        return (selectionType == "none");
    }

    /// <summary>
    /// Only the first element of the control range is examined, so a multi-control selection counts
    /// as a table only when a table comes first.
    /// </summary>
    public bool IsTableControlSelected()
    {
        if (!this.IsControlSelection())
        {
            return false;
        }
        IHTMLControlRange range = this.GetControlRange();
        if (range.length <= 0)
        {
            return false;
        }
        IHTMLElement item = range.item(0);
        string tagName = item.tagName.ToLowerInvariant();
        return (tagName == "table");
    }

    /// <summary>
    /// A table selected as a control is returned directly. Otherwise the search walks up from the
    /// selected control or the text range's parent to the nearest table. Example: a caret in an
    /// inner table nested in an outer one returns the inner table.
    /// </summary>
    protected IHTMLTable2 GetSelectedTable()
    {
        if (IsTableControlSelected())
        {
            IHTMLControlRange tableRange = this.GetControlRange();
            IHTMLElement tableElement = tableRange.item(0);
            return tableElement as IHTMLTable2;
        }
        IHTMLElement element = null;
        if (IsControlSelection())
        {
            IHTMLControlRange controlRange = this.GetControlRange();
            element = controlRange.item(0);
        }
        else
        {
            IHTMLTxtRange textRange = this.GetTextRange();
            element = textRange == null ? null : textRange.parentElement();
        }
        while (element != null)
        {
            string tagName = element.tagName.ToLowerInvariant();
            if (tagName == "table")
            {
                return element as IHTMLTable2;
            }
            element = element.parentElement;
        }
        return null;
    }

    /// <summary>
    /// 根据批定范围插入文本
    /// </summary>
    public void InsertHtml(string html)
    {
        // pasteHTML needs a text range, so a selected control is deleted first. The text range is
        // then taken from the selection left afterwards.
        if (this.IsControlSelection())
        {
            IHTMLControlRange textControlRange = this.GetControlRange();
            textControlRange.execCommand("Delete", false, null);
        }

        IHTMLTxtRange range = this.GetTextRange();
        range.pasteHTML(html);
    }

    public string ExpandSelectionText()
    {
        IHTMLTxtRange textRange = this.GetTextRange();
        textRange.moveStart("character", -1);
        textRange.moveEnd("character", 1);
        return string.Empty;
    }

    /// <summary>
    /// Puts a markup pointer at the start of the element's content, converts it to a display
    /// pointer and moves the visible caret there, then shows it. A null element is ignored.
    /// </summary>
    protected void MoveCaretToElement(IHTMLElement element)
    {
        if (element == null)
        {
            return;
        }
        IMarkupServices services = (IMarkupServices)GetDocument();
        IMarkupPointer markupStart;
        services.CreateMarkupPointer(out markupStart);
        IMarkupPointer2 pointer2 = (IMarkupPointer2)markupStart;
        pointer2.MoveToContent(element, NativeMethods.TRUE);
        IDisplayServices displayServices = (IDisplayServices)GetDocument();
        IDisplayPointer displayStart;
        displayServices.CreateDisplayPointer(out displayStart);
        displayStart.MoveToMarkupPointer(markupStart, null);
        IHTMLCaret ppCaret;
        displayServices.GetCaret(out ppCaret);
        ppCaret.MoveCaretToPointer(displayStart, NativeMethods.TRUE, _CARET_DIRECTION.CARET_DIRECTION_SAME);
        ppCaret.Show(NativeMethods.TRUE);
    }

    public void GetSelectionPointers(out IMarkupPointer markupStart, out IMarkupPointer markupEnd)
    {
        IMarkupContainer markupDocument = (IMarkupContainer)GetDocument();
        IMarkupServices markupServices = (IMarkupServices)GetDocument();
        markupServices.CreateMarkupPointer(out markupStart);
        markupServices.CreateMarkupPointer(out markupEnd);
        // Both pointers are first placed in the document container, so they are positioned even if
        // the selection type matches none of the cases below.
        markupStart.MoveToContainer(markupDocument, NativeMethods.TRUE);
        markupEnd.MoveToContainer(markupDocument, NativeMethods.TRUE);
        IHTMLSelectionObject selection = GetDocument().selection;
        string selectionType = selection.type.ToLowerInvariant();
        switch (selectionType)
        {
            // With no selection, both pointers go to the caret, giving an empty span at the caret
            // position.
            case "none":
                {
                    IDisplayServices displayServices = (IDisplayServices)GetDocument();
                    IHTMLCaret ppCaret;
                    displayServices.GetCaret(out ppCaret);
                    ppCaret.MoveMarkupPointerToCaret(markupStart);
                    ppCaret.MoveMarkupPointerToCaret(markupEnd);
                    markupStart.SetGravity(_POINTER_GRAVITY.POINTER_GRAVITY_Right);
                    return;
                }
            case "text":
                {
                    IHTMLSelectionObject textSelection = GetDocument().selection;
                    IHTMLTxtRange range = (IHTMLTxtRange)textSelection.createRange();
                    markupServices.MovePointersToRange(range, markupStart, markupEnd);
                    // The text range can come back with its ends reversed. Swapping them keeps
                    // start at or left of end, which loops that walk from start toward end, such
                    // as GetSelectedTableCells, depend on.
                    if (IsPointerRightOf(markupStart, markupEnd))
                    {
                        IMarkupPointer swap = markupStart;
                        markupStart = markupEnd;
                        markupEnd = swap;
                    }
                    markupStart.SetGravity(_POINTER_GRAVITY.POINTER_GRAVITY_Right);
                    return;
                }
            // Start goes just before the first selected element and end just after the last, so
            // the span covers all of them. An empty control range leaves both pointers at the
            // container position set above.
            case "control":
                {
                    IHTMLSelectionObject controlSelection = GetDocument().selection;
                    IHTMLControlRange controlRange = controlSelection.createRange() as IHTMLControlRange;
                    if ((controlRange != null) && (controlRange.length > 0))
                    {
                        IHTMLElement firstElement = controlRange.item(0);
                        IHTMLElement lastElement = controlRange.item(controlRange.length - 1);
                        markupStart.MoveAdjacentToElement(firstElement, _ELEMENT_ADJACENCY.ELEMENT_ADJACENCY_BeforeBegin);
                        markupEnd.MoveAdjacentToElement(lastElement, _ELEMENT_ADJACENCY.ELEMENT_ADJACENCY_AfterEnd);
                    }
                    return;
                }
        }
    }

    /// <summary>
    /// Moves a fresh markup pointer to the caret and asks for its current scope, which is the
    /// innermost element that contains the caret. It returns null when there is no document or no
    /// caret.
    /// </summary>
    public IHTMLElement GetCaretElement()
    {
        IHTMLDocument2 document = this.GetDocument();
        if (document == null)
        {
            return null;
        }
        IDisplayServices displayServices = (IDisplayServices)document;
        IHTMLCaret ppCaret;
        displayServices.GetCaret(out ppCaret);
        if (ppCaret == null)
        {
            return null;
        }
        IMarkupServices markupServices = (IMarkupServices)document;
        IMarkupPointer ppPointerCaret;
        markupServices.CreateMarkupPointer(out ppPointerCaret);
        ppCaret.MoveMarkupPointerToCaret(ppPointerCaret);
        IHTMLElement ppElementCurrent;
        ppPointerCaret.CurrentScope(out ppElementCurrent);
        return ppElementCurrent;
    }

    /// <summary>
    /// Queries the same command entry that BoldButton_Click executes, and unboxes the result as a
    /// bool. The other Is…Active methods below follow the same pattern with their own command
    /// entries.
    /// </summary>
    public bool IsBoldActive()
    {
        return (bool)GetDocument().queryCommandValue(StringTable.se(-2113335242));
    }

    public bool IsUnderlineActive()
    {
        return (bool)GetDocument().queryCommandValue(StringTable.se(-2113335205));
    }

    public bool IsItalicActive()
    {
        return (bool)GetDocument().queryCommandValue(StringTable.se(-2113335221));
    }

    public bool IsIndentActive()
    {
        return (bool)GetDocument().queryCommandValue(StringTable.se(-2113335058));
    }

    public bool IsOutdentActive()
    {
        return (bool)GetDocument().queryCommandValue(StringTable.se(-2113335100));
    }

    /// <summary>
    /// Returns 0 whenever the command value is not a boxed int. 0 lies outside the 1 to 7 range the
    /// FontSize items set, so callers can tell it apart from a real size.
    /// </summary>
    public int GetFontSizeValue()
    {
        object value = GetDocument().queryCommandValue("FontSize");
        if (!(value is int))
        {
            return 0;
        }
        return (int)value;
    }

    /// <summary>
    /// Returns the FontName command value, the name FontMenuItem_Click and the fixed font items
    /// apply.
    /// </summary>
    public string GetFontNameValue()
    {
        return (string)GetDocument().queryCommandValue("FontName");
    }

    public bool IsJustifyLeftActive()
    {
        return (bool)GetDocument().queryCommandValue(StringTable.se(-2113335186));
    }

    public bool IsJustifyCenterActive()
    {
        return (bool)GetDocument().queryCommandValue(StringTable.se(-2113335176));
    }

    public bool IsJustifyFullActive()
    {
        return (bool)GetDocument().queryCommandValue(StringTable.se(-2113335146));
    }

    private HtmlDocument GetBrowserDocument()
    {
        return browser.Document;
    }

    /// <summary>
    /// Asks MSHTML whether its Undo command is currently enabled for the document.
    /// </summary>
    public bool CanUndo()
    {
        return GetDocument().queryCommandEnabled("Undo");
    }

    /// <summary>
    /// Text editing needs a document and an enabled control, and the selection must be text or
    /// none, not a control selection.
    /// </summary>
    internal bool CanEditText()
    {
        return (GetBrowserDocument() != null) && this.Enabled && (IsTextSelection() || IsNoSelection());
    }

    internal bool IsEditorReady()
    {
        return (GetBrowserDocument() != null) && this.Enabled;
    }

    internal bool IsAlwaysEnabled()
    {
        return true;
    }

    /// <summary>
    /// The table-menu predicates below feed UpdateTableMenu. Insert, append and properties need
    /// only a table around the selection, and delete row and column need a cell holding the caret.
    /// </summary>
    public bool CanShowTableProperties()
    {
        return HasTableSelection();
    }

    public bool CanAppendRow()
    {
        return HasTableSelection();
    }

    public bool CanAppendColumn()
    {
        return HasTableSelection();
    }

    /// <summary>
    /// Always true, so inserting a table stays enabled wherever the menu opens.
    /// </summary>
    public bool CanInsertTable()
    {
        return true;
    }

    public bool CanInsertRow()
    {
        return HasTableSelection();
    }

    public bool CanInsertColumn()
    {
        return HasTableSelection();
    }

    public bool CanDeleteRow()
    {
        return (this.GetSelectedTableCell() != null);
    }

    public bool CanDeleteColumn()
    {
        return (this.GetSelectedTableCell() != null);
    }

    public bool CanDeleteTable()
    {
        return (this.GetSelectedTable() != null);
    }

    public bool CanEditRowProperties()
    {
        return (this.GetSelectedTableRow() != null);
    }

    public bool CanEditColumnProperties()
    {
        return (this.GetSelectedTableCell() != null);
    }

    /// <summary>
    /// Enabled when GetSelectedTableCells finds at least one cell, either by scanning the selection
    /// span or through the caret fallback.
    /// </summary>
    public bool HasSelectedCells()
    {
        IHTMLTableCell[] cells = this.GetSelectedTableCells();
        return (cells != null && cells.Length > 0);
    }
}
