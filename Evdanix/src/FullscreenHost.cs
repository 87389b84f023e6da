/*
 * Draws a transparent toggle image and moves a panel between its normal place and filling a host
 * control. ToggleFullscreen saves the panel's parent, location, bounds, dock and anchor when it
 * enters full state. It then moves the panel into the host, sized to the host's client area. When
 * it leaves, it restores those saved values. IsFullscreen flips after each move and picks which of
 * two bitmaps the paint handler draws, so leaving only works after a matching enter.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;

public sealed class FullscreenHost : UserControl
{
    /// <summary>
    /// Picks the bitmap and the branch ToggleFullscreen takes; SetFullscreenState and
    /// SetStateAndRefresh change it without moving any panel.
    /// </summary>
    internal bool IsFullscreen;
    private Point savedLocation;
    private DockStyle savedDock;
    private AnchorStyles savedAnchor;
    private Rectangle savedBounds;
    private Control savedParent;
    private Point hostLocation;
    private Rectangle hostClientRect;
    private IContainer components;

    public FullscreenHost()
    {	//Konstruktor der Klasse
        InitializeComponent();
    }
    protected override CreateParams CreateParams
    {
        get
        {
            CreateParams cp = base.CreateParams;
            // Adds WS_EX_TRANSPARENT so controls beneath are painted first and show through the
            // image.
            cp.ExStyle |= 0x20;
            return cp;
        }
    }

    /// <summary>
    /// Left empty so no background is filled over what the parent already drew.
    /// </summary>
    protected override void OnPaintBackground(PaintEventArgs e) 
    {

    }
    //Einblendfunktion:
    protected void InvalidateParentArea()
    {
        if (this.Parent == null)
        { return; }
        // Uses the control's location in its parent's coordinates, which is the space
        // Parent.Invalidate expects.
        Rectangle r = new Rectangle(this.Location, this.Size);
        this.Parent.Invalidate(r, true);	//r wird aus dem Elternobjekt der Schaltflaeche einblenden
    }
    public bool GetFullscreenState()
    {
        return IsFullscreen;
    }
    public void SetFullscreenState(bool value){IsFullscreen = value;}

    public void ToggleFullscreen(Control host, Control panel, bool maximizeWindow)
    {
        // Without a host, climbs the panel's parents to the first one whose type is named UserForm
        // and uses that control's second child.
        if (host == null){
            host = panel;
            do{
                host = host.Parent;
            }while (host.GetType().Name != "UserForm");
            host = host.Controls[1];
        }
        // Only switches the window state of host cast to Form and returns, so IsFullscreen is not
        // flipped and no repaint happens here.
        if (maximizeWindow){
            if (IsFullscreen){
                ((Form)host).WindowState = FormWindowState.Normal;
            }else{
                ((Form)host).WindowState = FormWindowState.Maximized;
            }
            return;
        }
        panel.SuspendLayout();
        if (IsFullscreen)
        {	//I at Fullscreen
            if (this.savedParent != host)
            {
                host.Controls.Remove(panel);
                this.savedParent.Controls.Add(panel);
            }
            // If the host changed size while full, apply the same change to the saved size. Host
            // width 800 to 900 gives widthDecrease -100, so a saved width of 300 becomes 400.
            if (this.hostClientRect != host.ClientRectangle){
                // A positive value means the host shrank while full, and the saved width shrinks
                // by the same amount.
                float widthDecrease = this.hostClientRect.Width - host.ClientRectangle.Width;
                float heightDecrease = this.hostClientRect.Height - host.ClientRectangle.Height;
                this.savedBounds = new Rectangle(this.savedBounds.X, this.savedBounds.Y, (int)(this.savedBounds.Width * (1 - widthDecrease / this.savedBounds.Width)), (int)(this.savedBounds.Height * (1 - heightDecrease / this.savedBounds.Height)));
            }
            panel.Location = this.savedLocation;
            panel.Bounds = this.savedBounds;
            panel.Dock = this.savedDock;
            panel.Anchor = this.savedAnchor;
        }
        else
        {	//II not at Fullscreen
            // These are captured before anything changes, because the leaving branch puts back
            // exactly these values.
            this.savedLocation = panel.Location;
            this.savedBounds = panel.Bounds;
            this.savedParent = panel.Parent;
            if (this.savedParent != host)
            {
                this.savedParent.Controls.Remove(panel);	
                host.Controls.Add(panel);	
            }
            this.hostLocation = host.Location;
            this.hostClientRect = host.ClientRectangle;
            this.savedDock = panel.Dock;
            this.savedAnchor = panel.Anchor;
            // Dock is cleared first, because a docked panel would ignore the new Bounds.
            panel.Dock = DockStyle.None;
            panel.Bounds = this.hostClientRect;
            panel.Location = new Point(0, 0);
            // A panel that filled its parent is anchored on all four sides so it keeps filling the
            // host when the host resizes.
            if (this.savedDock == DockStyle.Fill){
                panel.Anchor = ((((AnchorStyles.Top |
                                          AnchorStyles.Bottom) |
                                             AnchorStyles.Left) |
                                                AnchorStyles.Right));
            }
        }
        panel.ResumeLayout();
        // Puts the panel above its new siblings in z-order so the host's other children do not
        // cover it.
        panel.BringToFront();
        // Flipped last so the next call takes the other branch and the repaint below draws the
        // other bitmap.
        IsFullscreen = !IsFullscreen;
        this.Refresh();
    }
    public void SetStateAndRefresh(Boolean value)
    {
        IsFullscreen = value;
        this.Refresh();
    }
    private void FullscreenHost_Paint(object sender, PaintEventArgs e)
    {
        if (IsFullscreen) {
            e.Graphics.DrawImage(Resources2.GetBitmapResource53(), 0, 0, this.Width, this.Height);
        }else{
            e.Graphics.DrawImage(Resources2.GetBitmapResource52(), 0, 0, this.Width, this.Height);
        }
    }
    /// <summary>
    /// Makes the same choice as the paint handler: bitmap 52 when not full, 53 when full.
    /// </summary>
    public Image GetCurrentImage() {
        if (!IsFullscreen){return Resources2.GetBitmapResource52();}
        else{return Resources2.GetBitmapResource53();}
    }
    private void FullscreenHost_MouseEnter(object sender, EventArgs e)
    {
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
        this.Name = StringTable.se(-2113284257);
        this.Paint += new PaintEventHandler(this.FullscreenHost_Paint);
        this.MouseEnter += new EventHandler(this.FullscreenHost_MouseEnter);
        this.ResumeLayout(false);
    }
}
