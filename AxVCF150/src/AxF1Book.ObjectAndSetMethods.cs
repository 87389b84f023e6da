/*
 * Each method forwards one call to the ActiveX spreadsheet component held in the ocx field, for
 * drawing objects, dialogs, file and blob I/O, formatting, sorting, sheets and cell access. Every
 * method first checks that ocx is non-null and, if it is null, throws InvalidActiveXStateException
 * carrying the method's own name and the MethodInvoke kind. Otherwise it passes its arguments
 * through unchanged and in the same order. Out parameters are given a zero or null value before
 * the call, and return values come back as the component gives them; the one exception is
 * get_PaletteEntry, which turns the raw colour into a Color. The wrapper keeps no state of its own
 * beyond ocx and enforces no order between calls.
 */
namespace AxVCF150 {
    
    public partial class AxF1Book : System.Windows.Forms.AxHost {
        
        #region Methods
        /// <summary>
        /// The name passed to the exception is the method's own, so a stack trace from a call made
        /// while ocx is null points straight at the wrapper that ran too early.
        /// </summary>
        public virtual void ObjNameDlg() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ObjNameDlg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ObjNameDlg();
        }

        /// <summary>
        /// The int written to pID has the same type as the objID that ObjSetCell, ObjSetPos,
        /// ObjSetPicture and ObjSetSelection take, so a caller can keep the value and pass it on
        /// without any conversion.
        /// </summary>
        public virtual void ObjNew(short objType, float nX1, float nY1, float nX2, float nY2, out int pID) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ObjNew", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The zero is only a placeholder: the component's own value replaces it when
            // the call returns. If the component throws, the caller never sees pID, because an out
            // value does not reach the caller on an exception.
            pID = 0;
            this.ocx.ObjNew(objType, nX1, nY1, nX2, nY2, out pID);
        }

        /// <summary>
        /// The out parameter sits in the middle of the list, between the four coordinates and hMF,
        /// so positional callers must keep that order. nMapMode is an int here, but ObjSetPicture
        /// takes a short, so moving a mode value from one call to the other needs an explicit cast.
        /// </summary>
        public virtual void ObjNewPicture(float nX1, float nY1, float nX2, float nY2, out int pID, int hMF, int nMapMode, int nWndExtentX, int nWndExtentY) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ObjNewPicture", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // As in ObjNew, this zero is overwritten by the value the component returns.
            pID = 0;
            this.ocx.ObjNewPicture(nX1, nY1, nX2, nY2, out pID, hMF, nMapMode, nWndExtentX, nWndExtentY);
        }

        public virtual void ObjOptionsDlg() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ObjOptionsDlg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ObjOptionsDlg();
        }

        /// <summary>
        /// The inputs are four floats, while RangeToTwips takes four int row and column numbers,
        /// yet both yield the same five outputs. A twip is 1/1440 inch, so a pCX of 1440 is one
        /// inch wide.
        /// </summary>
        public virtual void ObjPosToTwips(float nX1, float nY1, float nX2, float nY2, out int pX, out int pY, out int pCX, out int pCY, out short pShown) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ObjPosToTwips", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // All five outputs are zeroed together, before the call, so none of them is left
            // unassigned however the component fills them.
            pX = 0;
            pY = 0;
            pCX = 0;
            pCY = 0;
            pShown = 0;
            this.ocx.ObjPosToTwips(nX1, nY1, nX2, nY2, out pX, out pY, out pCX, out pCY, out pShown);
        }

        public virtual void ObjSendToBack() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ObjSendToBack", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ObjSendToBack();
        }

        /// <summary>
        /// The four arguments are forwarded as given. This wrapper never checks that nRow and nCol
        /// lie inside the sheet, or that objID names an existing object, so those checks happen
        /// only in the component.
        /// </summary>
        public virtual void ObjSetCell(int objID, short cellType, int nRow, int nCol) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ObjSetCell", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ObjSetCell(objID, cellType, nRow, nCol);
        }

        /// <summary>
        /// Here nMapMode is a short, while ObjNewPicture takes an int for the same position in its
        /// argument list.
        /// </summary>
        public virtual void ObjSetPicture(int objID, int hMF, short nMapMode, int nWndExtentX, int nWndExtentY) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ObjSetPicture", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ObjSetPicture(objID, hMF, nMapMode, nWndExtentX, nWndExtentY);
        }

        /// <summary>
        /// The coordinates are floats, in the same order (nX1, nY1, nX2, nY2) as ObjNew and
        /// ObjPosToTwips, so values read from one can be fed straight into another.
        /// </summary>
        public virtual void ObjSetPos(int objID, float nX1, float nY1, float nX2, float nY2) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ObjSetPos", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ObjSetPos(objID, nX1, nY1, nX2, nY2);
        }

        public virtual void ObjSetSelection(int objID) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ObjSetSelection", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ObjSetSelection(objID);
        }

        /// <summary>
        /// hWndParent is an int. A handle taken from Control.Handle is an IntPtr and has to be
        /// narrowed, for example with ToInt32, which throws OverflowException when the value does
        /// not fit in 32 bits.
        /// </summary>
        public virtual void OpenFileDlg(string pTitle, int hWndParent, out string pBuf) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenFileDlg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // pBuf starts as null and only holds text after the component writes to it through the
            // out parameter.
            pBuf = null;
            this.ocx.OpenFileDlg(pTitle, hWndParent, out pBuf);
        }

        public virtual void ProtectionDlg() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ProtectionDlg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ProtectionDlg();
        }

        /// <summary>
        /// The range is given by two corners, with row before column at each corner. The rows and
        /// columns are ints, unlike the short sheet numbers used by get_SheetName.
        /// </summary>
        public virtual void RangeToTwips(int nRow1, int nCol1, int nRow2, int nCol2, out int pX, out int pY, out int pCX, out int pCY, out short pShown) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RangeToTwips", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            pX = 0;
            pY = 0;
            pCX = 0;
            pCY = 0;
            pShown = 0;
            this.ocx.RangeToTwips(nRow1, nCol1, nRow2, nCol2, out pX, out pY, out pCX, out pCY, out pShown);
        }

        /// <summary>
        /// pFileType is a short, the same type that Write takes for fileType, so a type read here
        /// can be handed to Write without a cast.
        /// </summary>
        public virtual void Read(string pPathName, out short pFileType) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Read", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            pFileType = 0;
            this.ocx.Read(pPathName, out pFileType);
        }

        /// <summary>
        /// The blob is passed as an int handle together with a short count of reserved bytes.
        /// WriteToBlob returns an int of the same type, so its phBlob can be passed here as hBlob
        /// directly.
        /// </summary>
        public virtual void ReadFromBlob(int hBlob, short nReservedBytes) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReadFromBlob", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ReadFromBlob(hBlob, nReservedBytes);
        }

        /// <summary>
        /// This takes no arguments and returns nothing. Any failure inside the component reaches
        /// the caller only as an exception from the interop call.
        /// </summary>
        public virtual void Recalc() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Recalc", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Recalc();
        }

        /// <summary>
        /// RemoveColPageBreak and RemoveRowPageBreak each take one index. RemovePageBreak takes
        /// none, so it works on whatever state the component holds at that moment.
        /// </summary>
        public virtual void RemoveColPageBreak(int nCol) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveColPageBreak", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveColPageBreak(nCol);
        }

        public virtual void RemovePageBreak() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemovePageBreak", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemovePageBreak();
        }

        public virtual void RemoveRowPageBreak(int nRow) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveRowPageBreak", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveRowPageBreak(nRow);
        }

        public virtual void RowHeightDlg() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RowHeightDlg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RowHeightDlg();
        }

        /// <summary>
        /// Two outputs come back here: the file path text in pBuf and a short file type, which
        /// matches the fileType parameter of Write.
        /// </summary>
        public virtual void SaveFileDlg(string pTitle, out string pBuf, out short pFileType) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveFileDlg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Both outputs are reset before the call: the string to null and the short to zero.
            pBuf = null;
            pFileType = 0;
            this.ocx.SaveFileDlg(pTitle, out pBuf, out pFileType);
        }

        public virtual void SaveWindowInfo() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveWindowInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveWindowInfo();
        }

        /// <summary>
        /// Only the ocx check happens here. The row and column go through unvalidated, with no
        /// clamping to the sheet bounds.
        /// </summary>
        public virtual void SetActiveCell(int nRow, int nCol) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetActiveCell", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetActiveCell(nRow, nCol);
        }

        /// <summary>
        /// hAlign, vAlign and nOrientation are all shorts next to each other, so swapping two of
        /// them still compiles. Only their position tells them apart.
        /// </summary>
        public virtual void SetAlignment(short hAlign, bool bWordWrap, short vAlign, short nOrientation) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetAlignment", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetAlignment(hAlign, bWordWrap, vAlign, nOrientation);
        }

        /// <summary>
        /// There are six shorts followed by five uint colours. Within each run every argument has
        /// the same type, so a swapped pair, such as nLeft and nRight, compiles quietly and is
        /// forwarded as written.
        /// </summary>
        public virtual void SetBorder(short nOutline, short nLeft, short nRight, short nTop, short nBottom, short nShade, uint crOutline, uint crLeft, uint crRight, uint crTop, uint crBottom) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetBorder", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetBorder(nOutline, nLeft, nRight, nTop, nBottom, nShade, crOutline, crLeft, crRight, crTop, crBottom);
        }

        /// <summary>
        /// nWidth is a short, so the largest width that can be passed is 32767. Casting a larger
        /// int in the default unchecked context wraps it; for example, (short)40000 becomes -25536.
        /// </summary>
        public virtual void SetColWidth(int nCol1, int nCol2, short nWidth, bool bDefColWidth) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetColWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetColWidth(nCol1, nCol2, nWidth, bDefColWidth);
        }

        /// <summary>
        /// SetColWidthAuto and SetRowHeightAuto take the same five arguments, a four-int range and
        /// a flag, so one can be swapped for the other at the call site without a compile error.
        /// </summary>
        public virtual void SetColWidthAuto(int nRow1, int nCol1, int nRow2, int nCol2, bool bSetDefaults) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetColWidthAuto", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetColWidthAuto(nRow1, nCol1, nRow2, nCol2, bSetDefaults);
        }

        public virtual void SetDefaultFont(string name, short nSize) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDefaultFont", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDefaultFont(name, nSize);
        }

        /// <summary>
        /// Seven of the nine arguments are bools or a uint colour. With five bools in a row (bBold
        /// through bStrikeout) and two more after crColor, argument order is the only thing that
        /// keeps the styles apart.
        /// </summary>
        public virtual void SetFont(string pName, short nSize, bool bBold, bool bItalic, bool bUnderline, bool bStrikeout, uint crColor, bool bOutline, bool bShadow) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetFont", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetFont(pName, nSize, bBold, bItalic, bUnderline, bStrikeout, crColor, bOutline, bShadow);
        }

        public virtual void SetHdrSelection(bool bTopLeftHdr, bool bRowHdr, bool bColHdr) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetHdrSelection", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetHdrSelection(bTopLeftHdr, bRowHdr, bColHdr);
        }

        /// <summary>
        /// nMaxIterations is a short, with a ceiling of 32767, and nMaxChange is a double. Both are
        /// forwarded with no range check here.
        /// </summary>
        public virtual void SetIteration(bool bIteration, short nMaxIterations, double nMaxChange) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetIteration", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetIteration(bIteration, nMaxIterations, nMaxChange);
        }

        /// <summary>
        /// Colours here, as in SetPattern, SetFont and SetBorder, are raw uint values, not
        /// System.Drawing.Color. Only get_PaletteEntry converts a colour.
        /// </summary>
        public virtual void SetLineStyle(short nStyle, uint crColor, short nWeight) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetLineStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetLineStyle(nStyle, crColor, nWeight);
        }

        public virtual void SetPattern(short nPattern, uint crFG, uint crBG) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPattern", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetPattern(nPattern, crFG, crBG);
        }

        public virtual void SetPrintAreaFromSelection() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPrintAreaFromSelection", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetPrintAreaFromSelection();
        }

        /// <summary>
        /// nScale, nVPages and nHPages are shorts, so page counts above 32767 cannot be expressed
        /// in this call.
        /// </summary>
        public virtual void SetPrintScale(short nScale, bool bFitToPage, short nVPages, short nHPages) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPrintScale", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetPrintScale(nScale, bFitToPage, nVPages, nHPages);
        }

        public virtual void SetPrintTitlesFromSelection() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPrintTitlesFromSelection", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetPrintTitlesFromSelection();
        }

        public virtual void SetProtection(bool bLocked, bool bHidden) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetProtection", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetProtection(bLocked, bHidden);
        }

        public virtual void SetRowHeight(int nRow1, int nRow2, short nHeight, bool bDefRowHeight) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetRowHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetRowHeight(nRow1, nRow2, nHeight, bDefRowHeight);
        }

        public virtual void SetRowHeightAuto(int nRow1, int nCol1, int nRow2, int nCol2, bool bSetDefaults) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetRowHeightAuto", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetRowHeightAuto(nRow1, nCol1, nRow2, nCol2, bSetDefaults);
        }

        /// <summary>
        /// The same four-int corner order is used by RangeToTwips, SetColWidthAuto and Sort3, so a
        /// selection range can be reused in those calls unchanged.
        /// </summary>
        public virtual void SetSelection(int nRow1, int nCol1, int nRow2, int nCol2) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSelection", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetSelection(nRow1, nCol1, nRow2, nCol2);
        }

        public virtual void ShowActiveCell() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowActiveCell", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowActiveCell();
        }

        /// <summary>
        /// The three sort keys are plain ints forwarded as given. Whether a key lies inside the
        /// range is not checked here.
        /// </summary>
        public virtual void Sort3(int nRow1, int nCol1, int nRow2, int nCol2, bool bSortByRows, int nKey1, int nKey2, int nKey3) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Sort3", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Sort3(nRow1, nCol1, nRow2, nCol2, bSortByRows, nKey1, nKey2, nKey3);
        }

        public virtual void SortDlg() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SortDlg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SortDlg();
        }

        public virtual void StartEdit(bool bClear, bool bInCellEditFocus, bool bArrowsExitEditMode) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StartEdit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.StartEdit(bClear, bInCellEditFocus, bArrowsExitEditMode);
        }

        /// <summary>
        /// The other table is identified only by an int. The wrapper does not keep or release it,
        /// so how long that handle stays valid is up to the caller and the component.
        /// </summary>
        public virtual void SwapTables(int hSS2) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SwapTables", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SwapTables(hSS2);
        }

        /// <summary>
        /// TransactStart, TransactCommit and TransactRollback each forward on their own. The
        /// wrapper keeps no flag saying whether a transaction is open, so it never stops a commit
        /// or rollback that has no matching start.
        /// </summary>
        public virtual void TransactCommit() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TransactCommit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.TransactCommit();
        }

        public virtual void TransactRollback() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TransactRollback", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.TransactRollback();
        }

        public virtual void TransactStart() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TransactStart", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.TransactStart();
        }

        /// <summary>
        /// This is the reverse direction of RangeToTwips: it takes one int point and yields a row
        /// and a column through out parameters.
        /// </summary>
        public virtual void TwipsToRC(int x, int y, out int pRow, out int pCol) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TwipsToRC", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Both outputs are zeroed before the call, which overwrites them.
            pRow = 0;
            pCol = 0;
            this.ocx.TwipsToRC(x, y, out pRow, out pCol);
        }

        public virtual void SSUpdate() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SSUpdate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SSUpdate();
        }

        /// <summary>
        /// The short from the component is returned as is, with no mapping to a Version object or
        /// string.
        /// </summary>
        public virtual short SSVersion() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SSVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short ret = this.ocx.SSVersion();
            return ret;
        }

        public virtual void Write(string pathName, short fileType) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Write", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Write(pathName, fileType);
        }

        /// <summary>
        /// The handle comes back through phBlob, an int, which is the same type ReadFromBlob takes,
        /// so a blob written here can be read back by passing the same value.
        /// </summary>
        public virtual void WriteToBlob(out int phBlob, short nReservedBytes) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WriteToBlob", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            phBlob = 0;
            this.ocx.WriteToBlob(out phBlob, nReservedBytes);
        }

        /// <summary>
        /// SetRowHidden and SetColHidden share one shape, a two-index span and one flag. Hiding and
        /// showing use the same method, selected by bHidden.
        /// </summary>
        public virtual void SetRowHidden(int nRow1, int nRow2, bool bHidden) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetRowHidden", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetRowHidden(nRow1, nRow2, bHidden);
        }

        public virtual void SetColHidden(int nCol1, int nCol2, bool bHidden) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetColHidden", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetColHidden(nCol1, nCol2, bHidden);
        }

        /// <summary>
        /// The width is a short, as in SetColWidth, and get_ColWidthTwips returns a short too.
        /// 32767 twips, about 22.75 inches at 1440 twips per inch, is therefore the widest value
        /// that can round-trip.
        /// </summary>
        public virtual void SetColWidthTwips(int nCol1, int nCol2, short nWidth, bool bDefColWidth) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetColWidthTwips", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetColWidthTwips(nCol1, nCol2, nWidth, bDefColWidth);
        }

        /// <summary>
        /// nName is a short index, and the component's string is returned as is, without trimming
        /// or a null check.
        /// </summary>
        public virtual string get_DefinedNameByIndex(short nName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_DefinedNameByIndex", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.get_DefinedNameByIndex(nName);
            return ret;
        }

        public virtual string get_SheetName(short nSheet) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_SheetName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.get_SheetName(nSheet);
            return ret;
        }

        /// <summary>
        /// The new name is param0 and goes through without any empty or null check. get_SheetName,
        /// in turn, reads whatever the component now holds for that index.
        /// </summary>
        public virtual void set_SheetName(short nSheet, string param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_SheetName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_SheetName(nSheet, param0);
        }

        /// <summary>
        /// The component's palette entry is a uint OLE colour, which packs red in the lowest byte.
        /// A raw value of 0x000000FF therefore comes back as a Color with R = 255, G = 0, B = 0.
        /// </summary>
        public virtual System.Drawing.Color get_PaletteEntry(int nEntry) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PaletteEntry", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint ret = this.ocx.get_PaletteEntry(nEntry);
            // GetColorFromOleColor is a protected static helper on AxHost, which this class can
            // call because it derives from AxHost.
            return ((System.Drawing.Color)(System.Windows.Forms.AxHost.GetColorFromOleColor(ret)));
        }

        /// <summary>
        /// The setter takes a raw uint, not a Color, so a value read with get_PaletteEntry cannot
        /// be written back directly. It first has to be turned back into an OLE colour, for example
        /// with ColorTranslator.ToOle cast to uint.
        /// </summary>
        public virtual void set_PaletteEntry(int nEntry, uint param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PaletteEntry", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PaletteEntry(nEntry, param0);
        }

        public virtual void EditInsertSheets() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EditInsertSheets", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EditInsertSheets();
        }

        public virtual void EditDeleteSheets() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EditDeleteSheets", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EditDeleteSheets();
        }

        /// <summary>
        /// InsertSheets and DeleteSheets take int sheet numbers, while get_SheetName and
        /// set_SheetName take shorts. An index carried between them needs a cast, and a value above
        /// 32767 wraps in that cast.
        /// </summary>
        public virtual void InsertSheets(int nSheet, int nSheets) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InsertSheets", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InsertSheets(nSheet, nSheets);
        }

        public virtual void DeleteSheets(int nSheet, int nSheets) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteSheets", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteSheets(nSheet, nSheets);
        }

        /// <summary>
        /// This wrapper declares its own Refresh that forwards to the component's Refresh.
        /// </summary>
        public virtual void Refresh() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Refresh", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Refresh();
        }

        /// <summary>
        /// get_ColWidthTwips and set_ColWidthTwips form a read/write pair keyed by column. Nothing
        /// is cached here, so a read right after a write goes back to the component.
        /// </summary>
        public virtual short get_ColWidthTwips(int nCol) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ColWidthTwips", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short ret = this.ocx.get_ColWidthTwips(nCol);
            return ret;
        }

        public virtual void set_ColWidthTwips(int nCol, short param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ColWidthTwips", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_ColWidthTwips(nCol, param0);
        }

        /// <summary>
        /// The int from the component is returned as is. The wrapper gives no special meaning to
        /// any value, so the caller must know how the component signals that no further break
        /// exists.
        /// </summary>
        public virtual int NextColPageBreak(int col) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("NextColPageBreak", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.NextColPageBreak(col);
            return ret;
        }

        public virtual int NextRowPageBreak(int row) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("NextRowPageBreak", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.NextRowPageBreak(row);
            return ret;
        }

        /// <summary>
        /// ObjFirstID and ObjNextID keep no cursor in the wrapper. Walking the objects means
        /// passing each returned ID back into ObjNextID yourself.
        /// </summary>
        public virtual int ObjFirstID() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ObjFirstID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.ObjFirstID();
            return ret;
        }

        /// <summary>
        /// Each call depends only on the objID passed in, so two walks can run side by side without
        /// interfering with each other in this layer.
        /// </summary>
        public virtual int ObjNextID(int objID) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ObjNextID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.ObjNextID(objID);
            return ret;
        }

        public virtual short ObjGetItemCount(int objID) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ObjGetItemCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short ret = this.ocx.ObjGetItemCount(objID);
            return ret;
        }

        /// <summary>
        /// The enum value is passed through unchecked. A C# enum can hold numbers that none of its
        /// named members define, so callers switching on it need a default branch.
        /// </summary>
        public virtual VCF150.F1ObjTypeConstants ObjGetType(int objID) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ObjGetType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            VCF150.F1ObjTypeConstants ret = this.ocx.ObjGetType(objID);
            return ret;
        }

        /// <summary>
        /// The count is a short, as is ObjGetItemCount, so both top out at 32767.
        /// </summary>
        public virtual short ObjGetSelectionCount() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ObjGetSelectionCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short ret = this.ocx.ObjGetSelectionCount();
            return ret;
        }

        /// <summary>
        /// The row is forwarded and the int result returned unchanged, with no translation of empty
        /// rows.
        /// </summary>
        public virtual int get_LastColForRow(int nRow) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_LastColForRow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.get_LastColForRow(nRow);
            return ret;
        }

        /// <summary>
        /// get_LogicalRC and set_LogicalRC act on one cell given by row and column. The new value
        /// travels as param0, after the coordinates.
        /// </summary>
        public virtual bool get_LogicalRC(int nRow, int nCol) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_LogicalRC", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.get_LogicalRC(nRow, nCol);
            return ret;
        }

        public virtual void set_LogicalRC(int nRow, int nCol, bool param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_LogicalRC", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_LogicalRC(nRow, nCol, param0);
        }

        public virtual string get_RowText(int nRow) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_RowText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.get_RowText(nRow);
            return ret;
        }

        public virtual void set_RowText(int nRow, string param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_RowText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_RowText(nRow, param0);
        }

        /// <summary>
        /// get_TextRC and set_TextRC use the same row-then-column order as get_TypeRC. The text is
        /// forwarded with no conversion either way.
        /// </summary>
        public virtual string get_TextRC(int nRow, int nCol) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_TextRC", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.get_TextRC(nRow, nCol);
            return ret;
        }

        public virtual void set_TextRC(int nRow, int nCol, string param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_TextRC", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_TextRC(nRow, nCol, param0);
        }

        /// <summary>
        /// The type code is a short returned raw, unlike get_ObjCellType, which returns a typed
        /// enum.
        /// </summary>
        public virtual short get_TypeRC(int nRow, int nCol) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_TypeRC", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short ret = this.ocx.get_TypeRC(nRow, nCol);
            return ret;
        }

        /// <summary>
        /// The enum result is returned exactly as the component supplies it.
        /// </summary>
        public virtual VCF150.F1ControlCellConstants get_ObjCellType(int objID) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ObjCellType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            VCF150.F1ControlCellConstants ret = this.ocx.get_ObjCellType(objID);
            return ret;
        }

        /// <summary>
        /// Like ObjGetType, this takes an enum value that could be cast from any int. It is
        /// forwarded without checking that the value names a defined member.
        /// </summary>
        public virtual void set_ObjCellType(int objID, VCF150.F1ControlCellConstants param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ObjCellType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_ObjCellType(objID, param0);
        }

        #endregion
    }
}
