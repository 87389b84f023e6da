// Stand-in: a tab control whose tabs are drawn by a style provider (a generic third-party WinForms control
// the program carries under the names EditorTabControl, ShapeHostBase and TabStyle). Only the members the
// program calls are here.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

/// <summary>Tab drawing styles.</summary>
public enum TabStyle
{
	None,
	VisualStudio,
}

/// <summary>Draws the tabs of an EditorTabControl: their outline and colours.</summary>
public abstract class ShapeHostBase
{
	protected readonly EditorTabControl TabControl;
	internal Color BorderColor = SystemColors.ControlDark;
	internal Color BorderColorHot = SystemColors.ControlDark;
	internal Color BorderColorSelected = SystemColors.ControlDark;
	internal Color CloserColor = Color.DarkGray;
	internal Color TextColor = SystemColors.ControlText;
	internal Color TextColorDisabled = SystemColors.ControlDark;
	internal Color TextColorSelected = SystemColors.ControlText;
	internal bool FocusTrack;
	internal bool HotTrack;
	internal bool ShowTabCloser;
	internal ContentAlignment ImageAlign = ContentAlignment.MiddleLeft;
	internal float Opacity = 1f;
	internal int Overlap;

	protected ShapeHostBase(EditorTabControl tabControl)
	{
		TabControl = tabControl;
	}

	/// <summary>Space around a tab's text; the tab control's own Padding.</summary>
	public Point Padding
	{
		get { return TabControl.Padding; }
		set { TabControl.Padding = value; }
	}

	/// <summary>Adds the outline of a tab to the path.</summary>
	public abstract void ApplyShape(GraphicsPath path, Rectangle rect);

	public void SetBorderColor(Color color) { BorderColor = color; TabControl.Invalidate(); }
	public void SetBorderColorHot(Color color) { BorderColorHot = color; TabControl.Invalidate(); }
	public void SetBorderColorSelected(Color color) { BorderColorSelected = color; TabControl.Invalidate(); }
	public void SetCloserColor(Color color) { CloserColor = color; TabControl.Invalidate(); }
	public void SetFocusTrack(bool value) { FocusTrack = value; TabControl.Invalidate(); }
	public void SetHotTrack(bool value) { HotTrack = value; TabControl.Invalidate(); }
	public void SetImageAlign(ContentAlignment align) { ImageAlign = align; TabControl.Invalidate(); }
	public void SetOpacity(float value) { Opacity = value; TabControl.Invalidate(); }
	public void SetOverlap(int value) { Overlap = value; TabControl.Invalidate(); }
	public void SetShowTabCloser(bool value) { ShowTabCloser = value; TabControl.Invalidate(); }
	public void SetTextColor(Color color) { TextColor = color; TabControl.Invalidate(); }
	public void SetTextColorDisabled(Color color) { TextColorDisabled = color; TabControl.Invalidate(); }
	public void SetTextColorSelected(Color color) { TextColorSelected = color; TabControl.Invalidate(); }
}

/// <summary>The VisualStudio style: tabs with a slanted leading edge.</summary>
internal sealed class VisualStudioTabShape : ShapeHostBase
{
	public VisualStudioTabShape(EditorTabControl tabControl) : base(tabControl)
	{
	}

	public override void ApplyShape(GraphicsPath path, Rectangle rect)
	{
		int slant = rect.Height / 2;
		if (TabControl.Alignment == TabAlignment.Bottom)
		{
			path.AddLine(rect.Left - slant, rect.Top, rect.Left + slant, rect.Bottom);
			path.AddLine(rect.Left + slant, rect.Bottom, rect.Right, rect.Bottom);
			path.AddLine(rect.Right, rect.Bottom, rect.Right, rect.Top);
		}
		else
		{
			path.AddLine(rect.Left - slant, rect.Bottom, rect.Left + slant, rect.Top);
			path.AddLine(rect.Left + slant, rect.Top, rect.Right, rect.Top);
			path.AddLine(rect.Right, rect.Top, rect.Right, rect.Bottom);
		}
	}
}

/// <summary>A TabControl that draws its tabs through the provider of its style.</summary>
public class EditorTabControl : TabControl
{
	private ShapeHostBase provider;
	private TabStyle displayStyle;

	public EditorTabControl()
	{
		DrawMode = TabDrawMode.OwnerDrawFixed;
		provider = new VisualStudioTabShape(this);
		displayStyle = TabStyle.VisualStudio;
	}

	/// <summary>Sets the display style (None draws no tab outline).</summary>
	public void SetDisplayStyle(TabStyle style)
	{
		displayStyle = style;
		Invalidate();
	}

	/// <summary>The style provider.</summary>
	public ShapeHostBase GetStyleProvider()
	{
		return provider;
	}

	/// <summary>Sets whether the tab under the mouse is highlighted.</summary>
	public void SetHotTrack(bool value)
	{
		HotTrack = value;
		provider.SetHotTrack(value);
	}

	protected override void OnDrawItem(DrawItemEventArgs e)
	{
		base.OnDrawItem(e);
		TabPage page = TabPages[e.Index];
		bool selected = e.Index == SelectedIndex;
		Color text = !page.Enabled ? provider.TextColorDisabled : selected ? provider.TextColorSelected : provider.TextColor;
		if (displayStyle != TabStyle.None)
		{
			using (GraphicsPath path = new GraphicsPath())
			using (Pen border = new Pen(selected ? provider.BorderColorSelected : provider.BorderColor))
			{
				provider.ApplyShape(path, e.Bounds);
				e.Graphics.DrawPath(border, path);
			}
		}
		TextRenderer.DrawText(e.Graphics, page.Text, Font, e.Bounds, text, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
	}
}
