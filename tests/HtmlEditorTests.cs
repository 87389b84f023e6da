/*
 * Checks the table markup that HtmlEditor.GetTableHtml builds from a TableSettings, by testing its
 * opening attributes and counting StringTable fragments in it.
 */
using System.Text.RegularExpressions;
using Xunit;

public class HtmlEditorTests
{
	private static int Count(string html, int fragmentId)
	{
		// Escaping makes any regex characters in the fragment match literally. The result counts
		// non-overlapping occurrences.
		return Regex.Matches(html, Regex.Escape(StringTable.se(fragmentId))).Count;
	}

	[Fact]
	public void TableMarkupTakesUnitsHeadersAlignmentAndTheEncodedTitleFromTheSettings()
	{
		TableSettings settings = new TableSettings
		{
			Rows = 3, Columns = 2, Border = 1, Width = 100, Height = 50, Title = "a \"b\" <c>",
			WidthUnit = PresetOption.Percent, HeightUnit = PresetOption.Pixels,
			SpacingUnit = PresetOption.Pixels, PaddingUnit = PresetOption.Pixels,
			HeaderOption = HeaderOption.TopRowAndLeftColumn, Alignment = TableAlignment.Center,
		};
		string html = HtmlEditor.GetTableHtml(settings);
		Assert.StartsWith("<TABLE width=\"100%\" height=\"50px\" ", html);
		// The title's quotes and angle brackets come back as HTML entities.
		Assert.Contains(" border=\"1\" align=\"center\" title=\"a &quot;b&quot; &lt;c&gt;\" style=", html);
		Assert.EndsWith("</TABLE>", html);
		Assert.Equal(3, Count(html, -2113334165));
		Assert.Equal(4, Count(html, -2113334148));
		Assert.Equal(2, Count(html, -2113334132));

		settings.HeaderOption = HeaderOption.LeftColumn;
		settings.Alignment = TableAlignment.Left;
		settings.Title = null;
		html = HtmlEditor.GetTableHtml(settings);
		// Left alignment and a null title leave their attributes out entirely.
		Assert.DoesNotContain("align=", html);
		Assert.DoesNotContain("title=", html);
		// Changing only the header option moves the last two counts from 4 and 2 to 3 and 3. In
		// both layouts they add up to the 3 × 2 cells.
		Assert.Equal(3, Count(html, -2113334148));
		Assert.Equal(3, Count(html, -2113334132));
	}
}
