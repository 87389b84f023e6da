/*
 * Drives the planner window end to end on an STA thread. It covers adding sources through a
 * dialog, reading them on the planner's timer, saving and reopening a project, the close prompt,
 * and the copy-data message a second start sends. WithPlanner opens a project through AppState and
 * hands the form to a test body. Until pumps the message loop so timer ticks and listener
 * callbacks can show up in the grid. Dialogs are answered ahead of time through Ui.WhenOpen and
 * Ui.Answer, before the action that opens them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Xunit;

public class PlannerTests
{
	/// <summary>Opens the planner the way the start does, runs body with it, then closes it.</summary>
	internal static void WithPlanner(string filePath, Action<EditorHostForm> body)
	{
		// Resetting MainWindow and the thread-exception answer keeps state left by an earlier test
		// out of this start.
		Ui.Sta(() =>
		{
			AppState.MainWindow = null;
			Ui.AnswerThreadException(false);
			AppState.OpenProject(filePath);
			EditorHostForm planner = Ui.Open<EditorHostForm>();
			try
			{
				body(planner);
			}
			finally
			{
				// Clearing the readers and stopping the timer halts reading. Forcing the private
				// modified flag to false lets Close go ahead without a save prompt.
				Ui.Field<Dictionary<string, VisualDAQ.CDAQRead>>(planner, "readers").Clear();
				Ui.Field<Timer>(planner, "readTimer").Stop();
				typeof(EditorHostForm).GetField("modified", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(planner, false);
				planner.Close();
			}
		});
	}

	/// <summary>Runs the message loop until done returns true (at most 20 s).</summary>
	private static void Until(Func<bool> done)
	{
		DateTime end = DateTime.Now.AddSeconds(20);
		// DoEvents lets timer ticks and queued UI work run on this thread between checks. The
		// final assert fails the test if done is still false after 20 seconds.
		while (!done() && DateTime.Now < end)
		{
			Application.DoEvents();
			System.Threading.Thread.Sleep(20);
		}
		Assert.True(done());
	}

	/// <summary>Adds a source for the cell through the planner's command and its input dialog.</summary>
	private static void AddSource(EditorHostForm planner, int row, int col, string param)
	{
		// The source is added for the current cell, so row and column are set first.
		planner.Workbook.Row = row;
		planner.Workbook.Col = col;
		// The handler is registered first so it is ready when the click opens the dialog. It fills
		// in the parameter and presses OK.
		Ui.WhenOpen<InputDialog3>(dialog =>
		{
			Ui.Field<TextBox>(dialog, "txtText").Text = param;
			Ui.Field<Button>(dialog, "btnOK").PerformClick();
		});
		Ui.Field<ToolStripButton>(planner, "addSourceButton").PerformClick();
	}

	[Fact]
	public void SourcesOfEachKindPutTheirReadingIntoTheirCellOnEachInterval()
	{
		string file = Path.Combine(Ui.TempFolder(), "value.txt");
		File.WriteAllText(file, "1.5\n");
		HttpListener listener = new HttpListener();
		string url = "http://127.0.0.1:" + new Random().Next(20000, 40000) + "/value/";
		listener.Prefixes.Add(url);
		listener.Start();
		int requests = 0;
		listener.BeginGetContext(Answer, null);
		// Each answer sends the running request count, so the URL's cell shows how many reads it
		// has had. The handler re-arms itself after each request and stops answering once the
		// listener is stopped.
		void Answer(IAsyncResult result)
		{
			if (!listener.IsListening) return;
			HttpListenerContext context = listener.EndGetContext(result);
			byte[] body = Encoding.UTF8.GetBytes((++requests).ToString());
			context.Response.KeepAlive = false;
			context.Response.OutputStream.Write(body, 0, body.Length);
			context.Response.Close();
			listener.BeginGetContext(Answer, null);
		}
		try
		{
			WithPlanner(Path.Combine(Ui.TempFolder(), "plan"), planner =>
			{
				AddSource(planner, 1, 1, file);
				AddSource(planner, 2, 1, url);
				AddSource(planner, 3, 1, "DSN=EvdanixTest^SELECT 40 + 2");
				Ui.Field<ToolStripButton>(planner, "readButton").PerformClick();
				// Waiting for 2 means the URL was read twice, so at least two intervals have run.
				// By then the file and ODBC cells hold their values, and 40 + 2 shows as 42.
				Until(() => planner.Workbook.get_TextSRC(1, 2, 1) == "2");
				Assert.Equal("1.5", planner.Workbook.get_TextSRC(1, 1, 1));
				Assert.Equal("42", planner.Workbook.get_TextSRC(1, 3, 1));
				File.WriteAllText(file, "2.5");
				// The rewritten file must show up on a later interval, which proves the file is
				// read again rather than once.
				Until(() => planner.Workbook.get_TextSRC(1, 1, 1) == "2.5");
			});
		}
		finally
		{
			listener.Stop();
		}
	}

	[Fact]
	public void SavedWorkbookAndSourcesComeBackWhenTheProjectIsOpenedAgain()
	{
		string project = Path.Combine(Ui.TempFolder(), "plan");
		// The project is opened with its extension, but after closing, the stored project name and
		// the first recent entry are the path without it.
		WithPlanner(project + ".vprj", planner =>
		{
			planner.Workbook.set_TextSRC(1, 2, 3, "12.5");
			planner.Workbook.set_TextSRC(1, 4, 2, "label");
			AddSource(planner, 5, 5, "/tmp/reading.txt");
			Assert.True(planner.SaveProject());
		});
		Assert.Equal(project, AppState.PrjFullName);
		Assert.Equal(project, AppState.GetDefaults().Recents[0]);
		WithPlanner(project, planner =>
		{
			Assert.Equal("12.5", planner.Workbook.get_TextSRC(1, 2, 3));
			Assert.Equal("label", planner.Workbook.get_TextSRC(1, 4, 2));
			// The source is kept under the key 1:5:5 for row 5, column 5. The file it names need
			// not exist for the source to be saved and restored.
			Assert.Equal("/tmp/reading.txt", Ui.Field<Dictionary<string, string>>(planner, "sources")["1:5:5"]);
		});
	}

	[Fact]
	public void AModifiedProjectAsksBeforeClosingAndYesSavesIt()
	{
		string project = Path.Combine(Ui.TempFolder(), "plan");
		Ui.Sta(() =>
		{
			AppState.MainWindow = null;
			Ui.AnswerThreadException(false);
			AppState.OpenProject(project);
			EditorHostForm planner = Ui.Open<EditorHostForm>();
			planner.Workbook.set_TextSRC(1, 1, 1, "8");
			string text = "8";
			short cancel = 0;
			// Raising the grid's end-edit event marks the project modified, so closing asks
			// whether to save, and Yes is answered in advance.
			new AxVCF150.AxF1BookEventMulticaster(planner.Workbook).EndEdit(ref text, ref cancel);
			Ui.Answer(DialogResult.Yes);
			planner.Close();
			Assert.True(planner.IsDisposed);
		});
		// The reopened project shows 8, so the Yes answer saved it.
		WithPlanner(project, planner => Assert.Equal("8", planner.Workbook.get_TextSRC(1, 1, 1)));
	}

	[Fact]
	public void TheFileASecondStartSendsOpensThatProjectInAShownPlanner()
	{
		string project = Path.Combine(Ui.TempFolder(), "second");
		WithPlanner(Path.Combine(Ui.TempFolder(), "first"), planner =>
		{
			// WM_COPYDATA as WindowMessenger.SendCopyData builds it
			WindowMessenger.CopyDataStruct data;
			data.Data = (IntPtr)100;
			data.Message = project + ".vprj";
			// The length counts one extra character for the string's terminator.
			data.DataLength = data.Message.Length + 1;
			IntPtr lParam = Marshal.AllocHGlobal(Marshal.SizeOf(data));
			// The message carries the structure by pointer in lParam, so it is marshalled into
			// unmanaged memory. DestroyStructure afterwards frees the marshalled string before the
			// block itself is freed.
			Marshal.StructureToPtr(data, lParam, false);
			// OK is set up as the answer for a dialog that may appear while the message is
			// handled.
			Ui.Answer(DialogResult.OK);
			// 74 is the WM_COPYDATA message number. WndProc is protected, so it is reached by
			// reflection.
			typeof(EditorHostForm).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(planner, new object[] { Message.Create(planner.Handle, 74, IntPtr.Zero, lParam) });
			Marshal.DestroyStructure<WindowMessenger.CopyDataStruct>(lParam);
			Marshal.FreeHGlobal(lParam);
			// Handling the message leaves AppState.Planner pointing at a new, shown planner for
			// the second project, which the test closes itself.
			EditorHostForm second = AppState.Planner;
			try
			{
				Assert.Equal(project, AppState.PrjFullName);
				Assert.NotSame(planner, second);
				Assert.True(second.Visible);
			}
			finally
			{
				second.Close();
			}
		});
	}

	[Fact]
	public void NoPathOpensANewUntitledProjectInTheDataFolder()
	{
		string dataFolder = AppState.DataFolder;
		AppState.DataFolder = Ui.TempFolder() + Path.DirectorySeparatorChar;
		try
		{
			// Each empty path takes the next untitled number in the data folder: the first open
			// gets untitled1 and the second gets untitled2.
			WithPlanner(string.Empty, planner => Assert.Equal(AppState.DataFolder + "untitled1", AppState.PrjFullName));
			WithPlanner(string.Empty, planner => Assert.Equal(AppState.DataFolder + "untitled2", AppState.PrjFullName));
		}
		finally
		{
			AppState.DataFolder = dataFolder;
		}
	}
}
