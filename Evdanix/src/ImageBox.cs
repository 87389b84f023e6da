/*
 * Draws an image stretched over a transparent control, using CustomImage when it is set and a
 * built-in bitmap otherwise.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.ComponentModel.Design;
using System.Drawing.Design;

internal sealed class ImageBox : UserControl
{
    public Image CustomImage;
    private IContainer components;

    public ImageBox()
    {	//Konstruktor der Klasse
        InitializeComponent();
    }
    protected override CreateParams CreateParams
    {
        get
        {
            CreateParams cp = base.CreateParams;
            // WS_EX_TRANSPARENT and the empty OnPaintBackground let the parent's drawing show
            // through any uncovered parts.
            cp.ExStyle |= 0x20;
            return cp;
        }
    }

    protected override void OnPaintBackground(PaintEventArgs e)
    {

    }
    private void ImageBox_Paint(object sender, PaintEventArgs e)
    {
        e.Graphics.DrawImage(CustomImage != null ? CustomImage : Resources2.GetBitmapResource16(), 0, 0, this.Width, this.Height);
    }
    private void ImageBox_MouseEnter(object sender, EventArgs e)
    {
        // On hover the box moves above its siblings and repaints at once, so overlapping controls
        // no longer hide it.
        this.BringToFront();
        this.Refresh();
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent()
    {
        this.SuspendLayout();
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.Transparent;
        this.Name = StringTable.se(-2113282890);
        this.Size = new Size(89, 83);
        this.MouseEnter += new EventHandler(this.ImageBox_MouseEnter);
        this.Paint += new PaintEventHandler(this.ImageBox_Paint);
        this.ResumeLayout(false);
    }
}
