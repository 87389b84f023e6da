// Stand-in: a slider that picks a whole number between a minimum and a maximum (a generic third-party
// WinForms control the program carries under the name NumericSpinner). Only the members the program calls
// are here.
using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>A track bar from Minimum to Maximum that reports each change of its value.</summary>
public class NumericSpinner : Control
{
	private int minimum;
	private int maximum = 10;
	private int value;
	private int indentHeight = 6;
	private int tickHeight = 4;
	private int trackLineHeight = 3;
	private Size trackerSize = new Size(16, 16);
	private Color borderColor = SystemColors.Control;
	private Color tickColor = Color.Gray;
	private Color trackerColor = SystemColors.Highlight;
	private Color trackLineColor = Color.DimGray;
	private Delegate valueChanged;

	public NumericSpinner()
	{
		SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.Selectable, true);
	}

	public void SetBorderColor(Color color) { borderColor = color; Invalidate(); }
	public void SetIndentHeight(int height) { indentHeight = height; Invalidate(); }
	public void SetMaximum(int max) { maximum = max; SetValue(value); }
	public void SetMinimum(int min) { minimum = min; SetValue(value); }
	public void SetSize(Size size) { Size = size; }
	public void SetTickColor(Color color) { tickColor = color; Invalidate(); }
	public void SetTickHeight(int height) { tickHeight = height; Invalidate(); }
	public void SetTrackerColor(Color color) { trackerColor = color; Invalidate(); }
	public void SetTrackerSize(Size size) { trackerSize = size; Invalidate(); }
	public void SetTrackLineColor(Color color) { trackLineColor = color; Invalidate(); }
	public void SetTrackLineHeight(int height) { trackLineHeight = height; Invalidate(); }

	/// <summary>Adds a handler of the value changes, called as handler(sender, decimal value).</summary>
	public void AddValueChanged(Delegate handler) { valueChanged = Delegate.Combine(valueChanged, handler); }

	/// <summary>The current value.</summary>
	public int GetValue() { return value; }

	/// <summary>Sets the value (kept within Minimum..Maximum); a change is reported.</summary>
	public void SetValue(int newValue)
	{
		newValue = Math.Max(minimum, Math.Min(maximum, newValue));
		if (newValue == value)
		{
			return;
		}
		value = newValue;
		Invalidate();
		if (valueChanged != null)
		{
			valueChanged.DynamicInvoke(this, (decimal)value);
		}
	}

	private Rectangle TrackArea()
	{
		int x = indentHeight + trackerSize.Width / 2;
		return new Rectangle(x, indentHeight + trackerSize.Height / 2, Math.Max(1, Width - 2 * x), trackLineHeight);
	}

	private int ValueAt(int x)
	{
		Rectangle track = TrackArea();
		int span = Math.Max(1, maximum - minimum);
		return minimum + (int)Math.Round((double)(x - track.Left) * span / track.Width);
	}

	protected override void OnMouseDown(MouseEventArgs e)
	{
		base.OnMouseDown(e);
		Focus();
		SetValue(ValueAt(e.X));
	}

	protected override void OnMouseMove(MouseEventArgs e)
	{
		base.OnMouseMove(e);
		if (e.Button == MouseButtons.Left)
		{
			SetValue(ValueAt(e.X));
		}
	}

	protected override bool IsInputKey(Keys keyData)
	{
		return keyData == Keys.Left || keyData == Keys.Right || base.IsInputKey(keyData);
	}

	protected override void OnKeyDown(KeyEventArgs e)
	{
		base.OnKeyDown(e);
		if (e.KeyCode == Keys.Left) SetValue(value - 1);
		if (e.KeyCode == Keys.Right) SetValue(value + 1);
	}

	protected override void OnPaint(PaintEventArgs e)
	{
		Graphics g = e.Graphics;
		g.Clear(BackColor);
		Rectangle track = TrackArea();
		using (Brush line = new SolidBrush(trackLineColor))
		{
			g.FillRectangle(line, track);
		}
		int span = Math.Max(1, maximum - minimum);
		using (Pen tick = new Pen(tickColor))
		using (Brush text = new SolidBrush(ForeColor))
		{
			for (int i = minimum; i <= maximum; i++)
			{
				int x = track.Left + (i - minimum) * track.Width / span;
				int y = track.Bottom + trackerSize.Height / 2 + 2;
				g.DrawLine(tick, x, y, x, y + tickHeight);
				string label = i.ToString();
				SizeF size = g.MeasureString(label, Font);
				g.DrawString(label, Font, text, x - size.Width / 2, y + tickHeight);
			}
		}
		int tx = track.Left + (value - minimum) * track.Width / span;
		Rectangle tracker = new Rectangle(tx - trackerSize.Width / 2, track.Top + track.Height / 2 - trackerSize.Height / 2, trackerSize.Width, trackerSize.Height);
		using (Brush brush = new SolidBrush(trackerColor))
		{
			g.FillEllipse(brush, tracker);
		}
		ControlPaint.DrawBorder(g, ClientRectangle, borderColor, ButtonBorderStyle.Solid);
	}
}
