/*
 * Tests the table and cell dialogs against MSHTML elements built in memory. Tables are made from
 * row markup and the dialogs read those elements. Their buttons then either return new HTML or
 * change the same elements in place. The static TableSettingsDialog helpers that insert and append
 * rows and cells are checked directly by counting columns with spans. Dialogs run on an STA
 * thread, and most elements are created and checked outside it.
 */
using System.IO;
using System.Windows.Forms;
using mshtml;
using Xunit;

public class TableDialogTests
{
	private static IHTMLTable Table(string rows)
	{
		// The table element is never added to the document. Its rows come only from the markup set
		// as inner HTML.
		IHTMLElement table = new DomDocument().createElement("table");
		table.innerHTML = rows;
		return (IHTMLTable)table;
	}

	private static IHTMLTableRow Row(IHTMLTable table, int index)
	{
		// The collection's item takes a name and an index, so passing the index as both picks the
		// element at that position.
		return (IHTMLTableRow)table.rows.item(index, index);
	}

	private static IHTMLTableCell Cell(IHTMLTable table, int row, int cell)
	{
		return (IHTMLTableCell)Row(table, row).cells.item(cell, cell);
	}

	/// <summary>Columns of a row with spans counted.</summary>
	private static int Columns(IHTMLTableRow row)
	{
		int columns = 0;
		// A cell with colspan 2 counts as 2, so the row <td colspan=2>a</td><td>b</td> gives 3.
		for (int i = 0; i < row.cells.length; i++) columns += ((IHTMLTableCell)row.cells.item(i, i)).colSpan;
		return columns;
	}

	[Fact]
	public void NewTableDialogWritesTheChosenSizesAndAlignmentsAndOffersThemAgain()
	{
		string dataFolder = AppState.DataFolder;
		// Table settings are saved in the data folder, so it is redirected to a temp folder and
		// restored afterwards.
		AppState.DataFolder = Ui.TempFolder() + Path.DirectorySeparatorChar;
		try
		{
			Ui.Sta(() =>
			{
				string html;
				using (TableSettingsDialog dialog = new TableSettingsDialog())
				{
					dialog.Settings(new EditorContext().GetSettings());
					dialog.Show();
					Ui.Field<NumericUpDown>(dialog, "numRows").Value = 2;
					Ui.Field<NumericUpDown>(dialog, "numCols").Value = 4;
					Ui.Field<NumericUpDown>(dialog, "numBorder").Value = 2;
					Ui.Field<ComboBox>(dialog, "CBHorAlign").SelectedIndex = 3;
					Ui.Field<ComboBox>(dialog, "CBVertAlign").SelectedIndex = 1;
					Ui.Field<Button>(dialog, "btnAdd").PerformClick();
					html = dialog.GetGeneratedHtml();
				}
				IHTMLDocument2 document = new DomDocument();
				document.body.innerHTML = html;
				IHTMLTable table = (IHTMLTable)document.all.item(0, 0);
				Assert.Equal(2, table.rows.length);
				Assert.Equal(4, Row(table, 1).cells.length);
				Assert.Equal("2", table.border);
				// Horizontal index 3 gives center and vertical index 1 gives top in the written
				// cells.
				Assert.Equal("center", Cell(table, 1, 3).align);
				Assert.Equal("top", Cell(table, 1, 3).vAlign);
				// A second dialog built from fresh settings shows the same choices, so they were
				// saved when the table was added.
				using (TableSettingsDialog again = new TableSettingsDialog())
				{
					again.Settings(new EditorContext().GetSettings());
					again.Show();
					Assert.Equal(2, Ui.Field<NumericUpDown>(again, "numRows").Value);
					Assert.Equal(4, Ui.Field<NumericUpDown>(again, "numCols").Value);
					Assert.Equal(2, Ui.Field<NumericUpDown>(again, "numBorder").Value);
					Assert.Equal(3, Ui.Field<ComboBox>(again, "CBHorAlign").SelectedIndex);
					Assert.Equal(1, Ui.Field<ComboBox>(again, "CBVertAlign").SelectedIndex);
				}
			});
		}
		finally
		{
			AppState.DataFolder = dataFolder;
		}
	}

	[Fact]
	public void TablePropertiesGrowRowsAndColumnsAndSetBorderSpacingAndPadding()
	{
		IHTMLTable table = Table("<tr><td colspan=2>a</td><td>b</td></tr><tr><td>c</td></tr>");
		Ui.Sta(() =>
		{
			using (TableSettingsDialog dialog = new TableSettingsDialog())
			{
				dialog.SetTable(table);
				dialog.Show();
				// The column minimum is the widest row with spans counted: 2 + 1 = 3 in the first
				// row, against 1 in the second.
				Assert.Equal(3, Ui.Field<NumericUpDown>(dialog, "numCols").Minimum);
				Ui.Field<NumericUpDown>(dialog, "numRows").Value = 3;
				Ui.Field<NumericUpDown>(dialog, "numCols").Value = 4;
				Ui.Field<NumericUpDown>(dialog, "numBorder").Value = 1;
				Ui.Field<NumericUpDown>(dialog, "numCellSpace").Value = 2;
				Ui.Field<NumericUpDown>(dialog, "numCellPadding").Value = 3;
				Ui.Field<Button>(dialog, "btnAdd").PerformClick();
				// For an existing table the changes go straight into its elements, so no HTML is
				// generated.
				Assert.Null(dialog.GetGeneratedHtml());
			}
		});
		Assert.Equal(3, table.rows.length);
		// Every row, including the short one and the added one, ends with 4 columns.
		for (int i = 0; i < 3; i++) Assert.Equal(4, Columns(Row(table, i)));
		Assert.Equal(new object[] { "1", "2", "3" }, new[] { table.border, table.cellSpacing, table.cellPadding });
	}

	[Fact]
	public void CellDialogShowsMixedValuesAsUnsetAndEqualValuesAsTheirEntry()
	{
		IHTMLTable table = Table("<tr><td align=" + StringTable.se(-2113330486) + " nowrap>a</td><td nowrap>b</td></tr>"
			+ "<tr><td align=" + StringTable.se(-2113330486) + ">c</td><td>d</td></tr>");
		Ui.Sta(() =>
		{
			using (CellAlignmentDialog mixed = new CellAlignmentDialog())
			{
				// Row 0's cells differ in alignment but both have nowrap. Differing values leave
				// the combo unselected, while equal ones set the box.
				mixed.AddRowCells(Row(table, 0));
				mixed.Show();
				Assert.Equal(-1, Ui.Field<ComboBox>(mixed, "horizontalAlignComboBox").SelectedIndex);
				Assert.Equal(CheckState.Checked, Ui.Field<CheckBox>(mixed, "noWrapCheckBox").CheckState);
			}
			using (CellAlignmentDialog column = new CellAlignmentDialog())
			{
				// Column 0's cells share one alignment, but only the first has nowrap, which shows
				// as the indeterminate state.
				column.AddColumnCells(table, 0);
				column.Show();
				Assert.Equal(3, Ui.Field<ComboBox>(column, "horizontalAlignComboBox").SelectedIndex);
				Assert.Equal(CheckState.Indeterminate, Ui.Field<CheckBox>(column, "noWrapCheckBox").CheckState);
			}
		});
	}

	/// <summary>
	/// The header swap takes the first two letters of the header tag's text (a hidden string here)
	/// for the new element's tag and keeps what was written to the cell before.
	/// </summary>
	[Fact]
	public void CellDialogWritesAlignmentSizeNoWrapAndSwapsTheTag()
	{
		IHTMLTable table = Table("<tr><td " + StringTable.se(-2113329158) + "=20>a</td></tr>");
		IHTMLElement row = (IHTMLElement)Row(table, 0);
		Ui.Sta(() =>
		{
			using (CellAlignmentDialog dialog = new CellAlignmentDialog())
			{
				dialog.AddCells(new[] { Cell(table, 0, 0) });
				dialog.Show();
				Ui.Field<ComboBox>(dialog, "horizontalAlignComboBox").SelectedIndex = 3;
				Ui.Field<ComboBox>(dialog, "verticalAlignComboBox").SelectedIndex = 4;
				Ui.Field<CheckBox>(dialog, "changeWidthCheckBox").Checked = true;
				Ui.Field<NumericUpDown>(dialog, "widthNumeric").Value = 40;
				Ui.Field<CheckBox>(dialog, "changeHeightCheckBox").Checked = false;
				Ui.Field<CheckBox>(dialog, "noWrapCheckBox").Checked = true;
				Ui.Field<CheckBox>(dialog, "setAsHeaderCheckBox").Checked = true;
				Ui.Field<Button>(dialog, "okButton").PerformClick();
			}
		});
		// The expected markup lists align, valign, the size attribute with 40 and nowrap in that
		// order. The value 20 from the original markup does not appear.
		string tag = StringTable.se(-2113329655).Substring(0, 2).ToUpperInvariant();
		Assert.Equal("<" + tag + " align=\"" + StringTable.se(-2113330486) + "\" valign=\"" + StringTable.se(-2113330452) + "\" "
			+ StringTable.se(-2113329178) + "=\"40\" nowrap>a</" + tag + ">", row.innerHTML);
	}

	[Fact]
	public void RowAndCellHelpersPadRowsToTheWidestRowWithSpansCounted()
	{
		IHTMLTable table = Table("<tr><td colspan=2>a</td><td>b</td></tr><tr><td>c</td></tr>");
		// InsertRows puts 2 rows at index 0 and returns the first. AppendRows adds one after the
		// two original rows, so the returned indices are 0 and 4 of five rows. New rows are padded
		// to the widest row, 3 columns.
		IHTMLTableRow first = TableSettingsDialog.InsertRows(table, 0, 2);
		IHTMLTableRow last = TableSettingsDialog.AppendRows(table, 1);
		Assert.Equal(new[] { 0, 4 }, new[] { first.rowIndex, last.rowIndex });
		Assert.Equal(3, Columns(first));
		Assert.Equal(3, Columns(last));
		TableSettingsDialog.InsertCells(table, 0, 1);
		TableSettingsDialog.AppendCells(table, 2);
		// InsertCells adds one cell at index 0 and AppendCells adds two at the end of each row.
		// Rows of width 3 become 6, and the original one-cell row, now index 3, becomes 4.
		Assert.Equal(new[] { 6, 6, 6, 4, 6 }, new[] { Columns(Row(table, 0)), Columns(Row(table, 1)), Columns(Row(table, 2)), Columns(Row(table, 3)), Columns(Row(table, 4)) });
		// Row 2 is the original first row, where the inserted cell pushed a to index 1.
		Assert.Equal("a", ((IHTMLElement)Cell(table, 2, 1)).innerHTML);
	}
}
