/*
 * Sealed shape host, kept out of the designer toolbox, whose ApplyShape override leaves the
 * control unchanged.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

[System.ComponentModel.ToolboxItem(false)]
public sealed class ShapedControl : ShapeHostBase
{
	public ShapedControl(EditorTabControl tabControl) : base(tabControl)
	{
	}
	public override void ApplyShape(GraphicsPath path, Rectangle rect)
	{
	}
}
