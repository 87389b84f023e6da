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

	/// <summary>Answers the next message box of this thread with result; the returned function gives its text.</summary>
	public static Func<string> Answer(DialogResult result)
	{
		string text = null;
		Poll(() =>
		{
			foreach (Form form in Application.OpenForms)
			{
				if (form.GetType().Name.Contains("MessageBox"))
				{
					text = Field<string>(form, "msgbox_text");
					form.DialogResult = result;
					return true;
				}
			}
			return false;
		});
		return () => text;
	}

	/// <summary>
	/// Answers with OK the message the program's own thread exception handler shows next (on this machine
	/// the planner's notes editor can't be created); makes that handler the only one, registered here
	/// unless Main is about to register it.
	/// </summary>
	public static void AnswerThreadException(bool mainRegisters)
	{
		typeof(Application).GetField("ThreadException", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
			.SetValue(null, mainRegisters ? null : new ThreadExceptionEventHandler(new Program.ThreadExceptionHandler().OnThreadException));
		Answer(DialogResult.OK);
	}

	/// <summary>The value of a private instance field.</summary>
	public static T Field<T>(object owner, string name)
	{
		return (T)owner.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(owner);
	}

	/// <summary>Calls answer with the form of type T once it is open on this thread.</summary>
	public static void WhenOpen<T>(Action<T> answer) where T : Form
	{
		Poll(() =>
		{
			T form = Open<T>();
			if (form == null) return false;
			answer(form);
			return true;
		});
	}

	/// <summary>The open form of type T, or null.</summary>
	public static T Open<T>() where T : Form
	{
		foreach (Form form in Application.OpenForms)
		{
			if (form is T found) return found;
		}
		return null;
	}

	/// <summary>A new empty folder under the temp folder.</summary>
	public static string TempFolder()
	{
		string path = Path.Combine(Path.GetTempPath(), "evdanix-test-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(path);
		return path;
	}
}
