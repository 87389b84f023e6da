// Stand-in for the spreadsheet ActiveX control that AxVCF150.AxF1Book hosts (no ActiveX runs here).
// Derived from the wrapper, it overrides only the members the program calls and keeps the sheets'
// cells, the current cell and the selection in memory. It paints a plain grid with column and row
// headers; a mouse drag selects a range (Ctrl adds one), the current cell follows the click, and
// text typed into the current cell is stored on Enter (Escape drops it). Edits and selection
// changes reach the wrapper's EndEditEvent and SelChange through the wrapper's own event relay.
// Write/Read keep the cells in a plain text file. Under Mono an AxHost gets no handle of its own,
// so CreateHandle, WndProc and the members Mono's AxHost leaves unimplemented call Control's own
// implementation.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using System.Windows.Forms;
using AxVCF150;

namespace Stubs
{
	public class F1BookStandIn : AxF1Book
	{
		private const int HeaderWidth = 40, ColWidth = 72, RowHeight = 20;

		private delegate void MessageCall(Control control, ref Message m);
		private delegate bool MessageQuery(Control control, ref Message m);

		private static readonly Action<Control> baseCreateHandle = ControlCall<Action<Control>>("CreateHandle");
		private static readonly MessageCall baseWndProc = ControlCall<MessageCall>("WndProc", typeof(Message).MakeByRefType());
		private static readonly MessageQuery basePreProcessMessage = ControlCall<MessageQuery>("PreProcessMessage", typeof(Message).MakeByRefType());
		private static readonly Action<Control, EventArgs> baseOnHandleCreated = ControlCall<Action<Control, EventArgs>>("OnHandleCreated", typeof(EventArgs));
		private static readonly Action<Control, EventArgs> baseOnLostFocus = ControlCall<Action<Control, EventArgs>>("OnLostFocus", typeof(EventArgs));
		private static readonly Func<Control, char, bool> baseIsInputChar = ControlCall<Func<Control, char, bool>>("IsInputChar", typeof(char));

		private readonly Dictionary<(int, int, int), string> cells = new Dictionary<(int, int, int), string>();
		private readonly List<int[]> ranges = new List<int[]> { new[] { 1, 1, 1, 1 } };
		private int sheet = 1, row = 1, col = 1, fixedRows, fixedCols, topRow = 1;
		private string edit;
		private bool dragging;
		private AxF1BookEventMulticaster relay;

		public F1BookStandIn()
		{
			SetStyle(ControlStyles.Selectable | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
			BackColor = SystemColors.Window;
		}

		/// <summary>A call of Control's own (not AxHost's) implementation of a method.</summary>
		private static T ControlCall<T>(string name, params Type[] parameters)
		{
			MethodInfo method = typeof(Control).GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, parameters, null);
			Type[] types = new Type[parameters.Length + 1];
			types[0] = typeof(Control);
			parameters.CopyTo(types, 1);
			DynamicMethod call = new DynamicMethod(name, method.ReturnType, types, typeof(Control), true);
			ILGenerator il = call.GetILGenerator();
			for (int i = 0; i < types.Length; i++)
			{
				il.Emit(OpCodes.Ldarg, i);
			}
			il.Emit(OpCodes.Call, method);
			il.Emit(OpCodes.Ret);
			return (T)(object)call.CreateDelegate(typeof(T));
		}

		protected override void CreateHandle() { baseCreateHandle(this); }
		protected override void WndProc(ref Message m) { baseWndProc(this, ref m); }
		public override bool PreProcessMessage(ref Message msg) { return basePreProcessMessage(this, ref msg); }
		protected override void OnHandleCreated(EventArgs e) { baseOnHandleCreated(this, e); }
		protected override void OnLostFocus(EventArgs e) { baseOnLostFocus(this, e); }
		protected override bool IsInputChar(char charCode) { return baseIsInputChar(this, charCode); }
		protected override bool ProcessMnemonic(char charCode) { return false; }
		protected override bool IsInputKey(Keys keyData) { return keyData == Keys.Enter || keyData == Keys.Escape || base.IsInputKey(keyData); }

		public override int Sheet { get { return sheet; } set { sheet = value; Invalidate(); } }
		public override int Row { get { return row; } set { row = value; Invalidate(); } }
		public override int Col { get { return col; } set { col = value; Invalidate(); } }
		public override int FixedRows { get { return fixedRows; } set { fixedRows = value; topRow = Math.Max(topRow, value + 1); Invalidate(); } }
		public override int FixedCols { get { return fixedCols; } set { fixedCols = value; Invalidate(); } }
		public override int TopRow { get { return topRow; } set { topRow = Math.Max(value, fixedRows + 1); Invalidate(); } }
		public override short SelectionCount { get { return (short)ranges.Count; } }

		public override void SetSelection(int nRow1, int nCol1, int nRow2, int nCol2)
		{
			ranges.Clear();
			ranges.Add(new[] { nRow1, nCol1, nRow2, nCol2 });
			row = Math.Min(nRow1, nRow2);
			col = Math.Min(nCol1, nCol2);
			Invalidate();
		}

		/// <summary>The corners of range nSelection (0-based), top left first.</summary>
		public override void GetSelection(short nSelection, out int pR1, out int pC1, out int pR2, out int pC2)
		{
			int[] range = ranges[nSelection];
			pR1 = Math.Min(range[0], range[2]);
			pC1 = Math.Min(range[1], range[3]);
			pR2 = Math.Max(range[0], range[2]);
			pC2 = Math.Max(range[1], range[3]);
		}

		public override string get_TextSRC(int nSheet, int nRow, int nCol)
		{
			string text;
			return cells.TryGetValue((nSheet, nRow, nCol), out text) ? text : string.Empty;
		}

		public override void set_TextSRC(int nSheet, int nRow, int nCol, string param0)
		{
			if (string.IsNullOrEmpty(param0))
			{
				cells.Remove((nSheet, nRow, nCol));
			}
			else
			{
				cells[(nSheet, nRow, nCol)] = param0;
			}
			Invalidate();
		}

		/// <summary>The A1-style address of a cell, with $ signs when doAbsolute.</summary>
		public override string FormatRCNr(int row, int col, bool doAbsolute)
		{
			string mark = doAbsolute ? "$" : string.Empty;
			return mark + Letters(col) + mark + row;
		}

		/// <summary>A column's letters: 1 is A, 26 is Z, 27 is AA.</summary>
		private static string Letters(int col)
		{
			string letters = string.Empty;
			for (int c = col; c > 0; c = (c - 1) / 26)
			{
				letters = (char)('A' + (c - 1) % 26) + letters;
			}
			return letters;
		}

		/// <summary>Writes the file type, then one line per filled cell: sheet, row, column and the escaped text.</summary>
		public override void Write(string pathName, short fileType)
		{
			List<string> lines = new List<string> { fileType.ToString() };
			foreach (KeyValuePair<(int, int, int), string> cell in cells)
			{
				lines.Add(cell.Key.Item1 + "\t" + cell.Key.Item2 + "\t" + cell.Key.Item3 + "\t" + Uri.EscapeDataString(cell.Value));
			}
			File.WriteAllLines(pathName, lines);
		}

		/// <summary>Replaces every cell with those of a file Write made and gives back its file type.</summary>
		public override void Read(string pPathName, out short pFileType)
		{
			string[] lines = File.ReadAllLines(pPathName);
			pFileType = short.Parse(lines[0]);
			cells.Clear();
			for (int i = 1; i < lines.Length; i++)
			{
				string[] fields = lines[i].Split('\t');
				cells[(int.Parse(fields[0]), int.Parse(fields[1]), int.Parse(fields[2]))] = Uri.UnescapeDataString(fields[3]);
			}
			edit = null;
			Invalidate();
		}

		/// <summary>The rows shown top down: the fixed ones, then from TopRow on.</summary>
		private List<int> ShownRows()
		{
			List<int> shown = new List<int>();
			for (int r = 1; r <= fixedRows; r++) shown.Add(r);
			for (int r = topRow; RowHeight * (shown.Count + 1) < Height; r++) shown.Add(r);
			return shown;
		}

		private int ShownCols()
		{
			return Math.Max(1, (Width - HeaderWidth) / ColWidth + 1);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			List<int> rows = ShownRows();
			int colCount = ShownCols();
			g.FillRectangle(SystemBrushes.Control, 0, 0, Width, RowHeight);
			g.FillRectangle(SystemBrushes.Control, 0, 0, HeaderWidth, Height);
			for (int c = 1; c <= colCount; c++)
			{
				Rectangle head = new Rectangle(HeaderWidth + (c - 1) * ColWidth, 0, ColWidth, RowHeight);
				TextRenderer.DrawText(g, Letters(c), Font, head, SystemColors.ControlText);
			}
			for (int i = 0; i < rows.Count; i++)
			{
				int y = RowHeight * (i + 1);
				TextRenderer.DrawText(g, rows[i].ToString(), Font, new Rectangle(0, y, HeaderWidth, RowHeight), SystemColors.ControlText);
				for (int c = 1; c <= colCount; c++)
				{
					Rectangle cell = new Rectangle(HeaderWidth + (c - 1) * ColWidth, y, ColWidth, RowHeight);
					if (Selected(rows[i], c))
					{
						g.FillRectangle(Brushes.LightSteelBlue, cell);
					}
					string text = rows[i] == row && c == col && edit != null ? edit + "|" : get_TextSRC(sheet, rows[i], c);
					TextRenderer.DrawText(g, text, Font, cell, SystemColors.WindowText, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
					g.DrawRectangle(SystemPens.ControlDark, cell);
					if (rows[i] == row && c == col)
					{
						g.DrawRectangle(new Pen(SystemColors.Highlight, 2), cell.X + 1, cell.Y + 1, cell.Width - 2, cell.Height - 2);
					}
				}
			}
		}

		private bool Selected(int r, int c)
		{
			foreach (int[] range in ranges)
			{
				if (r >= Math.Min(range[0], range[2]) && r <= Math.Max(range[0], range[2]) && c >= Math.Min(range[1], range[3]) && c <= Math.Max(range[1], range[3]))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>The cell under a point, or false over the headers.</summary>
		private bool CellAt(Point p, out int r, out int c)
		{
			List<int> rows = ShownRows();
			int slot = p.Y / RowHeight - 1;
			r = slot >= 0 && slot < rows.Count ? rows[slot] : 0;
			c = p.X < HeaderWidth ? 0 : (p.X - HeaderWidth) / ColWidth + 1;
			return r > 0 && c > 0;
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			Focus();
			int r, c;
			if (e.Button != MouseButtons.Left || !CellAt(e.Location, out r, out c) || !CommitEdit())
			{
				return;
			}
			if ((ModifierKeys & Keys.Control) == 0)
			{
				ranges.Clear();
			}
			ranges.Add(new[] { r, c, r, c });
			row = r;
			col = c;
			dragging = true;
			Invalidate();
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			int r, c;
			if (dragging && CellAt(e.Location, out r, out c))
			{
				int[] range = ranges[ranges.Count - 1];
				if (range[2] != r || range[3] != c)
				{
					range[2] = r;
					range[3] = c;
					Invalidate();
				}
			}
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			if (dragging)
			{
				dragging = false;
				Relay.SelChange();
			}
		}

		protected override void OnMouseWheel(MouseEventArgs e)
		{
			base.OnMouseWheel(e);
			TopRow = topRow - Math.Sign(e.Delta) * 3;
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			base.OnKeyPress(e);
			if (e.KeyChar == '\b')
			{
				edit = string.IsNullOrEmpty(edit) ? edit : edit.Substring(0, edit.Length - 1);
			}
			else if (!char.IsControl(e.KeyChar))
			{
				edit += e.KeyChar;
			}
			Invalidate();
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (e.KeyCode == Keys.Enter)
			{
				CommitEdit();
			}
			else if (e.KeyCode == Keys.Escape)
			{
				edit = null;
				Invalidate();
			}
		}

		private AxF1BookEventMulticaster Relay
		{
			get { return relay ?? (relay = new AxF1BookEventMulticaster(this)); }
		}

		/// <summary>Stores the typed text in the current cell unless an EndEdit handler cancels it.</summary>
		private bool CommitEdit()
		{
			if (edit == null)
			{
				return true;
			}
			string text = edit;
			short cancel = 0;
			Relay.EndEdit(ref text, ref cancel);
			if (cancel != 0)
			{
				return false;
			}
			edit = null;
			set_TextSRC(sheet, row, col, text);
			return true;
		}
	}
}
