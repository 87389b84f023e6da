/*
 * Declares the delegate types for the DF1Events COM events; ComVisible(false) keeps them out of
 * COM type libraries. Several events come as a pair: a plain form that passes strings and shorts
 * by reference, and a Safe form that passes the same values as F1EventArg interface references. On
 * a ref parameter marked [In][Out], or a ref with no direction attribute, interop copies the
 * handler's new value back to the COM caller.
 */
using System.Runtime.InteropServices;

namespace VCF150
{
	/// <summary>
	/// Event delegates of the DF1Events source interface, one per event; each parameter list is the
	/// DF1Events method's own, so DF1Events_SinkHelper can hand its arguments on unchanged.
	/// </summary>
	[ComVisible(false)]
	public delegate void DF1Events_ClickEventHandler(int nRow, int nCol);

	/// <summary>
	/// Takes the same row and column arguments as the Click delegate.
	/// </summary>
	[ComVisible(false)]
	public delegate void DF1Events_DblClickEventHandler(int nRow, int nCol);

	[ComVisible(false)]
	public delegate void DF1Events_CancelEditEventHandler();

	[ComVisible(false)]
	public delegate void DF1Events_SelChangeEventHandler();

	/// <summary>
	/// Both parameters are in/out, a BStr and a short, so a handler can replace the edit text or
	/// change Cancel.
	/// </summary>
	[ComVisible(false)]
	public delegate void DF1Events_StartEditEventHandler([In][Out][MarshalAs(UnmanagedType.BStr)] ref string EditString, [In][Out] ref short Cancel);

	/// <summary>
	/// The interface references are [In] only, so reassigning them does not reach the caller; the
	/// caller sees only work done on the referenced F1EventArg objects.
	/// </summary>
	[ComVisible(false)]
	public delegate void DF1Events_SafeStartEditEventHandler([In][MarshalAs(UnmanagedType.Interface)] ref F1EventArg EditString, [In][MarshalAs(UnmanagedType.Interface)] ref F1EventArg CancelFlag);

	[ComVisible(false)]
	public delegate void DF1Events_EndEditEventHandler([In][Out][MarshalAs(UnmanagedType.BStr)] ref string EditString, [In][Out] ref short Cancel);

	[ComVisible(false)]
	public delegate void DF1Events_SafeEndEditEventHandler([In][MarshalAs(UnmanagedType.Interface)] ref F1EventArg EditString, [In][MarshalAs(UnmanagedType.Interface)] ref F1EventArg CancelFlag);

	[ComVisible(false)]
	public delegate void DF1Events_StartRecalcEventHandler();

	[ComVisible(false)]
	public delegate void DF1Events_EndRecalcEventHandler();

	[ComVisible(false)]
	public delegate void DF1Events_TopLeftChangedEventHandler();

	/// <summary>
	/// ObjName is a ref BStr with no direction attribute, which interop marshals in both
	/// directions; ObjID is passed by value.
	/// </summary>
	[ComVisible(false)]
	public delegate void DF1Events_ObjClickEventHandler([MarshalAs(UnmanagedType.BStr)] ref string ObjName, int ObjID);

	[ComVisible(false)]
	public delegate void DF1Events_ObjDblClickEventHandler([MarshalAs(UnmanagedType.BStr)] ref string ObjName, int ObjID);

	[ComVisible(false)]
	public delegate void DF1Events_RClickEventHandler(int nRow, int nCol);

	[ComVisible(false)]
	public delegate void DF1Events_RDblClickEventHandler(int nRow, int nCol);

	[ComVisible(false)]
	public delegate void DF1Events_ObjValueChangedEventHandler([MarshalAs(UnmanagedType.BStr)] ref string ObjName, int ObjID);

	[ComVisible(false)]
	public delegate void DF1Events_ModifiedEventHandler();

	/// <summary>
	/// ComAliasName records the type library's OLE pixel coordinate types for x and y, which reach
	/// .NET as int; Button and Shift are shorts.
	/// </summary>
	[ComVisible(false)]
	public delegate void DF1Events_MouseDownEventHandler(short Button, short Shift, [ComAliasName("StdType.OLE_XPOS_PIXELS")] int x, [ComAliasName("StdType.OLE_YPOS_PIXELS")] int y);

	[ComVisible(false)]
	public delegate void DF1Events_MouseUpEventHandler(short Button, short Shift, [ComAliasName("StdType.OLE_XPOS_PIXELS")] int x, [ComAliasName("StdType.OLE_YPOS_PIXELS")] int y);

	[ComVisible(false)]
	public delegate void DF1Events_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("StdType.OLE_XPOS_PIXELS")] int x, [ComAliasName("StdType.OLE_YPOS_PIXELS")] int y);

	[ComVisible(false)]
	public delegate void DF1Events_ObjGotFocusEventHandler([MarshalAs(UnmanagedType.BStr)] ref string ObjName, int ObjID);

	[ComVisible(false)]
	public delegate void DF1Events_ObjLostFocusEventHandler([MarshalAs(UnmanagedType.BStr)] ref string ObjName, int ObjID);

	/// <summary>
	/// The entry text, the message and the action are in/out, while sheet, row and column are input
	/// only.
	/// </summary>
	[ComVisible(false)]
	public delegate void DF1Events_ValidationFailedEventHandler([In][Out][MarshalAs(UnmanagedType.BStr)] ref string pEntry, [In] int nSheet, [In] int nRow, [In] int nCol, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string pShowMessage, [In][Out] ref short pAction);

	/// <summary>
	/// Sheet, row and column stay plain ints; the three values a handler can change travel as
	/// F1EventArg references.
	/// </summary>
	[ComVisible(false)]
	public delegate void DF1Events_SafeValidationFailedEventHandler([In][MarshalAs(UnmanagedType.Interface)] ref F1EventArg EntryString, int nSheet, int nRow, int nCol, [In][MarshalAs(UnmanagedType.Interface)] ref F1EventArg MessageString, [In][MarshalAs(UnmanagedType.Interface)] ref F1EventArg Action);

	/// <summary>
	/// KeyAscii is in/out, so a handler can change the key code that is passed back.
	/// </summary>
	[ComVisible(false)]
	public delegate void DF1Events_KeyPressEventHandler([In][Out] ref short KeyAscii);

	/// <summary>
	/// Only KeyCode is in/out; Shift is passed by value, so changes to it are lost.
	/// </summary>
	[ComVisible(false)]
	public delegate void DF1Events_KeyDownEventHandler([In][Out] ref short KeyCode, short Shift);

	[ComVisible(false)]
	public delegate void DF1Events_KeyUpEventHandler([In][Out] ref short KeyCode, short Shift);

	/// <summary>
	/// pCancel is the only value a handler can pass back.
	/// </summary>
	[ComVisible(false)]
	public delegate void DF1Events_FoundEventHandler([In] int nSheet, [In] int nRow, [In] int nCol, [In][Out] ref short pCancel);

	[ComVisible(false)]
	public delegate void DF1Events_SafeFoundEventHandler(int nSheet, int nRow, int nCol, [In][MarshalAs(UnmanagedType.Interface)] ref F1EventArg CancelFlag);

	/// <summary>
	/// The replacement text and pAction are in/out; the cell position is input only.
	/// </summary>
	[ComVisible(false)]
	public delegate void DF1Events_BeforeReplaceEventHandler([In][Out][MarshalAs(UnmanagedType.BStr)] ref string newString, [In] int nSheet, [In] int nRow, [In] int nCol, [In][Out] ref short pAction);

	[ComVisible(false)]
	public delegate void DF1Events_SafeBeforeReplaceEventHandler([In][MarshalAs(UnmanagedType.Interface)] ref F1EventArg newString, int nSheet, int nRow, int nCol, [In][MarshalAs(UnmanagedType.Interface)] ref F1EventArg Action);

	/// <summary>
	/// Only pAction is in/out; row and column are input.
	/// </summary>
	[ComVisible(false)]
	public delegate void DF1Events_ODBCExecuteErrorEventHandler([In] int nRow, [In] int nCol, [In][Out] ref short pAction);

	[ComVisible(false)]
	public delegate void DF1Events_SafeODBCExecuteErrorEventHandler(int nRow, int nCol, [In][MarshalAs(UnmanagedType.Interface)] ref F1EventArg Action);
}
