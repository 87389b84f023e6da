/*
 * Writes an Image to a file, choosing the encoding from the file's extension. The image is first
 * encoded into memory, then copied into a newly created file, and an existing file at that path is
 * deleted first. Extensions that are not recognised fall back to PNG while the file name is left
 * as it is.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

public delegate void DecimalValueHandler(object sender, decimal value);

internal static class ImageSaver {
    public static void SaveImage(Image image, String fn) {
        string fnOrig = fn;
        Trace.WriteLine(string.Format("BBBBBBB? {0}", fn));
        ImageFormat fmt = GetImageFormat(Path.GetExtension(fn));
        if (string.Compare(fn, fnOrig, StringComparison.OrdinalIgnoreCase) != 0) { 
            Trace.WriteLine(string.Format("{0} to {1}", fnOrig, fn));
        }
        // The old file is removed because FileMode.CreateNew throws if the file already exists.
        if (File.Exists(fn)) {
            File.Delete(fn);
        }

        MemoryStream mstrm = new MemoryStream();
        image.Save(mstrm, fmt);
        using (var fstrm = new FileStream(fn, FileMode.CreateNew, FileAccess.ReadWrite)) {
            using (var br = new BinaryWriter(fstrm)) {
                var buf = new byte[mstrm.Length];
                mstrm.Seek(0, SeekOrigin.Begin);
                mstrm.Read(buf, 0, buf.Length);
                br.Write(buf);
            }
        }
        Trace.WriteLine(string.Format("AAAAAAA? {0}", fn));
    }

    /// <summary>
    /// Path.GetExtension returns values like ".PNG", which become "png" here. An unknown or empty
    /// extension falls through to PNG.
    /// </summary>
    private static ImageFormat GetImageFormat(string ext) {
        ext = ext.Trim('.').ToLowerInvariant();
        switch (ext) {
            case "bmp":
                return ImageFormat.Bmp;
            case "png":
                return ImageFormat.Png;
            case "gif":
                return ImageFormat.Gif;
            case "jpg":
            case "jpeg":
                return ImageFormat.Jpeg;
            case "tif":
            case "tiff":
                return ImageFormat.Tiff;
        }
        Trace.WriteLine(string.Format("有効なファイル名ではありません。[{0}] PNGに変換されます。", ext));
        return ImageFormat.Png;
    }
}
