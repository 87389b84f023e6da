using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Runs WinForms code on an STA thread with a message loop.</summary>
internal static class Ui
{
	/// <summary>Runs body on a new STA thread and rethrows what it threw.</summary>
	public static void Sta(Action body)
	{
		Exception error = null;
		Thread thread = new Thread(() =>
		{
			try { body(); }
			catch (Exception ex) { error = ex; }
		});
		thread.SetApartmentState(ApartmentState.STA);
		thread.Start();
		if (!thread.Join(TimeSpan.FromMinutes(2)))
		{
			throw new TimeoutException("UI thread did not finish");
		}
		if (error != null)
		{
			throw new Exception("on the UI thread", error);
		}
	}

	/// <summary>Calls tick every 100 ms from the message loop of this thread until it returns true.</summary>
	public static System.Windows.Forms.Timer Poll(Func<bool> tick)
	{
		System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
		timer.Tick += (s, e) => { if (tick()) timer.Stop(); };
		timer.Start();
		return timer;
	}

	/// <summary>A new empty folder under the temp folder.</summary>
	public static string TempFolder()
	{
		string path = Path.Combine(Path.GetTempPath(), "evdanix-test-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(path);
		return path;
	}
}
