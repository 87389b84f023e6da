/*
 * A Button that starts in the flat style; callers may override it.
 */
using System.Windows.Forms;

internal class FlatButton : Button
{
    public FlatButton()
    {
        FlatStyle = FlatStyle.Flat;
    }
}
