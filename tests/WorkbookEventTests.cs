/*
 * Checks that the multicaster over a book control raises its events with the book as sender and
 * the call's arguments, and copies back what handlers write to ref arguments; it runs on an STA
 * thread.
 */
using AxVCF150;
using Xunit;

public class WorkbookEventTests
{
	/// <summary>
	/// Lets the test create distinct argument objects to compare by reference.
	/// </summary>
	private sealed class Arg : VCF150.F1EventArg { }

	[Fact]
	public void MulticasterRelaysEachEventShapeAndHandsBackWhatHandlersSet()
	{
		Ui.Sta(() =>
		{
			AxF1Book book = new AxF1Book();
			AxF1BookEventMulticaster relay = new AxF1BookEventMulticaster(book);
			object sender = null;
			int row = 0, col = 0;
			bool cancelled = false;
			Arg replaced = new Arg();
			book.ClickEvent += (s, e) => { sender = s; row = e.nRow; col = e.nCol; };
			book.CancelEditEvent += (s, e) => cancelled = true;
			book.StartEditEvent += (s, e) => { e.editString += "!"; e.cancel = 1; };
			book.SafeStartEdit += (s, e) => e.cancelFlag = replaced;

			relay.Click(3, 4);
			relay.CancelEdit();
			string text = "abc";
			short cancel = 0;
			// The handler appends "!" and sets cancel, so "abc" and 0 return as "abc!" and 1.
			relay.StartEdit(ref text, ref cancel);
			VCF150.F1EventArg edit = new Arg(), flag = new Arg();
			relay.SafeStartEdit(ref edit, ref flag);

			Assert.Same(book, sender);
			Assert.Equal((3, 4), (row, col));
			Assert.True(cancelled);
			Assert.Equal(("abc!", (short)1), (text, cancel));
			Assert.Same(replaced, flag);
		});
	}
}
