/*
 * Draws a custom panel: a rounded body, optionally shadowed and gradient-filled, with a small
 * rounded caption tab over its top-left edge that shows a label and an optional icon. Appearance
 * values sit in private fields and are reached through Get/Set method pairs. Each setter stores
 * the value, clamping some to fixed ranges, and then calls Refresh. OnPaint draws the body first
 * and the caption on top of it. Each paint method builds GDI+ paths from the current fields and
 * the control size, then disposes its drawing objects. Resizing repaints the whole control, since
 * both shapes are computed from Width and Height.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

/// <summary>
/// ParentControlDesigner lets the badge host child controls when it is edited in the Windows Forms
/// designer, like a group panel.
/// </summary>
[Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(System.ComponentModel.Design.IDesigner))]
internal sealed class RoundedBadge : UserControl
{
    #region Fields (15) 

    private System.ComponentModel.Container components;
    private bool _ShadowEnabled;
    private Image _Image;
    private bool _Active = false;
    /// <summary>
    /// Kept within 1..25 by SetCornerRadius; the caption uses it as the arc size, while the body
    /// doubles it.
    /// </summary>
    private int _CornerRadius = 10;
    private string _LabelText = "HeadText";
    private Color _BorderColor = Color.Black;
    private float _BorderWidth = 1.0f;
    private Color _GradientStartColor = Color.White;
    private Color _GradientEndColor = Color.White;
    private GradientStyle _GradientStyle = GradientStyle.Solid;
    private Color _ShadowColor = Color.DarkGray;
    /// <summary>
    /// Kept within 1..10 by SetShadowOffset.
    /// </summary>
    private int _ShadowOffset = 3;
    private Color _ActiveColor = Color.White;
    private Color _BackColor = Color.Transparent;

    #endregion Fields 

    #region Constructors (1) 

    public RoundedBadge()
    {
        // Styles are set before InitializeComponent assigns the size, so the first Resize-driven
        // Refresh already uses user painting and double buffering.
        InitializeControl();
        InitializeComponent();
    }

    #endregion Constructors 

    #region Properties (27) 

    [System.ComponentModel.Description("This feature will paint the background color of the control.")]
    [System.ComponentModel.Category("Appearance")]
    public override System.Drawing.Color BackColor
    {
        get
        {
            return this._BackColor;
        }

        // The value goes only into _BackColor, not to the base property, and is followed by an
        // immediate repaint.
        set
        {
            this._BackColor = value;
            this.Refresh();
        }
    }

    public Color GetActiveColor()
    {
        return _ActiveColor;
    }

    /// <summary>
    /// Read only by PaintCaption, and only while the badge is active; the body ignores it.
    /// </summary>
    public void SetActiveColor(Color value)
    {
        _ActiveColor = value;
        Refresh();
    }

    public bool GetActive()
    {
        return _Active;
    }

    /// <summary>
    /// Switches the caption fill between the active color and the normal start color or gradient;
    /// the body is unaffected.
    /// </summary>
    public void SetActive(bool value)
    {
        _Active = value;
        Refresh();
    }

    public Image GetImage()
    {
        return _Image;
    }

    /// <summary>
    /// A non-null image widens the caption by 18 pixels and shifts its text right to make room for
    /// a 16x16 icon.
    /// </summary>
    public void SetImage(Image value)
    {
        _Image = value;
        Refresh();
    }

    public Color GetShadowColor()
    {
        return _ShadowColor;
    }

    public void SetShadowColor(Color value)
    {
        _ShadowColor = value;
        Refresh();
    }

    public int GetShadowOffset()
    {
        return _ShadowOffset;
    }

    /// <summary>
    /// Clamped to 1..10, e.g. 15 stores 10 and 0 stores 1; the body shadow uses the value as is,
    /// the caption shadow one pixel less.
    /// </summary>
    public void SetShadowOffset(int value)
    {
        if (value > 10)
        {
            _ShadowOffset = 10;
        }
        else if (value < 1)
        {
            _ShadowOffset = 1;
        }
        else
        {
            _ShadowOffset = value;
        }
        this.Refresh();
    }

    public Color GetGradientStartColor()
    {
        return _GradientStartColor;
    }

    public void SetGradientStartColor(Color value)
    {
        _GradientStartColor = value;
        Refresh();
    }

    public Color GetGradientEndColor()
    {
        return _GradientEndColor;
    }

    public void SetGradientEndColor(Color value)
    {
        _GradientEndColor = value;
        Refresh();
    }

    public GradientStyle GetGradientStyle()
    {
        return _GradientStyle;
    }

    public void SetGradientStyle(GradientStyle value)
    {
        _GradientStyle = value;
        Refresh();
    }

    public int GetCornerRadius()
    {
        return _CornerRadius;
    }

    /// <summary>
    /// Clamped to 1..25, e.g. 40 stores 25; the body draws corner arcs of twice this size, the
    /// caption of this size.
    /// </summary>
    public void SetCornerRadius(int value)
    {
        if (value > 25)
        {
            _CornerRadius = 25;
        }
        else if (value < 1)
        {
            _CornerRadius = 1;
        }
        else
        {
            _CornerRadius = value;
        }

        this.Refresh();
    }

    public string GetLabelText()
    {
        return _LabelText;
    }

    /// <summary>
    /// An empty string makes PaintCaption return early, so no tab, caption shadow or icon is drawn.
    /// </summary>
    public void SetLabelText(string value)
    {
        _LabelText = value;
        this.Refresh();
    }

    public Color GetBorderColor()
    {
        return _BorderColor;
    }

    public void SetBorderColor(Color value)
    {
        _BorderColor = value;
        this.Refresh();
    }

    public float GetBorderWidth()
    {
        return _BorderWidth;
    }

    /// <summary>
    /// Clamped to 1.0..3.0 pixels for the pen used on both outlines.
    /// </summary>
    public void SetBorderWidth(float value)
    {
        if (value > 3.0f)
        {
            _BorderWidth = 3.0f;
        }
        else if (value < 1.0f)
        {
            _BorderWidth = 1.0f;
        }
        else
        {
            _BorderWidth = value;
        }

        this.Refresh();
    }

    public bool GetShadowEnabled()
    {
        return _ShadowEnabled;
    }

    /// <summary>
    /// Enabling the shadow also pulls the body's right and bottom edges in by the shadow offset.
    /// </summary>
    public void SetShadowEnabled(bool value)
    {
        _ShadowEnabled = value;
        this.Refresh();
    }

    #endregion Properties 

    #region Methods (7) 

    // Protected Methods (2) 

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // Only the component container is released here; the GDI objects used for painting are
        // created and disposed within each paint call.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        // The body is painted first so that the caption, which spans y 0..23 while the body starts
        // at y 10, overlaps the body's top edge.
        PaintBody(e.Graphics);
        PaintCaption(e.Graphics);
    }

    // Private Methods (5) 

    private void PaintCaption(Graphics graph)
    {
        // An empty label means no caption at all, and returning here also skips creating any GDI
        // objects.
        if (GetLabelText() == string.Empty)
        {
            return;
        }

        //Smoothing Mode: Enhances the quality of the ellipse being graphed.
        //Graphics.AntiAlias: Specifies anti-aliased rendering.
        graph.SmoothingMode = SmoothingMode.AntiAlias;

        //---------------------------------------------------------------
        //Painting the Header.
        //---------------------------------------------------------------

        SizeF textSize = graph.MeasureString(GetLabelText(), this.Font);
        // Header width starts from the measured text; an image adds 18 pixels for the icon and a
        // gap.
        Size headerSize = textSize.ToSize();
        if (GetImage() != null)
        {
            headerSize.Width += 18;
        }

        int radiusX = GetCornerRadius();
        int radiusY = GetCornerRadius();
        int left = 20;
        // Caption arcs use the radius itself as their bounding box, so right and bottom mark where
        // the last arc's box starts. E.g. text 60 wide, no image, radius 10: right = 60+34-11 = 83
        // and the tab spans x 20..93; bottom = 24-11 = 13, so it spans y 0..23 whatever the
        // radius.
        int right = headerSize.Width + 34 - (radiusX + 1);
        int top = 0;
        int bottom = 24 - (radiusY + 1);

        //Software.GraphicsPath: Provides a series of connected lines and curves.
        GraphicsPath path = new GraphicsPath();

        //Software.Brush: Defines objects used to fill the interior of graphical shapes.
        Brush borderBrush = new SolidBrush(GetBorderColor());
        Pen borderPen = new System.Drawing.Pen(borderBrush, GetBorderWidth());

        //Software.LinearGradientBrush: Encapsulates a Brush() with a linear gradient.
        LinearGradientBrush brInterior = null;

        // When active, this brush is used even if a gradient style is set; otherwise it serves
        // only the solid style.
        Brush backBrush = GetActive() ?
                          new SolidBrush(GetActiveColor()) : new SolidBrush(GetGradientStartColor());

        SolidBrush textBrush = new SolidBrush(this.ForeColor);
        SolidBrush shadowBrush = null;
        GraphicsPath shadowPath = null;

        //If this is true, paint the shadow.
        if (GetShadowEnabled())
        {
            // The caption shadow sits one pixel closer than the body's, e.g. offset 3 shifts it by
            // 2 pixels.
            int shadowOffset = GetShadowOffset() - 1;
            shadowBrush = new SolidBrush(GetShadowColor());
            shadowPath = new GraphicsPath();
            shadowPath.AddArc(left + shadowOffset, top + shadowOffset, radiusX, radiusY, 180f, 90f);
            shadowPath.AddArc(right + shadowOffset, top + shadowOffset, radiusX, radiusY, 270f, 90f);
            shadowPath.AddArc(right + shadowOffset, bottom + shadowOffset, radiusX, radiusY, 360f, 90f);
            shadowPath.AddArc(left + shadowOffset, bottom + shadowOffset, radiusX, radiusY, 90f, 90f);
            shadowPath.CloseAllFigures();
            // The shadow is filled before the tab, so the tab covers all of it but the offset rim.
            graph.FillPath(shadowBrush, shadowPath);
        }

        // Arcs go top-left, top-right, bottom-right, bottom-left, and CloseAllFigures joins them
        // with straight edges into one rounded rectangle.
        path.AddArc(left, top, radiusX, radiusY, 180f, 90f);
        path.AddArc(right, top, radiusX, radiusY, 270f, 90f);
        path.AddArc(right, bottom, radiusX, radiusY, 360f, 90f);
        path.AddArc(left, bottom, radiusX, radiusY, 90f, 90f);
        path.CloseAllFigures();

        if (GetActive())
        {
            graph.FillPath(backBrush, path);
        }
        else if (GetGradientStyle() == GradientStyle.Solid)
        {
            graph.FillPath(backBrush, path);
        }
        else
        {
            // The gradient spans the whole control rather than the caption, so the caption colors
            // line up with the body gradient beneath it. A zero height is raised to 1 as for the
            // body.
            brInterior = new LinearGradientBrush(new Rectangle(0, 0, this.Width, this.Height == 0 ? 1 : this.Height),
                                                 GetGradientStartColor(), GetGradientEndColor(),
                                                 (LinearGradientMode)GetGradientStyle());
            graph.FillPath(brInterior, path);
        }

        //Draw the border
        graph.DrawPath(borderPen, path);

        //We paint the text
        int textLeft = GetImage() != null ? 44 : 28;
        graph.DrawString(GetLabelText(), this.Font, textBrush, textLeft, 5f);

        if (GetImage() != null)
        {
            graph.DrawImage(GetImage(), 28, 4, 16, 16);
        }

        //Defines the objects to dispose.
        if (path != null)
        {
            path.Dispose();
        }

        if (borderBrush != null)
        {
            borderBrush.Dispose();
        }

        if (borderPen != null)
        {
            borderPen.Dispose();
        }

        if (brInterior != null)
        {
            brInterior.Dispose();
        }

        if (backBrush != null)
        {
            backBrush.Dispose();
        }

        if (textBrush != null)
        {
            textBrush.Dispose();
        }

        if (shadowBrush != null)
        {
            shadowBrush.Dispose();
        }

        if (shadowPath != null)
        {
            shadowPath.Dispose();
        }
    }

    private void PaintBody(Graphics grph)
    {
        //Smoothing Mode: Enhances the quality of the ellipse being graphed.
        //Graphics.AntiAlias: Specifies anti-aliased rendering.
        grph.SmoothingMode = SmoothingMode.AntiAlias;

        // Body corners use arcs of twice the radius, unlike the caption.
        int diameterX = GetCornerRadius() * 2;
        int diameterY = GetCornerRadius() * 2;
        int left = 0;
        // Right and bottom are where the last corner arc's box starts, pulled in by the offset
        // when a shadow is on so the shadow stays inside the control. E.g. 368x288, radius 10,
        // offset 3: right = 368-21-3 = 344, so the arc spans 344..364 and the shadow reaches 367;
        // bottom = 288-21-3 = 264.
        int right = GetShadowEnabled() ? this.Width - (diameterX + 1) - GetShadowOffset() : this.Width - (diameterX + 1);
        // Starting at y 10 leaves room above the body for the upper part of the caption tab.
        int top = 10;
        int bottom = GetShadowEnabled() ? this.Height - (diameterY + 1) - GetShadowOffset() : this.Height - (diameterY + 1);

        //Software.GraphicsPath: Provides a series of connected lines and curves.
        GraphicsPath path = new GraphicsPath();

        //Software.Brush: Defines objects used to fill the interior of graphical shapes.
        Brush borderBrush = new SolidBrush(GetBorderColor());
        Pen borderPen = new Pen(borderBrush, GetBorderWidth());

        //Software.LinearGradientBrush: Encapsulates a Brush() with a linear gradient.
        LinearGradientBrush brInterior = null;

        // The solid fill uses only the start color; the end color matters only for gradient
        // styles.
        Brush backBrush = new SolidBrush(GetGradientStartColor());

        SolidBrush shadowBrush = null;
        GraphicsPath shadowPath = null;

        //If this is true, paint the shadow.
        if (GetShadowEnabled())
        {
            shadowBrush = new SolidBrush(GetShadowColor());
            shadowPath = new GraphicsPath();
            shadowPath.AddArc(left + GetShadowOffset(), top + GetShadowOffset(), diameterX, diameterY, 180f, 90f);
            shadowPath.AddArc(right + GetShadowOffset(), top + GetShadowOffset(), diameterX, diameterY, 270f, 90f);
            shadowPath.AddArc(right + GetShadowOffset(), bottom + GetShadowOffset(), diameterX, diameterY, 360f, 90f);
            shadowPath.AddArc(left + GetShadowOffset(), bottom + GetShadowOffset(), diameterX, diameterY, 90f, 90f);
            shadowPath.CloseAllFigures();
            grph.FillPath(shadowBrush, shadowPath);
        }

        path.AddArc(left, top, diameterX, diameterY, 180f, 90f);
        path.AddArc(right, top, diameterX, diameterY, 270f, 90f);
        path.AddArc(right, bottom, diameterX, diameterY, 360f, 90f);
        path.AddArc(left, bottom, diameterX, diameterY, 90f, 90f);
        path.CloseAllFigures();

        //If the user doesn't want gradient, just fill the body,
        //if not, paint a gradient style.
        if (GetGradientStyle() == GradientStyle.Solid)
        {
            grph.FillPath(backBrush, path);
        }
        else
        {
            // Enum values 0..3 match LinearGradientMode's Horizontal, Vertical, ForwardDiagonal
            // and BackwardDiagonal, so the cast keeps the direction, and Solid never reaches this
            // branch. The brush rectangle is the whole control, and a height of 0 becomes 1
            // because the brush rejects an empty rectangle.
            brInterior = new LinearGradientBrush(new Rectangle(0, 0, this.Width, this.Height == 0 ? 1 : this.Height),
                                                 GetGradientStartColor(), GetGradientEndColor(),
                                                 (LinearGradientMode)GetGradientStyle());
            grph.FillPath(brInterior, path);
        }

        //Draw the border
        grph.DrawPath(borderPen, path);

        //Defines the objects to dispose.
        if (path != null)
        {
            path.Dispose();
        }

        if (borderBrush != null)
        {
            borderBrush.Dispose();
        }

        if (borderPen != null)
        {
            borderPen.Dispose();
        }

        if (brInterior != null)
        {
            brInterior.Dispose();
        }

        if (backBrush != null)
        {
            backBrush.Dispose();
        }

        if (shadowBrush != null)
        {
            shadowBrush.Dispose();
        }

        if (shadowPath != null)
        {
            shadowPath.Dispose();
        }
    }

    /// <summary>
    /// Hooks Resize to a full repaint, since both shapes depend on Width and Height, then sets a
    /// 20-pixel dock padding and a 368x288 default size.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.Resize += new System.EventHandler(this.RijGroup_Resize);
        // 
        // RijGroup
        // 
        this.DockPadding.All = 20;
        this.Name = "RijGroup";
        this.Size = new System.Drawing.Size(368, 288);
    }

    /// <summary>
    /// UserPaint and AllPaintingInWmPaint let OnPaint do all drawing without a separate background
    /// erase. DoubleBuffer avoids flicker on the frequent Refresh calls.
    /// SupportsTransparentBackColor permits a transparent BackColor such as the default.
    /// </summary>
    private void InitializeControl()
    {
        SetStyle(System.Windows.Forms.ControlStyles.DoubleBuffer, true);
        SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
        SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
        SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor, true);
    }

    private void RijGroup_Resize(object sender, System.EventArgs e)
    {
        // Refresh repaints at once rather than only invalidating, so the recomputed shapes appear
        // during the resize.
        this.Refresh();
    }

    #endregion Methods 

    /// <summary>
    /// Values 0..3 are cast directly to LinearGradientMode in both paint methods, so their order
    /// must stay aligned with it; Solid marks a single-color fill and is never cast.
    /// </summary>
    public enum GradientStyle
    {
        Horizontal = 0,
        Vertical = 1,
        ForwardDiagonal = 2,
        BackwardDiagonal = 3,
        Solid = 4
    }
}
