/*
 * Carries events from the COM control to .NET handlers on an AxF1Book. The control calls methods
 * of AxF1BookEventMulticaster through the DF1Events interface. Each method packs its arguments
 * into a small container object and passes it to a Raise method on the AxF1Book it was built with.
 * For ref arguments, the method then copies the container's fields back, so edits made by handlers
 * reach the control. The Raise methods in the AxF1Book partial class invoke the matching event
 * delegate only when a handler is attached. The delegate types at the end fix the (sender,
 * container) signature these events use.
 */
namespace AxVCF150
{



	// Raises the On<Event> events provided by the COM control
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class AxF1BookEventMulticaster : VCF150.DF1Events
	{

		/// <summary>
		/// The wrapper whose events are raised. It is set once in the constructor and passed as the
		/// sender of every event, so handlers receive the AxF1Book as sender, never this
		/// multicaster.
		/// </summary>
		private AxF1Book parent;

		/// <summary>
		/// A null parent is stored as is; the first event call then throws NullReferenceException
		/// when it dereferences the field.
		/// </summary>
		public AxF1BookEventMulticaster(AxF1Book parent)
		{
			this.parent = parent;
		}

		// Raises the corresponding On<Event> event
		public virtual void Click(int nRow, int nCol)
		{
			// Row and column arrive by value. Nothing a handler writes to e is read back, so the
			// container only carries data to the handlers.
			DF1Events_ClickEvent e = new DF1Events_ClickEvent(nRow, nCol);
			// Handing parent, not this, as sender keeps the sender the same as for every other
			// event raised from this class.
			parent.RaiseOnClickEvent(parent, e);
		}

		// Raises the corresponding On<Event> event
		public virtual void DblClick(int nRow, int nCol)
		{
			// As with Click, the container is one way. Its fields are never read after the call
			// returns.
			DF1Events_DblClickEvent e = new DF1Events_DblClickEvent(nRow, nCol);
			parent.RaiseOnDblClick(parent, e);
		}

		// Raises the corresponding On<Event> event
		public virtual void CancelEdit()
		{
			// Events without arguments still get a fresh EventArgs on each call, so no instance is
			// shared between calls.
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnCancelEditEvent(parent, e);
		}

		// Raises the corresponding On<Event> event
		public virtual void SelChange()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnSelChange(parent, e);
		}

		// Raises the corresponding On<Event> event
		public virtual void StartEdit(ref string editString, ref short cancel)
		{
			// The ref values are copied into the container first. Handlers receive only the
			// container and cannot reach the caller's variables directly.
			DF1Events_StartEditEvent e = new DF1Events_StartEditEvent(editString, cancel);
			parent.RaiseOnStartEditEvent(parent, e);
			// Copying back after the handlers return is what lets them change the outcome. If the
			// caller passes cancel 0 and a handler sets e.cancel to 1, the control receives 1.
			// With no handler attached, the fields are left alone and the original values go back
			// unchanged.
			editString = e.editString;
			cancel = e.cancel;
		}

		// Raises the corresponding On<Event> event
		public virtual void SafeStartEdit(ref VCF150.F1EventArg editString, ref VCF150.F1EventArg cancelFlag)
		{
			// Here the ref arguments are F1EventArg values, and the container holds them exactly
			// as the control passed them in.
			DF1Events_SafeStartEditEvent e = new DF1Events_SafeStartEditEvent(editString, cancelFlag);
			parent.RaiseOnSafeStartEdit(parent, e);
			// If a handler assigns a different F1EventArg to either field, the caller's ref
			// argument receives that new value. Otherwise it gets back what it passed.
			editString = e.editString;
			cancelFlag = e.cancelFlag;
		}

		// Raises the corresponding On<Event> event
		public virtual void EndEdit(ref string editString, ref short cancel)
		{
			// Same round trip as StartEdit: editString and cancel go out in the container, and
			// whatever the handlers leave in it comes back.
			DF1Events_EndEditEvent e = new DF1Events_EndEditEvent(editString, cancel);
			parent.RaiseOnEndEditEvent(parent, e);
			editString = e.editString;
			cancel = e.cancel;
		}

		// Raises the corresponding On<Event> event
		public virtual void SafeEndEdit(ref VCF150.F1EventArg editString, ref VCF150.F1EventArg cancelFlag)
		{
			// F1EventArg counterpart of EndEdit, using the same copy-in, raise, copy-back order.
			DF1Events_SafeEndEditEvent e = new DF1Events_SafeEndEditEvent(editString, cancelFlag);
			parent.RaiseOnSafeEndEdit(parent, e);
			editString = e.editString;
			cancelFlag = e.cancelFlag;
		}

		// Raises the corresponding On<Event> event
		public virtual void StartRecalc()
		{
			// Like the other argument-free events, nothing flows back, so the control is
			// unaffected by what handlers do with e.
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnStartRecalc(parent, e);
		}

		// Raises the corresponding On<Event> event
		public virtual void EndRecalc()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnEndRecalc(parent, e);
		}

		// Raises the corresponding On<Event> event
		public virtual void TopLeftChanged()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnTopLeftChanged(parent, e);
		}

		// Raises the corresponding On<Event> event
		public virtual void ObjClick(ref string objName, int objID)
		{
			// objID is a plain int argument, so only objName is copied back. A handler that
			// changes e.objID has no effect on the caller.
			DF1Events_ObjClickEvent e = new DF1Events_ObjClickEvent(objName, objID);
			parent.RaiseOnObjClick(parent, e);
			objName = e.objName;
		}

		// Raises the corresponding On<Event> event
		public virtual void ObjDblClick(ref string objName, int objID)
		{
			// Same pattern as ObjClick: only objName returns to the control.
			DF1Events_ObjDblClickEvent e = new DF1Events_ObjDblClickEvent(objName, objID);
			parent.RaiseOnObjDblClick(parent, e);
			objName = e.objName;
		}

		// Raises the corresponding On<Event> event
		public virtual void RClick(int nRow, int nCol)
		{
			// Right-button counterpart of Click, with the same one-way row and column.
			DF1Events_RClickEvent e = new DF1Events_RClickEvent(nRow, nCol);
			parent.RaiseOnRClick(parent, e);
		}

		// Raises the corresponding On<Event> event
		public virtual void RDblClick(int nRow, int nCol)
		{
			DF1Events_RDblClickEvent e = new DF1Events_RDblClickEvent(nRow, nCol);
			parent.RaiseOnRDblClick(parent, e);
		}

		// Raises the corresponding On<Event> event
		public virtual void ObjValueChanged(ref string objName, int objID)
		{
			// objName is written back even if no handler changes it, which leaves the caller's
			// string as it was.
			DF1Events_ObjValueChangedEvent e = new DF1Events_ObjValueChangedEvent(objName, objID);
			parent.RaiseOnObjValueChanged(parent, e);
			objName = e.objName;
		}

		// Raises the corresponding On<Event> event
		public virtual void Modified()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnModifiedEvent(parent, e);
		}

		// Raises the corresponding On<Event> event
		public virtual void MouseDown(short button, short shift, int x, int y)
		{
			// Button, shift and both coordinates are by value, so nothing in the mouse containers
			// is copied back to the control.
			DF1Events_MouseDownEvent e = new DF1Events_MouseDownEvent(button, shift, x, y);
			parent.RaiseOnMouseDownEvent(parent, e);
		}

		// Raises the corresponding On<Event> event
		public virtual void MouseUp(short button, short shift, int x, int y)
		{
			DF1Events_MouseUpEvent e = new DF1Events_MouseUpEvent(button, shift, x, y);
			parent.RaiseOnMouseUpEvent(parent, e);
		}

		// Raises the corresponding On<Event> event
		public virtual void MouseMove(short button, short shift, int x, int y)
		{
			// Raised for every move the control reports, so handlers here run as often as the
			// control calls this method.
			DF1Events_MouseMoveEvent e = new DF1Events_MouseMoveEvent(button, shift, x, y);
			parent.RaiseOnMouseMoveEvent(parent, e);
		}

		// Raises the corresponding On<Event> event
		public virtual void ObjGotFocus(ref string objName, int objID)
		{
			// Only objName is copied back; objID stays a read-only input for handlers.
			DF1Events_ObjGotFocusEvent e = new DF1Events_ObjGotFocusEvent(objName, objID);
			parent.RaiseOnObjGotFocus(parent, e);
			objName = e.objName;
		}

		// Raises the corresponding On<Event> event
		public virtual void ObjLostFocus(ref string objName, int objID)
		{
			// Mirrors ObjGotFocus, including the single copy back of objName.
			DF1Events_ObjLostFocusEvent e = new DF1Events_ObjLostFocusEvent(objName, objID);
			parent.RaiseOnObjLostFocus(parent, e);
			objName = e.objName;
		}

		// Raises the corresponding On<Event> event
		public virtual void ValidationFailed(ref string pEntry, int nSheet, int nRow, int nCol, ref string pShowMessage, ref short pAction)
		{
			// Of the six arguments only pEntry, pShowMessage and pAction are ref. Sheet, row and
			// column go in for handlers to read but are never copied back.
			DF1Events_ValidationFailedEvent e = new DF1Events_ValidationFailedEvent(pEntry, nSheet, nRow, nCol, pShowMessage, pAction);
			parent.RaiseOnValidationFailed(parent, e);
			// The three copies run after every handler has finished, so the caller sees the last
			// value written to each field. If one handler sets e.pAction to 2 and a later one sets
			// it to 0, the control receives 0.
			pEntry = e.pEntry;
			pShowMessage = e.pShowMessage;
			pAction = e.pAction;
		}

		// Raises the corresponding On<Event> event
		public virtual void SafeValidationFailed(ref VCF150.F1EventArg entryString, int nSheet, int nRow, int nCol, ref VCF150.F1EventArg messageString, ref VCF150.F1EventArg action)
		{
			// F1EventArg counterpart of ValidationFailed. entryString, messageString and action
			// make the round trip, and nSheet, nRow and nCol do not.
			DF1Events_SafeValidationFailedEvent e = new DF1Events_SafeValidationFailedEvent(entryString, nSheet, nRow, nCol, messageString, action);
			parent.RaiseOnSafeValidationFailed(parent, e);
			entryString = e.entryString;
			messageString = e.messageString;
			action = e.action;
		}

		// Raises the corresponding On<Event> event
		public virtual void KeyPress(ref short keyAscii)
		{
			// keyAscii is copied back, so a handler can replace the key value the control gets.
			// Changing e.keyAscii from 97 to 65 makes the caller receive 65.
			DF1Events_KeyPressEvent e = new DF1Events_KeyPressEvent(keyAscii);
			parent.RaiseOnKeyPressEvent(parent, e);
			keyAscii = e.keyAscii;
		}

		// Raises the corresponding On<Event> event
		public virtual void KeyDown(ref short keyCode, short shift)
		{
			// Only keyCode returns to the caller. shift is by value, and any change to e.shift is
			// dropped.
			DF1Events_KeyDownEvent e = new DF1Events_KeyDownEvent(keyCode, shift);
			parent.RaiseOnKeyDownEvent(parent, e);
			keyCode = e.keyCode;
		}

		// Raises the corresponding On<Event> event
		public virtual void KeyUp(ref short keyCode, short shift)
		{
			// Same as KeyDown: keyCode round-trips and shift does not.
			DF1Events_KeyUpEvent e = new DF1Events_KeyUpEvent(keyCode, shift);
			parent.RaiseOnKeyUpEvent(parent, e);
			keyCode = e.keyCode;
		}

		// Raises the corresponding On<Event> event
		public virtual void Found(int nSheet, int nRow, int nCol, ref short pCancel)
		{
			// Sheet, row and column are inputs only; pCancel is the single value a handler can
			// send back.
			DF1Events_FoundEvent e = new DF1Events_FoundEvent(nSheet, nRow, nCol, pCancel);
			parent.RaiseOnFound(parent, e);
			pCancel = e.pCancel;
		}

		// Raises the corresponding On<Event> event
		public virtual void SafeFound(int nSheet, int nRow, int nCol, ref VCF150.F1EventArg cancelFlag)
		{
			// cancelFlag is the only value returned to the control; the position fields are one
			// way.
			DF1Events_SafeFoundEvent e = new DF1Events_SafeFoundEvent(nSheet, nRow, nCol, cancelFlag);
			parent.RaiseOnSafeFound(parent, e);
			cancelFlag = e.cancelFlag;
		}

		// Raises the corresponding On<Event> event
		public virtual void BeforeReplace(ref string newString, int nSheet, int nRow, int nCol, ref short pAction)
		{
			// newString and pAction are copied back, so a handler can alter the replacement text
			// and the action before control returns to the caller.
			DF1Events_BeforeReplaceEvent e = new DF1Events_BeforeReplaceEvent(newString, nSheet, nRow, nCol, pAction);
			parent.RaiseOnBeforeReplace(parent, e);
			newString = e.newString;
			pAction = e.pAction;
		}

		// Raises the corresponding On<Event> event
		public virtual void SafeBeforeReplace(ref VCF150.F1EventArg newString, int nSheet, int nRow, int nCol, ref VCF150.F1EventArg action)
		{
			// F1EventArg counterpart of BeforeReplace, with newString and action copied back.
			DF1Events_SafeBeforeReplaceEvent e = new DF1Events_SafeBeforeReplaceEvent(newString, nSheet, nRow, nCol, action);
			parent.RaiseOnSafeBeforeReplace(parent, e);
			newString = e.newString;
			action = e.action;
		}

		// Raises the corresponding On<Event> event
		public virtual void ODBCExecuteError(int nRow, int nCol, ref short pAction)
		{
			// Row and column identify the cell; only pAction flows back to the caller.
			DF1Events_ODBCExecuteErrorEvent e = new DF1Events_ODBCExecuteErrorEvent(nRow, nCol, pAction);
			parent.RaiseOnODBCExecuteError(parent, e);
			pAction = e.pAction;
		}

		// Raises the corresponding On<Event> event
		public virtual void SafeODBCExecuteError(int nRow, int nCol, ref VCF150.F1EventArg action)
		{
			// action is the single F1EventArg copied back after the handlers run.
			DF1Events_SafeODBCExecuteErrorEvent e = new DF1Events_SafeODBCExecuteErrorEvent(nRow, nCol, action);
			parent.RaiseOnSafeODBCExecuteError(parent, e);
			action = e.action;
		}
	}

	// Container class for events
	public class DF1Events_ClickEvent
	 {
		/// <summary>
		/// The fields are public and mutable, but for this event the multicaster never reads them
		/// after raising, so edits stay among the handlers.
		/// </summary>
		public int nRow;
		public int nCol;

		public DF1Events_ClickEvent(int nRow, int nCol)
		{
			 this.nRow = nRow;
			 this.nCol = nCol;
		}

	 }

	// Container class for events
	public class DF1Events_DblClickEvent
	 {
		public int nRow;
		public int nCol;

		public DF1Events_DblClickEvent(int nRow, int nCol)
		{
			 this.nRow = nRow;
			 this.nCol = nCol;
		}

	 }

	// Container class for events
	public class DF1Events_StartEditEvent
	 {
		/// <summary>
		/// The multicaster reads these public fields back directly after raising, so whatever value
		/// a handler leaves here becomes the caller's ref argument.
		/// </summary>
		public string editString;
		public short cancel;

		public DF1Events_StartEditEvent(string editString, short cancel)
		{
			 this.editString = editString;
			 this.cancel = cancel;
		}

	 }

	// Container class for events
	public class DF1Events_SafeStartEditEvent
	 {
		/// <summary>
		/// Holds the F1EventArg values handed in by the control. The multicaster copies both fields
		/// back into the caller's ref arguments.
		/// </summary>
		public VCF150.F1EventArg editString;
		public VCF150.F1EventArg cancelFlag;

		public DF1Events_SafeStartEditEvent(VCF150.F1EventArg editString, VCF150.F1EventArg cancelFlag)
		{
			 this.editString = editString;
			 this.cancelFlag = cancelFlag;
		}

	 }

	// Container class for events
	public class DF1Events_EndEditEvent
	 {
		/// <summary>
		/// Read back after raising, like the StartEdit fields.
		/// </summary>
		public string editString;
		public short cancel;

		public DF1Events_EndEditEvent(string editString, short cancel)
		{
			 this.editString = editString;
			 this.cancel = cancel;
		}

	 }

	// Container class for events
	public class DF1Events_SafeEndEditEvent
	 {
		/// <summary>
		/// Both fields are copied back into SafeEndEdit's ref arguments.
		/// </summary>
		public VCF150.F1EventArg editString;
		public VCF150.F1EventArg cancelFlag;

		public DF1Events_SafeEndEditEvent(VCF150.F1EventArg editString, VCF150.F1EventArg cancelFlag)
		{
			 this.editString = editString;
			 this.cancelFlag = cancelFlag;
		}

	 }

	// Container class for events
	public class DF1Events_ObjClickEvent
	 {
		public string objName;
		/// <summary>
		/// objID is stored for handlers to read but is not part of the round trip; only objName is
		/// copied back.
		/// </summary>
		public int objID;

		public DF1Events_ObjClickEvent(string objName, int objID)
		{
			 this.objName = objName;
			 this.objID = objID;
		}

	 }

	// Container class for events
	public class DF1Events_ObjDblClickEvent
	 {
		public string objName;
		public int objID;

		public DF1Events_ObjDblClickEvent(string objName, int objID)
		{
			 this.objName = objName;
			 this.objID = objID;
		}

	 }

	// Container class for events
	public class DF1Events_RClickEvent
	 {
		/// <summary>
		/// One-way fields: RClick never reads them back.
		/// </summary>
		public int nRow;
		public int nCol;

		public DF1Events_RClickEvent(int nRow, int nCol)
		{
			 this.nRow = nRow;
			 this.nCol = nCol;
		}

	 }

	// Container class for events
	public class DF1Events_RDblClickEvent
	 {
		public int nRow;
		public int nCol;

		public DF1Events_RDblClickEvent(int nRow, int nCol)
		{
			 this.nRow = nRow;
			 this.nCol = nCol;
		}

	 }

	// Container class for events
	public class DF1Events_ObjValueChangedEvent
	 {
		/// <summary>
		/// objName is read back by ObjValueChanged; objID is not.
		/// </summary>
		public string objName;
		public int objID;

		public DF1Events_ObjValueChangedEvent(string objName, int objID)
		{
			 this.objName = objName;
			 this.objID = objID;
		}

	 }

	// Container class for events
	public class DF1Events_MouseDownEvent
	 {
		/// <summary>
		/// None of the mouse fields are read back, so changing them affects only later handlers on
		/// the same event.
		/// </summary>
		public short button;
		public short shift;
		public int x;
		public int y;

		public DF1Events_MouseDownEvent(short button, short shift, int x, int y)
		{
			 this.button = button;
			 this.shift = shift;
			 this.x = x;
			 this.y = y;
		}

	 }

	// Container class for events
	public class DF1Events_MouseUpEvent
	 {
		public short button;
		public short shift;
		public int x;
		public int y;

		public DF1Events_MouseUpEvent(short button, short shift, int x, int y)
		{
			 this.button = button;
			 this.shift = shift;
			 this.x = x;
			 this.y = y;
		}

	 }

	// Container class for events
	public class DF1Events_MouseMoveEvent
	 {
		public short button;
		public short shift;
		public int x;
		public int y;

		public DF1Events_MouseMoveEvent(short button, short shift, int x, int y)
		{
			 this.button = button;
			 this.shift = shift;
			 this.x = x;
			 this.y = y;
		}

	 }

	// Container class for events
	public class DF1Events_ObjGotFocusEvent
	 {
		/// <summary>
		/// objName round-trips through ObjGotFocus; objID is input only.
		/// </summary>
		public string objName;
		public int objID;

		public DF1Events_ObjGotFocusEvent(string objName, int objID)
		{
			 this.objName = objName;
			 this.objID = objID;
		}

	 }

	// Container class for events
	public class DF1Events_ObjLostFocusEvent
	 {
		public string objName;
		public int objID;

		public DF1Events_ObjLostFocusEvent(string objName, int objID)
		{
			 this.objName = objName;
			 this.objID = objID;
		}

	 }

	// Container class for events
	public class DF1Events_ValidationFailedEvent
	 {
		/// <summary>
		/// pEntry, pShowMessage and pAction are copied back; nSheet, nRow and nCol are not.
		/// </summary>
		public string pEntry;
		public int nSheet;
		public int nRow;
		public int nCol;
		public string pShowMessage;
		public short pAction;

		public DF1Events_ValidationFailedEvent(string pEntry, int nSheet, int nRow, int nCol, string pShowMessage, short pAction)
		{
			 this.pEntry = pEntry;
			 this.nSheet = nSheet;
			 this.nRow = nRow;
			 this.nCol = nCol;
			 this.pShowMessage = pShowMessage;
			 this.pAction = pAction;
		}

	 }

	// Container class for events
	public class DF1Events_SafeValidationFailedEvent
	 {
		/// <summary>
		/// entryString, messageString and action are copied back by SafeValidationFailed; the three
		/// int fields are input only.
		/// </summary>
		public VCF150.F1EventArg entryString;
		public int nSheet;
		public int nRow;
		public int nCol;
		public VCF150.F1EventArg messageString;
		public VCF150.F1EventArg action;

		public DF1Events_SafeValidationFailedEvent(VCF150.F1EventArg entryString, int nSheet, int nRow, int nCol, VCF150.F1EventArg messageString, VCF150.F1EventArg action)
		{
			 this.entryString = entryString;
			 this.nSheet = nSheet;
			 this.nRow = nRow;
			 this.nCol = nCol;
			 this.messageString = messageString;
			 this.action = action;
		}

	 }

	// Container class for events
	public class DF1Events_KeyPressEvent
	 {
		/// <summary>
		/// The only field of this container and the only value copied back to the KeyPress caller.
		/// </summary>
		public short keyAscii;

		public DF1Events_KeyPressEvent(short keyAscii)
		{
			 this.keyAscii = keyAscii;
		}

	 }

	// Container class for events
	public class DF1Events_KeyDownEvent
	 {
		public short keyCode;
		/// <summary>
		/// shift is carried for handlers to read; the multicaster ignores it after raising.
		/// </summary>
		public short shift;

		public DF1Events_KeyDownEvent(short keyCode, short shift)
		{
			 this.keyCode = keyCode;
			 this.shift = shift;
		}

	 }

	// Container class for events
	public class DF1Events_KeyUpEvent
	 {
		public short keyCode;
		public short shift;

		public DF1Events_KeyUpEvent(short keyCode, short shift)
		{
			 this.keyCode = keyCode;
			 this.shift = shift;
		}

	 }

	// Container class for events
	public class DF1Events_FoundEvent
	 {
		public int nSheet;
		public int nRow;
		public int nCol;
		/// <summary>
		/// The only field of this container that Found copies back.
		/// </summary>
		public short pCancel;

		public DF1Events_FoundEvent(int nSheet, int nRow, int nCol, short pCancel)
		{
			 this.nSheet = nSheet;
			 this.nRow = nRow;
			 this.nCol = nCol;
			 this.pCancel = pCancel;
		}

	 }

	// Container class for events
	public class DF1Events_SafeFoundEvent
	 {
		public int nSheet;
		public int nRow;
		public int nCol;
		/// <summary>
		/// Copied back to SafeFound's cancelFlag argument; the int fields stay one way.
		/// </summary>
		public VCF150.F1EventArg cancelFlag;

		public DF1Events_SafeFoundEvent(int nSheet, int nRow, int nCol, VCF150.F1EventArg cancelFlag)
		{
			 this.nSheet = nSheet;
			 this.nRow = nRow;
			 this.nCol = nCol;
			 this.cancelFlag = cancelFlag;
		}

	 }

	// Container class for events
	public class DF1Events_BeforeReplaceEvent
	 {
		public string newString;
		public int nSheet;
		public int nRow;
		public int nCol;
		/// <summary>
		/// Copied back together with newString; the position fields are not.
		/// </summary>
		public short pAction;

		public DF1Events_BeforeReplaceEvent(string newString, int nSheet, int nRow, int nCol, short pAction)
		{
			 this.newString = newString;
			 this.nSheet = nSheet;
			 this.nRow = nRow;
			 this.nCol = nCol;
			 this.pAction = pAction;
		}

	 }

	// Container class for events
	public class DF1Events_SafeBeforeReplaceEvent
	 {
		public VCF150.F1EventArg newString;
		public int nSheet;
		public int nRow;
		public int nCol;
		public VCF150.F1EventArg action;

		public DF1Events_SafeBeforeReplaceEvent(VCF150.F1EventArg newString, int nSheet, int nRow, int nCol, VCF150.F1EventArg action)
		{
			 this.newString = newString;
			 this.nSheet = nSheet;
			 this.nRow = nRow;
			 this.nCol = nCol;
			 this.action = action;
		}

	 }

	// Container class for events
	public class DF1Events_ODBCExecuteErrorEvent
	 {
		public int nRow;
		public int nCol;
		/// <summary>
		/// The single field ODBCExecuteError reads back after the handlers run.
		/// </summary>
		public short pAction;

		public DF1Events_ODBCExecuteErrorEvent(int nRow, int nCol, short pAction)
		{
			 this.nRow = nRow;
			 this.nCol = nCol;
			 this.pAction = pAction;
		}

	 }

	// Container class for events
	public class DF1Events_SafeODBCExecuteErrorEvent
	 {
		public int nRow;
		public int nCol;
		/// <summary>
		/// The single field SafeODBCExecuteError reads back.
		/// </summary>
		public VCF150.F1EventArg action;

		public DF1Events_SafeODBCExecuteErrorEvent(int nRow, int nCol, VCF150.F1EventArg action)
		{
			 this.nRow = nRow;
			 this.nCol = nCol;
			 this.action = action;
		}

	 }

	public partial class AxF1Book : System.Windows.Forms.AxHost
	{

		// Raises the On<Event> events
		internal void RaiseOnCancelEditEvent(object sender, System.EventArgs e)
		{
			// The null test skips the call when no handler is attached, because invoking a null
			// delegate throws NullReferenceException. With several handlers, they run in
			// subscription order on the same e object, so each sees the edits of those before it.
			if (cancelEditEvent != null) cancelEditEvent(sender, e);
		}

		// Raises the On<Event> events
		internal void RaiseOnSelChange(object sender, System.EventArgs e)
		{
			if (selChangeEvent != null) selChangeEvent(sender, e);
		}

		// Raises the On<Event> events
		internal void RaiseOnStartEditEvent(object sender, DF1Events_StartEditEvent e)
		{
			// The call returns only after every handler has run. That is what lets StartEdit read
			// the fields back immediately afterwards.
			if (startEditEvent != null) startEditEvent(sender, e);
		}

		// Raises the On<Event> events
		internal void RaiseOnSafeStartEdit(object sender, DF1Events_SafeStartEditEvent e)
		{
			if (safeStartEditEvent != null) safeStartEditEvent(sender, e);
		}

		// Raises the On<Event> events
		internal void RaiseOnEndEditEvent(object sender, DF1Events_EndEditEvent e)
		{
			// Same contract as RaiseOnStartEditEvent: the multicaster reads e back only after this
			// returns.
			if (endEditEvent != null) endEditEvent(sender, e);
		}

		// Raises the On<Event> events
		internal void RaiseOnSafeEndEdit(object sender, DF1Events_SafeEndEditEvent e)
		{
			if (safeEndEditEvent != null) safeEndEditEvent(sender, e);
		}

		// Raises the On<Event> events
		internal void RaiseOnStartRecalc(object sender, System.EventArgs e)
		{
			if (startRecalcEvent != null) startRecalcEvent(sender, e);
		}

		// Raises the On<Event> events
		internal void RaiseOnEndRecalc(object sender, System.EventArgs e)
		{
			if (endRecalcEvent != null) endRecalcEvent(sender, e);
		}

		// Raises the On<Event> events
		internal void RaiseOnTopLeftChanged(object sender, System.EventArgs e)
		{
			if (topLeftChangedEvent != null) topLeftChangedEvent(sender, e);
		}

		// Raises the On<Event> events
		internal void RaiseOnObjClick(object sender, DF1Events_ObjClickEvent e)
		{
			if (objClickEvent != null) objClickEvent(sender, e);
		}

		// Raises the On<Event> events
		internal void RaiseOnObjDblClick(object sender, DF1Events_ObjDblClickEvent e)
		{
			if (objDblClickEvent != null) objDblClickEvent(sender, e);
		}

		// Raises the On<Event> events
		internal void RaiseOnRClick(object sender, DF1Events_RClickEvent e)
		{
			if (rClickEvent != null) rClickEvent(sender, e);
		}

		// Raises the On<Event> events
		internal void RaiseOnRDblClick(object sender, DF1Events_RDblClickEvent e)
		{
			if (rDblClickEvent != null) rDblClickEvent(sender, e);
		}

		// Raises the On<Event> events
		internal void RaiseOnObjValueChanged(object sender, DF1Events_ObjValueChangedEvent e)
		{
			// With no handler attached, e is left untouched and the caller's objName comes back
			// unchanged.
			if (objValueChangedEvent != null) objValueChangedEvent(sender, e);
		}

		// Raises the On<Event> events
		internal void RaiseOnModifiedEvent(object sender, System.EventArgs e)
		{
			if (modifiedEvent != null) modifiedEvent(sender, e);
		}

		// Raises the On<Event> events
		internal void RaiseOnMouseDownEvent(object sender, DF1Events_MouseDownEvent e)
		{
			if (mouseDownEvent != null) mouseDownEvent(sender, e);
		}

		// Raises the On<Event> events
		internal void RaiseOnMouseUpEvent(object sender, DF1Events_MouseUpEvent e)
		{
			if (mouseUpEvent != null) mouseUpEvent(sender, e);
		}

		// Raises the On<Event> events
		internal void RaiseOnMouseMoveEvent(object sender, DF1Events_MouseMoveEvent e)
		{
			if (mouseMoveEvent != null) mouseMoveEvent(sender, e);
		}

		// Raises the On<Event> events
		internal void RaiseOnObjGotFocus(object sender, DF1Events_ObjGotFocusEvent e)
		{
			if (objGotFocusEvent != null) objGotFocusEvent(sender, e);
		}

		// Raises the On<Event> events
		internal void RaiseOnObjLostFocus(object sender, DF1Events_ObjLostFocusEvent e)
		{
			if (objLostFocusEvent != null) objLostFocusEvent(sender, e);
		}

		// Raises the On<Event> events
		internal void RaiseOnValidationFailed(object sender, DF1Events_ValidationFailedEvent e)
		{
			if (validationFailedEvent != null) validationFailedEvent(sender, e);
		}

		// Raises the On<Event> events
		internal void RaiseOnSafeValidationFailed(object sender, DF1Events_SafeValidationFailedEvent e)
		{
			if (safeValidationFailedEvent != null) safeValidationFailedEvent(sender, e);
		}

		// Raises the On<Event> events
		internal void RaiseOnKeyPressEvent(object sender, DF1Events_KeyPressEvent e)
		{
			// Handlers run synchronously, so a replaced keyAscii is in e by the time KeyPress
			// copies it back.
			if (keyPressEvent != null) keyPressEvent(sender, e);
		}

		// Raises the On<Event> events
		internal void RaiseOnKeyDownEvent(object sender, DF1Events_KeyDownEvent e)
		{
			if (keyDownEvent != null) keyDownEvent(sender, e);
		}

		// Raises the On<Event> events
		internal void RaiseOnKeyUpEvent(object sender, DF1Events_KeyUpEvent e)
		{
			if (keyUpEvent != null) keyUpEvent(sender, e);
		}

		// Raises the On<Event> events
		internal void RaiseOnFound(object sender, DF1Events_FoundEvent e)
		{
			// If no handler is attached, pCancel goes back to the control with the value it came
			// in with.
			if (foundEvent != null) foundEvent(sender, e);
		}

		// Raises the On<Event> events
		internal void RaiseOnSafeFound(object sender, DF1Events_SafeFoundEvent e)
		{
			if (safeFoundEvent != null) safeFoundEvent(sender, e);
		}

		// Raises the On<Event> events
		internal void RaiseOnBeforeReplace(object sender, DF1Events_BeforeReplaceEvent e)
		{
			if (beforeReplaceEvent != null) beforeReplaceEvent(sender, e);
		}

		// Raises the On<Event> events
		internal void RaiseOnSafeBeforeReplace(object sender, DF1Events_SafeBeforeReplaceEvent e)
		{
			if (safeBeforeReplaceEvent != null) safeBeforeReplaceEvent(sender, e);
		}

		// Raises the On<Event> events
		internal void RaiseOnODBCExecuteError(object sender, DF1Events_ODBCExecuteErrorEvent e)
		{
			// Handlers run on the same e that ODBCExecuteError later reads pAction from.
			if (odbcExecuteErrorEvent != null) odbcExecuteErrorEvent(sender, e);
		}

		// Raises the On<Event> events
		internal void RaiseOnSafeODBCExecuteError(object sender, DF1Events_SafeODBCExecuteErrorEvent e)
		{
			// Same pattern as the others: skipped when no handler is attached, otherwise every
			// handler runs before the copy back of action.
			if (safeOdbcExecuteErrorEvent != null) safeOdbcExecuteErrorEvent(sender, e);
		}
	}



//	Onclick delegate declaration
	public delegate void DF1Events_ClickEventHandler(object sender, DF1Events_ClickEvent e);

//	Ondblclick delegate declaration
	public delegate void DF1Events_DblClickEventHandler(object sender, DF1Events_DblClickEvent e);

	// OnStartEdit delegate declaration
	public delegate void DF1Events_StartEditEventHandler(object sender, DF1Events_StartEditEvent e);

	// OnSafeStartEdit delegate declaration
	public delegate void DF1Events_SafeStartEditEventHandler(object sender, DF1Events_SafeStartEditEvent e);

	// OnEndEdit delegate declaration
	public delegate void DF1Events_EndEditEventHandler(object sender, DF1Events_EndEditEvent e);

	// OnSafeEndEdit delegate declaration
	public delegate void DF1Events_SafeEndEditEventHandler(object sender, DF1Events_SafeEndEditEvent e);

//	OnobjClick delegate declaration
	public delegate void DF1Events_ObjClickEventHandler(object sender, DF1Events_ObjClickEvent e);

	// OnobjDblClick delegate declaration
	public delegate void DF1Events_ObjDblClickEventHandler(object sender, DF1Events_ObjDblClickEvent e);

	// OnrClick delegate declaration
	public delegate void DF1Events_RClickEventHandler(object sender, DF1Events_RClickEvent e);

	// OnrdblClick delegate declaration
	public delegate void DF1Events_RDblClickEventHandler(object sender, DF1Events_RDblClickEvent e);

	// OnobjValueChanged delegate declaration
	public delegate void DF1Events_ObjValueChangedEventHandler(object sender, DF1Events_ObjValueChangedEvent e);

	// OnmouseDown delegate declaration
	public delegate void DF1Events_MouseDownEventHandler(object sender, DF1Events_MouseDownEvent e);

	// OnmouseUp delegate declaration
	public delegate void DF1Events_MouseUpEventHandler(object sender, DF1Events_MouseUpEvent e);

	// OnMouseMove delegate declaration
	public delegate void DF1Events_MouseMoveEventHandler(object sender, DF1Events_MouseMoveEvent e);

	// OnobjGotFocus delegate declaration
	public delegate void DF1Events_ObjGotFocusEventHandler(object sender, DF1Events_ObjGotFocusEvent e);

	// OnobjLostFocus delegate declaration
	public delegate void DF1Events_ObjLostFocusEventHandler(object sender, DF1Events_ObjLostFocusEvent e);

	// OnValidationFailed delegate declaration
	public delegate void DF1Events_ValidationFailedEventHandler(object sender, DF1Events_ValidationFailedEvent e);

	// OnSafeValidationFailed delegate declaration
	public delegate void DF1Events_SafeValidationFailedEventHandler(object sender, DF1Events_SafeValidationFailedEvent e);

	// OnkeyPress delegate declaration
	public delegate void DF1Events_KeyPressEventHandler(object sender, DF1Events_KeyPressEvent e);

	// OnkeyDown delegate declaration
	public delegate void DF1Events_KeyDownEventHandler(object sender, DF1Events_KeyDownEvent e);

	// OnkeyUp delegate declaration
	public delegate void DF1Events_KeyUpEventHandler(object sender, DF1Events_KeyUpEvent e);

	// Onfound delegate declaration
	public delegate void DF1Events_FoundEventHandler(object sender, DF1Events_FoundEvent e);

	// OnSafeFound delegate declaration
	public delegate void DF1Events_SafeFoundEventHandler(object sender, DF1Events_SafeFoundEvent e);

	// OnBeforeReplace delegate declaration
	public delegate void DF1Events_BeforeReplaceEventHandler(object sender, DF1Events_BeforeReplaceEvent e);

	// OnSafeBeforeReplace delegate declaration
	public delegate void DF1Events_SafeBeforeReplaceEventHandler(object sender, DF1Events_SafeBeforeReplaceEvent e);

	// OnODBCExecuteError delegate declaration
	public delegate void DF1Events_ODBCExecuteErrorEventHandler(object sender, DF1Events_ODBCExecuteErrorEvent e);

	// OnSafeODBCExecuteError delegate declaration
	public delegate void DF1Events_SafeODBCExecuteErrorEventHandler(object sender, DF1Events_SafeODBCExecuteErrorEvent e);
}
