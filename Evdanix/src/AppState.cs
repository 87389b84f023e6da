using System;
using System.IO;
using System.Windows.Forms;

///<summary>アプリケーション全体の状態と共通処理</summary>
internal static class AppState
{
	///<summary>メイン画面</summary>
	public static Form lg;

	///<summary>アプリケーションのデータフォルダ（区切り文字で終わる）</summary>
	public static string lm = CreateDataFolder();

	///<summary>開いているプロジェクトのフルパス（拡張子なし）</summary>
	public static string PrjFullName { get; set; } = string.Empty;

	///<summary>開いているプランナー画面</summary>
	public static EditorHostForm Planner;

	///<summary>共通設定（最初の取得時に設定DBから読み込む）</summary>
	private static Evdanix.VDDefaults defaults;

	///<summary>データフォルダを作成して返す</summary>
	private static string CreateDataFolder()
	{
		string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), typeof(AppState).Assembly.GetName().Name) + Path.DirectorySeparatorChar;
		Directory.CreateDirectory(folder);
		return folder;
	}

	///<summary>初期化（プロジェクトを開き、プランナー画面を表示してスプラッシュ画面を閉じる）</summary>
	public static void lu(string filePath)
	{
		Evdanix.VDDefaults settings = bgb();
		if (filePath == string.Empty)
		{
			//新しい無題のプロジェクト
			int number = 1;
			while (File.Exists(lm + "untitled" + number + StringTable.DBFileExtension))
			{
				number++;
			}
			PrjFullName = lm + "untitled" + number;
		}
		else
		{
			string fullPath = Path.GetFullPath(filePath);
			PrjFullName = Path.Combine(Path.GetDirectoryName(fullPath), Path.GetFileNameWithoutExtension(fullPath));
		}
		settings.Recents.Remove(PrjFullName);
		settings.Recents.Insert(0, PrjFullName);
		Planner = new EditorHostForm();
		Planner.Show();
		MainForm main = lg as MainForm;
		if (main != null && main.Splash != null)
		{
			main.Splash.Close();
		}
	}

	///<summary>メッセージの表示</summary>
	public static void lu(string message, MessageBoxIcon icon)
	{
		MessageBox.Show(message, Application.ProductName, MessageBoxButtons.OK, icon);
	}

	///<summary>書式を指定したメッセージの表示</summary>
	public static void lu(string format, object[] args)
	{
		lu(string.Format(format, args), MessageBoxIcon.Asterisk);
	}

	///<summary>予期しない例外の表示と記録</summary>
	public static void lu(Exception ex, string context)
	{
		lu(context + ex.Message, MessageBoxIcon.Error);
		LogError(ex, context);
	}

	///<summary>文字列の入力（キャンセルなら空文字列）</summary>
	public static string lu(string title, string prompt, string defaultText)
	{
		using (InputDialog3 dialog = new InputDialog3(title, prompt, defaultText))
		{
			dialog.ShowDialog();
			return dialog.GetInputResult();
		}
	}

	///<summary>はい・いいえの確認</summary>
	public static DialogResult bgk(string question)
	{
		return MessageBox.Show(question, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
	}

	///<summary>ファイルを開くダイアログ（キャンセルなら空文字列）</summary>
	public static string bgq(string title, string filter)
	{
		using (OpenFileDialog dialog = new OpenFileDialog())
		{
			dialog.Title = title;
			dialog.Filter = filter;
			return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : string.Empty;
		}
	}

	///<summary>グラフの範囲を読み込んだ（開いているプロジェクトを変更ありにする）</summary>
	public static void lw()
	{
		Planner.MarkModified();
	}

	///<summary>フォルダの削除</summary>
	public static void lu(string path, bool recursive)
	{
		Directory.Delete(path, recursive);
	}

	///<summary>例外をログファイルへ記録する</summary>
	public static void lw(Exception ex)
	{
		File.AppendAllText(lm + "error.log", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " " + ex + Environment.NewLine);
	}

	///<summary>例外をメッセージと共にログファイルへ記録する</summary>
	public static void LogError(Exception ex, string message)
	{
		lw(message == string.Empty ? ex : new Exception(message, ex));
	}

	///<summary>共通設定の取得（全体で一つのインスタンス）</summary>
	public static Evdanix.VDDefaults bgb()
	{
		if (defaults == null)
		{
			defaults = Evdanix.VDDefaults.GetConfig();
		}
		return defaults;
	}
}
