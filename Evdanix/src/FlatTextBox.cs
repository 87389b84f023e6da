/*
 * Text box drawn with a flat single-line border instead of 3D.
 */
using System.Windows.Forms;

internal class FlatTextBox : TextBox
{
    public FlatTextBox()
    {
        BorderStyle = BorderStyle.FixedSingle;
    }
}
