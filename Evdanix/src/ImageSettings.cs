using Evdanix.Controls.Html;

/// <summary>
/// What the image dialog edits and the editor turns into an IMG element. An ImageUrl without ':'
/// names a file in the project's image folder.
/// </summary>
public sealed class ImageSettings
{
    public string ImageUrl { get; set; }
    public string LinkUrl { get; set; }
    public string AltText { get; set; }
    public string TitleText { get; set; }
    public int Width { get; set; }
    public int Height { get; set; }
    public int HorizontalSpace { get; set; }
    public int VerticalSpace { get; set; }
    public int BorderSize { get; set; }
    public ImageAlignment Alignment { get; set; }
}

/// <summary>
/// The image's align attribute; Default is the default and writes none.
/// </summary>
public sealed class ImageAlignment : OptionObject
{
    private ImageAlignment() { }
    public static readonly ImageAlignment Default = new ImageAlignment() { Text = "Default", Value = string.Empty };
    public static readonly ImageAlignment Left = new ImageAlignment() { Text = "Left", Value = "left" };
    public static readonly ImageAlignment Right = new ImageAlignment() { Text = "Right", Value = "right" };
    public static readonly ImageAlignment Top = new ImageAlignment() { Text = "Top", Value = "top" };
    public static readonly ImageAlignment Middle = new ImageAlignment() { Text = "Middle", Value = "middle" };
    public static readonly ImageAlignment Bottom = new ImageAlignment() { Text = "Bottom", Value = "bottom" };
}
