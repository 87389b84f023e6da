/*
 * Exposes spreadsheet-control operations on AxF1Book, an AxHost wrapper around an ActiveX control,
 * by forwarding each call to the interface held in the ocx field. Every method takes the same two
 * steps. If ocx is null, it throws AxHost.InvalidActiveXStateException with its own name and
 * ActiveXInvokeKind.MethodInvoke. Otherwise it passes its arguments unchanged to the same-named
 * member of ocx and returns that member's result; get_NumberSRC also applies an explicit double
 * cast. No fields are written here, so ocx and the control behind it are the only shared state,
 * and argument ranges, status codes and call order are left to the control.
 */
namespace AxVCF150
{
    using System;
    using System.Windows.Forms;
    
    
    public partial class AxF1Book : AxHost
    {
        
        /// <summary>
        /// Returns the count the control reports, without caching it. Each call asks the control
        /// again, so the value reflects names added or removed since the previous call.
        /// </summary>
        public virtual int DefinedNameCount()
        {
            // Guard used by every method: while ocx is null, the call throws
            // InvalidActiveXStateException instead of a NullReferenceException. The string
            // argument is the wrapper method's own name, so the exception identifies exactly which
            // call was made too early.
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DefinedNameCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.DefinedNameCount();
            return retVal;
        }
        
        /// <summary>
        /// Read half of an indexed get/set pair whose write half is set_AutoFillItems. nIndex is a
        /// short and is passed through without a range check, so an out-of-range index is handled
        /// by the control, not here.
        /// </summary>
        public virtual string get_AutoFillItems(short nIndex)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_AutoFillItems", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.get_AutoFillItems(nIndex);
            return retVal;
        }
        
        /// <summary>
        /// param0 is the new value for the entry at nIndex. As in the other set_ methods, the value
        /// comes last, after the index arguments.
        /// </summary>
        public virtual void set_AutoFillItems(short nIndex, string param0)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_AutoFillItems", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_AutoFillItems(nIndex, param0);
        }
        
        /// <summary>
        /// Returns nothing, and the wrapper does not read back any state after the call returns.
        /// </summary>
        public virtual void ValidationRuleDlg()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ValidationRuleDlg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ValidationRuleDlg();
        }
        
        /// <summary>
        /// Both strings go to the control as given; nothing here checks for null or empty values or
        /// for a pairing between rule and text.
        /// </summary>
        public virtual void SetValidationRule(string rule, string text)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetValidationRule", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetValidationRule(rule, text);
        }
        
        /// <summary>
        /// Both values come back through out parameters filled by the control. By the C# out rule,
        /// the caller's variables are assigned whenever the method returns normally; if the guard
        /// throws, they are not.
        /// </summary>
        public virtual void GetValidationRule(out string rule, out string text)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetValidationRule", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetValidationRule(out rule, out text);
        }
        
        /// <summary>
        /// Returns a short, the same type as the nIndex taken by get_AutoFillItems,
        /// set_AutoFillItems and DeleteAutoFillItems, so any index derived from this count fits
        /// that parameter type.
        /// </summary>
        public virtual short AutoFillItemsCount()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AutoFillItemsCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short retVal = this.ocx.AutoFillItemsCount();
            return retVal;
        }
        
        /// <summary>
        /// The eleven values pass straight through: a destination sheet and rectangle (nDstSheet,
        /// nDstR1 to nDstC2), then hSrcSS, then a source sheet and rectangle. hSrcSS is a plain
        /// int, so the source is named by a number rather than an AxF1Book reference. Nothing here
        /// checks that the two rectangles have the same size; for example, rows 1–2 by columns 1–3
        /// is 2 × 3 = 6 cells on each side only if both are given that way.
        /// </summary>
        public virtual void CopyRangeEx(int nDstSheet, int nDstR1, int nDstC1, int nDstR2, int nDstC2, int hSrcSS, int nSrcSheet, int nSrcR1, int nSrcC1, int nSrcR2, int nSrcC2)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CopyRangeEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.CopyRangeEx(nDstSheet, nDstR1, nDstC1, nDstR2, nDstC2, hSrcSS, nSrcSheet, nSrcR1, nSrcC1, nSrcR2, nSrcC2);
        }
        
        /// <summary>
        /// keys is typed object, so COM interop marshals whatever is passed (an array, for example)
        /// as a VARIANT without the wrapper inspecting it. bSortByRows and the four corner values
        /// are forwarded as given.
        /// </summary>
        public virtual void Sort(int nR1, int nC1, int nR2, int nC2, bool bSortByRows, object keys)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Sort", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Sort(nR1, nC1, nR2, nC2, bSortByRows, keys);
        }
        
        /// <summary>
        /// Column and row visibility use separate get/set pairs keyed only by index, with no sheet
        /// argument. Each call forwards a single index, so hiding a span of columns takes one set_
        /// call per column.
        /// </summary>
        public virtual bool get_ColHidden(int nCol)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_ColHidden", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.get_ColHidden(nCol);
            return retVal;
        }
        
        /// <summary>
        /// param0 is the new hidden state for column nCol; no bounds check is made on nCol.
        /// </summary>
        public virtual void set_ColHidden(int nCol, bool param0)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_ColHidden", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_ColHidden(nCol, param0);
        }
        
        /// <summary>
        /// Row counterpart of get_ColHidden; nRow is passed through unchanged.
        /// </summary>
        public virtual bool get_RowHidden(int nRow)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_RowHidden", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.get_RowHidden(nRow);
            return retVal;
        }
        
        /// <summary>
        /// param0 is the new hidden state for row nRow; no bounds check is made on nRow.
        /// </summary>
        public virtual void set_RowHidden(int nRow, bool param0)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_RowHidden", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_RowHidden(nRow, param0);
        }
        
        /// <summary>
        /// Removes by the same short index used by get_AutoFillItems. Any renumbering of the
        /// entries after the removed one is up to the control, so cached indexes may not stay
        /// valid.
        /// </summary>
        public virtual void DeleteAutoFillItems(short nIndex)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DeleteAutoFillItems", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteAutoFillItems(nIndex);
        }
        
        /// <summary>
        /// pConnect is passed by ref, so the control may replace the connection string, and the
        /// caller sees the replaced value after the call. A failure is reported through pRetCode,
        /// not as an exception, so callers must test that code themselves.
        /// </summary>
        public virtual void ODBCConnect(ref string pConnect, bool bShowErrors, out short pRetCode)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ODBCConnect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ODBCConnect(ref pConnect, bShowErrors, out pRetCode);
        }
        
        /// <summary>
        /// Takes no arguments and returns no status code; the wrapper tracks no connection state of
        /// its own.
        /// </summary>
        public virtual void ODBCDisconnect()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ODBCDisconnect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ODBCDisconnect();
        }
        
        /// <summary>
        /// The four ref bool flags and the ref query string can all be rewritten by the control,
        /// and the new values are visible in the caller's variables afterwards, so variables rather
        /// than constants must be passed. As with ODBCConnect, the outcome is reported only through
        /// pRetCode.
        /// </summary>
        public virtual void ODBCQuery(ref string pQuery, int nRow, int nCol, bool bForceShowDlg, ref bool pSetColNames, ref bool pSetColFormats, ref bool pSetColWidths, ref bool pSetMaxRC, out short pRetCode)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ODBCQuery", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ODBCQuery(ref pQuery, nRow, nCol, bForceShowDlg, ref pSetColNames, ref pSetColFormats, ref pSetColWidths, ref pSetMaxRC, out pRetCode);
        }
        
        /// <summary>
        /// Selection state is per sheet index; several sheets can be passed to set_SheetSelected in
        /// turn, and this getter reports each one independently.
        /// </summary>
        public virtual bool get_SheetSelected(int nSheet)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_SheetSelected", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.get_SheetSelected(nSheet);
            return retVal;
        }
        
        /// <summary>
        /// param0 is the new selected state for sheet nSheet.
        /// </summary>
        public virtual void set_SheetSelected(int nSheet, bool param0)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_SheetSelected", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_SheetSelected(nSheet, param0);
        }
        
        /// <summary>
        /// Parameterless pass-through; any result of the call stays inside the control.
        /// </summary>
        public virtual void LaunchDesigner()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("LaunchDesigner", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LaunchDesigner();
        }
        
        /// <summary>
        /// Parameterless pass-through with no return value.
        /// </summary>
        public virtual void AboutBox()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        /// <summary>
        /// hDC is a device-context handle passed as a plain int. pPages is filled by the control,
        /// and nPage is forwarded as given.
        /// </summary>
        public virtual void PrintPreviewDC(int hDC, short nPage, out short pPages)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("PrintPreviewDC", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PrintPreviewDC(hDC, nPage, out pPages);
        }
        
        /// <summary>
        /// hWnd and the rectangle x, y, cx, cy are forwarded as plain ints; no size check is made,
        /// so a zero width or height reaches the control unchanged. pPages comes back through an
        /// out parameter.
        /// </summary>
        public virtual void PrintPreview(int hWnd, int x, int y, int cx, int cy, short nPage, out short pPages)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("PrintPreview", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PrintPreview(hWnd, x, y, cx, cy, nPage, out pPages);
        }
        
        /// <summary>
        /// The SRC accessors take a sheet index ahead of row and column, so they can address a
        /// sheet by index rather than relying on any current-sheet setting. The RC accessor below
        /// takes only row and column.
        /// </summary>
        public virtual string get_EntrySRC(int nSheet, int nRow, int nCol)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_EntrySRC", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.get_EntrySRC(nSheet, nRow, nCol);
            return retVal;
        }
        
        /// <summary>
        /// param0 is written to the cell at nSheet, nRow, nCol; none of the three indexes is
        /// checked here.
        /// </summary>
        public virtual void set_EntrySRC(int nSheet, int nRow, int nCol, string param0)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_EntrySRC", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_EntrySRC(nSheet, nRow, nCol, param0);
        }
        
        /// <summary>
        /// Read-only: there is no matching setter for this value among these methods.
        /// </summary>
        public virtual string get_FormattedTextSRC(int nSheet, int nRow, int nCol)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_FormattedTextSRC", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.get_FormattedTextSRC(nSheet, nRow, nCol);
            return retVal;
        }
        
        /// <summary>
        /// Getter of a pair with set_FormulaSRC; the formula string is returned exactly as the
        /// control gives it.
        /// </summary>
        public virtual string get_FormulaSRC(int nSheet, int nRow, int nCol)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_FormulaSRC", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.get_FormulaSRC(nSheet, nRow, nCol);
            return retVal;
        }
        
        /// <summary>
        /// The formula text in param0 goes to the control unchanged; any parse error surfaces from
        /// the control's call.
        /// </summary>
        public virtual void set_FormulaSRC(int nSheet, int nRow, int nCol, string param0)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_FormulaSRC", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_FormulaSRC(nSheet, nRow, nCol, param0);
        }
        
        /// <summary>
        /// Boolean view of the same sheet, row and column address used by the other SRC accessors.
        /// </summary>
        public virtual bool get_LogicalSRC(int nSheet, int nRow, int nCol)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_LogicalSRC", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.get_LogicalSRC(nSheet, nRow, nCol);
            return retVal;
        }
        
        /// <summary>
        /// param0 is written as the boolean value of the addressed cell.
        /// </summary>
        public virtual void set_LogicalSRC(int nSheet, int nRow, int nCol, bool param0)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_LogicalSRC", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_LogicalSRC(nSheet, nRow, nCol, param0);
        }
        
        public virtual double get_NumberSRC(int nSheet, int nRow, int nCol)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_NumberSRC", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The value returned by the interface goes through an explicit double cast before
            // being returned, so callers always receive a double.
            double retVal = ((double)(this.ocx.get_NumberSRC(nSheet, nRow, nCol)));
            return retVal;
        }
        
        /// <summary>
        /// param0 is forwarded as a double to the addressed cell.
        /// </summary>
        public virtual void set_NumberSRC(int nSheet, int nRow, int nCol, double param0)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_NumberSRC", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_NumberSRC(nSheet, nRow, nCol, param0);
        }
        
        /// <summary>
        /// Getter of a text pair keyed by sheet, row and column.
        /// </summary>
        public virtual string get_TextSRC(int nSheet, int nRow, int nCol)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_TextSRC", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.get_TextSRC(nSheet, nRow, nCol);
            return retVal;
        }
        
        /// <summary>
        /// param0 is passed to the control as the text for the addressed cell.
        /// </summary>
        public virtual void set_TextSRC(int nSheet, int nRow, int nCol, string param0)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_TextSRC", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_TextSRC(nSheet, nRow, nCol, param0);
        }
        
        /// <summary>
        /// Returns the control's short code unchanged; the wrapper does not map it to an enum.
        /// </summary>
        public virtual short get_TypeSRC(int nSheet, int nRow, int nCol)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_TypeSRC", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short retVal = this.ocx.get_TypeSRC(nSheet, nRow, nCol);
            return retVal;
        }
        
        /// <summary>
        /// fileType is a short forwarded unchanged, and the method returns nothing. Unlike ReadEx,
        /// there is no reported file type to inspect afterwards.
        /// </summary>
        public virtual void WriteRange(int nSheet, int nRow1, int nCol1, int nRow2, int nCol2, string pPathName, short fileType)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("WriteRange", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.WriteRange(nSheet, nRow1, nCol1, nRow2, nCol2, pPathName, fileType);
        }
        
        /// <summary>
        /// Takes the same sheet-and-rectangle arguments as WriteRange, plus bDataOnly and
        /// pAnchorName. All of them are forwarded as given.
        /// </summary>
        public virtual void InsertHTML(int nSheet, int nRow1, int nCol1, int nRow2, int nCol2, string pPathName, bool bDataOnly, string pAnchorName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("InsertHTML", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InsertHTML(nSheet, nRow1, nCol1, nRow2, nCol2, pPathName, bDataOnly, pAnchorName);
        }
        
        /// <summary>
        /// Both flags go straight to the control; there is no return value or status code.
        /// </summary>
        public virtual void FilePrintEx(bool bShowPrintDlg, bool bPrintWorkbook)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("FilePrintEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FilePrintEx(bShowPrintDlg, bPrintWorkbook);
        }
        
        /// <summary>
        /// Parameterless pass-through.
        /// </summary>
        public virtual void FilePrintPreview()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("FilePrintPreview", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FilePrintPreview();
        }
        
        /// <summary>
        /// Row-and-column form with no sheet argument; get_FormulaLocalSRC below is the form that
        /// also takes a sheet index.
        /// </summary>
        public virtual string get_FormulaLocalRC(int nRow, int nCol)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_FormulaLocalRC", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.get_FormulaLocalRC(nRow, nCol);
            return retVal;
        }
        
        /// <summary>
        /// param0 is the formula text for the cell at nRow, nCol.
        /// </summary>
        public virtual void set_FormulaLocalRC(int nRow, int nCol, string param0)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_FormulaLocalRC", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_FormulaLocalRC(nRow, nCol, param0);
        }
        
        /// <summary>
        /// Sheet-qualified version of get_FormulaLocalRC.
        /// </summary>
        public virtual string get_FormulaLocalSRC(int nSheet, int nRow, int nCol)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_FormulaLocalSRC", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.get_FormulaLocalSRC(nSheet, nRow, nCol);
            return retVal;
        }
        
        /// <summary>
        /// param0 is written as the formula text at the given sheet, row and column.
        /// </summary>
        public virtual void set_FormulaLocalSRC(int nSheet, int nRow, int nCol, string param0)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_FormulaLocalSRC", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_FormulaLocalSRC(nSheet, nRow, nCol, param0);
        }
        
        /// <summary>
        /// Keyed by a name string rather than an index; the name is passed unchanged, with no null
        /// or empty check here.
        /// </summary>
        public virtual string get_DefinedNameLocal(string name)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_DefinedNameLocal", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.get_DefinedNameLocal(name);
            return retVal;
        }
        
        /// <summary>
        /// param0 is the value stored under name.
        /// </summary>
        public virtual void set_DefinedNameLocal(string name, string param0)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_DefinedNameLocal", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_DefinedNameLocal(name, param0);
        }
        
        /// <summary>
        /// array is typed object and passed as is, without a ref. Nothing checks that its
        /// dimensions match the rectangle; for example, rows 1–3 by columns 1–2 span 3 × 2 = 6
        /// cells.
        /// </summary>
        public virtual void CopyDataFromArray(int nSheet, int nRow1, int nCol1, int nRow2, int nCol2, bool bValuesOnly, object array)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CopyDataFromArray", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.CopyDataFromArray(nSheet, nRow1, nCol1, nRow2, nCol2, bValuesOnly, array);
        }
        
        /// <summary>
        /// Same parameter list as CopyDataFromArray. array is again an object forwarded without a
        /// ref, and its shape is not checked against nRow1..nRow2 by nCol1..nCol2.
        /// </summary>
        public virtual void CopyDataToArray(int nSheet, int nRow1, int nCol1, int nRow2, int nCol2, bool bValuesOnly, object array)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CopyDataToArray", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.CopyDataToArray(nSheet, nRow1, nCol1, nRow2, nCol2, bValuesOnly, array);
        }
        
        /// <summary>
        /// Parameterless pass-through.
        /// </summary>
        public virtual void FindDlg()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("FindDlg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FindDlg();
        }
        
        /// <summary>
        /// Parameterless pass-through.
        /// </summary>
        public virtual void ReplaceDlg()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ReplaceDlg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ReplaceDlg();
        }
        
        /// <summary>
        /// flags is a short forwarded unchanged. The result comes back only through the out int
        /// pFound, so a search that finds nothing does not throw here.
        /// </summary>
        public virtual void Find(string findWhat, int nSheet, int nRow1, int nCol1, int nRow2, int nCol2, short flags, out int pFound)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Find", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Find(findWhat, nSheet, nRow1, nCol1, nRow2, nCol2, flags, out pFound);
        }
        
        /// <summary>
        /// Shares Find's rectangle and flags arguments and adds replaceWith. Two separate out
        /// counts, pFound and pReplaced, are filled by the control.
        /// </summary>
        public virtual void Replace(string findWhat, string replaceWith, int nSheet, int nRow1, int nCol1, int nRow2, int nCol2, short flags, out int pFound, out int pReplaced)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Replace", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Replace(findWhat, replaceWith, nSheet, nRow1, nCol1, nRow2, nCol2, flags, out pFound, out pReplaced);
        }
        
        /// <summary>
        /// All three values are out parameters filled by the control. The wrapper does not turn
        /// them into an exception, so reading them is up to the caller.
        /// </summary>
        public virtual void ODBCError(out string pSQLState, out int pNativeError, out string pErrorMsg)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ODBCError", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ODBCError(out pSQLState, out pNativeError, out pErrorMsg);
        }
        
        /// <summary>
        /// The SQL text is passed as given, and success is reported only through pRetCode.
        /// </summary>
        public virtual void ODBCPrepare(string sQLStr, out short pRetCode)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ODBCPrepare", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ODBCPrepare(sQLStr, out pRetCode);
        }
        
        /// <summary>
        /// The wrapper keeps no state between ODBCPrepare, ODBCBindParameter and ODBCExecute, so
        /// any required order among them is not checked here. cDataType is a short forwarded
        /// unchanged.
        /// </summary>
        public virtual void ODBCBindParameter(int nParam, int nCol, short cDataType, out short pRetCode)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ODBCBindParameter", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ODBCBindParameter(nParam, nCol, cDataType, out pRetCode);
        }
        
        /// <summary>
        /// nRow1 and nRow2 bound a row span forwarded unchanged; the status again comes back
        /// through pRetCode.
        /// </summary>
        public virtual void ODBCExecute(int nRow1, int nRow2, out short pRetCode)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ODBCExecute", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ODBCExecute(nRow1, nRow2, out pRetCode);
        }
        
        /// <summary>
        /// Parameterless pass-through.
        /// </summary>
        public virtual void InsertDlg()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("InsertDlg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InsertDlg();
        }
        
        /// <summary>
        /// pID is an out parameter placed between the four bounding floats and the point arrays.
        /// arrayX and arrayY are separate objects, and nothing here checks that they hold the same
        /// number of points.
        /// </summary>
        public virtual void ObjNewPolygon(float x1, float y1, float x2, float y2, out int pID, object arrayX, object arrayY, bool bClosed)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ObjNewPolygon", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ObjNewPolygon(x1, y1, x2, y2, out pID, arrayX, arrayY, bClosed);
        }
        
        /// <summary>
        /// Replaces points on an existing object identified by nID, using the same arrayX, arrayY
        /// and bClosed arguments as ObjNewPolygon.
        /// </summary>
        public virtual void ObjSetPolygonPoints(int nID, object arrayX, object arrayY, bool bClosed)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ObjSetPolygonPoints", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ObjSetPolygonPoints(nID, arrayX, arrayY, bClosed);
        }
        
        /// <summary>
        /// Parameterless pass-through.
        /// </summary>
        public virtual void DefRowHeightDlg()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DefRowHeightDlg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DefRowHeightDlg();
        }
        
        /// <summary>
        /// Parameterless pass-through.
        /// </summary>
        public virtual void DefColWidthDlg()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DefColWidthDlg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DefColWidthDlg();
        }
        
        /// <summary>
        /// Parameterless pass-through.
        /// </summary>
        public virtual void DeleteDlg()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DeleteDlg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteDlg();
        }
        
        /// <summary>
        /// pages is an int forwarded unchanged; the same holds for OptionsDlg and FormatSheetDlg.
        /// </summary>
        public virtual void FormatObjectDlg(int pages)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("FormatObjectDlg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FormatObjectDlg(pages);
        }
        
        /// <summary>
        /// pages goes straight to the control; there is no return value.
        /// </summary>
        public virtual void OptionsDlg(int pages)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("OptionsDlg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OptionsDlg(pages);
        }
        
        /// <summary>
        /// Adds bDesignerMode to the pages argument; both are forwarded as given.
        /// </summary>
        public virtual void FormatSheetDlg(int pages, bool bDesignerMode)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("FormatSheetDlg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FormatSheetDlg(pages, bDesignerMode);
        }
        
        /// <summary>
        /// Returns the text for the rectangle nR1, nC1 to nR2, nC2 exactly as the control builds
        /// it. bValuesOnly is forwarded without interpretation.
        /// </summary>
        public virtual string GetTabbedTextEx(int nR1, int nC1, int nR2, int nC2, bool bValuesOnly)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetTabbedTextEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.GetTabbedTextEx(nR1, nC1, nR2, nC2, bValuesOnly);
            return retVal;
        }
        
        /// <summary>
        /// Takes only a start cell plus the text, and returns a VCF150.F1RangeRef from the control.
        /// That return value is the only report this wrapper gives of the range written.
        /// </summary>
        public virtual VCF150.F1RangeRef SetTabbedTextEx(int nStartRow, int nStartCol, bool bValuesOnly, string pText)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetTabbedTextEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            VCF150.F1RangeRef retVal = this.ocx.SetTabbedTextEx(nStartRow, nStartCol, bValuesOnly, pText);
            return retVal;
        }
        
        /// <summary>
        /// Returns an int, the same type taken by the objID parameters of ObjAddItem, ObjGetPos,
        /// ObjGetCell and the other Obj methods. objType is a VCF150.F1ObjTypeConstants value
        /// forwarded unchanged.
        /// </summary>
        public virtual int ObjCreate(VCF150.F1ObjTypeConstants objType, float nX1, float nY1, float nX2, float nY2)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ObjCreate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.ObjCreate(objType, nX1, nY1, nX2, nY2);
            return retVal;
        }
        
        /// <summary>
        /// hMF and the three mapping values are plain ints forwarded as given; the result is an int
        /// as with ObjCreate.
        /// </summary>
        public virtual int ObjCreatePicture(float nX1, float nY1, float nX2, float nY2, int hMF, int nMapMode, int nWndExtentX, int nWndExtentY)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ObjCreatePicture", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.ObjCreatePicture(nX1, nY1, nX2, nY2, hMF, nMapMode, nWndExtentX, nWndExtentY);
            return retVal;
        }
        
        /// <summary>
        /// Returns the control's VCF150.F1FileTypeConstants result unchanged. The path is not
        /// checked here, so a missing file is reported by the control's call.
        /// </summary>
        public virtual VCF150.F1FileTypeConstants ReadEx(string pPathName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ReadEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            VCF150.F1FileTypeConstants retVal = this.ocx.ReadEx(pPathName);
            return retVal;
        }
        
        /// <summary>
        /// nReservedBytes is a short forwarded unchanged, and the int result is returned as the
        /// control gives it.
        /// </summary>
        public virtual int WriteToBlobEx(short nReservedBytes)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("WriteToBlobEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.WriteToBlobEx(nReservedBytes);
            return retVal;
        }
        
        /// <summary>
        /// Parameterless pass-through.
        /// </summary>
        public virtual void LineStyleDlg()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("LineStyleDlg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LineStyleDlg();
        }
        
        /// <summary>
        /// Offsets are ints, so negative values can be passed; no range check is made before
        /// forwarding.
        /// </summary>
        public virtual void MoveRange(int nRow1, int nCol1, int nRow2, int nCol2, int nRowOffset, int nColOffset)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("MoveRange", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.MoveRange(nRow1, nCol1, nRow2, nCol2, nRowOffset, nColOffset);
        }
        
        /// <summary>
        /// Appends itemText to the object with ID objID; ObjInsertItem is the form that also takes
        /// a position.
        /// </summary>
        public virtual void ObjAddItem(int objID, string itemText)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ObjAddItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ObjAddItem(objID, itemText);
        }
        
        /// <summary>
        /// Takes one objID per call, so selecting several objects takes repeated calls.
        /// </summary>
        public virtual void ObjAddSelection(int objID)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ObjAddSelection", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ObjAddSelection(objID);
        }
        
        /// <summary>
        /// Takes no object ID, unlike the neighbouring Obj methods, so which objects it affects is
        /// decided inside the control.
        /// </summary>
        public virtual void ObjBringToFront()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ObjBringToFront", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ObjBringToFront();
        }
        
        /// <summary>
        /// nItem is a short item position; no bounds check is made here.
        /// </summary>
        public virtual void ObjDeleteItem(int objID, short nItem)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ObjDeleteItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ObjDeleteItem(objID, nItem);
        }
        
        /// <summary>
        /// Three out values come from the control: a short cell type plus the row and column.
        /// </summary>
        public virtual void ObjGetCell(int objID, out short pControlCellType, out int pRow, out int pCol)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ObjGetCell", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ObjGetCell(objID, out pControlCellType, out pRow, out pCol);
        }
        
        /// <summary>
        /// The four float coordinates come back through out parameters, mirroring the four floats
        /// passed to ObjCreate.
        /// </summary>
        public virtual void ObjGetPos(int objID, out float pX1, out float pY1, out float pX2, out float pY2)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ObjGetPos", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ObjGetPos(objID, out pX1, out pY1, out pX2, out pY2);
        }
        
        /// <summary>
        /// nSelection is a short position, and the matching object ID comes back through pID.
        /// </summary>
        public virtual void ObjGetSelection(short nSelection, out int pID)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ObjGetSelection", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ObjGetSelection(nSelection, out pID);
        }
        
        /// <summary>
        /// Inserts itemText at position nItem of object objID; neither value is checked here.
        /// </summary>
        public virtual void ObjInsertItem(int objID, short nItem, string itemText)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ObjInsertItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ObjInsertItem(objID, nItem, itemText);
        }
    }
}
