/*
 * Starts the program the two ways a user does. One test runs Main in this process with the
 * runner's own command line as its arguments. The other launches a separate mono process with the
 * archive switch. The first test watches from a polling callback while Main's message loop runs,
 * and closes the planner so Main can return. The second waits for the archive's files to appear in
 * a redirected data folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class StartTests
{
	[Fact]
	public void MainShowsSplashThenOpensThePlannerOnTheCommandLineFileAndEndsWithIt()
	{
		// Under the test runner the command line is the runner's: MainForm takes args[2] as the file.
		string[] args = Environment.GetCommandLineArgs();
		Environment.CurrentDirectory = Ui.TempFolder();
		// The expected project is the third argument's file name without extension, placed in the
		// current directory set just before.
		string expected = Path.Combine(Environment.CurrentDirectory, Path.GetFileNameWithoutExtension(args[2]));
		bool splashClosed = false;
		string project = null;
		Ui.Sta(() =>
		{
			Ui.AnswerThreadException(true);
			// The poll is registered before Main is invoked, because Main blocks in its message
			// loop. Closing the planner ends that loop so Invoke returns.
			Ui.Poll(() =>
			{
				EditorHostForm planner = Ui.Open<EditorHostForm>();
				if (!(AppState.MainWindow is MainForm main) || planner == null) return false;
				splashClosed = main.Splash != null && main.Splash.IsDisposed;
				// until then AppState.OpenProject is still in the planner's Show (the thread exception message pumps this timer)
				if (!splashClosed) return false;
				project = AppState.PrjFullName;
				planner.Close();
				return true;
			});
			typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
		});
		Assert.True(splashClosed, "the splash was shown and closed by AppState.OpenProject");
		Assert.Equal(expected, project);
		Assert.True(File.Exists(expected + StringTable.DBFileExtension));
	}

	[Fact]
	public void ArchiveSwitchExtractsEveryEntryIntoTheDataFolder()
	{
		string home = Ui.TempFolder();
		string zip = Path.Combine(home, "in.zip");
		using (Ionic.Zip.ZipFile archive = new Ionic.Zip.ZipFile())
		{
			archive.AddEntry("a.txt", "first");
			archive.AddEntry("sub/b.txt", "second");
			archive.Save(zip);
		}
		string dataFolder = Path.Combine(home, ".local", "share", "Evdanix");
		// The archive switch text comes from StringTable. Both the assembly path and the zip path
		// are quoted so spaces survive.
		ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + typeof(Program).Assembly.Location + "\" " + StringTable.se(-2113278580) + " \"" + zip + "\"")
		{
			UseShellExecute = false,
		};
		// HOME points at the temp folder and XDG_DATA_HOME is removed, so the data folder falls
		// back to .local/share under HOME, where the entries are expected.
		start.EnvironmentVariables["HOME"] = home;
		start.EnvironmentVariables.Remove("XDG_DATA_HOME");
		using (Process app = Process.Start(start))
		{
			try
			{
				string b = Path.Combine(dataFolder, "sub", "b.txt");
				DateTime until = DateTime.Now.AddSeconds(60);
				// b.txt is the last entry added, so waiting for it covers both. The loop also ends
				// if the process exits or 60 seconds pass. The sleep after it gives the writes
				// time to finish.
				while (!File.Exists(b) && DateTime.Now < until && !app.HasExited)
				{
					System.Threading.Thread.Sleep(200);
				}
				System.Threading.Thread.Sleep(500);
				Assert.Equal("first", File.ReadAllText(Path.Combine(dataFolder, "a.txt")));
				Assert.Equal("second", File.ReadAllText(b));
			}
			finally
			{
				// Kills the process if it is still running, so no copy outlives the test.
				if (!app.HasExited) app.Kill();
			}
		}
	}
}
