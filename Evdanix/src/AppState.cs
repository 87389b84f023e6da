/*
 * Holds the application's shared state (the main window, the data folder, the open project's path
 * and its planner) and the helpers every screen uses for messages, input, file choice and error
 * logging. OpenProject chooses or derives the project path, moves it to the front of the recent
 * list, and then shows a new planner. Common settings are loaded once on the first GetDefaults
 * call and shared from then on.
 */
using System;
using System.IO;
using System.Windows.Forms;

///<summary>アプリケーション全体の状態と共通処理</summary>
internal static class AppState
{
	///<summary>メイン画面</summary>
	public static Form MainWindow;

	///<summary>アプリケーションのデータフォルダ（区切り文字で終わる）</summary>
	public static string DataFolder = CreateDataFolder();

	///<summary>開いているプロジェクトのフルパス（拡張子なし）</summary>
	public static string PrjFullName { get; set; } = string.Empty;

	///<summary>開いているプランナー画面</summary>
	public static EditorHostForm Planner;

	///<summary>共通設定（最初の取得時に設定DBから読み込む）</summary>
	private static Evdanix.VDDefaults defaults;

	///<summary>データフォルダを作成して返す</summary>
	private static string CreateDataFolder()
	{
		// The trailing separator lets callers build file names by plain concatenation, as in
		// DataFolder + "error.log". Because this runs from a static field initializer, the folder
		// is created on the first use of AppState.
		string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), typeof(AppState).Assembly.GetName().Name) + Path.DirectorySeparatorChar;
		Directory.CreateDirectory(folder);
		return folder;
	}

	///<summary>初期化（プロジェクトを開き、プランナー画面を表示してスプラッシュ画面を閉じる）</summary>
	public static void OpenProject(string filePath)
	{
		Evdanix.VDDefaults settings = GetDefaults();
		if (filePath == string.Empty)
		{
			//新しい無題のプロジェクト
			int number = 1;
			// The loop picks the first free number: if untitled1 and untitled2 already exist with
			// the DB extension, the new project becomes untitled3.
			while (File.Exists(DataFolder + "untitled" + number + StringTable.DBFileExtension))
			{
				number++;
			}
			PrjFullName = DataFolder + "untitled" + number;
		}
		else
		{
			string fullPath = Path.GetFullPath(filePath);
			// The extension is dropped, so "dir/plan.db" becomes "dir/plan". This is the same
			// extension-free form used for new projects.
			PrjFullName = Path.Combine(Path.GetDirectoryName(fullPath), Path.GetFileNameWithoutExtension(fullPath));
		}
		// Removing before inserting keeps each project in the list once, with the latest one
		// first.
		settings.Recents.Remove(PrjFullName);
		settings.Recents.Insert(0, PrjFullName);
		Planner = new EditorHostForm();
		Planner.Show();
		// The as cast yields null when MainWindow is not a MainForm, and then no splash screen is
		// closed.
		MainForm main = MainWindow as MainForm;
		if (main != null && main.Splash != null)
		{
			main.Splash.Close();
		}
	}

	///<summary>メッセージの表示</summary>
	public static void ShowMessage(string message, MessageBoxIcon icon)
	{
		MessageBox.Show(message, Application.ProductName, MessageBoxButtons.OK, icon);
	}

	///<summary>書式を指定したメッセージの表示</summary>
	public static void ShowFormattedMessage(string format, object[] args)
	{
		ShowMessage(string.Format(format, args), MessageBoxIcon.Asterisk);
	}

	///<summary>予期しない例外の表示と記録</summary>
	public static void ShowError(Exception ex, string context)
	{
		// The context is prepended with no separator, so callers supply their own. An empty
		// context shows just the exception message.
		ShowMessage(context + ex.Message, MessageBoxIcon.Error);
		LogError(ex, context);
	}

	///<summary>文字列の入力（キャンセルなら空文字列）</summary>
	public static string InputText(string title, string prompt, string defaultText)
	{
		using (InputDialog3 dialog = new InputDialog3(title, prompt, defaultText))
		{
			dialog.ShowDialog();
			return dialog.GetInputResult();
		}
	}

	///<summary>はい・いいえの確認</summary>
	public static DialogResult AskYesNo(string question)
	{
		return MessageBox.Show(question, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
	}

	///<summary>ファイルを開くダイアログ（キャンセルなら空文字列）</summary>
	public static string ChooseFile(string title, string filter)
	{
		using (OpenFileDialog dialog = new OpenFileDialog())
		{
			dialog.Title = title;
			dialog.Filter = filter;
			return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : string.Empty;
		}
	}

	///<summary>グラフの範囲を読み込んだ（開いているプロジェクトを変更ありにする）</summary>
	public static void MarkProjectModified()
	{
		// This requires OpenProject to have set Planner first.
		Planner.MarkModified();
	}

	///<summary>フォルダの削除</summary>
	public static void DeleteFolder(string path, bool recursive)
	{
		Directory.Delete(path, recursive);
	}

	///<summary>例外をログファイルへ記録する</summary>
	public static void LogException(Exception ex)
	{
		File.AppendAllText(DataFolder + "error.log", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " " + ex + Environment.NewLine);
	}

	///<summary>例外をメッセージと共にログファイルへ記録する</summary>
	public static void LogError(Exception ex, string message)
	{
		// With an empty message the exception is logged as it is. Otherwise it is wrapped, so the
		// log shows the message followed by the original as the inner exception.
		LogException(message == string.Empty ? ex : new Exception(message, ex));
	}

	///<summary>共通設定の取得（全体で一つのインスタンス）</summary>
	public static Evdanix.VDDefaults GetDefaults()
	{
		// Only the first call loads the settings. Later calls return the same instance, so changes
		// made through it are seen everywhere.
		if (defaults == null)
		{
			defaults = Evdanix.VDDefaults.GetConfig();
		}
		return defaults;
	}
}
