/// <summary>
/// Every bitmap returned is newly created and belongs to the caller, who must dispose it.
/// </summary>
internal sealed class ImageResizer
{
    public static System.Drawing.Bitmap CreateBitmapFromControl ( System.Windows.Forms.Control control, System.Drawing.Image image )
    {
        return CreateResizedBitmap ( control.Width, control.Height, image );
    }

    public static System.Drawing.Bitmap CreateResizedBitmap ( int width, int height, System.Drawing.Image image )
    {
        // A null image gives a null bitmap, so callers must check the result.
        if ( image == null ) {
            return null;
        }
        // A zero width or height, as from a collapsed control, throws here.
        System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap ( width, height );
        System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage ( bitmap );
        graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
        graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
        graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
        // Stretches to the target size, so the aspect ratio is not kept.
        graphics.DrawImage ( image, 0, 0, width, height );
        graphics.Dispose ( );
        return bitmap;
    }

    public static System.Drawing.Bitmap CreateResizedBitmapFromFile ( int width, int height, string path )
    {
        System.Drawing.Image image = System.Drawing.Image.FromFile ( path );
        System.Drawing.Bitmap bitmap = CreateResizedBitmap ( width, height, image );
        image.Dispose ( );
        return bitmap;
    }

    public static System.Drawing.Bitmap CopyBitmapFromFile ( string path )
    {
        System.Drawing.Image image = System.Drawing.Image.FromFile ( path );
        // Redrawing at the same size gives a copy that does not keep the file open after the
        // source image is disposed.
        System.Drawing.Bitmap bitmap = CreateResizedBitmap ( image.Width, image.Height, image );
        image.Dispose ( );
        return bitmap;
    }
}
