/*
 * Declares a COM-imported cell-format interface whose properties appear as get_ and set_ method
 * pairs, and a sink class that takes event calls through the DF1Events interface and forwards each
 * one to a matching delegate field. Each getter and setter pair shares one dispatch ID. The setter
 * takes the getter's arguments followed by the new value. The sink's delegate fields are public
 * and start null, so an incoming event call reaches a handler only once its field has been set;
 * otherwise the call does nothing.
 */
namespace VCF150 {
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    
    
    /// <summary>
    /// ComImport with this Guid binds the interface to an existing COM interface ID instead of
    /// generating one. No InterfaceType attribute narrows it to IDispatch, so early-bound calls go
    /// through the vtable. The declared method order must therefore match the COM layout:
    /// reordering or inserting members would call the wrong slot.
    /// </summary>
    [ComImport()]
    [Guid("13E5103D-A52B-11D0-86DA-00608CB9FBFB")]
    [TypeLibType(4304)]
    public interface IF1CellFormat {
        
        /// <summary>
        /// get_BorderColor and set_BorderColor share dispatch ID 5 as the read and write halves of
        /// one indexed property. The border selector comes first in both, and the setter's colour
        /// is its last argument.
        /// </summary>
        [DispId(5)]
        [return: ComAliasName("StdType.OLE_COLOR")]
        uint get_BorderColor([In()] F1BorderConstants WhichBorder);
        
        /// <summary>
        /// The colour is a uint tagged as OLE_COLOR, so the full 32-bit value stays unsigned;
        /// reading it into an int would make values above int.MaxValue negative.
        /// </summary>
        [DispId(5)]
        void set_BorderColor([In()] F1BorderConstants WhichBorder, [In()] [ComAliasName("StdType.OLE_COLOR")] uint pBorderColor);
        
        /// <summary>
        /// The string crosses the boundary as a BSTR: the marshaller turns the returned BSTR into a
        /// managed string, and turns the setter's string into a BSTR for the call.
        /// </summary>
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_NumberFormat([In()] int hSS);
        
        /// <summary>
        /// Every number-format and validation accessor takes hSS first, and each setter repeats it
        /// before the new value. A get and set meant to address the same target must pass the same
        /// hSS.
        /// </summary>
        [DispId(14)]
        void set_NumberFormat([In()] int hSS, [In()] [MarshalAs(UnmanagedType.BStr)] string pNumberFormat);
        
        /// <summary>
        /// NumberFormatLocal has its own dispatch ID, 15. Reading or writing it is a separate call
        /// from NumberFormat, with the same hSS-then-value argument order.
        /// </summary>
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_NumberFormatLocal([In()] int hSS);
        
        [DispId(15)]
        void set_NumberFormatLocal([In()] int hSS, [In()] [MarshalAs(UnmanagedType.BStr)] string pNumberFormatLocal);
        
        /// <summary>
        /// ValidationRule follows the same pattern as the number formats: dispatch ID 21 for both
        /// halves, hSS first, BSTR-marshalled string value last in the setter.
        /// </summary>
        [DispId(21)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ValidationRule([In()] int hSS);
        
        [DispId(21)]
        void set_ValidationRule([In()] int hSS, [In()] [MarshalAs(UnmanagedType.BStr)] string pValidationRule);
        
        [DispId(22)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ValidationRuleLocal([In()] int hSS);
        
        [DispId(22)]
        void set_ValidationRuleLocal([In()] int hSS, [In()] [MarshalAs(UnmanagedType.BStr)] string pValidationRuleLocal);
        
        /// <summary>
        /// The RC variants add nRow and nCol after hSS. The setter keeps that order and puts the
        /// rule string last, so its arguments read hSS, nRow, nCol, value.
        /// </summary>
        [DispId(23)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ValidationRuleRC([In()] int hSS, [In()] int nRow, [In()] int nCol);
        
        [DispId(23)]
        void set_ValidationRuleRC([In()] int hSS, [In()] int nRow, [In()] int nCol, [In()] [MarshalAs(UnmanagedType.BStr)] string pValidationRuleRC);
        
        /// <summary>
        /// Dispatch ID 24 has the same shape as 23, with row and column after hSS. Swapping the two
        /// ints in a call would address a different row and column without any type error.
        /// </summary>
        [DispId(24)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ValidationRuleLocalRC([In()] int hSS, [In()] int nRow, [In()] int nCol);
        
        [DispId(24)]
        void set_ValidationRuleLocalRC([In()] int hSS, [In()] int nRow, [In()] int nCol, [In()] [MarshalAs(UnmanagedType.BStr)] string pValidationRuleLocalRC);
        
        /// <summary>
        /// IsDefined is indexed by an F1CellAttrConstants value. With no MarshalAs attribute, a
        /// bool in a COM interface method marshals as VARIANT_BOOL in both the return and the
        /// setter's flag.
        /// </summary>
        [DispId(26)]
        bool get_IsDefined([In()] F1CellAttrConstants Attribute);
        
        [DispId(26)]
        void set_IsDefined([In()] F1CellAttrConstants Attribute, [In()] bool pIsDefined);
        
        /// <summary>
        /// IsBorderDefined takes the same F1BorderConstants selector type as BorderColor, so one
        /// border value can be used to query and set both properties.
        /// </summary>
        [DispId(27)]
        bool get_IsBorderDefined([In()] F1BorderConstants Border);
        
        [DispId(27)]
        void set_IsBorderDefined([In()] F1BorderConstants Border, [In()] bool pIsBorderDefined);
    }
    
    /// <summary>
    /// Hidden from type-library browsers, and with no generated class interface, so COM callers
    /// reach it only through the DF1Events interface it implements.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DF1Events_SinkHelper : DF1Events {
        
        /// <summary>
        /// Starts at 0, set in the constructor; the event provider stores its Advise cookie here.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Each m_...Delegate field holds the handler for the event method of the same name. A null
        /// field means that event is ignored. A combined delegate runs each of its handlers in
        /// order.
        /// </summary>
        public DF1Events_ClickEventHandler m_ClickDelegate;
        
        public DF1Events_DblClickEventHandler m_DblClickDelegate;
        
        public DF1Events_CancelEditEventHandler m_CancelEditDelegate;
        
        public DF1Events_SelChangeEventHandler m_SelChangeDelegate;
        
        public DF1Events_StartEditEventHandler m_StartEditDelegate;
        
        /// <summary>
        /// The Safe fields hold delegates for the F1EventArg-based event methods. They are separate
        /// from the plain-typed fields, so setting m_StartEditDelegate does not route SafeStartEdit
        /// calls, and the reverse also holds.
        /// </summary>
        public DF1Events_SafeStartEditEventHandler m_SafeStartEditDelegate;
        
        public DF1Events_EndEditEventHandler m_EndEditDelegate;
        
        public DF1Events_SafeEndEditEventHandler m_SafeEndEditDelegate;
        
        public DF1Events_StartRecalcEventHandler m_StartRecalcDelegate;
        
        public DF1Events_EndRecalcEventHandler m_EndRecalcDelegate;
        
        public DF1Events_TopLeftChangedEventHandler m_TopLeftChangedDelegate;
        
        public DF1Events_ObjClickEventHandler m_ObjClickDelegate;
        
        public DF1Events_ObjDblClickEventHandler m_ObjDblClickDelegate;
        
        public DF1Events_RClickEventHandler m_RClickDelegate;
        
        public DF1Events_RDblClickEventHandler m_RDblClickDelegate;
        
        public DF1Events_ObjValueChangedEventHandler m_ObjValueChangedDelegate;
        
        public DF1Events_ModifiedEventHandler m_ModifiedDelegate;
        
        public DF1Events_MouseDownEventHandler m_MouseDownDelegate;
        
        public DF1Events_MouseUpEventHandler m_MouseUpDelegate;
        
        public DF1Events_MouseMoveEventHandler m_MouseMoveDelegate;
        
        public DF1Events_ObjGotFocusEventHandler m_ObjGotFocusDelegate;
        
        public DF1Events_ObjLostFocusEventHandler m_ObjLostFocusDelegate;
        
        public DF1Events_ValidationFailedEventHandler m_ValidationFailedDelegate;
        
        public DF1Events_SafeValidationFailedEventHandler m_SafeValidationFailedDelegate;
        
        public DF1Events_KeyPressEventHandler m_KeyPressDelegate;
        
        public DF1Events_KeyDownEventHandler m_KeyDownDelegate;
        
        public DF1Events_KeyUpEventHandler m_KeyUpDelegate;
        
        public DF1Events_FoundEventHandler m_FoundDelegate;
        
        public DF1Events_SafeFoundEventHandler m_SafeFoundDelegate;
        
        public DF1Events_BeforeReplaceEventHandler m_BeforeReplaceDelegate;
        
        public DF1Events_SafeBeforeReplaceEventHandler m_SafeBeforeReplaceDelegate;
        
        public DF1Events_ODBCExecuteErrorEventHandler m_ODBCExecuteErrorDelegate;
        
        public DF1Events_SafeODBCExecuteErrorEventHandler m_SafeODBCExecuteErrorDelegate;
        
        /// <summary>
        /// Copies the field into a local before the null test. If another thread clears the field
        /// between the test and the call, the local still holds the delegate that was read, so the
        /// call cannot be a null invocation.
        /// </summary>
        public void Click(int nRow, int nCol) {
            DF1Events_ClickEventHandler tempDelegate;
            tempDelegate = this.m_ClickDelegate;
            if ((tempDelegate != null)) {
                // An exception thrown by the handler is not caught here and leaves this method to
                // whoever made the event call.
                tempDelegate(nRow, nCol);
            }
        }
        
        public void DblClick(int nRow, int nCol) {
            DF1Events_DblClickEventHandler tempDelegate;
            tempDelegate = this.m_DblClickDelegate;
            if ((tempDelegate != null)) {
                tempDelegate(nRow, nCol);
            }
        }
        
        /// <summary>
        /// Parameterless events pass no data; the handler only learns that the event happened.
        /// </summary>
        public void CancelEdit() {
            DF1Events_CancelEditEventHandler tempDelegate;
            tempDelegate = this.m_CancelEditDelegate;
            if ((tempDelegate != null)) {
                tempDelegate();
            }
        }
        
        public void SelChange() {
            DF1Events_SelChangeEventHandler tempDelegate;
            tempDelegate = this.m_SelChangeDelegate;
            if ((tempDelegate != null)) {
                tempDelegate();
            }
        }
        
        /// <summary>
        /// EditString and Cancel are passed by ref, so whatever the handler writes into them reaches the control
        /// when this method returns. Replacing ref with a by-value pass would silently drop the
        /// handler's changes.
        /// </summary>
        public void StartEdit(ref string EditString, ref short Cancel) {
            DF1Events_StartEditEventHandler tempDelegate;
            tempDelegate = this.m_StartEditDelegate;
            if ((tempDelegate != null)) {
                // The same ref variables are forwarded. With a combined delegate, each later
                // handler sees the writes of the one before it, and the last write is what returns
                // to the caller.
                tempDelegate(ref EditString, ref Cancel);
            }
        }
        
        /// <summary>
        /// Because F1EventArg is passed by ref, a handler may assign a different value to either
        /// argument, and the caller receives that replacement after the call.
        /// </summary>
        public void SafeStartEdit(ref F1EventArg EditString, ref F1EventArg CancelFlag) {
            DF1Events_SafeStartEditEventHandler tempDelegate;
            tempDelegate = this.m_SafeStartEditDelegate;
            if ((tempDelegate != null)) {
                tempDelegate(ref EditString, ref CancelFlag);
            }
        }
        
        /// <summary>
        /// Same shape as StartEdit: EditString and Cancel go by ref, so a handler's changes are
        /// returned to the caller when this method ends.
        /// </summary>
        public void EndEdit(ref string EditString, ref short Cancel) {
            DF1Events_EndEditEventHandler tempDelegate;
            tempDelegate = this.m_EndEditDelegate;
            if ((tempDelegate != null)) {
                tempDelegate(ref EditString, ref Cancel);
            }
        }
        
        public void SafeEndEdit(ref F1EventArg EditString, ref F1EventArg CancelFlag) {
            DF1Events_SafeEndEditEventHandler tempDelegate;
            tempDelegate = this.m_SafeEndEditDelegate;
            if ((tempDelegate != null)) {
                tempDelegate(ref EditString, ref CancelFlag);
            }
        }
        
        /// <summary>
        /// StartRecalc and EndRecalc are separate fields and separate calls. Code that needs both
        /// must set both delegates; setting one does not pair it with the other.
        /// </summary>
        public void StartRecalc() {
            DF1Events_StartRecalcEventHandler tempDelegate;
            tempDelegate = this.m_StartRecalcDelegate;
            if ((tempDelegate != null)) {
                tempDelegate();
            }
        }
        
        public void EndRecalc() {
            DF1Events_EndRecalcEventHandler tempDelegate;
            tempDelegate = this.m_EndRecalcDelegate;
            if ((tempDelegate != null)) {
                tempDelegate();
            }
        }
        
        /// <summary>
        /// Like the other parameterless events, this does nothing while m_TopLeftChangedDelegate is
        /// null.
        /// </summary>
        public void TopLeftChanged() {
            DF1Events_TopLeftChangedEventHandler tempDelegate;
            tempDelegate = this.m_TopLeftChangedDelegate;
            if ((tempDelegate != null)) {
                tempDelegate();
            }
        }
        
        /// <summary>
        /// Only the string is by ref here. ObjID is a plain int, so a handler cannot change it.
        /// </summary>
        public void ObjClick(ref string ObjName, int ObjID) {
            DF1Events_ObjClickEventHandler tempDelegate;
            tempDelegate = this.m_ObjClickDelegate;
            if ((tempDelegate != null)) {
                tempDelegate(ref ObjName, ObjID);
            }
        }
        
        /// <summary>
        /// Same shape as ObjClick: ObjName can be rewritten by the handler, while ObjID is passed
        /// by value.
        /// </summary>
        public void ObjDblClick(ref string ObjName, int ObjID) {
            DF1Events_ObjDblClickEventHandler tempDelegate;
            tempDelegate = this.m_ObjDblClickDelegate;
            if ((tempDelegate != null)) {
                tempDelegate(ref ObjName, ObjID);
            }
        }
        
        /// <summary>
        /// Row and column arrive by value, so nothing the handler does to them reaches the caller.
        /// </summary>
        public void RClick(int nRow, int nCol) {
            DF1Events_RClickEventHandler tempDelegate;
            tempDelegate = this.m_RClickDelegate;
            if ((tempDelegate != null)) {
                tempDelegate(nRow, nCol);
            }
        }
        
        public void RDblClick(int nRow, int nCol) {
            DF1Events_RDblClickEventHandler tempDelegate;
            tempDelegate = this.m_RDblClickDelegate;
            if ((tempDelegate != null)) {
                tempDelegate(nRow, nCol);
            }
        }
        
        /// <summary>
        /// ObjValueChanged uses the same name-by-ref, ID-by-value pair as the other Obj events.
        /// </summary>
        public void ObjValueChanged(ref string ObjName, int ObjID) {
            DF1Events_ObjValueChangedEventHandler tempDelegate;
            tempDelegate = this.m_ObjValueChangedDelegate;
            if ((tempDelegate != null)) {
                tempDelegate(ref ObjName, ObjID);
            }
        }
        
        public void Modified() {
            DF1Events_ModifiedEventHandler tempDelegate;
            tempDelegate = this.m_ModifiedDelegate;
            if ((tempDelegate != null)) {
                tempDelegate();
            }
        }
        
        /// <summary>
        /// Button, Shift and the x and y coordinates are all by value, so mouse handlers can read
        /// but not alter the event data.
        /// </summary>
        public void MouseDown(short Button, short Shift, int x, int y) {
            DF1Events_MouseDownEventHandler tempDelegate;
            tempDelegate = this.m_MouseDownDelegate;
            if ((tempDelegate != null)) {
                tempDelegate(Button, Shift, x, y);
            }
        }
        
        public void MouseUp(short Button, short Shift, int x, int y) {
            DF1Events_MouseUpEventHandler tempDelegate;
            tempDelegate = this.m_MouseUpDelegate;
            if ((tempDelegate != null)) {
                tempDelegate(Button, Shift, x, y);
            }
        }
        
        /// <summary>
        /// MouseMove has the same signature as MouseDown and MouseUp but its own field. One
        /// delegate instance can be assigned to all three only if its type matches each field's
        /// delegate type.
        /// </summary>
        public void MouseMove(short Button, short Shift, int x, int y) {
            DF1Events_MouseMoveEventHandler tempDelegate;
            tempDelegate = this.m_MouseMoveDelegate;
            if ((tempDelegate != null)) {
                tempDelegate(Button, Shift, x, y);
            }
        }
        
        /// <summary>
        /// ObjGotFocus and ObjLostFocus share one signature but have separate fields, so focus
        /// entering and leaving are handled independently.
        /// </summary>
        public void ObjGotFocus(ref string ObjName, int ObjID) {
            DF1Events_ObjGotFocusEventHandler tempDelegate;
            tempDelegate = this.m_ObjGotFocusDelegate;
            if ((tempDelegate != null)) {
                tempDelegate(ref ObjName, ObjID);
            }
        }
        
        public void ObjLostFocus(ref string ObjName, int ObjID) {
            DF1Events_ObjLostFocusEventHandler tempDelegate;
            tempDelegate = this.m_ObjLostFocusDelegate;
            if ((tempDelegate != null)) {
                tempDelegate(ref ObjName, ObjID);
            }
        }
        
        /// <summary>
        /// pEntry, pShowMessage and pAction are by ref, so a handler can rewrite them and the control sees the new
        /// values; nSheet, nRow and nCol are inputs only.
        /// </summary>
        public void ValidationFailed(ref string pEntry, int nSheet, int nRow, int nCol, ref string pShowMessage, ref short pAction) {
            DF1Events_ValidationFailedEventHandler tempDelegate;
            tempDelegate = this.m_ValidationFailedDelegate;
            if ((tempDelegate != null)) {
                tempDelegate(ref pEntry, nSheet, nRow, nCol, ref pShowMessage, ref pAction);
            }
        }
        
        /// <summary>
        /// Each F1EventArg is passed by ref, as in ValidationFailed, but in a different form. A
        /// handler on the plain field is not called through this method.
        /// </summary>
        public void SafeValidationFailed(ref F1EventArg EntryString, int nSheet, int nRow, int nCol, ref F1EventArg MessageString, ref F1EventArg Action) {
            DF1Events_SafeValidationFailedEventHandler tempDelegate;
            tempDelegate = this.m_SafeValidationFailedDelegate;
            if ((tempDelegate != null)) {
                tempDelegate(ref EntryString, nSheet, nRow, nCol, ref MessageString, ref Action);
            }
        }
        
        /// <summary>
        /// KeyAscii is by ref, so a handler that assigns a new code hands that code back to the
        /// caller.
        /// </summary>
        public void KeyPress(ref short KeyAscii) {
            DF1Events_KeyPressEventHandler tempDelegate;
            tempDelegate = this.m_KeyPressDelegate;
            if ((tempDelegate != null)) {
                tempDelegate(ref KeyAscii);
            }
        }
        
        /// <summary>
        /// KeyCode is by ref but Shift is not, so only the key code can be changed by the handler.
        /// </summary>
        public void KeyDown(ref short KeyCode, short Shift) {
            DF1Events_KeyDownEventHandler tempDelegate;
            tempDelegate = this.m_KeyDownDelegate;
            if ((tempDelegate != null)) {
                tempDelegate(ref KeyCode, Shift);
            }
        }
        
        public void KeyUp(ref short KeyCode, short Shift) {
            DF1Events_KeyUpEventHandler tempDelegate;
            tempDelegate = this.m_KeyUpDelegate;
            if ((tempDelegate != null)) {
                tempDelegate(ref KeyCode, Shift);
            }
        }
        
        /// <summary>
        /// Only pCancel is writable by the handler; nSheet, nRow and nCol are inputs only.
        /// </summary>
        public void Found(int nSheet, int nRow, int nCol, ref short pCancel) {
            DF1Events_FoundEventHandler tempDelegate;
            tempDelegate = this.m_FoundDelegate;
            if ((tempDelegate != null)) {
                tempDelegate(nSheet, nRow, nCol, ref pCancel);
            }
        }
        
        /// <summary>
        /// CancelFlag is the only by-ref argument, so it is the single value a handler can send
        /// back.
        /// </summary>
        public void SafeFound(int nSheet, int nRow, int nCol, ref F1EventArg CancelFlag) {
            DF1Events_SafeFoundEventHandler tempDelegate;
            tempDelegate = this.m_SafeFoundDelegate;
            if ((tempDelegate != null)) {
                tempDelegate(nSheet, nRow, nCol, ref CancelFlag);
            }
        }
        
        /// <summary>
        /// Only newString and pAction are written back to the control; nSheet, nRow and nCol are inputs only.
        /// </summary>
        public void BeforeReplace(ref string newString, int nSheet, int nRow, int nCol, ref short pAction) {
            DF1Events_BeforeReplaceEventHandler tempDelegate;
            tempDelegate = this.m_BeforeReplaceDelegate;
            if ((tempDelegate != null)) {
                tempDelegate(ref newString, nSheet, nRow, nCol, ref pAction);
            }
        }
        
        /// <summary>
        /// newString and Action are by-ref F1EventArg values; the sheet, row and column stay plain
        /// ints passed by value.
        /// </summary>
        public void SafeBeforeReplace(ref F1EventArg newString, int nSheet, int nRow, int nCol, ref F1EventArg Action) {
            DF1Events_SafeBeforeReplaceEventHandler tempDelegate;
            tempDelegate = this.m_SafeBeforeReplaceDelegate;
            if ((tempDelegate != null)) {
                tempDelegate(ref newString, nSheet, nRow, nCol, ref Action);
            }
        }
        
        /// <summary>
        /// Only pAction is by ref, so it is the only value a handler's change can send back to the
        /// control.
        /// </summary>
        public void ODBCExecuteError(int nRow, int nCol, ref short pAction) {
            DF1Events_ODBCExecuteErrorEventHandler tempDelegate;
            tempDelegate = this.m_ODBCExecuteErrorDelegate;
            if ((tempDelegate != null)) {
                tempDelegate(nRow, nCol, ref pAction);
            }
        }
        
        /// <summary>
        /// Action is the only by-ref argument, matching ODBCExecuteError but as an F1EventArg
        /// instead of a short.
        /// </summary>
        public void SafeODBCExecuteError(int nRow, int nCol, ref F1EventArg Action) {
            DF1Events_SafeODBCExecuteErrorEventHandler tempDelegate;
            tempDelegate = this.m_SafeODBCExecuteErrorDelegate;
            if ((tempDelegate != null)) {
                tempDelegate(nRow, nCol, ref Action);
            }
        }
        
        /// <summary>
        /// Internal, so only code in the same assembly can create a sink. It sets the cookie to 0
        /// and every delegate field to null, the same values a new object already holds, so each
        /// event method does nothing until a field is assigned.
        /// </summary>
        internal DF1Events_SinkHelper() : 
                base() {
            this.m_dwCookie = 0;
            this.m_ClickDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_CancelEditDelegate = null;
            this.m_SelChangeDelegate = null;
            this.m_StartEditDelegate = null;
            this.m_SafeStartEditDelegate = null;
            this.m_EndEditDelegate = null;
            this.m_SafeEndEditDelegate = null;
            this.m_StartRecalcDelegate = null;
            this.m_EndRecalcDelegate = null;
            this.m_TopLeftChangedDelegate = null;
            this.m_ObjClickDelegate = null;
            this.m_ObjDblClickDelegate = null;
            this.m_RClickDelegate = null;
            this.m_RDblClickDelegate = null;
            this.m_ObjValueChangedDelegate = null;
            this.m_ModifiedDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_ObjGotFocusDelegate = null;
            this.m_ObjLostFocusDelegate = null;
            this.m_ValidationFailedDelegate = null;
            this.m_SafeValidationFailedDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_KeyUpDelegate = null;
            this.m_FoundDelegate = null;
            this.m_SafeFoundDelegate = null;
            this.m_BeforeReplaceDelegate = null;
            this.m_SafeBeforeReplaceDelegate = null;
            this.m_ODBCExecuteErrorDelegate = null;
            this.m_SafeODBCExecuteErrorDelegate = null;
        }
    }
}
