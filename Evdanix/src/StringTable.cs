/*
 * Holds fixed texts for the project database and the HTTP defaults; se and Get turn a numeric ID
 * into its decimal text.
 */
using System.Globalization;

///<summary>文字列表（隠された文字列はIDの10進表記を返す代替）</summary>
internal static class StringTable
{
	///<summary>IDに対応する文字列を取得する（IDの不変カルチャ10進表記）</summary>
	public static string se(int id)
	{
		// Invariant culture keeps the sign and digits the same on every machine, so 42 gives "42"
		// and -7 gives "-7" whatever the user's culture.
		return id.ToString(CultureInfo.InvariantCulture);
	}

	///<summary>IDに対応する文字列を取得する（se と同じ）</summary>
	public static string Get(int id)
	{
		return se(id);
	}

	///<summary>プロジェクトDB（SQLite）の接続文字列の書式（{0}はファイルのパス）</summary>
	public const string VprjDBConnectionString = "Data Source={0}";

	///<summary>プロジェクトDBファイルの拡張子</summary>
	public const string DBFileExtension = ".vprj";

	///<summary>プロジェクトDBのパスワード</summary>
	public const string CryptoPW = "Evdanix-vprj-3f8a1c";

	///<summary>プロジェクトのデータを空にするSQL</summary>
	public const string ResetDataCommand = "DELETE FROM file; DELETE FROM persData;";

	///<summary>トランザクションエラーのメッセージ（先頭部分）</summary>
	public const string TransactionErrorMsg = "Transaction error: ";

	///<summary>HTTPの既定のユーザー名</summary>
	public const string DefaultUserName = "anonymous";

	///<summary>HTTPの既定のパスワード</summary>
	public const string DefaultPassword = "anonymous";
}
