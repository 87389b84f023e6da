/*
 * Owns a NotifyIcon, exposes setters for its tooltip and icon, and disposes it along with the
 * component.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

///<summary>通知領域のアイコン（NotifyIcon を包むコンポーネント）</summary>
internal sealed class TrayIcon : Component
{
	private readonly NotifyIcon notifyIcon = new NotifyIcon();

	///<summary>アイコンのツールチップ文字列を設定する</summary>
	public void SetText(string value)
	{
		notifyIcon.Text = value;
	}

	///<summary>アイコンを設定する</summary>
	public void SetIcon(Icon value)
	{
		notifyIcon.Icon = value;
	}

	protected override void Dispose(bool disposing)
	{
		// The NotifyIcon is released here only on Dispose, not from a finalizer.
		if (disposing)
		{
			notifyIcon.Dispose();
		}
		base.Dispose(disposing);
	}
}
