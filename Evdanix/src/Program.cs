/*
 * Starts the application as a single instance: before any form exists it checks the command line
 * and other processes of the same name. Only when no running instance takes over does it register
 * exception and assembly-resolution handlers and run MainForm. A running instance that has a main
 * window receives the file path through WindowMessenger instead. Exceptions escaping startup are
 * shown in a message box.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

///<summary>アプリケーションの起動処理</summary>
internal static partial class Program
{
	///<summary>アプリケーションのメイン エントリ ポイント</summary>
	[STAThread]
	private static void Main()
	{
		Application.EnableVisualStyles();
		Application.SetCompatibleTextRenderingDefault(false);
		try
		{
			// Handlers are attached only after this check, so errors inside IsAlreadyRunning,
			// including archive extraction, reach the catch blocks below.
			if (!IsAlreadyRunning())
			{
				//例外処理の登録
				AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(OnAssemblyResolve);
				Application.ThreadException += new ThreadExceptionEventHandler(new ThreadExceptionHandler().OnThreadException);
				AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(OnUnhandledException);
				Application.Run(new MainForm());
			}
		}
		catch (AccessViolationException ex)
		{
			AppState.ShowMessage(StringTable.se(-2113278818) + ex.Message, MessageBoxIcon.Asterisk);
		}
		catch (Exception ex)
		{
			AppState.ShowMessage(StringTable.se(-2113278767) + ex.Message, MessageBoxIcon.Asterisk);
		}
	}

	///<summary>アセンブリの解決</summary>
	private static Assembly OnAssemblyResolve(object sender, ResolveEventArgs e)
	{
		AssemblyName name = new AssemblyName(e.Name);
		// Returning null leaves every other name to normal resolution; only the matching name is
		// loaded from a file under the 32-bit system folder.
		if (name.Name != StringTable.se(-2113278132))
		{
			return null;
		}
		return Assembly.LoadFrom(Environment.GetFolderPath(Environment.SpecialFolder.SystemX86) + StringTable.se(-2113278121));
	}

	///<summary>未処理例外の処理</summary>
	private static void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
	{
		ShowException(e.ExceptionObject as Exception, StringTable.se(-2113278073));
	}

	///<summary>例外の表示と記録</summary>
	private static void ShowException(Exception ex, string title)
	{
		AppState.ShowMessage(title + StringTable.se(-2113278033) + ex.Message, MessageBoxIcon.Asterisk);
		AppState.LogException(ex);
	}

	///<summary>二重起動の確認（起動済みならtrue）</summary>
	private static bool IsAlreadyRunning()
	{
		bool running = false;

		//コマンドライン引数を取得
		string[] args = Environment.GetCommandLineArgs();
		string filePath = string.Empty; //開くファイルのフルパス
		if (args.Length > 1)
		{
			// With three arguments the path is the third, otherwise the second, so {exe, switch,
			// file.zip} gives file.zip.
			if (args.Length == 3)
			{
				filePath = args[2];
			}
			else
			{
				filePath = args[1];
			}
			// In switch mode, after a three-second wait, the data subfolder is deleted and the
			// archive is extracted over DataFolder with overwriting. Returning false skips the
			// process check, so this instance goes on to start.
			if (args[1] == StringTable.se(-2113278580))
			{
				//アーカイブの展開
				Thread.Sleep(3000);
				if (Directory.Exists(AppState.DataFolder + StringTable.se(-2113326337)))
				{
					AppState.DeleteFolder(AppState.DataFolder + StringTable.se(-2113326337), true);
				}
				using (Ionic.Zip.ZipFile archive = Ionic.Zip.ZipFile.Read(filePath))
				{
					foreach (Ionic.Zip.ZipEntry entry in archive)
					{
						entry.Extract(AppState.DataFolder, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
					}
				}
				return false;
			}
		}

		//同名のプロセスを取得
		string processName = Process.GetCurrentProcess().ProcessName;
		Process[] processes = Process.GetProcessesByName(processName);
		// If another process shares this name, the path goes to the first one with a main window,
		// and this instance exits without running a form.
		if (processes.Length > 1)
		{
			running = true;
			bool sent = false;
			foreach (Process process in processes)
			{
				if (process.MainWindowHandle != IntPtr.Zero)
				{
					//起動済みの画面へファイルパスを送信
					WindowMessenger messenger = new WindowMessenger();
					messenger.SendCopyData(process.MainWindowHandle.ToInt32(), 0, filePath);
					sent = true;
					break;
				}
			}
			// If none has a window, each other same-name process is killed; a successful kill
			// clears running so this instance starts, and a failed kill shows a warning.
			if (!sent)
			{
				//画面の無いプロセスを終了
				int currentId = Process.GetCurrentProcess().Id;
				foreach (Process other in processes)
				{
					if (other.Id != currentId)
					{
						try
						{
							other.Kill();
							running = false;
						}
						catch
						{
							AppState.ShowMessage(StringTable.se(-2113277977), MessageBoxIcon.Exclamation);
						}
					}
				}
			}
		}
		return running;
	}

	///<summary>スレッド例外の処理</summary>
	public sealed partial class ThreadExceptionHandler
	{
	}
}
