/*
 * Lets the user choose row and column counts, border, cell spacing, cell padding and cell
 * alignment for an HTML table, either to generate markup for a new table or to enlarge and restyle
 * an existing mshtml table. SetTable decides the mode. With no table, OK builds an HTML string
 * that is read back through GetGeneratedHtml; with a table, OK edits that table in place. Load
 * fills the alignment lists and then either restores the last values from the settings store or
 * copies them from the table, and OK saves the current values back. The static helpers add padded
 * rows or cells to any table and measure its width with colspans included.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using mshtml;
using System.Windows;

public sealed partial class TableSettingsDialog : HelpToolWindow
{
    /// <summary>
    /// Holds the markup built by the OK handler for a new table; it stays null until then and is
    /// never set in edit mode.
    /// </summary>
    string HTMLCodeTable;
    /// <summary>
    /// Null means a new table is being created; SetTable must be called before the dialog loads to
    /// switch to edit mode.
    /// </summary>
    private IHTMLTable table;

    public TableSettingsDialog()
    {
        InitializeComponent();
        HelpKeyword("<Table from generic function>");
    }
    #region iMathControl__SUB
    private SettingsStore settings;

    internal SettingsStore Settings() { return this.settings; }
    internal void Settings(SettingsStore value) { this.settings = value; }
    #endregion
    /// <summary>
    /// Key prefix for stored settings, built from the type name, Name and Text. With Name "cb", the
    /// row key is "TableSettingsDialog_cb_" plus the caption plus "_RowNumberValue". Edit mode
    /// changes Text, so values saved there land under different keys than the ones read for new
    /// tables.
    /// </summary>
    string ControlID()
    {
        return string.Format("{0}_{1}_{2}", this.GetType().Name, this.Name, this.Text);
    }
    public string GetGeneratedHtml() { return HTMLCodeTable; }
    public void SetTable(IHTMLTable t)
    {
        table = t;
    }
    bool isNewTable()
    {
        return table == null;
    }
    /// <summary>
    /// Inserts howmany rows at index (-1 appends) and fills each one with cells holding a space
    /// until it reaches the table's widest column count, which is measured once before inserting.
    /// Repeated inserts at the same index push earlier rows down, so the returned row is the last
    /// one inserted; it is null when howmany is zero or less. An empty table has width zero, so its
    /// new rows get no cells.
    /// </summary>
    public static IHTMLTableRow InsertRows(IHTMLTable t, int index, int howmany)
    {
        int maxCols = _MaxTableCols(t);
        IHTMLTableRow row = null;
        for (int i = 0; i < howmany; i++)
        {
            IHTMLTableRow newRow = (IHTMLTableRow)t.insertRow(index);
            row = newRow;
            while(newRow.cells.length < maxCols)
            { IHTMLTableCell newCell = (IHTMLTableCell)newRow.insertCell(-1);
              IHTMLElement newCellHTML = (IHTMLElement)newCell;
              newCellHTML.innerHTML = " ";
            }
        }
        return row;
    }
    /// <summary>
    /// Adds howmany cells at index (-1 appends) to every row, so rows keep their relative widths; a
    /// table without rows is left unchanged.
    /// </summary>
    public static void InsertCells(IHTMLTable t, int index, int howmany)
    {
        for (int i = 0; i < t.rows.length; i++)
        { IHTMLTableRow row = (IHTMLTableRow)t.rows.item(i, i);
            for (int j = 0; j < howmany; j++)
            {
                IHTMLTableCell newCell = (IHTMLTableCell)row.insertCell(index);
                IHTMLElement newCellHTML = (IHTMLElement)newCell;
                newCellHTML.innerHTML = " ";
            }
        }
    }
    public static IHTMLTableRow AppendRows(IHTMLTable t, int howmany)
    {
        return InsertRows(t, -1, howmany);
    }
    public static void AppendCells(IHTMLTable t, int howmany)
    {
        InsertCells(t, -1, howmany);
    }
    /// <summary>
    /// Widest row in logical columns. For one row whose cells have colspans 2 and 1 and another row
    /// with a single cell, the result is 3.
    /// </summary>
    static int _MaxTableCols(IHTMLTable t)
    {
        int max = 0;
        for (int i = 0; i < t.rows.length; i++)
        { int c = _numberOfCols(t.rows.item(i, i) as IHTMLTableRow);
            if (c > max) max = c;
        }
        return max;
    }
    /// <summary>
    /// Counts the columns of one row by summing colspans, treating any colspan below 1 as one
    /// column.
    /// </summary>
    static int _numberOfCols(IHTMLTableRow row)
    {
        int cnt = 0;
        for (int j = 0; j < row.cells.length; j++)
        {
            IHTMLTableCell cell = (IHTMLTableCell)row.cells.item(j, j);
            cnt = cnt + Math.Max(1,cell.colSpan);
        }
        return cnt;
    }
    private void frmTableForm_Load(object sender, EventArgs e)
    {
        CenterToParent();
        // The alignment lists are filled before any selection is restored, because SelectedIndex
        // can only point at an existing item.
        CBHorAlign.Items.Clear();
        CBHorAlign.Items.Add(new Tuple<string, CellAlignmentDialog.HorizontalAlignmentType>(EnumDescriptions.TranslatedText(CellAlignmentDialog.HorizontalAlignmentType.Standard, true), CellAlignmentDialog.HorizontalAlignmentType.Standard));
        CBHorAlign.Items.Add(new Tuple<string, CellAlignmentDialog.HorizontalAlignmentType>(EnumDescriptions.TranslatedText(CellAlignmentDialog.HorizontalAlignmentType.Left, true), CellAlignmentDialog.HorizontalAlignmentType.Left));
        CBHorAlign.Items.Add(new Tuple<string, CellAlignmentDialog.HorizontalAlignmentType>(EnumDescriptions.TranslatedText(CellAlignmentDialog.HorizontalAlignmentType.Right, true), CellAlignmentDialog.HorizontalAlignmentType.Right));
        CBHorAlign.Items.Add(new Tuple<string, CellAlignmentDialog.HorizontalAlignmentType>(EnumDescriptions.TranslatedText(CellAlignmentDialog.HorizontalAlignmentType.Center, true), CellAlignmentDialog.HorizontalAlignmentType.Center));
        CBHorAlign.Items.Add(new Tuple<string, CellAlignmentDialog.HorizontalAlignmentType>(EnumDescriptions.TranslatedText(CellAlignmentDialog.HorizontalAlignmentType.Justify, true), CellAlignmentDialog.HorizontalAlignmentType.Justify));
        CBVertAlign.Items.Clear();
        CBVertAlign.Items.Add(new Tuple<string, CellAlignmentDialog.VerticalAlignmentType>(EnumDescriptions.TranslatedText(CellAlignmentDialog.VerticalAlignmentType.Standard, true), CellAlignmentDialog.VerticalAlignmentType.Standard));
        CBVertAlign.Items.Add(new Tuple<string, CellAlignmentDialog.VerticalAlignmentType>(EnumDescriptions.TranslatedText(CellAlignmentDialog.VerticalAlignmentType.Top, true), CellAlignmentDialog.VerticalAlignmentType.Top));
        CBVertAlign.Items.Add(new Tuple<string, CellAlignmentDialog.VerticalAlignmentType>(EnumDescriptions.TranslatedText(CellAlignmentDialog.VerticalAlignmentType.Middle, true), CellAlignmentDialog.VerticalAlignmentType.Middle));
        CBVertAlign.Items.Add(new Tuple<string, CellAlignmentDialog.VerticalAlignmentType>(EnumDescriptions.TranslatedText(CellAlignmentDialog.VerticalAlignmentType.BaseLine, true), CellAlignmentDialog.VerticalAlignmentType.BaseLine));
        CBVertAlign.Items.Add(new Tuple<string, CellAlignmentDialog.VerticalAlignmentType>(EnumDescriptions.TranslatedText(CellAlignmentDialog.VerticalAlignmentType.Bottom, true), CellAlignmentDialog.VerticalAlignmentType.Bottom));
        // New table: each stored value falls back to the control's current value as its default.
        // If the stored alignment index selects nothing, the first entry is picked, so HorRowAlign
        // and VertRowAlign find a selected item.
        if (isNewTable())
        { if(Settings() != null)
          { numRows.Value = ValueConverter.ToDecimal(Settings().Setting(ControlID()+ "_"+ "RowNumberValue", numRows.Value.ToString(CultureInfo.InvariantCulture)));
            numCols.Value = ValueConverter.ToDecimal(Settings().Setting(ControlID() + "_" + "ColNumberValue", numCols.Value.ToString(CultureInfo.InvariantCulture)));
            numBorder.Value = ValueConverter.ToDecimal(Settings().Setting(ControlID() + "_" + "BorderNumberValue", numBorder.Value.ToString(CultureInfo.InvariantCulture)));
            numCellSpace.Value = ValueConverter.ToDecimal(Settings().Setting(ControlID() + "_" + "CellSpaceValue", numCellSpace.Value.ToString(CultureInfo.InvariantCulture)));
            numCellPadding.Value = ValueConverter.ToDecimal(Settings().Setting(ControlID() + "_" + "CellPaddingValue", numCellPadding.Value.ToString(CultureInfo.InvariantCulture)));
            CBHorAlign.SelectedIndex = ValueConverter.ToInt(Settings().Setting(ControlID() + "_" + "HorAlignIndex", 0.ToString(CultureInfo.InvariantCulture)), 0);
            CBVertAlign.SelectedIndex = ValueConverter.ToInt(Settings().Setting(ControlID() + "_" + "VertAlignIndex", 0.ToString(CultureInfo.InvariantCulture)), 0);
          }
            if (CBHorAlign.SelectedIndex < 0 && CBHorAlign.Items.Count > 0)
            { CBHorAlign.SelectedIndex = 0; }
            if (CBVertAlign.SelectedIndex < 0 && CBVertAlign.Items.Count > 0)
            { CBVertAlign.SelectedIndex = 0; }
        }
        else
        { this.Text = "<Table from screen action>";
          checkDummy.Visible = false;
          // Minimum equals the table's current size because OK only adds rows and cells and never
          // removes any; the chained assignment sets Value first, then Minimum.
          numRows.Minimum = numRows.Value = table.rows.length;
          numCols.Minimum = numCols.Value = _MaxTableCols(table);
          numBorder.Value = ValueConverter.ToDecimal(table.border);
          numCellSpace.Value = ValueConverter.ToDecimal(table.cellSpacing);
          numCellPadding.Value = ValueConverter.ToDecimal(table.cellPadding);
          // Alignment is disabled in edit mode because the OK handler applies only the counts,
          // border, spacing and padding to an existing table.
          label2.Enabled = label1.Enabled = CBHorAlign.Enabled = CBVertAlign.Enabled = false;
          if (CBHorAlign.SelectedIndex < 0 && CBHorAlign.Items.Count > 0)
          { CBHorAlign.SelectedIndex = 0; }
          if (CBVertAlign.SelectedIndex < 0 && CBVertAlign.Items.Count > 0)
          { CBVertAlign.SelectedIndex = 0; }
        }
        // Sets the OK button state for the values just loaded.
        checkFormData();
    }

    /// <summary>
    /// Runs before the dialog closes, because the button's DialogResult is OK.
    /// </summary>
    private void btnAdd_Click(object sender, EventArgs e)
    {
        if (isNewTable())
        { String htmlcode = String.Format("<Table Border={0} CellPadding={1} CellSpacing={2}>", numBorder.Value, numCellPadding.Value, numCellSpace.Value) + Environment.NewLine;
            for (int i = 0; i < numRows.Value; i++)
            {
                htmlcode = htmlcode + "<tr>" + Environment.NewLine;
                for (int j = 0; j < numCols.Value; j++)
                { if (i == 0 && checkDummy.Checked)
                    { htmlcode = htmlcode + String.Format("<td {0} {1}>Msg_Endi</td>" + Environment.NewLine, HorRowAlign(), VertRowAlign()); }
                  else
                  { htmlcode = htmlcode + String.Format("<td {0} {1}></td>" + Environment.NewLine, HorRowAlign(), VertRowAlign()); }
                }
                htmlcode = htmlcode + "</tr>" + Environment.NewLine;
            }
            htmlcode = htmlcode + "</Table>" + Environment.NewLine;
            this.HTMLCodeTable = htmlcode;
        }
        else
        {
            // Appends empty rows until the count matches. The cell loop below then widens every
            // row, new rows included, to numCols counting colspans, filling each added cell with a
            // space. Rows or columns beyond the chosen counts stay in place.
            while (table.rows.length < numRows.Value)
            {
                table.insertRow(-1);
            }
            for (int i = 0; i < table.rows.length; i++)
            {
                IHTMLTableRow row = (IHTMLTableRow)table.rows.item(i,i);
                while (_numberOfCols(row) < numCols.Value)
                { IHTMLTableCell newCell = (IHTMLTableCell)row.insertCell(-1);
                  IHTMLElement newCellHTML = (IHTMLElement)newCell;
                  newCellHTML.innerHTML = " ";
                }
            }
            table.border = ValueConverter.ToInt(numBorder.Value);
            table.cellSpacing = ValueConverter.ToInt(numCellSpace.Value);
            table.cellPadding = ValueConverter.ToInt(numCellPadding.Value);
        }
        // Saves in both modes, including the alignment indexes, which edit mode does not change.
        if(Settings() != null)
        {
            Settings().SaveSetting(ControlID() + "_" + "RowNumberValue", numRows.Value.ToString(CultureInfo.InvariantCulture));
            Settings().SaveSetting(ControlID() + "_" + "ColNumberValue", numCols.Value.ToString(CultureInfo.InvariantCulture));
            Settings().SaveSetting(ControlID() + "_" + "BorderNumberValue", numBorder.Value.ToString(CultureInfo.InvariantCulture));
            Settings().SaveSetting(ControlID() + "_" + "CellSpaceValue", numCellSpace.Value.ToString(CultureInfo.InvariantCulture));
            Settings().SaveSetting(ControlID() + "_" + "CellPaddingValue", numCellPadding.Value.ToString(CultureInfo.InvariantCulture));
            Settings().SaveSetting(ControlID() + "_" + "HorAlignIndex", CBHorAlign.SelectedIndex.ToString(CultureInfo.InvariantCulture));
            Settings().SaveSetting(ControlID() + "_" + "VertAlignIndex", CBVertAlign.SelectedIndex.ToString(CultureInfo.InvariantCulture));
        }
    }
    /// <summary>
    /// Maps the selected horizontal entry to an align attribute; Standard gives an empty string, so
    /// no attribute is written. It casts SelectedItem, so an item must be selected.
    /// </summary>
    String HorRowAlign()
    {
        String attribute;
        Tuple<string,CellAlignmentDialog.HorizontalAlignmentType> value = (Tuple<string, CellAlignmentDialog.HorizontalAlignmentType>)CBHorAlign.SelectedItem;
        switch (value.Item2)
        {
            case CellAlignmentDialog.HorizontalAlignmentType.Center:
                attribute = "align=center";
                break;
            case CellAlignmentDialog.HorizontalAlignmentType.Justify:
                attribute = "align=justify";
                break;
            case CellAlignmentDialog.HorizontalAlignmentType.Left:
                attribute = "align=left";
                break;
            case CellAlignmentDialog.HorizontalAlignmentType.Right:
                attribute = "align=right";
                break;
            default: attribute = ""; break;
        }
        if(String.IsNullOrEmpty(attribute))
        { return ""; }
        else { return attribute; }
    }
    /// <summary>
    /// Works the same way for vertical alignment, but the result is prefixed with "v", so Top
    /// becomes "valign=top".
    /// </summary>
    String VertRowAlign()
    {
        String attribute;
        Tuple<string, CellAlignmentDialog.VerticalAlignmentType> value = (Tuple<string, CellAlignmentDialog.VerticalAlignmentType>)CBVertAlign.SelectedItem;
        switch (value.Item2)
        {
            case CellAlignmentDialog.VerticalAlignmentType.Top:
                attribute = "align=top";
                break;
            case CellAlignmentDialog.VerticalAlignmentType.BaseLine:
                attribute = "align=baseline";
                break;
            case CellAlignmentDialog.VerticalAlignmentType.Bottom:
                attribute = "align=bottom";
                break;
            case CellAlignmentDialog.VerticalAlignmentType.Middle:
                attribute = "align=middle";
                break;
            default: attribute = ""; break;
        }
        if (String.IsNullOrEmpty(attribute))
        { return ""; }
        else { return "v" + attribute; }
    }
    private void numRows_ValueChanged(object sender, EventArgs e)
    {
        checkFormData();
    }

    private void numCols_ValueChanged(object sender, EventArgs e)
    {
        checkFormData();
    }
    /// <summary>
    /// OK stays disabled while the row or column count is zero; this runs on load and whenever
    /// either count changes.
    /// </summary>
    void checkFormData() { 
      btnAdd.Enabled = ((numRows.Value > 0) && (numCols.Value > 0));
    }
}
