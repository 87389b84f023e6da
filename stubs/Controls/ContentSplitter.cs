// Stand-in: a collapsible splitter (a generic third-party WinForms control the program carries under the
// name ContentSplitter). Clicking it hides or shows the control it is given; only the members the program
// calls are here.
using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>Look of the splitter's grip.</summary>
public enum BorderStyleKind
{
	None,
}

/// <summary>A Splitter that collapses (hides) the control it is given when it is clicked.</summary>
public class ContentSplitter : Splitter
{
	private Control controlToHide;
	private Border3DStyle borderStyle3D = Border3DStyle.Flat;
	private BorderStyleKind visualStyle;
	private bool useAnimations;
	private bool expandParentForm;
	private int animationDelay;
	private int animationStep;

	/// <summary>Sets the animation delay (ms).</summary>
	public void SetAnimationDelay(int delay) { animationDelay = delay; }

	/// <summary>Sets the animation step (pixels).</summary>
	public void SetAnimationStep(int step) { animationStep = step; }

	/// <summary>Sets the 3D border drawn around the splitter.</summary>
	public void SetBorderStyle3D(Border3DStyle style) { borderStyle3D = style; Invalidate(); }

	/// <summary>Sets the control that collapsing hides.</summary>
	public void SetControlToHide(Control control) { controlToHide = control; }

	/// <summary>Sets whether the parent form grows and shrinks with the hidden control.</summary>
	public void SetExpandParentForm(bool expand) { expandParentForm = expand; }

	/// <summary>Sets whether collapsing is animated.</summary>
	public void SetUseAnimations(bool animate) { useAnimations = animate; }

	/// <summary>Sets the grip style.</summary>
	public void SetVisualStyle(BorderStyleKind style) { visualStyle = style; Invalidate(); }

	/// <summary>Whether the control it hides is shown (not collapsed).</summary>
	public bool IsExpanded()
	{
		return controlToHide == null || controlToHide.Visible;
	}

	/// <summary>Collapses (true) or expands (false) the control it hides.</summary>
	public void SetCollapsed(bool collapse)
	{
		if (controlToHide == null || controlToHide.Visible != collapse)
		{
			return;
		}
		Form form = FindForm();
		int size = Dock == DockStyle.Left || Dock == DockStyle.Right ? controlToHide.Width : controlToHide.Height;
		controlToHide.Visible = !collapse;
		if (expandParentForm && form != null)
		{
			if (Dock == DockStyle.Left || Dock == DockStyle.Right)
			{
				form.Width += collapse ? -size : size;
			}
			else
			{
				form.Height += collapse ? -size : size;
			}
		}
	}

	protected override void OnClick(EventArgs e)
	{
		SetCollapsed(IsExpanded());
		base.OnClick(e);
	}

	protected override void OnPaint(PaintEventArgs e)
	{
		base.OnPaint(e);
		ControlPaint.DrawBorder3D(e.Graphics, ClientRectangle, borderStyle3D);
	}
}
