/*
 * Holds a string together with float left, top, right and bottom coordinates.
 */
using System.Windows.Forms;

public sealed class TextMetrics
{
	public string Text;
	public float Left;
	public float Top;
	public float Right;
	public float Bottom;
}
