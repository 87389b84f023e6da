/*
 * Shows a borderless, 15% opaque, centred window filled by a large red label; the string
 * constructor replaces the label's default text after InitializeComponent.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class SplashForm : Form
{
	private IContainer components;

	internal Label messageLabel;

	public SplashForm()
	{
		this.InitializeComponent();
	}

	public SplashForm(string showText) : this()
	{
		this.messageLabel.Text = showText;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		this.messageLabel = new Label();
		base.SuspendLayout();
		this.messageLabel.BackColor = Color.Transparent;
		this.messageLabel.Dock = DockStyle.Fill;
		this.messageLabel.Font = new Font("Arial", 72f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.messageLabel.ForeColor = Color.Red;
		this.messageLabel.Location = new Point(0, 0);
		this.messageLabel.Name = "OsdWarningMessage";
		this.messageLabel.Size = new Size(640, 177);
		this.messageLabel.TabIndex = 0;
		this.messageLabel.Text = "WARNING";
		this.messageLabel.TextAlign = ContentAlignment.MiddleCenter;
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.BackColor = SystemColors.Control;
		base.ClientSize = new Size(640, 177);
		base.Controls.Add(this.messageLabel);
		this.FormBorderStyle = FormBorderStyle.None;
		base.Name = "OsdWarningMessage";
		this.Opacity = 0.15;
		this.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterScreen;
		this.Text = "OsdWarningMessage";
		base.ResumeLayout(false);
	}
}
