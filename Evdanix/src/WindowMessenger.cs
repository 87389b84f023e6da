/*
 * Thin wrapper over User32 messaging calls for finding a window handle, bringing a window to the
 * foreground, and sending integer messages or a string through WM_COPYDATA. Handles are passed as
 * int, and the send helpers skip the call and return 0 when the handle is not positive.
 */
using System;
using System.Runtime.InteropServices; //DllImport

//通信関係
public sealed class WindowMessenger
{
	[DllImport("User32.dll", EntryPoint = "RegisterWindowMessage")]
	private static extern int RegisterWindowMessage(string messageName);

	[DllImport("User32.dll", EntryPoint = "FindWindow")]
	public static extern int FindWindow(string className, string windowName);

	[DllImport("User32.dll", EntryPoint = "SendMessage")]
	public static extern int SendMessage(int hWnd, int msg, int wParam, ref CopyDataStruct lParam);

	[DllImport("User32.dll", EntryPoint = "PostMessage")]
	public static extern int PostMessage(int hWnd, int msg, int wParam, ref CopyDataStruct lParam);

        [DllImport("User32.dll", EntryPoint = "SendMessage")]
        public static extern int SendMessage(int hWnd, int msg, int wParam, int lParam);

        [DllImport("User32.dll", EntryPoint = "PostMessage")]
        public static extern int PostMessage(int hWnd, int msg, int wParam, int lParam);

        [DllImport("User32.dll", EntryPoint = "SetForegroundWindow")]
        public static extern bool SetForegroundWindow(int hWnd);

        /// <summary>
        /// Field order mirrors the Win32 COPYDATASTRUCT: a pointer-sized value, a byte count, then
        /// the string, which is marshalled as a pointer to a null-terminated ANSI string.
        /// </summary>
        public struct CopyDataStruct
        {
            public IntPtr Data;
            public Int32 DataLength;
            [MarshalAs(UnmanagedType.LPStr)]
            public string Message;
        }

	public WindowMessenger() //'コンストラクタ　
	{
	}

	public bool ActivateWindow(int hWnd) //SetForeGroundWindow
	{
		return SetForegroundWindow(hWnd);
	}

	public int SendCopyData(int hWnd, int wParam, string text) //string送信
	{
		int result; //戻り値
		result = 0;
		// A zero or negative handle sends nothing and returns 0, the same value a caller sees when
		// SendMessage itself returns 0.
		if (hWnd > 0 ) 
		{
			byte[] bytes;
                bytes = System.Text.Encoding.Default.GetBytes(text);

			int length; //文字列のバイト数
			length = bytes.Length;
			CopyDataStruct data;
			data.Data = (IntPtr)100;
			data.Message = text;
			// The count is the byte length under the default ANSI code page plus one for the
			// terminator that LPStr marshalling adds, e.g. "abc" gives 4.
			data.DataLength = length + 1;
                result = SendMessage(hWnd, 74, wParam, ref data); //WM_COPYDATA
		}
		return result;
	}

	public int SendMessageIfValid(int hWnd, int msg, int wParam, int lParam) //string無し送信
	{
		int result;
		result = 0;
		if (hWnd > 0) 
		{
			result = SendMessage(hWnd, msg, wParam, lParam);
		}
		return result;
	}

	public int FindWindowHandle(string className, string windowName) //ハンドル取得
	{
		return FindWindow(className, windowName);
	}
}
