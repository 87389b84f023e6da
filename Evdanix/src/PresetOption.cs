/*
 * A fixed set of options, each with the same Text and Value. Two are view names and two are units,
 * px and %. Code shares these static instances rather than creating new ones.
 */
using Evdanix.Controls.Html;

public sealed class PresetOption : OptionObject
{
    /// <summary>
    /// Sealed with a protected constructor, so only these instances exist.
    /// </summary>
    protected PresetOption() { }
    public static readonly PresetOption DefaultOption = new PresetOption()
    {
        Text = "Drawing View", Value = "Drawing View"
    };
    public static readonly PresetOption AlternateOption = new PresetOption()
    {
        Text = "About", Value = "About"
    };
    public static readonly PresetOption Pixels = new PresetOption() { Text = "px", Value = "px" };
    public static readonly PresetOption Percent = new PresetOption() { Text = "%", Value = "%" };
}
