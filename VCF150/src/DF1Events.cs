/*
 * Declares the event interface that a COM source calls through IDispatch, matched by DispId, so a
 * managed sink implementing it receives cell clicks, edit, recalculation, object, mouse, key,
 * find/replace and validation notifications. Several events come in two forms: a plain one that
 * passes strings and shorts by reference with [In][Out], and a Safe form that passes F1EventArg
 * interfaces instead. The Safe forms take every DispId from 22 to 27. A handler answers the source
 * by writing the by-reference values, which are copied back when the call returns. Binding is by
 * DispId, so neither declaration order nor method name decides which member runs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VCF150
{
	/// <summary>
	/// InterfaceIsIDispatch makes each call arrive through IDispatch::Invoke, so every DispId below
	/// must equal the id the source fires; changing one stops that handler from receiving its
	/// event. FHidden marks the interface as hidden in the type library.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("13E51002-A52B-11D0-86DA-00608CB9FBFB")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
	public interface DF1Events
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Click(int nRow, int nCol);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void DblClick(int nRow, int nCol);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void CancelEdit();

		[DispId(4)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SelChange();

		/// <summary>
		/// EditString and Cancel are marshaled both ways: a handler may replace the text or set
		/// Cancel, and the source reads both values after the handler returns.
		/// </summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void StartEdit([In][Out][MarshalAs(UnmanagedType.BStr)] ref string EditString, [In][Out] ref short Cancel);

		/// <summary>
		/// This is the same event carried through F1EventArg objects. The parameters are marked
		/// [In] only, so the marshaler copies them in but not back; reassigning the reference does
		/// not reach the source, and a handler's answer can only go through the object it receives.
		/// </summary>
		[DispId(22)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SafeStartEdit([In][MarshalAs(UnmanagedType.Interface)] ref F1EventArg EditString, [In][MarshalAs(UnmanagedType.Interface)] ref F1EventArg CancelFlag);

		[DispId(6)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void EndEdit([In][Out][MarshalAs(UnmanagedType.BStr)] ref string EditString, [In][Out] ref short Cancel);

		[DispId(23)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SafeEndEdit([In][MarshalAs(UnmanagedType.Interface)] ref F1EventArg EditString, [In][MarshalAs(UnmanagedType.Interface)] ref F1EventArg CancelFlag);

		[DispId(7)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void StartRecalc();

		[DispId(8)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void EndRecalc();

		[DispId(9)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void TopLeftChanged();

		/// <summary>
		/// All five Obj events (10, 11, 14, 16, 17) share this shape: a BSTR name passed by
		/// reference plus an int ObjID.
		/// </summary>
		[DispId(10)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ObjClick([MarshalAs(UnmanagedType.BStr)] ref string ObjName, int ObjID);

		[DispId(11)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ObjDblClick([MarshalAs(UnmanagedType.BStr)] ref string ObjName, int ObjID);

		[DispId(12)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void RClick(int nRow, int nCol);

		[DispId(13)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void RDblClick(int nRow, int nCol);

		[DispId(14)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ObjValueChanged([MarshalAs(UnmanagedType.BStr)] ref string ObjName, int ObjID);

		[DispId(15)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Modified();

		/// <summary>
		/// Mouse and key events use negative DispIds, outside the 1 to 27 range of the other
		/// events. The ComAliasName tags OLE_XPOS_PIXELS and OLE_YPOS_PIXELS describe x and y as
		/// pixel positions in the type library; Button and Shift arrive as shorts.
		/// </summary>
		[DispId(-605)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void MouseDown(short Button, short Shift, [ComAliasName("StdType.OLE_XPOS_PIXELS")] int x, [ComAliasName("StdType.OLE_YPOS_PIXELS")] int y);

		/// <summary>
		/// DispId -607 is declared ahead of -606, which is harmless because a dispatch interface
		/// matches on the id, not on position.
		/// </summary>
		[DispId(-607)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void MouseUp(short Button, short Shift, [ComAliasName("StdType.OLE_XPOS_PIXELS")] int x, [ComAliasName("StdType.OLE_YPOS_PIXELS")] int y);

		[DispId(-606)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void MouseMove(short Button, short Shift, [ComAliasName("StdType.OLE_XPOS_PIXELS")] int x, [ComAliasName("StdType.OLE_YPOS_PIXELS")] int y);

		[DispId(16)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ObjGotFocus([MarshalAs(UnmanagedType.BStr)] ref string ObjName, int ObjID);

		[DispId(17)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ObjLostFocus([MarshalAs(UnmanagedType.BStr)] ref string ObjName, int ObjID);

		/// <summary>
		/// Three values return to the source after the handler: the entry text, the message text
		/// and pAction. nSheet, nRow and nCol are input only.
		/// </summary>
		[DispId(18)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ValidationFailed([In][Out][MarshalAs(UnmanagedType.BStr)] ref string pEntry, [In] int nSheet, [In] int nRow, [In] int nCol, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string pShowMessage, [In][Out] ref short pAction);

		[DispId(24)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SafeValidationFailed([In][MarshalAs(UnmanagedType.Interface)] ref F1EventArg EntryString, int nSheet, int nRow, int nCol, [In][MarshalAs(UnmanagedType.Interface)] ref F1EventArg MessageString, [In][MarshalAs(UnmanagedType.Interface)] ref F1EventArg Action);

		/// <summary>
		/// KeyAscii is [In][Out], so the value a handler leaves in it is what the source reads
		/// after the call.
		/// </summary>
		[DispId(-603)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void KeyPress([In][Out] ref short KeyAscii);

		/// <summary>
		/// KeyCode goes back to the source; Shift does not.
		/// </summary>
		[DispId(-602)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void KeyDown([In][Out] ref short KeyCode, short Shift);

		[DispId(-604)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void KeyUp([In][Out] ref short KeyCode, short Shift);

		/// <summary>
		/// pCancel is the only value passed back; sheet, row and column travel one way.
		/// </summary>
		[DispId(19)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Found([In] int nSheet, [In] int nRow, [In] int nCol, [In][Out] ref short pCancel);

		[DispId(25)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SafeFound(int nSheet, int nRow, int nCol, [In][MarshalAs(UnmanagedType.Interface)] ref F1EventArg CancelFlag);

		/// <summary>
		/// newString and pAction both return to the source, so a handler can change the replacement
		/// text as well as the action.
		/// </summary>
		[DispId(20)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void BeforeReplace([In][Out][MarshalAs(UnmanagedType.BStr)] ref string newString, [In] int nSheet, [In] int nRow, [In] int nCol, [In][Out] ref short pAction);

		[DispId(26)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SafeBeforeReplace([In][MarshalAs(UnmanagedType.Interface)] ref F1EventArg newString, int nSheet, int nRow, int nCol, [In][MarshalAs(UnmanagedType.Interface)] ref F1EventArg Action);

		/// <summary>
		/// Only pAction flows back; nRow and nCol are input.
		/// </summary>
		[DispId(21)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ODBCExecuteError([In] int nRow, [In] int nCol, [In][Out] ref short pAction);

		/// <summary>
		/// This is the last Safe form; like the others, Action is an [In] interface reference, so
		/// any reply goes through the object.
		/// </summary>
		[DispId(27)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SafeODBCExecuteError(int nRow, int nCol, [In][MarshalAs(UnmanagedType.Interface)] ref F1EventArg Action);
	}
}
