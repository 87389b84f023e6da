/*
 * Exposes the editing, formatting, dialog, selection, page-break and cell-access operations of a
 * hosted ActiveX spreadsheet control to Windows Forms code by forwarding each call to the COM
 * interface held in ocx. Every forwarding method first checks ocx and, when it is null, throws
 * AxHost.InvalidActiveXStateException carrying its own name, so no call reaches the control before
 * AttachInterfaces has assigned it. Arguments and results pass through unchanged: the wrapper
 * never validates coordinates, handles or enum values. Out parameters get a default before each
 * COM call, and the call's outputs then replace them. The lifecycle overrides at the end obtain
 * the interface and connect or disconnect an event sink, discarding any exception they meet. Two
 * internal Raise methods forward click and double-click events to attached handlers.
 */
namespace AxVCF150 {
    using System;
    using System.Windows.Forms;


    public partial class AxF1Book : AxHost {
        /// <summary>
        /// Read side of an indexed property keyed by objID. The wrapper passes objID to the control
        /// and returns its int unchanged, so the control decides what an unknown objID yields.
        /// </summary>
        public virtual int get_ObjCellRow(int objID) {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("get_ObjCellRow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        int retVal = ocx.get_ObjCellRow(objID);
        return retVal;
        }
        /// <summary>
        /// Write side paired with get_ObjCellRow, where param0 is the value stored for objID.
        /// Nothing is checked here, so range and validity rules belong to the control.
        /// </summary>
        public virtual void set_ObjCellRow(int objID, int param0) {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("set_ObjCellRow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.set_ObjCellRow(objID, param0);
        }
        /// <summary>
        /// Column counterpart of get_ObjCellRow. It forwards objID and returns the control's int as
        /// is.
        /// </summary>
        public virtual int get_ObjCellCol(int objID) {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("get_ObjCellCol", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        int retVal = ocx.get_ObjCellCol(objID);
        return retVal;
        }
        /// <summary>
        /// Column counterpart of set_ObjCellRow, where param0 is the new value stored for objID.
        /// </summary>
        public virtual void set_ObjCellCol(int objID, int param0) {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("set_ObjCellCol", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.set_ObjCellCol(objID, param0);
        }
        /// <summary>
        /// nSelection is a short, so a caller holding an int index must narrow it to the range
        /// -32768 to 32767 before calling.
        /// </summary>
        public virtual int get_ObjSelection(short nSelection) {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("get_ObjSelection", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        int retVal = ocx.get_ObjSelection(nSelection);
        return retVal;
        }
        
        /// <summary>
        /// Takes no arguments, so whatever the control acts on comes from its own current state.
        /// </summary>
        public virtual void EditPasteValues() {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("EditPasteValues", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.EditPasteValues();
        }
        
        /// <summary>
        /// Returns four alignment settings through out parameters in one COM round trip. The order
        /// horizontal, word-wrap, vertical, orientation must match the interface.
        /// </summary>
        public virtual void GetAlignment(out short pHorizontal, out bool pWordWrap, out short pVertical, out short pOrientation) {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("GetAlignment", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        // These defaults are placeholders that the COM call's out values replace.
        pHorizontal = 0; pWordWrap = false; pVertical = 0; pOrientation = 0;
        ocx.GetAlignment(out pHorizontal, out pWordWrap, out pVertical, out pOrientation);
        }
        
        /// <summary>
        /// Reads the settings for four sides plus shade in one call. The five shorts come first and
        /// the four ints after them. Because all the shorts share one type and all the ints share
        /// another, swapping two arguments of the same type still compiles and silently returns the
        /// wrong side's value.
        /// </summary>
        public virtual void GetBorder(out short pLeft, out short pRight, out short pTop, out short pBottom, out short pShade, out int pcrLeft, out int pcrRight, out int pcrTop, out int pcrBottom) {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("GetBorder", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        pLeft = 0; pRight = 0; pTop = 0; pBottom = 0; pShade = 0; pcrLeft = 0; pcrRight = 0; pcrTop = 0; pcrBottom = 0;
        ocx.GetBorder(out pLeft, out pRight, out pTop, out pBottom, out pShade, out pcrLeft, out pcrRight, out pcrTop, out pcrBottom);
        }
        /// <summary>
        /// Nine outputs come back in one call, and six of them are bools. As with GetBorder,
        /// reordering those flags would compile and silently mix them up.
        /// </summary>
        public virtual void GetFont(out string pName, out short pSize, out bool pBold, out bool pItalic, out bool pUnderline, out bool pStrikeout, out int pcrColor, out bool pOutline, out bool pShadow) {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("GetFont", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        pName = null; pSize = 0; pBold = false; pItalic = false; pUnderline = false; pStrikeout = false; pcrColor = 0; pOutline = false; pShadow = false;
        ocx.GetFont(out pName, out pSize, out pBold, out pItalic, out pUnderline, out pStrikeout, out pcrColor, out pOutline, out pShadow);
        }
        /// <summary>
        /// pStyle and pWeight are both shorts, so the compiler would not catch them swapped.
        /// </summary>
        public virtual void GetLineStyle(out short pStyle, out int pcrColor, out short pWeight) {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("GetLineStyle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        pStyle = 0; pcrColor = 0; pWeight = 0;
        ocx.GetLineStyle(out pStyle, out pcrColor, out pWeight);
        }
        /// <summary>
        /// pcrFG comes before pcrBG, and both are ints, so the compiler cannot detect them passed
        /// in the wrong order.
        /// </summary>
        public virtual void GetPattern(out short pPattern, out int pcrFG, out int pcrBG) {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("GetPattern", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        pPattern = 0; pcrFG = 0; pcrBG = 0;
        ocx.GetPattern(out pPattern, out pcrFG, out pcrBG);
        }
        /// <summary>
        /// Both outputs start as false, and whether either ends up true is decided by the control.
        /// </summary>
        public virtual void GetProtection(out bool pLocked, out bool pHidden) {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("GetProtection", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        pLocked = false; pHidden = false;
        ocx.GetProtection(out pLocked, out pHidden);
        }
        /// <summary>
        /// The rectangle from (nR1, nC1) to (nR2, nC2) and bValuesOnly are passed through as given.
        /// The wrapper neither sorts the corners nor checks that they lie inside the sheet.
        /// </summary>
        public virtual void GetTabbedText(int nR1, int nC1, int nR2, int nC2, bool bValuesOnly, out int phText) {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("GetTabbedText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        // phText is zeroed first. The wrapper only passes through whatever
        // int the control writes and does not interpret it.
        phText = 0;
        ocx.GetTabbedText(nR1, nC1, nR2, nC2, bValuesOnly, out phText);
        }
        /// <summary>
        /// pRows and pCols are outputs even though they sit between the inputs. They are zeroed and
        /// read back whatever the control reports after placing
        /// pText.
        /// </summary>
        public virtual void SetTabbedText(int nStartRow, int nStartCol, out int pRows, out int pCols, bool bValuesOnly, string pText) {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("SetTabbedText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        // The order must match the COM signature exactly: start row, start column, the two out
        // counts, the flag, then the text.
        pRows = 0; pCols = 0;
        ocx.SetTabbedText(nStartRow, nStartCol, out pRows, out pCols, bValuesOnly, pText);
        }
        /// <summary>
        /// nCol is forwarded without any bounds check.
        /// </summary>
        public virtual void AddColPageBreak(int nCol) {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("AddColPageBreak", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.AddColPageBreak(nCol);
        }
        /// <summary>
        /// Takes no position argument, so any placement comes from the control's current state.
        /// </summary>
        public virtual void AddPageBreak() {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("AddPageBreak", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.AddPageBreak();
        }
        /// <summary>
        /// Row counterpart of AddColPageBreak. nRow is forwarded unchecked.
        /// </summary>
        public virtual void AddRowPageBreak(int nRow) {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("AddRowPageBreak", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.AddRowPageBreak(nRow);
        }
        /// <summary>
        /// Both corners pass through unchanged, so corner order and bounds are left to the control.
        /// </summary>
        public virtual void AddSelection(int nRow1, int nCol1, int nRow2, int nCol2) {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("AddSelection", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.AddSelection(nRow1, nCol1, nRow2, nCol2);
        }
        /// <summary>
        /// title is forwarded as is, and the control handles a null or empty string.
        /// </summary>
        public virtual void Attach(string title) {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("Attach", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.Attach(title);
        }
        /// <summary>
        /// hSrcSS is an int handle that the wrapper does not check, so any value, including zero,
        /// reaches the control unchanged.
        /// </summary>
        public virtual void AttachToSS(int hSrcSS) {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("AttachToSS", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.AttachToSS(hSrcSS);
        }
        /// <summary>
        /// Like every other method here ending in Dlg, it only forwards the call. Any dialog runs
        /// inside the control, and the wrapper returns nothing about what the user chose.
        /// </summary>
        public virtual void CalculationDlg() {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("CalculationDlg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.CalculationDlg();
        }
        
        /// <summary>
        /// CancelEdit and EndEdit forward with no arguments and never check whether an edit is in
        /// progress, so the control handles the case where none is.
        /// </summary>
        public virtual void CancelEdit() {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("CancelEdit", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.CancelEdit();
        }
        /// <summary>
        /// Takes no arguments; the control's state decides whether anything is recalculated.
        /// </summary>
        public virtual void CheckRecalc() {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("CheckRecalc", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.CheckRecalc();
        }
        public virtual void ClearClipboard() {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("ClearClipboard", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.ClearClipboard();
        }
        /// <summary>
        /// clearType is an enum from the control's type library. It is passed through without
        /// checking that it holds a defined value, since a C# enum can carry any value of its
        /// underlying type.
        /// </summary>
        public virtual void ClearRange(int nRow1, int nCol1, int nRow2, int nCol2, VCF150.F1ClearTypeConstants clearType) {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("ClearRange", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.ClearRange(nRow1, nCol1, nRow2, nCol2, clearType);
        }
        public virtual void ColorPaletteDlg() {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("ColorPaletteDlg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.ColorPaletteDlg();
        }
        public virtual void ColWidthDlg() {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("ColWidthDlg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.ColWidthDlg();
        }
        /// <summary>
        /// hSrcSS is the only argument and, as in AttachToSS, it is forwarded unchecked.
        /// </summary>
        public virtual void CopyAll(int hSrcSS) {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("CopyAll", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.CopyAll(hSrcSS);
        }
        /// <summary>
        /// Destination corners come first, then the source handle, then the source corners. All
        /// nine are ints, so a misordered call compiles and copies the wrong region or the wrong
        /// way.
        /// </summary>
        public virtual void CopyRange(int nDstR1, int nDstC1, int nDstR2, int nDstC2, int hSrcSS, int nSrcR1, int nSrcC1, int nSrcR2, int nSrcC2) {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("CopyRange", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.CopyRange(nDstR1, nDstC1, nDstR2, nDstC2, hSrcSS, nSrcR1, nSrcC1, nSrcR2, nSrcC2);
        }
        public virtual void DefinedNameDlg() {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("DefinedNameDlg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.DefinedNameDlg();
        }
        /// <summary>
        /// pName is forwarded unchanged, and the control decides what happens for a name that does
        /// not exist.
        /// </summary>
        public virtual void DeleteDefinedName(string pName) {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("DeleteDefinedName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.DeleteDefinedName(pName);
        }
        /// <summary>
        /// shiftType, like clearType in ClearRange, is forwarded without checking for a defined
        /// enum value.
        /// </summary>
        public virtual void DeleteRange(int nRow1, int nCol1, int nRow2, int nCol2, VCF150.F1ShiftTypeConstants shiftType) {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("DeleteRange", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.DeleteRange(nRow1, nCol1, nRow2, nCol2, shiftType);
        }
        /// <summary>
        /// hDC, x, y, cx, cy and the starting cell make seven ints before the pRows and pCols
        /// outputs, and four fixed-row and fixed-column ints follow them. The compiler cannot tell
        /// these apart, so their order must match the COM signature.
        /// </summary>
        public virtual void Draw(int hDC, int x, int y, int cx, int cy, int nRow, int nCol, out int pRows, out int pCols, int nFixedRow, int nFixedCol, int nFixedRows, int nFixedCols) {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("Draw", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        // Zeroed first; the call's out values replace them.
        pRows = 0; pCols = 0;
        ocx.Draw(hDC, x, y, cx, cy, nRow, nCol, out pRows, out pCols, nFixedRow, nFixedCol, nFixedRows, nFixedCols);
        }
        /// <summary>
        /// Unlike ClearRange, it takes no coordinates, so its target comes from the control's
        /// state.
        /// </summary>
        public virtual void EditClear(VCF150.F1ClearTypeConstants clearType) {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("EditClear", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.EditClear(clearType);
        }
        /// <summary>
        /// EditCopy, EditCopyDown, EditCopyRight, EditCut and EditPaste forward with no arguments
        /// and add no behaviour of their own.
        /// </summary>
        public virtual void EditCopy() {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("EditCopy", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.EditCopy();
        }
        public virtual void EditCopyDown() {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("EditCopyDown", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.EditCopyDown();
        }
        public virtual void EditCopyRight() {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("EditCopyRight", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.EditCopyRight();
        }
        public virtual void EditCut() {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("EditCut", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.EditCut();
        }
        /// <summary>
        /// shiftType is forwarded unchecked, like the enum arguments of DeleteRange and ClearRange.
        /// </summary>
        public virtual void EditDelete(VCF150.F1ShiftTypeConstants shiftType) {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("EditDelete", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.EditDelete(shiftType);
        }
        /// <summary>
        /// insertType uses the same enum type as EditDelete's shiftType and is likewise passed
        /// through unchecked.
        /// </summary>
        public virtual void EditInsert(VCF150.F1ShiftTypeConstants insertType) {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("EditInsert", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.EditInsert(insertType);
        }
        public virtual void EditPaste() {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("EditPaste", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.EditPaste();
        }
        public virtual void EndEdit() {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("EndEdit", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.EndEdit();
        }
        public virtual void FilePageSetupDlg() {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("FilePageSetupDlg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.FilePageSetupDlg();
        }
        /// <summary>
        /// bShowPrintDlg goes straight to the control. The wrapper neither shows nor suppresses any
        /// dialog itself.
        /// </summary>
        public virtual void FilePrint(bool bShowPrintDlg) {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("FilePrint", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.FilePrint(bShowPrintDlg);
        }
        public virtual void FilePrintSetupDlg() {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("FilePrintSetupDlg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.FilePrintSetupDlg();
        }
        public virtual void FormatAlignmentDlg() {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("FormatAlignmentDlg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.FormatAlignmentDlg();
        }
        public virtual void FormatBorderDlg() {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("FormatBorderDlg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.FormatBorderDlg();
        }
        /// <summary>
        /// FormatCurrency0 through FormatScientific below all take no arguments and forward a
        /// single call. Which cells they affect comes entirely from the control's state.
        /// </summary>
        public virtual void FormatCurrency0() {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("FormatCurrency0", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.FormatCurrency0();
        }
        public virtual void FormatCurrency2() {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("FormatCurrency2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.FormatCurrency2();
        }
        public virtual void FormatDefaultFontDlg() {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("FormatDefaultFontDlg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.FormatDefaultFontDlg();
        }
        public virtual void FormatFixed() {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("FormatFixed", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.FormatFixed();
        }
        public virtual void FormatFixed2() {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("FormatFixed2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.FormatFixed2();
        }
        public virtual void FormatFontDlg() {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("FormatFontDlg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.FormatFontDlg();
        }
        public virtual void FormatFraction() {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("FormatFraction", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.FormatFraction();
        }
        public virtual void FormatGeneral() {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("FormatGeneral", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.FormatGeneral();
        }
        public virtual void FormatHmmampm() {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("FormatHmmampm", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.FormatHmmampm();
        }
        public virtual void FormatMdyy() {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("FormatMdyy", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.FormatMdyy();
        }
        public virtual void FormatNumberDlg() {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("FormatNumberDlg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.FormatNumberDlg();
        }
        public virtual void FormatPatternDlg() {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("FormatPatternDlg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.FormatPatternDlg();
        }
        public virtual void FormatPercent() {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("FormatPercent", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.FormatPercent();
        }
        public virtual void FormatScientific() {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("FormatScientific", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.FormatScientific();
        }
        /// <summary>
        /// Returns the active cell as a row and column pair in one call, overwriting the zero
        /// defaults.
        /// </summary>
        public virtual void GetActiveCell(out int pRow, out int pCol) {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("GetActiveCell", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        pRow = 0; pCol = 0;
        ocx.GetActiveCell(out pRow, out pCol);
        }
        /// <summary>
        /// The width is a short, so the value passes back without any widening or scaling here.
        /// </summary>
        public virtual short get_ColWidth(int nCol) {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("get_ColWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        short retVal = ocx.get_ColWidth(nCol);
        return retVal;
        }
        /// <summary>
        /// param0 is a short, so callers holding an int must narrow it themselves. Widths outside
        /// -32768 to 32767 cannot be expressed through this signature.
        /// </summary>
        public virtual void set_ColWidth(int nCol, short param0) {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("set_ColWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.set_ColWidth(nCol, param0);
        }
        /// <summary>
        /// Row counterpart of get_ColWidth, returning the control's short unchanged.
        /// </summary>
        public virtual short get_RowHeight(int nRow) {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("get_RowHeight", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        short retVal = ocx.get_RowHeight(nRow);
        return retVal;
        }
        /// <summary>
        /// Row counterpart of set_ColWidth, with the same short range limit on param0.
        /// </summary>
        public virtual void set_RowHeight(int nRow, short param0) {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("set_RowHeight", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.set_RowHeight(nRow, param0);
        }
        /// <summary>
        /// pBuf starts as null and pSize as 0 until the control fills them.
        /// </summary>
        public virtual void GetDefaultFont(out string pBuf, out short pSize) {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("GetDefaultFont", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        pBuf = null; pSize = 0;
        ocx.GetDefaultFont(out pBuf, out pSize);
        }
        /// <summary>
        /// Three bool outputs, all reset to false before the control writes them.
        /// </summary>
        public virtual void GetHdrSelection(out bool pTopLeftHdr, out bool pRowHdr, out bool pColHdr) {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("GetHdrSelection", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        pTopLeftHdr = false; pRowHdr = false; pColHdr = false;
        ocx.GetHdrSelection(out pTopLeftHdr, out pRowHdr, out pColHdr);
        }
        /// <summary>
        /// pMaxIterations is a short, so any iteration limit read through this signature fits in a
        /// short, while pMaxChange comes back as a double.
        /// </summary>
        public virtual void GetIteration(out bool pIteration, out short pMaxIterations, out double pMaxChange) {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("GetIteration", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        pIteration = false; pMaxIterations = 0; pMaxChange = 0;
        ocx.GetIteration(out pIteration, out pMaxIterations, out pMaxChange);
        }
        /// <summary>
        /// pVPages comes before pHPages. Both are ints, so reversing them compiles and silently
        /// swaps the vertical and horizontal page counts.
        /// </summary>
        public virtual void GetPrintScale(out short pScale, out bool pFitToPage, out int pVPages, out int pHPages) {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("GetPrintScale", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        pScale = 0; pFitToPage = false; pVPages = 0; pHPages = 0;
        ocx.GetPrintScale(out pScale, out pFitToPage, out pVPages, out pHPages);
        }
        /// <summary>
        /// nSelection chooses the selection, and its two corners come back in pR1, pC1, pR2, pC2 as
        /// written by the control.
        /// </summary>
        public virtual void GetSelection(short nSelection, out int pR1, out int pC1, out int pR2, out int pC2) {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("GetSelection", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        pR1 = 0; pC1 = 0; pR2 = 0; pC2 = 0;
        ocx.GetSelection(nSelection, out pR1, out pC1, out pR2, out pC2);
        }
        public virtual void GotoDlg() {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("GotoDlg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.GotoDlg();
        }
        /// <summary>
        /// HeapMin and InitTable forward with no arguments and return nothing.
        /// </summary>
        public virtual void HeapMin() {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("HeapMin", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.HeapMin();
        }
        public virtual void InitTable() {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("InitTable", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.InitTable();
        }
        /// <summary>
        /// Mirrors the DeleteRange parameter layout: two corners followed by a shift-type enum, all
        /// passed through unchanged.
        /// </summary>
        public virtual void InsertRange(int nRow1, int nCol1, int nRow2, int nCol2, VCF150.F1ShiftTypeConstants insertType) {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("InsertRange", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.InsertRange(nRow1, nCol1, nRow2, nCol2, insertType);
        }
        /// <summary>
        /// The control's result is explicitly cast to double before it is returned. No rounding or
        /// checking is applied.
        /// </summary>
        public virtual double get_NumberRC(int nRow, int nCol) {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("get_NumberRC", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        double retVal = ((double)(ocx.get_NumberRC(nRow, nCol)));
        return retVal;
        }
        /// <summary>
        /// param0 is the number written at (nRow, nCol). Row and column are not bounds-checked.
        /// </summary>
        public virtual void set_NumberRC(int nRow, int nCol, double param0) {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("set_NumberRC", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.set_NumberRC(nRow, nCol, param0);
        }
        /// <summary>
        /// pages is an int passed straight through to the control.
        /// </summary>
        public virtual void FormatCellsDlg(int pages) {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("FormatCellsDlg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.FormatCellsDlg(pages);
        }
        /// <summary>
        /// Returns the control's string for column nCol unchanged.
        /// </summary>
        public virtual string get_ColText(int nCol) {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("get_ColText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        string retVal = ocx.get_ColText(nCol);
        return retVal;
        }
        /// <summary>
        /// param0 is the text stored for column nCol.
        /// </summary>
        public virtual void set_ColText(int nCol, string param0) {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("set_ColText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.set_ColText(nCol, param0);
        }
        /// <summary>
        /// Keyed by a string rather than a number, so the control decides the result for a name it
        /// does not know.
        /// </summary>
        public virtual string get_DefinedName(string name) {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("get_DefinedName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        string retVal = ocx.get_DefinedName(name);
        return retVal;
        }
        public virtual void set_DefinedName(string name, string param0) {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("set_DefinedName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.set_DefinedName(name, param0);
        }
        /// <summary>
        /// Returns the control's entry string for the cell unchanged.
        /// </summary>
        public virtual string get_EntryRC(int nRow, int nCol) {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("get_EntryRC", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        string retVal = ocx.get_EntryRC(nRow, nCol);
        return retVal;
        }
        /// <summary>
        /// param0 is the entry string written at (nRow, nCol).
        /// </summary>
        public virtual void set_EntryRC(int nRow, int nCol, string param0) {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("set_EntryRC", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.set_EntryRC(nRow, nCol, param0);
        }
        /// <summary>
        /// Returns the control's formatted string for the cell as is.
        /// </summary>
        public virtual string get_FormattedTextRC(int nRow, int nCol) {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("get_FormattedTextRC", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        string retVal = ocx.get_FormattedTextRC(nRow, nCol);
        return retVal;
        }
        /// <summary>
        /// Returns the formula string the control reports for the cell.
        /// </summary>
        public virtual string get_FormulaRC(int nRow, int nCol) {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("get_FormulaRC", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        string retVal = ocx.get_FormulaRC(nRow, nCol);
        return retVal;
        }
        /// <summary>
        /// param0 is the formula string written at (nRow, nCol). Any parse error is raised, or
        /// handled, by the control.
        /// </summary>
        public virtual void set_FormulaRC(int nRow, int nCol, string param0) {
        if ((ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("set_FormulaRC", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
        ocx.set_FormulaRC(nRow, nCol, param0);
        }
        /// <summary>
        /// CreateSink reads this.ocx, so it relies on AttachInterfaces having assigned it. Any
        /// exception from building the multicaster or the connection point is caught and discarded,
        /// so a failure leaves cookie unassigned and leaves the control without its event
        /// connection, and nothing propagates to the host.
        /// </summary>
        protected override void CreateSink() {
            try {
                // Active X controls fire events and it's necessary to implement
                //  a event listener interface to that events get handled. For that
                //  purpose we create an instance of the event listener interface.
                this.eventMulticaster = new AxF1BookEventMulticaster(this);
                // Hooks the event listener interface the Active X control's
                //  outgoing interface
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(VCF150.DF1Events));
            }
            catch (System.Exception ) {
            }
        }
        /// <summary>
        /// If cookie was never assigned, calling Disconnect throws a NullReferenceException, which
        /// the empty catch discards, so detaching without a prior successful CreateSink raises
        /// nothing to the caller.
        /// </summary>
        protected override void DetachSink() {
            try {
                // Dettach from the Active X control the event listener interface
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        /// <summary>
        /// If GetOcx returns an object that does not implement VCF150.IF1Book, the cast throws and
        /// the exception is discarded. ocx then keeps its previous value, and while that value is
        /// null every forwarding method above throws InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                // Get the needed interfaces of our Active X control so that
                //  the matching method and events get exposed
                this.ocx = ((VCF150.IF1Book)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Invokes clickEvent only when a handler is attached, passing sender and e through
        /// unchanged. With no handler, the call does nothing. Internal visibility lets other types
        /// in this assembly raise the event.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, DF1Events_ClickEvent e) {
            if ((this.clickEvent != null)) {
                this.clickEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Same pattern as RaiseOnClickEvent, for dblClickEvent: it does nothing when no handler is
        /// attached and otherwise forwards sender and e unchanged.
        /// </summary>
        internal void RaiseOnDblClick(object sender, DF1Events_DblClickEvent e) {
            if ((this.dblClickEvent != null)) {
                this.dblClickEvent(sender, e);
            }
        }
    }
}
