using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Evdanix;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

/// <summary>
/// Options of a chart export, stored per export kind.<br/>
/// グラフのエクスポートの設定（エクスポートの種類ごとに保存される）
/// </summary>
public sealed class ChartExportOptions {

    public int Width = 640;

    public int Height = 480;

    public ChartExportType ExportFormat = ChartExportType.png;

    public string FilePath = string.Empty;
}

/// <summary>
/// Writes the chart's bitmap to the export file.<br/>
/// グラフのビットマップをエクスポートファイルに書き込む
/// </summary>
internal static class ChartExporter {

    /// <summary>
    /// The file extension of an export format.<br/>
    /// エクスポート形式の拡張子
    /// </summary>
    public static string Extension(ChartExportType format) {

        switch (format) {
            case ChartExportType.pdf:
                return ".pdf";
            case ChartExportType.jpeg:
                return ".jpg";
            case ChartExportType.gif:
                return ".gif";
            case ChartExportType.bmp:
                return ".bmp";
        }
        return ".png";
    }

    /// <summary>
    /// Write the bitmap as an image; ImageSaver takes the image format from the file's extension.<br/>
    /// ビットマップを画像として書き込む
    /// </summary>
    public static void WriteImage(ChartExportOptions options, Bitmap bitmap) {
        ImageSaver.SaveImage(bitmap, options.FilePath);
    }

    /// <summary>
    /// Write the bitmap as a PDF page of its own size (one pixel to one point).<br/>
    /// ビットマップをPDFの1ページとして書き込む
    /// </summary>
    public static void WritePdf(ChartExportOptions options, Bitmap bitmap) {

        using (MemoryStream png = new MemoryStream())
        using (PdfDocument document = new PdfDocument()) {

            bitmap.Save(png, ImageFormat.Png);
            png.Position = 0;

            PdfPage page = document.AddPage();
            page.Width = XUnit.FromPoint(bitmap.Width);
            page.Height = XUnit.FromPoint(bitmap.Height);

            using (XGraphics graphics = XGraphics.FromPdfPage(page))
            using (XImage image = XImage.FromStream(png)) {
                graphics.DrawImage(image, 0, 0, bitmap.Width, bitmap.Height);
            }
            document.Save(options.FilePath);
        }
    }
}
