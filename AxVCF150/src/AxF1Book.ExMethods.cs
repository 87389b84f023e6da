/*
 * Exposes extra events and methods of the hosted spreadsheet ActiveX control to Windows Forms code
 * through the AxF1Book partial class, which derives from AxHost. Each event keeps its own
 * multicast delegate field, which grows with Delegate.Combine on subscribe and shrinks with
 * Delegate.Remove on unsubscribe. Each method first checks the shared ocx reference and throws
 * AxHost.InvalidActiveXStateException, naming itself, when it is null. Otherwise it passes its
 * arguments unchanged to the same-named member of ocx and returns that result as it comes back. No
 * method validates arguments, converts units or keeps state of its own, so every rule on rows,
 * columns, IDs, handles and flags belongs to the control.
 */
namespace AxVCF150
{
    using System;
    using System.Windows.Forms;
    
    
    public partial class AxF1Book : AxHost
    {
        
        /// <summary>
        ///Occurs when a key is pressed while the control has focus. </summary>
        public event DF1Events_KeyPressEventHandler KeyPressEvent
        {
            // Subscribing appends to the invocation list: if keyPressEvent already holds handler A
            // and value is B, the field afterwards invokes A then B. If the field is null,
            // Delegate.Combine returns B alone. A null value leaves the list as it was.
            add
            {
                this.keyPressEvent = (DF1Events_KeyPressEventHandler)Delegate.Combine(this.keyPressEvent, value);
            }
            remove
            {
                // Delegate.Remove drops the last occurrence of value from the list. If A was added
                // twice, one remove leaves one A. Removing a handler that was never added leaves
                // the field unchanged, and removing the only handler sets it back to null.
                this.keyPressEvent = (DF1Events_KeyPressEventHandler)Delegate.Remove(this.keyPressEvent, value);
            }
        }
        
        /// <summary>
        ///Occurs if a key is pressed down while the control has the focus. </summary>
        public event DF1Events_KeyDownEventHandler KeyDownEvent
        {
            add
            {
                // keyDownEvent is a separate field from keyPressEvent and keyUpEvent, so a handler
                // attached here sees none of the other two key events.
                this.keyDownEvent = (DF1Events_KeyDownEventHandler)Delegate.Combine(this.keyDownEvent, value);
            }
            remove
            {
                this.keyDownEvent = (DF1Events_KeyDownEventHandler)Delegate.Remove(this.keyDownEvent, value);
            }
        }
        
        /// <summary>
        ///Occurs if a key is released while the control has the focus. </summary>
        public event DF1Events_KeyUpEventHandler KeyUpEvent
        {
            add
            {
                // The cast back to the handler type is needed because Delegate.Combine returns the
                // base Delegate type. It cannot fail here, because both operands are of this same
                // handler type or null.
                this.keyUpEvent = (DF1Events_KeyUpEventHandler)Delegate.Combine(this.keyUpEvent, value);
            }
            remove
            {
                this.keyUpEvent = (DF1Events_KeyUpEventHandler)Delegate.Remove(this.keyUpEvent, value);
            }
        }
        
        /// <summary>
        ///Occurs when the Find operation finds a cell that matches the Find expression. The event can be &quot;caught&quot; by the control that owns the F1Book object or by a controlling application. </summary>
        public event DF1Events_FoundEventHandler Found
        {
            add
            {
                // Found and SafeFound use two separate fields. Subscribing to one does not
                // subscribe to the other, so a listener that wants both must attach to each.
                this.foundEvent = (DF1Events_FoundEventHandler)Delegate.Combine(this.foundEvent, value);
            }
            remove
            {
                this.foundEvent = (DF1Events_FoundEventHandler)Delegate.Remove(this.foundEvent, value);
            }
        }
        
        /// <summary>
        ///Occurs when the Find operation finds a cell that matches the Find expression. The event can be &quot;caught&quot; by the control that owns the F1Book object or by a controlling application. </summary>
        public event DF1Events_SafeFoundEventHandler SafeFound
        {
            add
            {
                // safeFoundEvent is updated on its own, independent of foundEvent, in the same
                // combine-on-add pattern.
                this.safeFoundEvent = (DF1Events_SafeFoundEventHandler)Delegate.Combine(this.safeFoundEvent, value);
            }
            remove
            {
                this.safeFoundEvent = (DF1Events_SafeFoundEventHandler)Delegate.Remove(this.safeFoundEvent, value);
            }
        }
        
        /// <summary>
        ///Occurs after the Find operation selects or highlights a matching cell that is to be replaced. </summary>
        public event DF1Events_BeforeReplaceEventHandler BeforeReplace
        {
            add
            {
                // BeforeReplace keeps its handlers in beforeReplaceEvent, apart from
                // SafeBeforeReplace's field below.
                this.beforeReplaceEvent = (DF1Events_BeforeReplaceEventHandler)Delegate.Combine(this.beforeReplaceEvent, value);
            }
            remove
            {
                this.beforeReplaceEvent = (DF1Events_BeforeReplaceEventHandler)Delegate.Remove(this.beforeReplaceEvent, value);
            }
        }
        
        /// <summary>
        ///Occurs after the Find operation selects or highlights a matching cell that is to be replaced. </summary>
        public event DF1Events_SafeBeforeReplaceEventHandler SafeBeforeReplace
        {
            add
            {
                // Like the other Safe events, this list is kept apart from its non-Safe partner's
                // list.
                this.safeBeforeReplaceEvent = (DF1Events_SafeBeforeReplaceEventHandler)Delegate.Combine(this.safeBeforeReplaceEvent, value);
            }
            remove
            {
                this.safeBeforeReplaceEvent = (DF1Events_SafeBeforeReplaceEventHandler)Delegate.Remove(this.safeBeforeReplaceEvent, value);
            }
        }
        
        /// <summary>
        ///Occurs when an ODBC error occurs during the execution of an ODBC SQL statement. </summary>
        public event DF1Events_ODBCExecuteErrorEventHandler ODBCExecuteError
        {
            add
            {
                // odbcExecuteErrorEvent holds the ODBCExecuteError subscribers only;
                // SafeODBCExecuteError below has its own list.
                this.odbcExecuteErrorEvent = (DF1Events_ODBCExecuteErrorEventHandler)Delegate.Combine(this.odbcExecuteErrorEvent, value);
            }
            remove
            {
                this.odbcExecuteErrorEvent = (DF1Events_ODBCExecuteErrorEventHandler)Delegate.Remove(this.odbcExecuteErrorEvent, value);
            }
        }
        
        /// <summary>
        ///Occurs when an ODBC error occurs during the execution of an ODBC SQL statement. </summary>
        public event DF1Events_SafeODBCExecuteErrorEventHandler SafeODBCExecuteError
        {
            add
            {
                // Unsubscribing from ODBCExecuteError does not touch this field, and the reverse
                // holds too.
                this.safeOdbcExecuteErrorEvent = (DF1Events_SafeODBCExecuteErrorEventHandler)Delegate.Combine(this.safeOdbcExecuteErrorEvent, value);
            }
            remove
            {
                this.safeOdbcExecuteErrorEvent = (DF1Events_SafeODBCExecuteErrorEventHandler)Delegate.Remove(this.safeOdbcExecuteErrorEvent, value);
            }
        }
        
        /// <summary>
        /// arrayX and arrayY are typed object and passed on untouched, so any shape or type check
        /// on them happens inside the control. The int result is returned exactly as the control
        /// gives it.
        /// </summary>
        public virtual int ObjCreatePolygon(float x1, float y1, float x2, float y2, object arrayX, object arrayY, bool bClosed)
        {
            // ocx is the interface reference every method in this file calls through. A null check
            // here turns a call made while no control is attached into a defined exception rather
            // than a NullReferenceException.
            if ((this.ocx == null))
            {
                // The exception carries this method's name and ActiveXInvokeKind.MethodInvoke, so
                // the message points to the exact member that was called too early or too late.
                throw new AxHost.InvalidActiveXStateException("ObjCreatePolygon", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnObjCreatePolygon = this.ocx.ObjCreatePolygon(x1, y1, x2, y2, arrayX, arrayY, bClosed);
            return returnObjCreatePolygon;        }
        
        /// <summary>
        /// The F1ObjPos object comes straight from the control; the wrapper neither creates nor
        /// caches it.
        /// </summary>
        public virtual VCF150.F1ObjPos ObjGetPosEx(int objID)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ObjGetPosEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            VCF150.F1ObjPos returnObject = this.ocx.ObjGetPosEx(objID);
            return returnObject;        }
        
        /// <summary>
        /// The four float corners go through as given. The short result is the control's answer,
        /// uninterpreted here.
        /// </summary>
        public virtual short ObjPosShown(float x1, float y1, float x2, float y2)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ObjPosShown", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short returnObjPosShown = this.ocx.ObjPosShown(x1, y1, x2, y2);
            return returnObjPosShown;        }
        
        /// <summary>
        /// Despite the get_ prefix, this is an ordinary method taking an index, so callers invoke
        /// it as get_SelectionEx(n) rather than through property syntax.
        /// </summary>
        public virtual VCF150.F1RangeRef get_SelectionEx(short nSelection)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_SelectionEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            VCF150.F1RangeRef returnObject = this.ocx.get_SelectionEx(nSelection);
            return returnObject;        }
        
        /// <summary>
        /// Returns the control's F1Rect for the given object coordinates. No unit conversion
        /// happens in this wrapper.
        /// </summary>
        public virtual VCF150.F1Rect ObjPosToTwipsEx(float x1, float y1, float x2, float y2)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ObjPosToTwipsEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            VCF150.F1Rect returnObject = this.ocx.ObjPosToTwipsEx(x1, y1, x2, y2);
            return returnObject;        }
        
        /// <summary>
        /// The row and column bounds are not ordered or clamped here. For example, nRow1 = 5 and
        /// nRow2 = 2 reach the control in that order.
        /// </summary>
        public virtual VCF150.F1Rect RangeToTwipsEx(int nRow1, int nCol1, int nRow2, int nCol2)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RangeToTwipsEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            VCF150.F1Rect returnObject = this.ocx.RangeToTwipsEx(nRow1, nCol1, nRow2, nCol2);
            return returnObject;        }
        
        /// <summary>
        /// Shares the guard-then-forward shape; the short result is returned unchanged.
        /// </summary>
        public virtual short RangeShown(int nR1, int nC1, int nR2, int nC2)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RangeShown", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short returnRangeShown = this.ocx.RangeShown(nR1, nC1, nR2, nC2);
            return returnRangeShown;        }
        
        /// <summary>
        /// Maps a twips value to a row through the control; a negative or out-of-sheet value is
        /// passed on unchecked.
        /// </summary>
        public virtual int TwipsToRow(int nTwips)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TwipsToRow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnTwipsToRow = this.ocx.TwipsToRow(nTwips);
            return returnTwipsToRow;        }
        
        /// <summary>
        /// Column counterpart of TwipsToRow, with the same pass-through of its single argument.
        /// </summary>
        public virtual int TwipsToCol(int nTwips)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TwipsToCol", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnTwipsToCol = this.ocx.TwipsToCol(nTwips);
            return returnTwipsToCol;        }
        
        /// <summary>
        /// The device-context handle is typed int and forwarded as is, so a caller holding an
        /// IntPtr must convert it before calling.
        /// </summary>
        public virtual short PrintPreviewDCEx(int hDC, short nPage)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("PrintPreviewDCEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short returnPrintPreviewDCEx = this.ocx.PrintPreviewDCEx(hDC, nPage);
            return returnPrintPreviewDCEx;        }
        
        /// <summary>
        /// hWnd and the rectangle x, y, cx, cy are forwarded as raw ints together with nPage; the
        /// wrapper draws nothing itself.
        /// </summary>
        public virtual short PrintPreviewEx(int hWnd, int x, int y, int cx, int cy, short nPage)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("PrintPreviewEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short returnPrintPreviewEx = this.ocx.PrintPreviewEx(hWnd, x, y, cx, cy, nPage);
            return returnPrintPreviewEx;        }
        
        /// <summary>
        /// Returns void, so any outcome of the dialog can only reach the caller through pFileSpec
        /// or the control's own state.
        /// </summary>
        public virtual void SaveFileDlgEx(string title, VCF150.F1FileSpec pFileSpec)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SaveFileDlgEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveFileDlgEx(title, pFileSpec);        }
        
        /// <summary>
        /// Forwards the connect object and the bShowErrors flag unchanged and returns nothing.
        /// </summary>
        public virtual void ODBCConnectEx(VCF150.F1ODBCConnect pConnectObj, bool bShowErrors)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ODBCConnectEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ODBCConnectEx(pConnectObj, bShowErrors);        }
        
        /// <summary>
        /// nRow and nCol go through without range checks, and bForceShowDlg is passed straight to
        /// the control.
        /// </summary>
        public virtual void ODBCQueryEx(VCF150.F1ODBCQuery pQueryObj, int nRow, int nCol, bool bForceShowDlg)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ODBCQueryEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ODBCQueryEx(pQueryObj, nRow, nCol, bForceShowDlg);        }
        
        /// <summary>
        /// The SQL text is forwarded verbatim; this wrapper does no escaping or parsing.
        /// </summary>
        public virtual short ODBCPrepareEx(string sQLStr)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ODBCPrepareEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short returnODBCPrepareEx = this.ocx.ODBCPrepareEx(sQLStr);
            return returnODBCPrepareEx;        }
        
        /// <summary>
        /// Each of ODBCPrepareEx, ODBCBindParameterEx and ODBCExecuteEx is an independent forward.
        /// This class enforces no order between them, so any sequence the control requires is up to
        /// the caller.
        /// </summary>
        public virtual short ODBCBindParameterEx(int nParam, int nCol, VCF150.F1CDataTypesConstants cDataType)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ODBCBindParameterEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short returnODBCBindParameterEx = this.ocx.ODBCBindParameterEx(nParam, nCol, cDataType);
            return returnODBCBindParameterEx;        }
        
        /// <summary>
        /// The row span is passed through unchanged. The short status is the control's, not
        /// computed here.
        /// </summary>
        public virtual short ODBCExecuteEx(int nRow1, int nRow2)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ODBCExecuteEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short returnODBCExecuteEx = this.ocx.ODBCExecuteEx(nRow1, nRow2);
            return returnODBCExecuteEx;        }
        
        /// <summary>
        /// The search area is a sheet index plus two corner cells. flags is a short sent on without
        /// interpretation, and the int result is returned untouched.
        /// </summary>
        public virtual int FindEx(string findWhat, int nSheet, int nRow1, int nCol1, int nRow2, int nCol2, short flags)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("FindEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnFindEx = this.ocx.FindEx(findWhat, nSheet, nRow1, nCol1, nRow2, nCol2, flags);
            return returnFindEx;        }
        
        /// <summary>
        /// Takes the same area and flags as FindEx plus the replacement text, and hands back the
        /// control's F1ReplaceResults object.
        /// </summary>
        public virtual VCF150.F1ReplaceResults ReplaceEx(string findWhat, string replaceWith, int nSheet, int nRow1, int nCol1, int nRow2, int nCol2, short flags)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ReplaceEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            VCF150.F1ReplaceResults returnObject = this.ocx.ReplaceEx(findWhat, replaceWith, nSheet, nRow1, nCol1, nRow2, nCol2, flags);
            return returnObject;        }
        
        /// <summary>
        /// Returns the F1ODBCQuery object the control supplies, unchanged.
        /// </summary>
        public virtual VCF150.F1ODBCQuery ODBCQueryKludge()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ODBCQueryKludge", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            VCF150.F1ODBCQuery returnObject = this.ocx.ODBCQueryKludge();
            return returnObject;        }
        
        /// <summary>
        /// Same shape as ODBCQueryKludge but yields an F1ODBCConnect object.
        /// </summary>
        public virtual VCF150.F1ODBCConnect ODBCConnectKludge()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ODBCConnectKludge", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            VCF150.F1ODBCConnect returnObject = this.ocx.ODBCConnectKludge();
            return returnObject;        }
        
        /// <summary>
        /// hWndParent is a raw int handle. The string result is whatever the control returns, and
        /// this wrapper does not check it for null or empty.
        /// </summary>
        public virtual string OpenFileDlgEx(string pTitle, int hWndParent)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("OpenFileDlgEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnOpenFileDlgEx = this.ocx.OpenFileDlgEx(pTitle, hWndParent);
            return returnOpenFileDlgEx;        }
        
        /// <summary>
        /// The F1BookView comes from the control on each call; this class keeps no reference to it.
        /// </summary>
        public virtual VCF150.F1BookView CreateBookView()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CreateBookView", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            VCF150.F1BookView returnObject = this.ocx.CreateBookView();
            return returnObject;        }
        
        /// <summary>
        /// Returns the control's F1FileSpec object with no post-processing.
        /// </summary>
        public virtual VCF150.F1FileSpec FileSpecKludge()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("FileSpecKludge", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            VCF150.F1FileSpec returnObject = this.ocx.FileSpecKludge();
            return returnObject;        }
        
        /// <summary>
        /// Both arguments are enums, and C# allows an enum variable to hold an undefined number.
        /// Such a value reaches the control unchecked.
        /// </summary>
        public virtual void EditPasteSpecial(VCF150.F1PasteWhatConstants pasteWhat, VCF150.F1PasteOpConstants pasteOp)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("EditPasteSpecial", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EditPasteSpecial(pasteWhat, pasteOp);        }
        
        /// <summary>
        /// Takes no arguments and returns nothing; it only guards and forwards.
        /// </summary>
        public virtual void PasteSpecialDlg()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("PasteSpecialDlg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PasteSpecialDlg();        }
        
        /// <summary>
        /// Returns the first F1NumberFormat object straight from the control.
        /// </summary>
        public virtual VCF150.F1NumberFormat GetFirstNumberFormat()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetFirstNumberFormat", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            VCF150.F1NumberFormat returnObject = this.ocx.GetFirstNumberFormat();
            return returnObject;        }
        
        /// <summary>
        /// Returns void and forwards the given object, so nothing new comes back through the return
        /// value of this wrapper.
        /// </summary>
        public virtual void GetNextNumberFormat(VCF150.F1NumberFormat pNumberFormat)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetNextNumberFormat", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetNextNumberFormat(pNumberFormat);        }
        
        /// <summary>
        /// Mirrors RangeToTwipsEx with the same four bounds, but calls the control's pixel variant.
        /// </summary>
        public virtual VCF150.F1Rect RangeToPixelsEx(int nRow1, int nCol1, int nRow2, int nCol2)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RangeToPixelsEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            VCF150.F1Rect returnObject = this.ocx.RangeToPixelsEx(nRow1, nCol1, nRow2, nCol2);
            return returnObject;        }
        
        /// <summary>
        /// pathName and fileType go through unchanged; file access happens only inside the control.
        /// </summary>
        public virtual void WriteEx(string pathName, VCF150.F1FileTypeConstants fileType)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("WriteEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.WriteEx(pathName, fileType);        }
        
        /// <summary>
        /// A sheet plus a cell rectangle selects what to write, and no bounds or path checks are
        /// made here.
        /// </summary>
        public virtual void WriteRangeEx(int nSheet, int nRow1, int nCol1, int nRow2, int nCol2, string pPathName, VCF150.F1FileTypeConstants fileType)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("WriteRangeEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.WriteRangeEx(nSheet, nRow1, nCol1, nRow2, nCol2, pPathName, fileType);        }
        
        /// <summary>
        /// If ocx is null the exception is thrown before any out parameter is set. Otherwise all
        /// ten are filled by the control's call. pcrColor comes back as int, while SetFontEx takes
        /// crColor as uint.
        /// </summary>
        public virtual void GetFontEx(out string pName, out VCF150.F1CharSetConstants pCharSet, out short pSize, out bool pBold, out bool pItalic, out bool pUnderline, out bool pStrikeout, out int pcrColor, out bool pOutline, out bool pShadow)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetFontEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetFontEx(out pName, out pCharSet, out pSize, out pBold, out pItalic, out pUnderline, out pStrikeout, out pcrColor, out pOutline, out pShadow);        }
        
        /// <summary>
        /// crColor is uint, so a color read from GetFontEx as an int needs an explicit cast before
        /// it can be passed back in. An unchecked cast keeps the bit pattern unchanged.
        /// </summary>
        public virtual void SetFontEx(string pName, VCF150.F1CharSetConstants charSet, short nSize, bool bBold, bool bItalic, bool bUnderline, bool bStrikeout, uint crColor, bool bOutline, bool bShadow)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetFontEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetFontEx(pName, charSet, nSize, bBold, bItalic, bUnderline, bStrikeout, crColor, bOutline, bShadow);        }
        
        /// <summary>
        /// Three out values are filled by the control; on a null ocx none of them is set, because
        /// the throw comes first.
        /// </summary>
        public virtual void GetDefaultFontEx(out string pBuf, out VCF150.F1CharSetConstants pCharSet, out short pSize)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetDefaultFontEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetDefaultFontEx(out pBuf, out pCharSet, out pSize);        }
        
        /// <summary>
        /// Counterpart of GetDefaultFontEx, taking the same three pieces as plain inputs.
        /// </summary>
        public virtual void SetDefaultFontEx(string name, VCF150.F1CharSetConstants charSet, short nSize)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetDefaultFontEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDefaultFontEx(name, charSet, nSize);        }
        
        /// <summary>
        /// Returns the F1CellFormat the control creates. It is not applied to any cells by this
        /// call.
        /// </summary>
        public virtual VCF150.F1CellFormat CreateNewCellFormat()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CreateNewCellFormat", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            VCF150.F1CellFormat returnObject = this.ocx.CreateNewCellFormat();
            return returnObject;        }
        
        /// <summary>
        /// Fetches the control's current F1CellFormat object without copying or caching it here.
        /// </summary>
        public virtual VCF150.F1CellFormat GetCellFormat()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetCellFormat", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            VCF150.F1CellFormat returnObject = this.ocx.GetCellFormat();
            return returnObject;        }
        
        /// <summary>
        /// Hands the given format object to the control; a null argument is not checked here.
        /// </summary>
        public virtual void SetCellFormat(VCF150.F1CellFormat cellFormat)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetCellFormat", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetCellFormat(cellFormat);        }
        
        /// <summary>
        /// Converts an error number to text through the control; unknown numbers are not filtered
        /// in this wrapper.
        /// </summary>
        public virtual string ErrorNumberToText(int sSError)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ErrorNumberToText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnErrorNumberToText = this.ocx.ErrorNumberToText(sSError);
            return returnErrorNumberToText;        }
        
        /// <summary>
        /// row, col and doAbsolute are forwarded unchanged, and the formatted string is returned as
        /// the control produces it.
        /// </summary>
        public virtual string FormatRCNr(int row, int col, bool doAbsolute)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("FormatRCNr", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnFormatRCNr = this.ocx.FormatRCNr(row, col, doAbsolute);
            return returnFormatRCNr;        }
        
        /// <summary>
        /// Guard-then-forward with no arguments; the int comes straight back from the control.
        /// </summary>
        public virtual int SS()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SS", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnSS = this.ocx.SS();
            return returnSS;        }
        
        /// <summary>
        /// get_ and set_ pairs for object items, names, text, value and visibility are exposed as
        /// plain methods keyed by objID. None of them checks that the ID exists.
        /// </summary>
        public virtual string get_ObjItem(int objID, short nItem)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_ObjItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnObjItem = this.ocx.get_ObjItem(objID, nItem);
            return returnObjItem;        }
        
        /// <summary>
        /// param0 is the new item text, forwarded with objID and nItem; the method returns nothing.
        /// </summary>
        public virtual void set_ObjItem(int objID, short nItem, string param0)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_ObjItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_ObjItem(objID, nItem, param0);        }
        
        /// <summary>
        /// Reads the whole items string for one object, as returned by the control.
        /// </summary>
        public virtual string get_ObjItems(int objID)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_ObjItems", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnObjItems = this.ocx.get_ObjItems(objID);
            return returnObjItems;        }
        
        /// <summary>
        /// Writes the whole items string for one object in a single forwarded call.
        /// </summary>
        public virtual void set_ObjItems(int objID, string param0)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_ObjItems", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_ObjItems(objID, param0);        }
        
        /// <summary>
        /// Returns the control's name string for objID without checking it for null.
        /// </summary>
        public virtual string get_ObjName(int objID)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_ObjName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnObjName = this.ocx.get_ObjName(objID);
            return returnObjName;        }
        
        /// <summary>
        /// Sets the name through the control. Uniqueness, if any is required, is not checked here.
        /// </summary>
        public virtual void set_ObjName(int objID, string param0)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_ObjName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_ObjName(objID, param0);        }
        
        /// <summary>
        /// Reads the object's text from the control unchanged.
        /// </summary>
        public virtual string get_ObjText(int objID)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_ObjText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnObjText = this.ocx.get_ObjText(objID);
            return returnObjText;        }
        
        /// <summary>
        /// Writes the object's text; an empty or null string is forwarded like any other.
        /// </summary>
        public virtual void set_ObjText(int objID, string param0)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_ObjText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_ObjText(objID, param0);        }
        
        /// <summary>
        /// The short value is returned exactly as the control reports it.
        /// </summary>
        public virtual short get_ObjValue(int objID)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_ObjValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short returnObjValue = this.ocx.get_ObjValue(objID);
            return returnObjValue;        }
        
        /// <summary>
        /// Forwards the short value with no range check.
        /// </summary>
        public virtual void set_ObjValue(int objID, short param0)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_ObjValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_ObjValue(objID, param0);        }
        
        /// <summary>
        /// Reads visibility as a bool straight from the control.
        /// </summary>
        public virtual bool get_ObjVisible(int objID)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_ObjVisible", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool returnObjVisible = this.ocx.get_ObjVisible(objID);
            return returnObjVisible;        }
        
        /// <summary>
        /// Sets visibility through the control; the wrapper does not repaint anything itself.
        /// </summary>
        public virtual void set_ObjVisible(int objID, bool param0)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_ObjVisible", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_ObjVisible(objID, param0);        }
        
        /// <summary>
        /// Inverse lookup of get_ObjName. The int ID comes back unchanged, including whatever value
        /// the control uses when no object has that name.
        /// </summary>
        public virtual int ObjNameToID(string name)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ObjNameToID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnObjNameToID = this.ocx.ObjNameToID(name);
            return returnObjNameToID;        }
    }
}
