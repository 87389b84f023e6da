/*
 * Draws an extra border over a standard combo box after the system has painted it, using a chosen
 * colour and line style, and draws nothing extra while the style is None.
 */
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// A combo box that draws its own border in ColorButtonBorder with the BorderLineStyle line style.
/// </summary>
internal class AlignmentComboBox : ComboBox
{
    private const int WM_PAINT = 0x000F;
    private Color colorButtonBorder = SystemColors.ControlDark;
    private ButtonBorderStyle borderLineStyle = ButtonBorderStyle.None;

    public Color ColorButtonBorder
    {
        get { return colorButtonBorder; }
        // Invalidate causes a repaint, and the WM_PAINT it produces redraws the border in the new
        // colour.
        set { colorButtonBorder = value; Invalidate(); }
    }

    public ButtonBorderStyle BorderLineStyle
    {
        get { return borderLineStyle; }
        set { borderLineStyle = value; Invalidate(); }
    }

    protected override void WndProc(ref Message m)
    {
        // The base painting runs first so that the border is drawn on top of it and not painted
        // over.
        base.WndProc(ref m);
        if (m.Msg == WM_PAINT && borderLineStyle != ButtonBorderStyle.None)
        {
            using (Graphics g = CreateGraphics())
            {
                ControlPaint.DrawBorder(g, ClientRectangle, colorButtonBorder, borderLineStyle);
            }
        }
    }
}
