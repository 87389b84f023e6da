/*
 * Loads and saves settings objects in the data folder's settings DB, keyed by key, type and
 * machine name. Each call opens and disposes its own DataStore, and Load returns a new T when
 * nothing has been stored.
 */
using System;
using Evdanix;

///<summary>設定オブジェクトの保存と読み込み（データフォルダの設定DB、このコンピューター名ごと）</summary>
internal static class ConfigStore
{
	///<summary>設定DBのファイル名</summary>
	private const string SettingsDBName = "settings.db";

	///<summary>設定の読み込み（保存されていなければ新しいインスタンス）。textは呼び出し元の説明文で、保存先には使わない</summary>
	public static T Load<T>(string key, ENConfigType type, string text) where T : new()
	{
		using (DataStore store = new DataStore(AppState.DataFolder + SettingsDBName))
		{
			T value = store.GetVDAQConfig<T>(key, type, Environment.MachineName);
			return value == null ? new T() : value;
		}
	}

	///<summary>設定の保存（同じキーがあれば上書き）</summary>
	public static void Save<T>(string key, T value, ENConfigType type, string text)
	{
		using (DataStore store = new DataStore(AppState.DataFolder + SettingsDBName))
		{
			object data = value;
			store.SaveConfigJson(key, type, ref data, Environment.MachineName, true);
		}
	}
}
