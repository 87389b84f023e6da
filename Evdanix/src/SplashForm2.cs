/*
 * A borderless 400 by 200 startup form, centered on screen and kept out of the taskbar, that shows
 * the product name and version in a centered label; topMost keeps it above other windows.
 */
using System.Drawing;
using System.Windows.Forms;

///<summary>起動時のスプラッシュ画面</summary>
public sealed class SplashForm2 : Form
{
	//コンストラクタ
	public SplashForm2(bool topMost)
	{
		Label label = new Label();
		label.Dock = DockStyle.Fill;
		label.Font = new Font(Font.FontFamily, 16F);
		label.Text = Application.ProductName + " " + Application.ProductVersion;
		label.TextAlign = ContentAlignment.MiddleCenter;
		Controls.Add(label);
		ClientSize = new Size(400, 200);
		FormBorderStyle = FormBorderStyle.None;
		ShowInTaskbar = false;
		StartPosition = FormStartPosition.CenterScreen;
		TopMost = topMost;
	}
}
