using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;

/// <summary>
/// Draws the data of a ChartEditorControl as a colour map: each value is coloured on a gradient
/// between the legend minimum and maximum, and the colours between the cells are interpolated. The
/// legend names stand left of the rows, the labels under the columns, and the colour scale on the
/// right. An optional background image shows through the colour map by the transparency.<br />
/// ChartEditorControlのデータをカラーマップとして描画するUserControl.
/// </summary>
public sealed class ChartView : UserControl {

    #region フィールド

    /// <summary>
    /// Owner chart editor.<br/>
    /// 所有するグラフエディタ
    /// </summary>
    public ChartEditorControl Editor;

    /// <summary>
    /// Data to draw [row, column].<br/>
    /// 描画するデータ[行, 列]
    /// </summary>
    public float[,] Data;

    private List<string> labels = new List<string>();
    private List<string> legend = new List<string>();
    private float minimum;
    private float maximum;

    /// <summary>
    /// Gradient type: 0 blue to red, 1 red to blue, 2 black to white.<br/>
    /// グラデーションの種類（0:青→赤 1:赤→青 2:黒→白）
    /// </summary>
    private int gradientType;

    /// <summary>
    /// Transparency of the colour map over the background image, 0 (opaque) to 10 (invisible).<br/>
    /// 背景画像に重ねるカラーマップの透明度（0:不透明～10:透明）
    /// </summary>
    private int transparency;

    private string imagePath = string.Empty;
    private Bitmap image;

    #endregion

    public ChartView() {
        this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
    }

    /// <summary>
    /// Path of the background image, "" when none.<br/>
    /// 背景画像のパス（無ければ空文字列）
    /// </summary>
    public string ImagePath {
        get { return this.imagePath; }
    }

    /// <summary>
    /// Set the background image ("" clears it).<br/>
    /// 背景画像を設定する（空文字列で解除）
    /// </summary>
    public void SetImage(string path) {

        Bitmap loaded = (path == string.Empty) ? null : ImageResizer.CopyBitmapFromFile(path);
        if (this.image != null) {
            this.image.Dispose();
        }
        this.image = loaded;
        this.imagePath = path;
        this.Invalidate();
    }

    /// <summary>
    /// Set the gradient type.<br/>
    /// グラデーションの種類を設定する
    /// </summary>
    public void SetGradientType(int type) {
        this.gradientType = type;
        this.Invalidate();
    }

    /// <summary>
    /// Set the values at the two ends of the gradient.<br/>
    /// グラデーションの両端の値を設定する
    /// </summary>
    public void SetValueRange(float min, float max) {
        this.minimum = min;
        this.maximum = max;
        this.Invalidate();
    }

    /// <summary>
    /// Set the transparency over the background image.<br/>
    /// 背景画像に対する透明度を設定する
    /// </summary>
    public void SetTransparency(int value) {
        this.transparency = value;
        this.Invalidate();
    }

    /// <summary>
    /// Set the column labels and the row names.<br/>
    /// 列のラベルと行の凡例を設定する
    /// </summary>
    public void SetAxisTexts(List<string> label, List<string> rowNames) {
        this.labels = label;
        this.legend = rowNames;
    }

    /// <summary>
    /// Redraw (the whole control when region is null).<br/>
    /// 再描画する
    /// </summary>
    public void Redraw(Region region, bool invalidateChildren) {

        if (region == null) {
            this.Invalidate(invalidateChildren);
        }
        else {
            this.Invalidate(region, invalidateChildren);
        }
    }

    /// <summary>
    /// Draw the chart into a new bitmap of the given size.<br/>
    /// 指定の大きさの新しいビットマップにグラフを描画する
    /// </summary>
    public void RenderToBitmap(int width, int height, out Bitmap bitmap) {

        bitmap = new Bitmap(width, height);
        using (Graphics g = Graphics.FromImage(bitmap)) {
            this.Draw(g, new Rectangle(0, 0, width, height));
        }
    }

    protected override void OnPaint(PaintEventArgs e) {
        base.OnPaint(e);
        this.Draw(e.Graphics, this.ClientRectangle);
    }

    protected override void Dispose(bool disposing) {

        if (disposing && this.image != null) {
            this.image.Dispose();
        }
        base.Dispose(disposing);
    }

    private void Draw(Graphics g, Rectangle bounds) {

        using (Brush back = new SolidBrush(this.BackColor)) {
            g.FillRectangle(back, bounds);
        }

        if (this.image != null) {
            using (Bitmap scaled = ImageResizer.CreateResizedBitmap(bounds.Width, bounds.Height, this.image)) {
                g.DrawImage(scaled, bounds.Location);
            }
        }

        if (this.Data == null) {
            return;
        }

        // Room for the row names on the left, the labels below and the colour scale on the right.
        float textHeight = g.MeasureString("0", this.Font).Height;
        float legendWidth = 0f;
        foreach (string name in this.legend) {
            legendWidth = Math.Max(legendWidth, g.MeasureString(name, this.Font).Width);
        }
        string maxText = this.maximum.ToString("G4");
        string minText = this.minimum.ToString("G4");
        float scaleTextWidth = Math.Max(g.MeasureString(maxText, this.Font).Width, g.MeasureString(minText, this.Font).Width);

        int margin = 6;
        Rectangle scale = new Rectangle(bounds.Right - margin - (int)scaleTextWidth - 16, bounds.Top + margin, 12, bounds.Height - 2 * margin - (int)textHeight);
        Rectangle plot = Rectangle.FromLTRB(bounds.Left + margin + (int)legendWidth + 4, bounds.Top + margin, scale.Left - margin, scale.Bottom);
        if (plot.Width < 2 || plot.Height < 2 || scale.Height < 2) {
            return;
        }

        // The colour map shows the background image through it by the transparency.
        int alpha = (this.image == null) ? 255 : 255 * (10 - this.transparency) / 10;
        this.DrawMap(g, plot, alpha);
        this.DrawScale(g, scale);
        g.DrawRectangle(Pens.DimGray, plot);

        using (Brush text = new SolidBrush(this.ForeColor)) {

            for (int i = 0; i < this.labels.Count; i++) {
                float x = plot.Left + plot.Width * Position(i, this.labels.Count);
                this.DrawText(g, text, this.PlaceText(g, this.labels[i], x, plot.Bottom + textHeight / 2 + 2, bounds));
            }
            for (int i = 0; i < this.legend.Count; i++) {
                float y = plot.Top + plot.Height * Position(i, this.legend.Count);
                this.DrawText(g, text, this.PlaceText(g, this.legend[i], bounds.Left + margin + legendWidth / 2, y, bounds));
            }
            g.DrawString(maxText, this.Font, text, scale.Right + 4, scale.Top);
            g.DrawString(minText, this.Font, text, scale.Right + 4, scale.Bottom - textHeight);
        }
    }

    /// <summary>
    /// Relative position of item i of count along an axis (the middle for a single item).
    /// </summary>
    private static float Position(int i, int count) {
        return (count < 2) ? 0.5f : (float)i / (count - 1);
    }

    /// <summary>
    /// The box of a text centred on (x, y), moved inside the bounds.
    /// </summary>
    private TextMetrics PlaceText(Graphics g, string text, float x, float y, Rectangle bounds) {

        SizeF size = g.MeasureString(text, this.Font);
        TextMetrics place = new TextMetrics();
        place.Text = text;
        place.Left = Math.Max(bounds.Left, Math.Min(x - size.Width / 2, bounds.Right - size.Width));
        place.Top = Math.Max(bounds.Top, Math.Min(y - size.Height / 2, bounds.Bottom - size.Height));
        place.Right = place.Left + size.Width;
        place.Bottom = place.Top + size.Height;
        return place;
    }

    private void DrawText(Graphics g, Brush brush, TextMetrics place) {
        g.DrawString(place.Text, this.Font, brush, place.Left, place.Top);
    }

    /// <summary>
    /// Fill the plot with the values interpolated between the cells.
    /// </summary>
    private void DrawMap(Graphics g, Rectangle plot, int alpha) {

        int rows = this.Data.GetLength(0);
        int cols = this.Data.GetLength(1);
        int[] pixels = new int[plot.Width * plot.Height];

        for (int y = 0; y < plot.Height; y++) {

            float fy = (float)y * (rows - 1) / (plot.Height - 1);
            int r = Math.Min((int)fy, rows - 2);
            float ty = fy - r;

            for (int x = 0; x < plot.Width; x++) {

                float fx = (float)x * (cols - 1) / (plot.Width - 1);
                int c = Math.Min((int)fx, cols - 2);
                float tx = fx - c;
                float top = this.Data[r, c] + (this.Data[r, c + 1] - this.Data[r, c]) * tx;
                float bottom = this.Data[r + 1, c] + (this.Data[r + 1, c + 1] - this.Data[r + 1, c]) * tx;
                pixels[y * plot.Width + x] = Color.FromArgb(alpha, this.ColorAt(top + (bottom - top) * ty)).ToArgb();
            }
        }

        using (Bitmap map = new Bitmap(plot.Width, plot.Height, PixelFormat.Format32bppArgb)) {
            BitmapData bits = map.LockBits(new Rectangle(0, 0, plot.Width, plot.Height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            for (int y = 0; y < plot.Height; y++) {
                Marshal.Copy(pixels, y * plot.Width, bits.Scan0 + y * bits.Stride, plot.Width);
            }
            map.UnlockBits(bits);
            g.DrawImage(map, plot.Location);
        }
    }

    /// <summary>
    /// The colour scale: maximum at the top, minimum at the bottom.
    /// </summary>
    private void DrawScale(Graphics g, Rectangle scale) {

        for (int y = 0; y < scale.Height; y++) {
            float value = this.maximum - (this.maximum - this.minimum) * y / Math.Max(1, scale.Height - 1);
            using (Pen pen = new Pen(this.ColorAt(value))) {
                g.DrawLine(pen, scale.Left, scale.Top + y, scale.Right, scale.Top + y);
            }
        }
        g.DrawRectangle(Pens.DimGray, scale);
    }

    /// <summary>
    /// The colour of a value on the gradient between minimum and maximum.
    /// </summary>
    private Color ColorAt(float value) {

        float span = this.maximum - this.minimum;
        float f = (span > 0f) ? Math.Max(0f, Math.Min(1f, (value - this.minimum) / span)) : 0f;

        if (this.gradientType == 2) {
            int grey = (int)(255 * f);
            return Color.FromArgb(grey, grey, grey);
        }
        if (this.gradientType == 1) {
            f = 1f - f;
        }
        // Blue, cyan, green, yellow, red.
        return Color.FromArgb(Channel(4f * f - 3f), Channel(4f * f - 2f), Channel(4f * f - 1f));
    }

    private static int Channel(float distance) {
        return (int)(255 * Math.Max(0f, Math.Min(1f, 1.5f - Math.Abs(distance))));
    }
}
