/*
 * Encodes a string into a new MemoryStream, and decodes a stream back to a string, both in the
 * encoding the caller names.
 */
using System.IO;
using System.Text;

///<summary>JSON文字列とバイト列（ストリーム）の変換</summary>
internal static class StreamCodec
{
	///<summary>文字列を指定の文字コードでストリームにする</summary>
	public static MemoryStream ToJsonStream(string text, string encodingName)
	{
		return new MemoryStream(Encoding.GetEncoding(encodingName).GetBytes(text));
	}

	///<summary>ストリームを指定の文字コードで文字列にする</summary>
	public static string FromJsonStream(Stream stream, string encodingName)
	{
		// Disposing the reader closes the passed stream too.
		using (StreamReader reader = new StreamReader(stream, Encoding.GetEncoding(encodingName)))
		{
			return reader.ReadToEnd();
		}
	}
}
