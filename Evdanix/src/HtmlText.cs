using System.Net;

/// <summary>
/// Text written into HTML markup.
/// </summary>
internal static class HtmlText
{
    /// <summary>
    /// HTML-encodes the text (&lt; &gt; &amp; and quotes), so it can stand in an attribute value.
    /// </summary>
    public static string Encode(string text)
    {
        return WebUtility.HtmlEncode(text);
    }
}
