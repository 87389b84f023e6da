using Evdanix.Controls.Html;

/// <summary>
/// What the table dialog edits and the editor turns into a TABLE element. The dialog binds the
/// unit, header and alignment properties by name.
/// </summary>
public sealed class TableSettings
{
    public int Rows { get; set; }
    public int Columns { get; set; }
    public int Border { get; set; }
    public int Width { get; set; }
    public int Height { get; set; }
    public int Spacing { get; set; }
    public int Padding { get; set; }
    public string Title { get; set; }
    public PresetOption WidthUnit { get; set; }
    public PresetOption HeightUnit { get; set; }
    public PresetOption SpacingUnit { get; set; }
    public PresetOption PaddingUnit { get; set; }
    public HeaderOption HeaderOption { get; set; }
    public TableAlignment Alignment { get; set; }
}

/// <summary>
/// Which cells of the new table are header cells.
/// </summary>
public sealed class HeaderOption : OptionObject
{
    private HeaderOption() { }
    public static readonly HeaderOption NoHeader = new HeaderOption() { Text = "No header", Value = string.Empty };
    public static readonly HeaderOption TopRow = new HeaderOption() { Text = "Top row", Value = "row" };
    public static readonly HeaderOption LeftColumn = new HeaderOption() { Text = "Left column", Value = "col" };
    public static readonly HeaderOption TopRowAndLeftColumn = new HeaderOption() { Text = "Top row and left column", Value = "both" };
}

/// <summary>
/// The table's align attribute; Left is the default and writes none.
/// </summary>
public sealed class TableAlignment : OptionObject
{
    private TableAlignment() { }
    public static readonly TableAlignment Left = new TableAlignment() { Text = "Left", Value = "left" };
    public static readonly TableAlignment Center = new TableAlignment() { Text = "Center", Value = "center" };
    public static readonly TableAlignment Right = new TableAlignment() { Text = "Right", Value = "right" };
    public static readonly TableAlignment Justify = new TableAlignment() { Text = "Justify", Value = "justify" };
}
