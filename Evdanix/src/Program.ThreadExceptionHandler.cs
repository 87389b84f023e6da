/*
 * Passes an unhandled thread exception and a string-table text on to ShowException.
 */
using System.Threading;

internal static partial class Program
{
	public sealed partial class ThreadExceptionHandler
	{
		///<summary>スレッド例外の表示と記録</summary>
		public void OnThreadException(object sender, ThreadExceptionEventArgs e)
		{
			ShowException(e.Exception, StringTable.se(-2113278073));
		}
	}
}
