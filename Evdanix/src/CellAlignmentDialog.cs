/*
 * Edits the alignment, size, no-wrap and header settings of a set of MSHTML table cells in a modal
 * dialog. Callers fill the cell list with AddCells, AddRowCells or AddColumnCells before the form
 * loads. The Load handler then fills the alignment lists, and LoadFromCells folds every cell's
 * current values into one control state, with a blank selection or an Indeterminate check box
 * where the cells disagree. When OK is clicked, ApplyToCells writes each control that holds a
 * definite value back to every cell and leaves mixed ones untouched. The loading flag stops the
 * check-box handlers from changing states while LoadFromCells sets them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using D = System.Drawing;
using mshtml;

public sealed class CellAlignmentDialog: Form {
    /// <summary>
    /// True only while the Load handler fills the controls, so the CheckedChanged handlers do not
    /// turn the Indeterminate states set by LoadFromCells into Unchecked.
    /// </summary>
    private bool loading;
    private System.ComponentModel.IContainer components;
    private Panel panel;
    private GroupBox alignmentGroupBox;
    private GroupBox sizeGroupBox;
    private FlatButton cancelButton;
    private FlatButton okButton;
    private Label label1;
    private AlignmentComboBox heightUnitComboBox;
    private AlignmentComboBox widthUnitComboBox;
    private NumericUpDown heightNumeric;
    private NumericUpDown widthNumeric;
    private CheckBox changeHeightCheckBox;
    private CheckBox changeWidthCheckBox;
    private CheckBox noWrapCheckBox;
    private CheckBox setAsHeaderCheckBox;
    private AlignmentComboBox verticalAlignComboBox;
    private AlignmentComboBox horizontalAlignComboBox;
    private Label label2;
    private SettingsStore settings;
    /// <summary>
    /// Cells the dialog reads on load and writes on OK; the Add methods only append, so calling
    /// more than one of them, or one twice, merges their cells into one list.
    /// </summary>
    private readonly System.Collections.Generic.List<IHTMLTableCell> cells = new System.Collections.Generic.List<IHTMLTableCell>();

    /// <summary>
    /// Multiple marks cells that disagree and is not among the entries the Load handler adds to the
    /// list; Standard stands for an empty align value, which ApplyToCell writes back as an empty
    /// string.
    /// </summary>
    public enum HorizontalAlignmentType {
        Multiple = -1,
        Standard,
        Left,
        Right,
        Center,
        Justify
    }

    /// <summary>
    /// Same scheme as the horizontal type, for the vertical alignment value.
    /// </summary>
    public enum VerticalAlignmentType {
        Multiple = -1,
        Standard,
        Top,
        Middle,
        BaseLine,
        Bottom
    }

    /// <summary>
    /// Both unit boxes start on their first entry, the unit written without a suffix; LoadFromCells
    /// may later switch them to the second.
    /// </summary>
    public CellAlignmentDialog() {
        InitializeComponent();
        this.widthUnitComboBox.SelectedIndex = 0;
        this.heightUnitComboBox.SelectedIndex = 0;
    }
    internal SettingsStore Settings() {
        return this.settings;
    }

    internal void Settings(SettingsStore value) {
        this.settings = value;
    }
    /// <summary>
    /// Sets the title from the string table and appends the given cells as they are; each must also
    /// be an IHTMLElement, since LoadFromCells and ApplyToCell cast to it.
    /// </summary>
    public void AddCells(IEnumerable<IHTMLTableCell> tableCells) {
        this.Text = StringTable.se(-2113329243);
        this.cells.AddRange(tableCells);
    }
    /// <summary>
    /// Appends every cell of the row in order; a row whose cell collection is null adds nothing.
    /// </summary>
    public void AddRowCells(IHTMLTableRow row) {
        this.Text = StringTable.se(-2113329229);
        IHTMLElementCollection rowCells = row.cells;
        if (rowCells != null) {
            for (int index = 0; index < rowCells.length; index++) {
                this.cells.Add(rowCells.item(index, index) as IHTMLTableCell);
            }
        }
    }
    /// <summary>
    /// Takes from each row the cell at position column in that row's own cell list, so the position
    /// counts cells, not grid columns; a row with no more than column cells adds nothing, e.g.
    /// column 2 skips a two-cell row.
    /// </summary>
    public void AddColumnCells(IHTMLTable table, int column) {
        this.Text = StringTable.se(-2113329186);
        IHTMLElementCollection rows = table.rows;
        if (rows != null) {
            for (int rowIndex = 0; rowIndex < rows.length; rowIndex++) {
                IHTMLTableRow row = (IHTMLTableRow)rows.item(rowIndex, rowIndex);
                IHTMLElementCollection rowCells = row.cells;
                if (rowCells != null) {
                        for (int cellIndex = 0; cellIndex < rowCells.length; cellIndex++) { 
                        if (cellIndex == column) {
                            this.cells.Add(rowCells.item(cellIndex, cellIndex) as IHTMLTableCell);
                            break;
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// The number and unit controls are enabled only when their check box is fully Checked;
    /// Indeterminate and Unchecked both disable them.
    /// </summary>
    private void UpdateEnabledState() {
        bool changeWidth = this.changeWidthCheckBox.CheckState == CheckState.Checked;
        this.widthNumeric.Enabled = changeWidth;
        this.widthUnitComboBox.Enabled = changeWidth;
        bool changeHeight = this.changeHeightCheckBox.CheckState == CheckState.Checked;
        this.heightNumeric.Enabled = changeHeight;
        this.heightUnitComboBox.Enabled = changeHeight;
    }
    
    /// <summary>
    /// For each property, keeps the first cell's value and adds one to the counter for every later
    /// cell that differs from it, so a count of 1 means every cell matches the first; e.g. values
    /// "a", "b", "a" give a count of 2. An empty list leaves all controls unchanged.
    /// </summary>
    private void LoadFromCells() {
        if (this.cells.Count > 0) {
            int alignCount = 0;
            string align = string.Empty;
            int vAlignCount = 0;
            string vAlign = string.Empty;
            int widthCount = 0;
            string width = string.Empty;
            int heightCount = 0;
            string height = string.Empty;
            int noWrapCount = 0;
            CheckState noWrapState = CheckState.Unchecked;
            int headerCount = 0;
            CheckState headerState = CheckState.Unchecked;
            foreach (IHTMLTableCell cell in this.cells) {
                IHTMLElement element = (IHTMLElement)cell;
                string tagName = element.tagName.ToLowerInvariant();
                // Values are lower-cased so the comparisons with the string-table values below
                // ignore case.
                string cellAlign = ValueConverter.ToText(cell.align, string.Empty).ToLowerInvariant();
                if (alignCount == 0) {
                    align = cellAlign;
                    alignCount++;
                } else if (align != cellAlign) {
                    alignCount++;
                }
                string cellVAlign = ValueConverter.ToText(cell.vAlign, string.Empty).ToLowerInvariant();
                if (vAlignCount == 0) {
                    vAlign = cellVAlign;
                    vAlignCount++;
                } else if (vAlign != cellVAlign) {
                    vAlignCount++;
                }
                // Width and height are compared as raw attribute strings, so two values that
                // differ only in spacing count as different.
                string cellWidth = Convert.ToString(element.getAttribute(StringTable.se(-2113329178), 0));
                if (widthCount == 0) {
                    width = cellWidth;
                    widthCount++;
                } else if (width != cellWidth) {
                    widthCount++;
                }
                string cellHeight = Convert.ToString(element.getAttribute(StringTable.se(-2113329158), 0));
                if (heightCount == 0) {
                    height = cellHeight;
                    heightCount++;
                } else if (height != cellHeight) {
                    heightCount++;
                }
                CheckState cellNoWrap = cell.noWrap ? CheckState.Checked : CheckState.Unchecked;
                if (noWrapCount == 0) {
                    noWrapState = cellNoWrap;
                    noWrapCount++;
                } else if (noWrapState != cellNoWrap) {
                    noWrapCount++;
                }
                // A cell counts as a header when its lower-cased tag equals the tag string that
                // ApplyToCell writes for a Checked header box.
                CheckState cellHeader = tagName == StringTable.se(-2113329655) ? CheckState.Checked : CheckState.Unchecked;
                if (headerCount == 0) {
                    headerState = cellHeader;
                    headerCount++;
                } else if (headerState != cellHeader) {
                    headerCount++;
                }
            }
            // Stays Multiple when the cells differ, and also when their shared value matches none
            // of the known strings; in both cases the list is left blank.
            HorizontalAlignmentType horizontal = HorizontalAlignmentType.Multiple;
            if (alignCount == 1) {
                if (string.IsNullOrEmpty(align)) {
                    horizontal = HorizontalAlignmentType.Standard;
                } else if (align == StringTable.se(-2113330486)) {
                    horizontal = HorizontalAlignmentType.Center;
                } else if (align == StringTable.se(-2113329664)) {
                    horizontal = HorizontalAlignmentType.Justify;
                } else if (align == StringTable.se(-2113330546)) {
                    horizontal = HorizontalAlignmentType.Left;
                } else if (align == StringTable.se(-2113330537)) {
                    horizontal = HorizontalAlignmentType.Right;
                }
            }
            // SelectedIndex -1 leaves SelectedItem null, which ApplyToCell takes as leaving the
            // alignment alone.
            if (horizontal == HorizontalAlignmentType.Multiple) {
                this.horizontalAlignComboBox.SelectedIndex = -1;
            } else {
                // The list holds tuples of display text and enum value, so the entry is found by
                // its enum part.
                foreach (Tuple<string, HorizontalAlignmentType> item in this.horizontalAlignComboBox.Items) {
                    if (item.Item2 == horizontal) {
                        this.horizontalAlignComboBox.SelectedItem = item;
                        break;
                    }
                }
            }
            VerticalAlignmentType vertical = VerticalAlignmentType.Multiple;
            if (vAlignCount == 1) {
                if (string.IsNullOrEmpty(vAlign)) {
                    vertical = VerticalAlignmentType.Standard;
                } else if (vAlign == StringTable.se(-2113330499)) {
                    vertical = VerticalAlignmentType.Top;
                } else if (vAlign == StringTable.se(-2113329642)) {
                    vertical = VerticalAlignmentType.Middle;
                } else if (vAlign == StringTable.se(-2113330452)) {
                    vertical = VerticalAlignmentType.Bottom;
                } else if (vAlign == StringTable.se(-2113329627)) {
                    vertical = VerticalAlignmentType.BaseLine;
                }
            }
            if (vertical == VerticalAlignmentType.Multiple) {
                this.verticalAlignComboBox.SelectedIndex = -1;
            } else {
                foreach (Tuple<string, VerticalAlignmentType> item in this.verticalAlignComboBox.Items) {
                    if (item.Item2 == vertical) {
                        this.verticalAlignComboBox.SelectedItem = item;
                        break;
                    }
                }
            }
            // The width shown comes from the first cell even when the cells differ. The unit is
            // chosen by whether the string contains the unit suffix, and '%' characters at either
            // end plus surrounding spaces are stripped before the number goes into the numeric
            // box, so "40%" becomes 40.
            bool widthPercent = width.IndexOf(StringTable.se(-2113329606), StringComparison.Ordinal) >= 0;
            width = width.Trim('%');
            width = width.Trim();
            this.widthNumeric.Text = width;
            this.widthUnitComboBox.SelectedIndex = widthPercent ? 1 : 0;
            // An empty shared value means no cell sets the size, so the box starts Unchecked;
            // mixed values give Indeterminate, which ApplyToCell skips.
            if (widthCount == 1) {
                this.changeWidthCheckBox.CheckState = string.IsNullOrEmpty(width) ? CheckState.Unchecked : CheckState.Checked;
            } else {
                this.changeWidthCheckBox.CheckState = CheckState.Indeterminate;
            }
            bool heightPercent = height.IndexOf(StringTable.se(-2113329606), StringComparison.Ordinal) >= 0;
            height = height.Trim('%');
            height = height.Trim();
            this.heightNumeric.Text = height;
            this.heightUnitComboBox.SelectedIndex = heightPercent ? 1 : 0;
            if (heightCount == 1) {
                this.changeHeightCheckBox.CheckState = string.IsNullOrEmpty(height) ? CheckState.Unchecked : CheckState.Checked;
            } else {
                this.changeHeightCheckBox.CheckState = CheckState.Indeterminate;
            }
            // No-wrap and header take the shared state, or Indeterminate when any cell differs
            // from the first.
            this.noWrapCheckBox.CheckState = noWrapCount == 1 ? noWrapState : CheckState.Indeterminate;
            this.setAsHeaderCheckBox.CheckState = headerCount == 1 ? headerState : CheckState.Indeterminate;
            this.UpdateEnabledState();
        }
    }
    
    /// <summary>
    /// Applies the dialog state to each cell in list order; ApplyToCell may replace a cell's node,
    /// and the list then still holds the old node.
    /// </summary>
    private void ApplyToCells() {
        if (this.cells.Count > 0) {
            foreach (IHTMLTableCell cell in this.cells) {
                this.ApplyToCell(cell);
            }
        }
    }
    
    /// <summary>
    /// Writes only the settings the controls hold as definite values: a null alignment selection
    /// and an Indeterminate check box leave the matching attribute as it is.
    /// </summary>
    private void ApplyToCell(IHTMLTableCell cell) {
        IHTMLElement element = (IHTMLElement)cell;
        if (this.horizontalAlignComboBox.SelectedItem != null) {
            Tuple<string, HorizontalAlignmentType> horizontalItem = (Tuple<string, HorizontalAlignmentType>)this.horizontalAlignComboBox.SelectedItem;
            if (horizontalItem.Item2 != HorizontalAlignmentType.Multiple) {
                string alignValue = string.Empty;
                switch (horizontalItem.Item2) {
                case HorizontalAlignmentType.Standard:
                    alignValue = string.Empty;
                    break;
                case HorizontalAlignmentType.Center:
                    alignValue = StringTable.se(-2113330486);
                    break;
                case HorizontalAlignmentType.Left:
                    alignValue = StringTable.se(-2113330546);
                    break;
                case HorizontalAlignmentType.Right:
                    alignValue = StringTable.se(-2113330537);
                    break;
                case HorizontalAlignmentType.Justify:
                    alignValue = StringTable.se(-2113329664);
                    break;
                }
                cell.align = alignValue;
            }
        }
        if (this.verticalAlignComboBox.SelectedItem != null) {
            Tuple<string, VerticalAlignmentType> verticalItem = (Tuple<string, VerticalAlignmentType>)this.verticalAlignComboBox.SelectedItem;
            if (verticalItem.Item2 != VerticalAlignmentType.Multiple) {
                string vAlignValue = string.Empty;
                switch (verticalItem.Item2) {
                case VerticalAlignmentType.Standard:
                    vAlignValue = string.Empty;
                    break;
                case VerticalAlignmentType.BaseLine:
                    vAlignValue = StringTable.se(-2113329627);
                    break;
                case VerticalAlignmentType.Bottom:
                    vAlignValue = StringTable.se(-2113330452);
                    break;
                case VerticalAlignmentType.Top:
                    vAlignValue = StringTable.se(-2113330499);
                    break;
                case VerticalAlignmentType.Middle:
                    vAlignValue = StringTable.se(-2113329642);
                    break;
                }
                cell.vAlign = vAlignValue;
            }
        }
        // Indeterminate skips this. Checked writes the current numeric text with its unit suffix,
        // and Unchecked removes the attribute.
        if (this.changeWidthCheckBox.CheckState == CheckState.Checked) {
            string width = this.widthNumeric.Text;
            // Index 1 is the second unit entry added in InitializeComponent; it appends the suffix
            // that LoadFromCells looks for.
            if (this.widthUnitComboBox.SelectedIndex == 1) {
                width += StringTable.se(-2113329606);
            }
            element.setAttribute(StringTable.se(-2113329178), width, 0);
        } else if (this.changeWidthCheckBox.CheckState == CheckState.Unchecked) {
            element.removeAttribute(StringTable.se(-2113329178), 0);
        }
        if (this.changeHeightCheckBox.CheckState == CheckState.Checked) {
            string height = this.heightNumeric.Text;
            if (this.heightUnitComboBox.SelectedIndex == 1) {
                height += StringTable.se(-2113329606);
            }
            element.setAttribute(StringTable.se(-2113329158), height, 0);
        } else if (this.changeHeightCheckBox.CheckState == CheckState.Unchecked) {
            element.removeAttribute(StringTable.se(-2113329158), 0);
        }
        // Checked and Unchecked both set noWrap; only Indeterminate leaves it as it is.
        if (this.noWrapCheckBox.CheckState != CheckState.Indeterminate) {
            cell.noWrap = this.noWrapCheckBox.CheckState == CheckState.Checked;
        }
        // The tag change comes last because it rebuilds the element from outerHTML, so the
        // attribute changes made above on the old element carry into the new one.
        if (this.setAsHeaderCheckBox.CheckState != CheckState.Indeterminate) {
            string newTag = this.setAsHeaderCheckBox.CheckState == CheckState.Checked ? StringTable.se(-2113329655) : StringTable.se(-2113329614);
            string currentTag = element.tagName.ToLowerInvariant();
            if (currentTag != newTag) {
                // Renames the tag by overwriting characters in the markup, which requires
                // two-character tag names and markup shaped like "<xy...>...</xy>"; for
                // "<ab>x</ab>" (length 10), indexes 1, 2, 7 and 8 are replaced with the new tag's
                // letters.
                StringBuilder html = new StringBuilder(element.outerHTML.Trim());
                html[1] = newTag[0];
                html[2] = newTag[1];
                html[html.Length - 3] = newTag[0];
                html[html.Length - 2] = newTag[1];
                string htmlText = html.ToString();
                // Splits at the first '>' and the last '<': for "<cd k=1>x</cd>", openEnd is 7 and
                // closeStart is 9, giving the opening tag "<cd k=1>" and the inner markup "x".
                int openEnd = htmlText.IndexOf('>');
                int closeStart = htmlText.LastIndexOf('<');
                string openTag = htmlText.Substring(0, openEnd + 1);
                string innerHtml = htmlText.Substring(openEnd + 1, closeStart - openEnd - 1);
                IHTMLDOMNode2 node2 = (IHTMLDOMNode2)cell;
                IHTMLDocument2 document = (IHTMLDocument2)node2.ownerDocument;
                // The whole opening tag, attributes included, is passed to createElement, and the
                // inner markup is copied in before the new node takes the old node's place in the
                // document.
                IHTMLElement newElement = document.createElement(openTag);
                newElement.innerHTML = innerHtml;
                IHTMLDOMNode newNode = newElement as IHTMLDOMNode;
                IHTMLDOMNode oldNode = (IHTMLDOMNode)cell;
                oldNode.replaceNode(newNode);
            }
        }
    }
    
    /// <summary>
    /// The lists are filled before LoadFromCells because it selects entries by searching their
    /// items; the finally block clears loading even if loading throws.
    /// </summary>
    private void CellAlignmentDialog_Load(object sender, EventArgs e) {
        this.CenterToParent();
        this.loading = true;
        try {
            this.horizontalAlignComboBox.Items.Clear();
            this.horizontalAlignComboBox.Items.Add(new Tuple<string, HorizontalAlignmentType>(EnumDescriptions.TranslatedText(HorizontalAlignmentType.Standard, true), HorizontalAlignmentType.Standard));
            this.horizontalAlignComboBox.Items.Add(new Tuple<string, HorizontalAlignmentType>(EnumDescriptions.TranslatedText(HorizontalAlignmentType.Left, true), HorizontalAlignmentType.Left));
            this.horizontalAlignComboBox.Items.Add(new Tuple<string, HorizontalAlignmentType>(EnumDescriptions.TranslatedText(HorizontalAlignmentType.Right, true), HorizontalAlignmentType.Right));
            this.horizontalAlignComboBox.Items.Add(new Tuple<string, HorizontalAlignmentType>(EnumDescriptions.TranslatedText(HorizontalAlignmentType.Center, true), HorizontalAlignmentType.Center));
            this.horizontalAlignComboBox.Items.Add(new Tuple<string, HorizontalAlignmentType>(EnumDescriptions.TranslatedText(HorizontalAlignmentType.Justify, true), HorizontalAlignmentType.Justify));
            this.verticalAlignComboBox.Items.Clear();
            this.verticalAlignComboBox.Items.Add(new Tuple<string, VerticalAlignmentType>(EnumDescriptions.TranslatedText(VerticalAlignmentType.Standard, true), VerticalAlignmentType.Standard));
            this.verticalAlignComboBox.Items.Add(new Tuple<string, VerticalAlignmentType>(EnumDescriptions.TranslatedText(VerticalAlignmentType.Top, true), VerticalAlignmentType.Top));
            this.verticalAlignComboBox.Items.Add(new Tuple<string, VerticalAlignmentType>(EnumDescriptions.TranslatedText(VerticalAlignmentType.Middle, true), VerticalAlignmentType.Middle));
            this.verticalAlignComboBox.Items.Add(new Tuple<string, VerticalAlignmentType>(EnumDescriptions.TranslatedText(VerticalAlignmentType.BaseLine, true), VerticalAlignmentType.BaseLine));
            this.verticalAlignComboBox.Items.Add(new Tuple<string, VerticalAlignmentType>(EnumDescriptions.TranslatedText(VerticalAlignmentType.Bottom, true), VerticalAlignmentType.Bottom));
            this.LoadFromCells();
            this.UpdateEnabledState();
        }
        finally {
            this.loading = false;
        }
    }

    /// <summary>
    /// Writes the settings to the cells; the button's DialogResult of OK then closes a dialog shown
    /// modally.
    /// </summary>
    private void OkButton_Click(object sender, EventArgs e) {
        this.ApplyToCells();
    }

    /// <summary>
    /// A user click that lands on Indeterminate is turned into Unchecked, so after load the box
    /// offers only Checked and Unchecked; the enabled state then follows the new state.
    /// </summary>
    private void ChangeWidthCheckBox_CheckedChanged(object sender, EventArgs e) {
        if (!this.loading) {
            if (this.changeWidthCheckBox.CheckState == CheckState.Indeterminate) {
                this.changeWidthCheckBox.CheckState = CheckState.Unchecked;
            }
            this.UpdateEnabledState();
        }
    }

    private void ChangeHeightCheckBox_CheckedChanged(object sender, EventArgs e) {
        if (!this.loading) {
            if (this.changeHeightCheckBox.CheckState == CheckState.Indeterminate) {
                this.changeHeightCheckBox.CheckState = CheckState.Unchecked;
            }
            this.UpdateEnabledState();
        }
    }

    /// <summary>
    /// Same rule as the width box; UpdateEnabledState reads only the width and height boxes, so
    /// here only the Indeterminate reset has an effect.
    /// </summary>
    private void SetAsHeaderCheckBox_CheckedChanged(object sender, EventArgs e) {
        if (!this.loading) {
            if (this.setAsHeaderCheckBox.CheckState == CheckState.Indeterminate) {
                this.setAsHeaderCheckBox.CheckState = CheckState.Unchecked;
            }
            this.UpdateEnabledState();
        }
    }
    
    /// <summary>
    /// Same rule as the header box.
    /// </summary>
    private void NoWrapCheckBox_CheckedChanged(object sender, EventArgs e) {
        if (!this.loading) {
            if (this.noWrapCheckBox.CheckState == CheckState.Indeterminate) {
                this.noWrapCheckBox.CheckState = CheckState.Unchecked;
            }
            this.UpdateEnabledState();
        }
    }

    protected override void Dispose(bool disposing) {
        if (disposing && this.components != null) {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Builds the controls from the resource file; each unit box gets two resource strings, and
    /// index 1 in either box is the unit whose suffix ApplyToCell appends.
    /// </summary>
    private void InitializeComponent() {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(CellAlignmentDialog));

        this.panel = new Panel();
        this.cancelButton = new FlatButton();
        this.okButton = new FlatButton();
        this.alignmentGroupBox = new GroupBox();
        this.noWrapCheckBox = new CheckBox();
        this.setAsHeaderCheckBox = new CheckBox();
        this.verticalAlignComboBox = new AlignmentComboBox();
        this.horizontalAlignComboBox = new AlignmentComboBox();
        this.label2 = new Label();
        this.label1 = new Label();
        this.sizeGroupBox = new GroupBox();
        this.heightUnitComboBox = new AlignmentComboBox();
        this.widthUnitComboBox = new AlignmentComboBox();
        this.heightNumeric = new NumericUpDown();
        this.widthNumeric = new NumericUpDown();
        this.changeHeightCheckBox = new CheckBox();
        this.changeWidthCheckBox = new CheckBox();
        this.panel.SuspendLayout();
        this.alignmentGroupBox.SuspendLayout();
        this.sizeGroupBox.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.heightNumeric)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.widthNumeric)).BeginInit();
        this.SuspendLayout();
        // 
        // panel1
        // 
        resources.ApplyResources(this.panel, StringTable.se(-2113329595));
        this.panel.Controls.Add(this.cancelButton);
        this.panel.Controls.Add(this.okButton);
        this.panel.Controls.Add(this.alignmentGroupBox);
        this.panel.Controls.Add(this.sizeGroupBox);
        this.panel.Name = StringTable.se(-2113329595);
        resources.ApplyResources(this.cancelButton, StringTable.se(-2113329576));
        this.cancelButton.DialogResult = DialogResult.Cancel;
        this.cancelButton.Name = StringTable.se(-2113329576);
    this.cancelButton.UseVisualStyleBackColor = true;
        resources.ApplyResources(this.okButton, StringTable.se(-2113329563));
        this.okButton.DialogResult = DialogResult.OK;
        this.okButton.Name = StringTable.se(-2113329563);
        this.okButton.UseVisualStyleBackColor = true;
        this.okButton.Click += new EventHandler(this.OkButton_Click);
        // 
        // groupBox2
        // 
        resources.ApplyResources(this.alignmentGroupBox, StringTable.se(-2113329542));
        this.alignmentGroupBox.Controls.Add(this.noWrapCheckBox);
        this.alignmentGroupBox.Controls.Add(this.setAsHeaderCheckBox);
        this.alignmentGroupBox.Controls.Add(this.verticalAlignComboBox);
        this.alignmentGroupBox.Controls.Add(this.horizontalAlignComboBox);
        this.alignmentGroupBox.Controls.Add(this.label2);
        this.alignmentGroupBox.Controls.Add(this.label1);
        this.alignmentGroupBox.Name = StringTable.se(-2113329542);
        this.alignmentGroupBox.TabStop = false;
        // 
        // cbNoWrap
        // 
        resources.ApplyResources(this.noWrapCheckBox, StringTable.se(-2113329526));
        this.noWrapCheckBox.Name = StringTable.se(-2113329526);
        this.noWrapCheckBox.UseVisualStyleBackColor = true;
        this.noWrapCheckBox.CheckedChanged += new EventHandler(this.NoWrapCheckBox_CheckedChanged);
        // 
        // cbSetAsHeader
        // 
        resources.ApplyResources(this.setAsHeaderCheckBox, StringTable.se(-2113329519));
        this.setAsHeaderCheckBox.Name = StringTable.se(-2113329519);
        this.setAsHeaderCheckBox.UseVisualStyleBackColor = true;
        this.setAsHeaderCheckBox.CheckedChanged += new EventHandler(this.SetAsHeaderCheckBox_CheckedChanged);
        // 
        // cbVerticalAlign
        // 
        resources.ApplyResources(this.verticalAlignComboBox, StringTable.se(-2113329482));
        this.verticalAlignComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.verticalAlignComboBox.FormattingEnabled = true;
        this.verticalAlignComboBox.Name = StringTable.se(-2113329482);
        // 
        // cbHorizontalAlign
        // 
        resources.ApplyResources(this.horizontalAlignComboBox, StringTable.se(-2113329450));
        this.horizontalAlignComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.horizontalAlignComboBox.FormattingEnabled = true;
        this.horizontalAlignComboBox.Name = StringTable.se(-2113329450);
        // 
        // label2
        // 
        resources.ApplyResources(this.label2, StringTable.se(-2113329424));
        this.label2.Name = StringTable.se(-2113329424);
        // 
        // label1
        // 
        resources.ApplyResources(this.label1, StringTable.se(-2113308897));
        this.label1.Name = StringTable.se(-2113308897);
        // 
        // groupBox1
        // 
        resources.ApplyResources(this.sizeGroupBox, StringTable.se(-2113328889));
        this.sizeGroupBox.Controls.Add(this.heightUnitComboBox);
        this.sizeGroupBox.Controls.Add(this.widthUnitComboBox);
        this.sizeGroupBox.Controls.Add(this.heightNumeric);
        this.sizeGroupBox.Controls.Add(this.widthNumeric);
        this.sizeGroupBox.Controls.Add(this.changeHeightCheckBox);
        this.sizeGroupBox.Controls.Add(this.changeWidthCheckBox);
        this.sizeGroupBox.Name = StringTable.se(-2113328889);
        this.sizeGroupBox.TabStop = false;
        // 
        // cbHeightSize
        // 
        resources.ApplyResources(this.heightUnitComboBox, StringTable.se(-2113328873));
        this.heightUnitComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.heightUnitComboBox.FormattingEnabled = true;
        this.heightUnitComboBox.Items.AddRange(new object[] {
            resources.GetString(StringTable.se(-2113328837)),
            resources.GetString(StringTable.se(-2113328811))});
        this.heightUnitComboBox.Name = StringTable.se(-2113328873);
        // 
        // cbWidthSize
        // 
        resources.ApplyResources(this.widthUnitComboBox, StringTable.se(-2113328778));
        this.widthUnitComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.widthUnitComboBox.FormattingEnabled = true;
        this.widthUnitComboBox.Items.AddRange(new object[] {
            resources.GetString(StringTable.se(-2113328741)),
            resources.GetString(StringTable.se(-2113328710))});
        this.widthUnitComboBox.Name = StringTable.se(-2113328778);
        // 
        // numHeight
        // 
        resources.ApplyResources(this.heightNumeric, StringTable.se(-2113328684));
        this.heightNumeric.Name = StringTable.se(-2113328684);
        // 
        // numWidth
        // 
        resources.ApplyResources(this.widthNumeric, StringTable.se(-2113328672));
        this.widthNumeric.Name = StringTable.se(-2113328672);
        // 
        // cbChangeHeight
        // 
        resources.ApplyResources(this.changeHeightCheckBox, StringTable.se(-2113329139));
        this.changeHeightCheckBox.Name = StringTable.se(-2113329139);
        this.changeHeightCheckBox.UseVisualStyleBackColor = true;
        this.changeHeightCheckBox.CheckedChanged += new EventHandler(this.ChangeHeightCheckBox_CheckedChanged);
        // 
        // cbChangeWidth
        // 
        resources.ApplyResources(this.changeWidthCheckBox, StringTable.se(-2113329130));
        this.changeWidthCheckBox.Name = StringTable.se(-2113329130);
        this.changeWidthCheckBox.UseVisualStyleBackColor = true;
        this.changeWidthCheckBox.CheckedChanged += new EventHandler(this.ChangeWidthCheckBox_CheckedChanged);
        this.AcceptButton = this.okButton;
    resources.ApplyResources(this, StringTable.se(-2113329096));
        this.AutoScaleMode = AutoScaleMode.None;
        this.CancelButton = this.cancelButton;
        this.Controls.Add(this.panel);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.se(-2113329076);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.Load += new EventHandler(this.CellAlignmentDialog_Load);
        this.panel.ResumeLayout(false);
        this.alignmentGroupBox.ResumeLayout(false);
        this.alignmentGroupBox.PerformLayout();
        this.sizeGroupBox.ResumeLayout(false);
        this.sizeGroupBox.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.heightNumeric)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.widthNumeric)).EndInit();
        this.ResumeLayout(false);
    }
}
