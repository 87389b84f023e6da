using System.Globalization;

///<summary>文字列表（隠された文字列はIDの10進表記を返す代替）</summary>
internal static class StringTable
{
	///<summary>IDに対応する文字列を取得する（IDの不変カルチャ10進表記）</summary>
	public static string se(int id)
	{
		return id.ToString(CultureInfo.InvariantCulture);
	}

	///<summary>IDに対応する文字列を取得する（se と同じ）</summary>
	public static string Get(int id)
	{
		return se(id);
	}
}
