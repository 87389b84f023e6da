/*
 * Declares a COM dispatch interface through which managed code drives a spreadsheet workbook
 * object: cell contents by row and column or by sheet, row, and column, formatting, dialogs, drawn
 * objects, printing, file and blob I/O, find and replace, and ODBC access. Every member carries a
 * DispId, and each get_/set_ pair that shares a DispId forms one indexed COM property. Many
 * operations come twice: an older form that returns results through out parameters, and an Ex form
 * that returns a value or an interface object. The managed side holds no state. Many methods take
 * no cell range or object ID, so what they act on comes from state kept inside the COM object
 * rather than from their arguments.
 */
namespace VCF150 {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// COM interface VCF150.IF1Book
    /// </summary>
    [ComImport()]
    [Guid("13E51001-A52B-11D0-86DA-00608CB9FBFB")]
    [TypeLibType(4112)]
    [InterfaceType(2)]
    public partial interface IF1Book {
        
        [DispId(1350)]
        void FormatCellsDlg([In()] int Pages);
        
        /// <summary>
        /// get_ColText and set_ColText share DispId 272, which makes them the read and write halves
        /// of one indexed property keyed by column. Every get_/set_ pair in this interface has the
        /// same shape: the index arguments come first and the new value comes last, named p1, p2 or
        /// p3 after however many index arguments precede it.
        /// </summary>
        [DispId(272)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ColText([In()] int nCol);
        
        [DispId(272)]
        void set_ColText([In()] int nCol, [In()] [MarshalAs(UnmanagedType.BStr)] string p1);
        
        /// <summary>
        /// DefinedName is keyed by a string rather than a number, so the setter takes the name
        /// first and the value second. DefinedNameLocal at DispId 1329 is a separate property with
        /// the same kind of key.
        /// </summary>
        [DispId(273)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_DefinedName([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        [DispId(273)]
        void set_DefinedName([In()] [MarshalAs(UnmanagedType.BStr)] string Name, [In()] [MarshalAs(UnmanagedType.BStr)] string p1);
        
        /// <summary>
        /// The RC properties address a cell by row first, then column. Swapping the two ints still
        /// compiles, so the order must be kept by hand.
        /// </summary>
        [DispId(274)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_EntryRC([In()] int nRow, [In()] int nCol);
        
        [DispId(274)]
        void set_EntryRC([In()] int nRow, [In()] int nCol, [In()] [MarshalAs(UnmanagedType.BStr)] string p2);
        
        /// <summary>
        /// DispId 275 has only a getter here, so FormattedTextRC is read-only through this
        /// interface. get_LastColForRow and get_TypeRC are read-only in the same way.
        /// </summary>
        [DispId(275)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_FormattedTextRC([In()] int nRow, [In()] int nCol);
        
        [DispId(276)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_FormulaRC([In()] int nRow, [In()] int nCol);
        
        [DispId(276)]
        void set_FormulaRC([In()] int nRow, [In()] int nCol, [In()] [MarshalAs(UnmanagedType.BStr)] string p2);
        
        [DispId(277)]
        int get_LastColForRow([In()] int nRow);
        
        [DispId(278)]
        bool get_LogicalRC([In()] int nRow, [In()] int nCol);
        
        [DispId(278)]
        void set_LogicalRC([In()] int nRow, [In()] int nCol, [In()] bool p2);
        
        [DispId(280)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_RowText([In()] int nRow);
        
        [DispId(280)]
        void set_RowText([In()] int nRow, [In()] [MarshalAs(UnmanagedType.BStr)] string p1);
        
        [DispId(281)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_TextRC([In()] int nRow, [In()] int nCol);
        
        [DispId(281)]
        void set_TextRC([In()] int nRow, [In()] int nCol, [In()] [MarshalAs(UnmanagedType.BStr)] string p2);
        
        /// <summary>
        /// The cell type comes back as a bare short with no enum attached. get_TypeSRC returns the
        /// same short form for a cell on a named sheet.
        /// </summary>
        [DispId(282)]
        short get_TypeRC([In()] int nRow, [In()] int nCol);
        
        /// <summary>
        /// ObjCellType is typed with F1ControlCellConstants, but ObjGetCell and ObjSetCell pass the
        /// same kind of value as a short. Moving a value between the two forms needs an explicit
        /// cast, such as (short)type or (F1ControlCellConstants)n.
        /// </summary>
        [DispId(1369)]
        F1ControlCellConstants get_ObjCellType([In()] int ObjID);
        
        [DispId(1369)]
        void set_ObjCellType([In()] int ObjID, [In()] F1ControlCellConstants p1);
        
        [DispId(1370)]
        int get_ObjCellRow([In()] int ObjID);
        
        [DispId(1370)]
        void set_ObjCellRow([In()] int ObjID, [In()] int p1);
        
        [DispId(1371)]
        int get_ObjCellCol([In()] int ObjID);
        
        [DispId(1371)]
        void set_ObjCellCol([In()] int ObjID, [In()] int p1);
        
        /// <summary>
        /// get_ObjSelection returns the object ID as its result. ObjGetSelection takes the same
        /// short index and hands the ID back through an out parameter instead.
        /// </summary>
        [DispId(1372)]
        int get_ObjSelection([In()] short nSelection);
        
        /// <summary>
        /// EditPasteValues and the other Edit methods take no range, so the cells they affect come
        /// from the COM object's current state, not from anything passed here.
        /// </summary>
        [DispId(113)]
        void EditPasteValues();
        
        /// <summary>
        /// The four out parameters appear in the same order that SetAlignment takes as inputs:
        /// horizontal, word wrap, vertical, orientation. Values read here can be passed straight
        /// back without reordering.
        /// </summary>
        [DispId(114)]
        void GetAlignment([Out()] out short pHorizontal, [Out()] out bool pWordWrap, [Out()] out short pVertical, [Out()] out short pOrientation);
        
        /// <summary>
        /// GetBorder yields nine values, while SetBorder takes eleven: SetBorder adds nOutline
        /// before the sides and crOutline before the side colors. Colors come back as int but go in
        /// as uint, so pcrLeft must be written as unchecked((uint)pcrLeft) when passed on. A color
        /// read with its high bit set arrives negative, and the unchecked cast keeps the same 32
        /// bits.
        /// </summary>
        [DispId(115)]
        void GetBorder([Out()] out short pLeft, [Out()] out short pRight, [Out()] out short pTop, [Out()] out short pBottom, [Out()] out short pShade, [Out()] out int pcrLeft, [Out()] out int pcrRight, [Out()] out int pcrTop, [Out()] out int pcrBottom);
        
        /// <summary>
        /// GetFont and SetFont list name, size, four style flags, color, outline and shadow in the
        /// same order. The color is an int here but a uint in SetFont, so it needs the same
        /// unchecked cast as the border colors.
        /// </summary>
        [DispId(116)]
        void GetFont([Out()] [MarshalAs(UnmanagedType.BStr)] out string pName, [Out()] out short pSize, [Out()] out bool pBold, [Out()] out bool pItalic, [Out()] out bool pUnderline, [Out()] out bool pStrikeout, [Out()] out int pcrColor, [Out()] out bool pOutline, [Out()] out bool pShadow);
        
        /// <summary>
        /// Style, color and weight come back in the order SetLineStyle takes them. The color again
        /// comes back as int, while SetLineStyle takes uint.
        /// </summary>
        [DispId(117)]
        void GetLineStyle([Out()] out short pStyle, [Out()] out int pcrColor, [Out()] out short pWeight);
        
        /// <summary>
        /// Pattern, foreground and background line up one-to-one with SetPattern's parameters. The
        /// only change needed is the int-to-uint cast on the two colors.
        /// </summary>
        [DispId(118)]
        void GetPattern([Out()] out short pPattern, [Out()] out int pcrFG, [Out()] out int pcrBG);
        
        /// <summary>
        /// The order is locked, then hidden, matching SetProtection's two bool inputs.
        /// </summary>
        [DispId(119)]
        void GetProtection([Out()] out bool pLocked, [Out()] out bool pHidden);
        
        /// <summary>
        /// The range is given as two corners, nR1,nC1 then nR2,nC2. This form returns the text as a
        /// handle through phText. GetTabbedTextEx takes the same five inputs and returns the text
        /// directly as a string.
        /// </summary>
        [DispId(120)]
        void GetTabbedText([In()] int nR1, [In()] int nC1, [In()] int nR2, [In()] int nC2, [In()] bool bValuesOnly, [Out()] [ComAliasName("StdType.OLE_HANDLE")] out int phText);
        
        /// <summary>
        /// The out parameters pRows and pCols sit between nStartCol and bValuesOnly, so callers
        /// must keep this order exactly. SetTabbedTextEx takes the same inputs without them and
        /// returns an F1RangeRef.
        /// </summary>
        [DispId(121)]
        void SetTabbedText([In()] int nStartRow, [In()] int nStartCol, [Out()] out int pRows, [Out()] out int pCols, [In()] bool bValuesOnly, [In()] [MarshalAs(UnmanagedType.BStr)] string pText);
        
        [DispId(122)]
        void AddColPageBreak([In()] int nCol);
        
        [DispId(123)]
        void AddPageBreak();
        
        [DispId(124)]
        void AddRowPageBreak([In()] int nRow);
        
        /// <summary>
        /// Cell rectangles across this interface use the order first row, first column, second row,
        /// second column. AddSelection, ClearRange, DeleteRange, InsertRange, SetSelection, Sort3,
        /// SetColWidthAuto and RangeShown all follow it.
        /// </summary>
        [DispId(125)]
        void AddSelection([In()] int nRow1, [In()] int nCol1, [In()] int nRow2, [In()] int nCol2);
        
        [DispId(126)]
        void Attach([In()] [MarshalAs(UnmanagedType.BStr)] string Title);
        
        /// <summary>
        /// The source is passed as a plain int here and in CopyAll and CopyRange. SwapTables takes
        /// its second handle with the OLE_HANDLE alias, though the managed type is the same int.
        /// </summary>
        [DispId(127)]
        void AttachToSS([In()] int hSrcSS);
        
        [DispId(128)]
        void CalculationDlg();
        
        [DispId(129)]
        void CancelEdit();
        
        [DispId(130)]
        void CheckRecalc();
        
        [DispId(131)]
        void ClearClipboard();
        
        /// <summary>
        /// ClearRange names its rectangle explicitly. EditClear takes the same F1ClearTypeConstants
        /// value but no range, so it applies to whatever the object currently targets.
        /// </summary>
        [DispId(132)]
        void ClearRange([In()] int nRow1, [In()] int nCol1, [In()] int nRow2, [In()] int nCol2, [In()] F1ClearTypeConstants ClearType);
        
        [DispId(133)]
        void ColorPaletteDlg();
        
        [DispId(134)]
        void ColWidthDlg();
        
        [DispId(135)]
        void CopyAll([In()] int hSrcSS);
        
        /// <summary>
        /// The destination rectangle comes first, then the source handle, then the source
        /// rectangle. For example, copying rows 1 to 2, columns 1 to 3 of source h into rows 5 to 6
        /// passes (5,1,6,3,h,1,1,2,3). CopyRangeEx adds a sheet index in front of each rectangle.
        /// </summary>
        [DispId(136)]
        void CopyRange([In()] int nDstR1, [In()] int nDstC1, [In()] int nDstR2, [In()] int nDstC2, [In()] int hSrcSS, [In()] int nSrcR1, [In()] int nSrcC1, [In()] int nSrcR2, [In()] int nSrcC2);
        
        [DispId(137)]
        void DefinedNameDlg();
        
        [DispId(138)]
        void DeleteDefinedName([In()] [MarshalAs(UnmanagedType.BStr)] string pName);
        
        [DispId(139)]
        void DeleteRange([In()] int nRow1, [In()] int nCol1, [In()] int nRow2, [In()] int nCol2, [In()] F1ShiftTypeConstants ShiftType);
        
        /// <summary>
        /// The order is device context, target area (x, y, cx, cy), starting cell, then two out
        /// counts, then four fixed-area values. Because the outs sit in the middle, positional
        /// calls must keep this order.
        /// </summary>
        [DispId(140)]
        void Draw([In()] [ComAliasName("StdType.OLE_HANDLE")] int hDC, [In()] int x, [In()] int y, [In()] int cx, [In()] int cy, [In()] int nRow, [In()] int nCol, [Out()] out int pRows, [Out()] out int pCols, [In()] int nFixedRow, [In()] int nFixedCol, [In()] int nFixedRows, [In()] int nFixedCols);
        
        [DispId(141)]
        void EditClear([In()] F1ClearTypeConstants ClearType);
        
        [DispId(142)]
        void EditCopy();
        
        [DispId(143)]
        void EditCopyDown();
        
        [DispId(144)]
        void EditCopyRight();
        
        [DispId(145)]
        void EditCut();
        
        /// <summary>
        /// EditDelete and EditInsert take only an F1ShiftTypeConstants value. DeleteRange and
        /// InsertRange take the same enum together with an explicit rectangle.
        /// </summary>
        [DispId(146)]
        void EditDelete([In()] F1ShiftTypeConstants ShiftType);
        
        [DispId(147)]
        void EditInsert([In()] F1ShiftTypeConstants InsertType);
        
        [DispId(148)]
        void EditPaste();
        
        [DispId(149)]
        void EndEdit();
        
        [DispId(150)]
        void FilePageSetupDlg();
        
        /// <summary>
        /// FilePrintEx takes this same flag plus bPrintWorkbook as a second bool.
        /// </summary>
        [DispId(151)]
        void FilePrint([In()] bool bShowPrintDlg);
        
        [DispId(152)]
        void FilePrintSetupDlg();
        
        [DispId(153)]
        void FormatAlignmentDlg();
        
        [DispId(154)]
        void FormatBorderDlg();
        
        /// <summary>
        /// The Format methods from FormatCurrency0 through FormatScientific take no arguments. The
        /// cells they change come entirely from the object's current state.
        /// </summary>
        [DispId(155)]
        void FormatCurrency0();
        
        [DispId(156)]
        void FormatCurrency2();
        
        [DispId(157)]
        void FormatDefaultFontDlg();
        
        [DispId(158)]
        void FormatFixed();
        
        [DispId(159)]
        void FormatFixed2();
        
        [DispId(160)]
        void FormatFontDlg();
        
        [DispId(161)]
        void FormatFraction();
        
        [DispId(162)]
        void FormatGeneral();
        
        [DispId(163)]
        void FormatHmmampm();
        
        [DispId(164)]
        void FormatMdyy();
        
        [DispId(165)]
        void FormatNumberDlg();
        
        [DispId(166)]
        void FormatPatternDlg();
        
        [DispId(167)]
        void FormatPercent();
        
        [DispId(168)]
        void FormatScientific();
        
        /// <summary>
        /// The active cell is read and written as row, then column. SetActiveCell takes the same
        /// pair in the same order.
        /// </summary>
        [DispId(169)]
        void GetActiveCell([Out()] out int pRow, [Out()] out int pCol);
        
        /// <summary>
        /// ColWidth and ColWidthTwips are separate properties at DispIds 283 and 288, and both use
        /// short values. SetColWidth and SetColWidthTwips set a run of columns from nCol1 to nCol2
        /// in one call.
        /// </summary>
        [DispId(283)]
        short get_ColWidth([In()] int nCol);
        
        [DispId(283)]
        void set_ColWidth([In()] int nCol, [In()] short p1);
        
        [DispId(284)]
        short get_RowHeight([In()] int nRow);
        
        [DispId(284)]
        void set_RowHeight([In()] int nRow, [In()] short p1);
        
        /// <summary>
        /// The name comes through a BStr out parameter, followed by the size as a short.
        /// GetDefaultFontEx adds the character set between these two.
        /// </summary>
        [DispId(170)]
        void GetDefaultFont([Out()] [MarshalAs(UnmanagedType.BStr)] out string pBuf, [Out()] out short pSize);
        
        [DispId(171)]
        void GetHdrSelection([Out()] out bool pTopLeftHdr, [Out()] out bool pRowHdr, [Out()] out bool pColHdr);
        
        /// <summary>
        /// The flag, the maximum iteration count (short) and the maximum change (double) come back
        /// in the order SetIteration takes them.
        /// </summary>
        [DispId(172)]
        void GetIteration([Out()] out bool pIteration, [Out()] out short pMaxIterations, [Out()] out double pMaxChange);
        
        /// <summary>
        /// The page counts come back as int but go into SetPrintScale as short. Only values up to
        /// 32767 survive the explicit cast needed to pass them back.
        /// </summary>
        [DispId(173)]
        void GetPrintScale([Out()] out short pScale, [Out()] out bool pFitToPage, [Out()] out int pVPages, [Out()] out int pHPages);
        
        /// <summary>
        /// nSelection is a short index choosing one of possibly several selections. get_SelectionEx
        /// takes the same index and returns an F1RangeRef instead of four out ints.
        /// </summary>
        [DispId(174)]
        void GetSelection([In()] short nSelection, [Out()] out int pR1, [Out()] out int pC1, [Out()] out int pR2, [Out()] out int pC2);
        
        [DispId(175)]
        void GotoDlg();
        
        [DispId(176)]
        void HeapMin();
        
        [DispId(177)]
        void InitTable();
        
        [DispId(178)]
        void InsertRange([In()] int nRow1, [In()] int nCol1, [In()] int nRow2, [In()] int nCol2, [In()] F1ShiftTypeConstants InsertType);
        
        [DispId(179)]
        void LineStyleDlg();
        
        /// <summary>
        /// The rectangle is followed by signed row and column offsets, so either offset may be
        /// negative.
        /// </summary>
        [DispId(180)]
        void MoveRange([In()] int nRow1, [In()] int nCol1, [In()] int nRow2, [In()] int nCol2, [In()] int nRowOffset, [In()] int nColOffset);
        
        /// <summary>
        /// Items on an object are addressed by ObjID plus a short position. ObjInsertItem,
        /// ObjDeleteItem, get_ObjItem and ObjGetItemCount all use short, while ObjAddItem needs no
        /// position.
        /// </summary>
        [DispId(181)]
        void ObjAddItem([In()] int ObjID, [In()] [MarshalAs(UnmanagedType.BStr)] string ItemText);
        
        [DispId(182)]
        void ObjAddSelection([In()] int ObjID);
        
        [DispId(183)]
        void ObjBringToFront();
        
        [DispId(184)]
        void ObjDeleteItem([In()] int ObjID, [In()] short nItem);
        
        [DispId(185)]
        void ObjGetCell([In()] int ObjID, [Out()] out short pControlCellType, [Out()] out int pRow, [Out()] out int pCol);
        
        /// <summary>
        /// Object coordinates are floats, unlike the int twips used elsewhere. ObjGetPosEx returns
        /// the same position as a single F1ObjPos object.
        /// </summary>
        [DispId(186)]
        void ObjGetPos([In()] int ObjID, [Out()] out float pX1, [Out()] out float pY1, [Out()] out float pX2, [Out()] out float pY2);
        
        [DispId(187)]
        void ObjGetSelection([In()] short nSelection, [Out()] out int pID);
        
        [DispId(188)]
        void ObjInsertItem([In()] int ObjID, [In()] short nItem, [In()] [MarshalAs(UnmanagedType.BStr)] string ItemText);
        
        [DispId(189)]
        void ObjNameDlg();
        
        /// <summary>
        /// The object type is a short here and the new ID comes back through an out parameter.
        /// ObjCreate takes F1ObjTypeConstants and returns the ID as its result.
        /// </summary>
        [DispId(190)]
        void ObjNew([In()] short ObjType, [In()] float nX1, [In()] float nY1, [In()] float nX2, [In()] float nY2, [Out()] out int pID);
        
        /// <summary>
        /// pID sits in the middle, before the picture handle and mapping values. ObjCreatePicture
        /// drops it and returns the ID instead. ObjSetPicture passes nMapMode as short, while this
        /// method passes it as int.
        /// </summary>
        [DispId(191)]
        void ObjNewPicture([In()] float nX1, [In()] float nY1, [In()] float nX2, [In()] float nY2, [Out()] out int pID, [In()] [ComAliasName("StdType.OLE_HANDLE")] int hMF, [In()] int nMapMode, [In()] int nWndExtentX, [In()] int nWndExtentY);
        
        [DispId(192)]
        void ObjOptionsDlg();
        
        /// <summary>
        /// Four floats go in, and an int rectangle plus a short shown value come out.
        /// ObjPosToTwipsEx returns the rectangle as an F1Rect, and ObjPosShown returns only the
        /// short.
        /// </summary>
        [DispId(193)]
        void ObjPosToTwips([In()] float nX1, [In()] float nY1, [In()] float nX2, [In()] float nY2, [Out()] out int pX, [Out()] out int pY, [Out()] out int pCX, [Out()] out int pCY, [Out()] out short pShown);
        
        [DispId(194)]
        void ObjSendToBack();
        
        [DispId(195)]
        void ObjSetCell([In()] int ObjID, [In()] short CellType, [In()] int nRow, [In()] int nCol);
        
        [DispId(196)]
        void ObjSetPicture([In()] int ObjID, [In()] [ComAliasName("StdType.OLE_HANDLE")] int hMF, [In()] short nMapMode, [In()] int nWndExtentX, [In()] int nWndExtentY);
        
        [DispId(197)]
        void ObjSetPos([In()] int ObjID, [In()] float nX1, [In()] float nY1, [In()] float nX2, [In()] float nY2);
        
        [DispId(198)]
        void ObjSetSelection([In()] int ObjID);
        
        /// <summary>
        /// The chosen path comes back through pBuf. OpenFileDlgEx takes the same title and parent
        /// handle and returns the path as a string.
        /// </summary>
        [DispId(199)]
        void OpenFileDlg([In()] [MarshalAs(UnmanagedType.BStr)] string pTitle, [In()] [ComAliasName("StdType.OLE_HANDLE")] int hWndParent, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pBuf);
        
        [DispId(200)]
        void ProtectionDlg();
        
        /// <summary>
        /// RangeToTwipsEx returns the four int values as an F1Rect, and RangeShown returns only the
        /// short.
        /// </summary>
        [DispId(201)]
        void RangeToTwips([In()] int nRow1, [In()] int nCol1, [In()] int nRow2, [In()] int nCol2, [Out()] out int pX, [Out()] out int pY, [Out()] out int pCX, [Out()] out int pCY, [Out()] out short pShown);
        
        /// <summary>
        /// The detected file type is reported as a short through pFileType. ReadEx returns it as
        /// F1FileTypeConstants instead.
        /// </summary>
        [DispId(202)]
        void Read([In()] [MarshalAs(UnmanagedType.BStr)] string pPathName, [Out()] out short pFileType);
        
        /// <summary>
        /// Blob handles cross this interface as ints. WriteToBlob and WriteToBlobEx take the same
        /// short nReservedBytes and differ only in whether the handle is an out parameter or the
        /// return value.
        /// </summary>
        [DispId(203)]
        void ReadFromBlob([In()] [ComAliasName("StdType.OLE_HANDLE")] int hBlob, [In()] short nReservedBytes);
        
        [DispId(204)]
        void Recalc();
        
        [DispId(205)]
        void RemoveColPageBreak([In()] int nCol);
        
        [DispId(206)]
        void RemovePageBreak();
        
        [DispId(207)]
        void RemoveRowPageBreak([In()] int nRow);
        
        [DispId(208)]
        void RowHeightDlg();
        
        /// <summary>
        /// The path and file type come back through out parameters. SaveFileDlgEx returns void and
        /// has no out parameters, so anything it produces can reach the caller only through the
        /// F1FileSpec object passed in.
        /// </summary>
        [DispId(209)]
        void SaveFileDlg([In()] [MarshalAs(UnmanagedType.BStr)] string pTitle, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pBuf, [Out()] out short pFileType);
        
        [DispId(210)]
        void SaveWindowInfo();
        
        [DispId(211)]
        void SetActiveCell([In()] int nRow, [In()] int nCol);
        
        [DispId(212)]
        void SetAlignment([In()] short HAlign, [In()] bool bWordWrap, [In()] short VAlign, [In()] short nOrientation);
        
        /// <summary>
        /// The shorts run outline, left, right, top, bottom, shade, and the five uint colors follow
        /// in the same side order without shade.
        /// </summary>
        [DispId(213)]
        void SetBorder([In()] short nOutline, [In()] short nLeft, [In()] short nRight, [In()] short nTop, [In()] short nBottom, [In()] short nShade, [In()] [ComAliasName("StdType.OLE_COLOR")] uint crOutline, [In()] [ComAliasName("StdType.OLE_COLOR")] uint crLeft, [In()] [ComAliasName("StdType.OLE_COLOR")] uint crRight, [In()] [ComAliasName("StdType.OLE_COLOR")] uint crTop, [In()] [ComAliasName("StdType.OLE_COLOR")] uint crBottom);
        
        [DispId(214)]
        void SetColWidth([In()] int nCol1, [In()] int nCol2, [In()] short nWidth, [In()] bool bDefColWidth);
        
        /// <summary>
        /// SetColWidthAuto and SetRowHeightAuto both take a full rectangle plus bSetDefaults, not
        /// just a column or row span.
        /// </summary>
        [DispId(215)]
        void SetColWidthAuto([In()] int nRow1, [In()] int nCol1, [In()] int nRow2, [In()] int nCol2, [In()] bool bSetDefaults);
        
        [DispId(216)]
        void SetDefaultFont([In()] [MarshalAs(UnmanagedType.BStr)] string Name, [In()] short nSize);
        
        [DispId(217)]
        void SetFont([In()] [MarshalAs(UnmanagedType.BStr)] string pName, [In()] short nSize, [In()] bool bBold, [In()] bool bItalic, [In()] bool bUnderline, [In()] bool bStrikeout, [In()] [ComAliasName("StdType.OLE_COLOR")] uint crColor, [In()] bool bOutline, [In()] bool bShadow);
        
        [DispId(218)]
        void SetHdrSelection([In()] bool bTopLeftHdr, [In()] bool bRowHdr, [In()] bool bColHdr);
        
        [DispId(219)]
        void SetIteration([In()] bool bIteration, [In()] short nMaxIterations, [In()] double nMaxChange);
        
        [DispId(220)]
        void SetLineStyle([In()] short nStyle, [In()] [ComAliasName("StdType.OLE_COLOR")] uint crColor, [In()] short nWeight);
        
        [DispId(221)]
        void SetPattern([In()] short nPattern, [In()] [ComAliasName("StdType.OLE_COLOR")] uint crFG, [In()] [ComAliasName("StdType.OLE_COLOR")] uint crBG);
        
        [DispId(222)]
        void SetPrintAreaFromSelection();
        
        [DispId(223)]
        void SetPrintScale([In()] short nScale, [In()] bool bFitToPage, [In()] short nVPages, [In()] short nHPages);
        
        [DispId(224)]
        void SetPrintTitlesFromSelection();
        
        [DispId(225)]
        void SetProtection([In()] bool bLocked, [In()] bool bHidden);
        
        [DispId(226)]
        void SetRowHeight([In()] int nRow1, [In()] int nRow2, [In()] short nHeight, [In()] bool bDefRowHeight);
        
        [DispId(227)]
        void SetRowHeightAuto([In()] int nRow1, [In()] int nCol1, [In()] int nRow2, [In()] int nCol2, [In()] bool bSetDefaults);
        
        [DispId(228)]
        void SetSelection([In()] int nRow1, [In()] int nCol1, [In()] int nRow2, [In()] int nCol2);
        
        [DispId(229)]
        void ShowActiveCell();
        
        /// <summary>
        /// Exactly three key columns or rows are passed as ints. Sort takes the keys as one VARIANT
        /// instead, so it can carry a different number of keys.
        /// </summary>
        [DispId(230)]
        void Sort3([In()] int nRow1, [In()] int nCol1, [In()] int nRow2, [In()] int nCol2, [In()] bool bSortByRows, [In()] int nKey1, [In()] int nKey2, [In()] int nKey3);
        
        [DispId(231)]
        void SortDlg();
        
        /// <summary>
        /// StartEdit sets up in-cell editing through three flags. EndEdit and CancelEdit take no
        /// arguments and act on the object's edit state.
        /// </summary>
        [DispId(232)]
        void StartEdit([In()] bool bClear, [In()] bool bInCellEditFocus, [In()] bool bArrowsExitEditMode);
        
        [DispId(233)]
        void SwapTables([In()] [ComAliasName("StdType.OLE_HANDLE")] int hSS2);
        
        /// <summary>
        /// TransactStart, TransactCommit and TransactRollback take no handle, so the transaction
        /// they act on is held inside the COM object.
        /// </summary>
        [DispId(234)]
        void TransactCommit();
        
        [DispId(235)]
        void TransactRollback();
        
        [DispId(236)]
        void TransactStart();
        
        /// <summary>
        /// TwipsToRC converts both coordinates at once through out parameters. TwipsToRow and
        /// TwipsToCol each convert a single coordinate and return the result.
        /// </summary>
        [DispId(237)]
        void TwipsToRC([In()] int x, [In()] int y, [Out()] out int pRow, [Out()] out int pCol);
        
        [DispId(238)]
        void SSUpdate();
        
        [DispId(239)]
        short SSVersion();
        
        [DispId(240)]
        void Write([In()] [MarshalAs(UnmanagedType.BStr)] string PathName, [In()] short FileType);
        
        [DispId(241)]
        void WriteToBlob([Out()] [ComAliasName("StdType.OLE_HANDLE")] out int phBlob, [In()] short nReservedBytes);
        
        /// <summary>
        /// SetRowHidden and SetColHidden cover a span in one call. get_/set_RowHidden and ColHidden
        /// read or write a single row or column.
        /// </summary>
        [DispId(242)]
        void SetRowHidden([In()] int nRow1, [In()] int nRow2, [In()] bool bHidden);
        
        [DispId(243)]
        void SetColHidden([In()] int nCol1, [In()] int nCol2, [In()] bool bHidden);
        
        [DispId(244)]
        void SetColWidthTwips([In()] int nCol1, [In()] int nCol2, [In()] short nWidth, [In()] bool bDefColWidth);
        
        /// <summary>
        /// Names are indexed by short, although DefinedNameCount returns an int. Only indexes up to
        /// 32767 can be passed here.
        /// </summary>
        [DispId(285)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_DefinedNameByIndex([In()] short nName);
        
        /// <summary>
        /// SheetName takes its sheet index as short, while SheetSelected, InsertSheets,
        /// DeleteSheets and the SRC properties take int. An index moving between them needs a cast.
        /// </summary>
        [DispId(286)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_SheetName([In()] short nSheet);
        
        [DispId(286)]
        void set_SheetName([In()] short nSheet, [In()] [MarshalAs(UnmanagedType.BStr)] string p1);
        
        /// <summary>
        /// The palette entry is a uint in both directions, unlike the font, border and pattern
        /// colors, which come back as int.
        /// </summary>
        [DispId(287)]
        [return: ComAliasName("StdType.OLE_COLOR")]
        uint get_PaletteEntry([In()] int nEntry);
        
        [DispId(287)]
        void set_PaletteEntry([In()] int nEntry, [In()] [ComAliasName("StdType.OLE_COLOR")] uint p1);
        
        [DispId(245)]
        void EditInsertSheets();
        
        [DispId(246)]
        void EditDeleteSheets();
        
        /// <summary>
        /// The first argument picks a sheet position and the second a count. DeleteSheets takes the
        /// same pair.
        /// </summary>
        [DispId(247)]
        void InsertSheets([In()] int nSheet, [In()] int nSheets);
        
        [DispId(248)]
        void DeleteSheets([In()] int nSheet, [In()] int nSheets);
        
        [DispId(-550)]
        void Refresh();
        
        [DispId(288)]
        short get_ColWidthTwips([In()] int nCol);
        
        [DispId(288)]
        void set_ColWidthTwips([In()] int nCol, [In()] short p1);
        
        /// <summary>
        /// NextColPageBreak and NextRowPageBreak each take a position and return an int. A caller
        /// can feed the result back in to step through the breaks.
        /// </summary>
        [DispId(249)]
        int NextColPageBreak([In()] int Col);
        
        [DispId(250)]
        int NextRowPageBreak([In()] int Row);
        
        /// <summary>
        /// ObjFirstID and ObjNextID are used as a pair: start with ObjFirstID and pass each
        /// returned ID to ObjNextID to get the next one.
        /// </summary>
        [DispId(251)]
        int ObjFirstID();
        
        [DispId(252)]
        int ObjNextID([In()] int ObjID);
        
        [DispId(253)]
        short ObjGetItemCount([In()] int ObjID);
        
        [DispId(254)]
        F1ObjTypeConstants ObjGetType([In()] int ObjID);
        
        [DispId(255)]
        short ObjGetSelectionCount();
        
        [DispId(256)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FormatRCNr([In()] int Row, [In()] int Col, [In()] bool DoAbsolute);
        
        [DispId(257)]
        int SS();
        
        [DispId(289)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ObjItem([In()] int ObjID, [In()] short nItem);
        
        [DispId(289)]
        void set_ObjItem([In()] int ObjID, [In()] short nItem, [In()] [MarshalAs(UnmanagedType.BStr)] string p2);
        
        [DispId(290)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ObjItems([In()] int ObjID);
        
        [DispId(290)]
        void set_ObjItems([In()] int ObjID, [In()] [MarshalAs(UnmanagedType.BStr)] string p1);
        
        [DispId(291)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ObjName([In()] int ObjID);
        
        [DispId(291)]
        void set_ObjName([In()] int ObjID, [In()] [MarshalAs(UnmanagedType.BStr)] string p1);
        
        [DispId(292)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ObjText([In()] int ObjID);
        
        [DispId(292)]
        void set_ObjText([In()] int ObjID, [In()] [MarshalAs(UnmanagedType.BStr)] string p1);
        
        [DispId(293)]
        short get_ObjValue([In()] int ObjID);
        
        [DispId(293)]
        void set_ObjValue([In()] int ObjID, [In()] short p1);
        
        [DispId(294)]
        bool get_ObjVisible([In()] int ObjID);
        
        [DispId(294)]
        void set_ObjVisible([In()] int ObjID, [In()] bool p1);
        
        /// <summary>
        /// ObjNameToID maps a name to the int ID that every other Obj member takes.
        /// get_/set_ObjName work in the opposite direction.
        /// </summary>
        [DispId(259)]
        int ObjNameToID([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        [DispId(260)]
        int DefinedNameCount();
        
        /// <summary>
        /// Autofill lists are indexed by short, matching the short returned by AutoFillItemsCount
        /// and taken by DeleteAutoFillItems.
        /// </summary>
        [DispId(295)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_AutoFillItems([In()] short nIndex);
        
        [DispId(295)]
        void set_AutoFillItems([In()] short nIndex, [In()] [MarshalAs(UnmanagedType.BStr)] string p1);
        
        [DispId(261)]
        void ValidationRuleDlg();
        
        /// <summary>
        /// The rule comes first and the text second, the same order GetValidationRule returns them
        /// through BStr out parameters.
        /// </summary>
        [DispId(262)]
        void SetValidationRule([In()] [MarshalAs(UnmanagedType.BStr)] string Rule, [In()] [MarshalAs(UnmanagedType.BStr)] string Text);
        
        [DispId(263)]
        void GetValidationRule([Out()] [MarshalAs(UnmanagedType.BStr)] out string Rule, [Out()] [MarshalAs(UnmanagedType.BStr)] out string Text);
        
        [DispId(264)]
        short AutoFillItemsCount();
        
        [DispId(265)]
        void CopyRangeEx([In()] int nDstSheet, [In()] int nDstR1, [In()] int nDstC1, [In()] int nDstR2, [In()] int nDstC2, [In()] int hSrcSS, [In()] int nSrcSheet, [In()] int nSrcR1, [In()] int nSrcC1, [In()] int nSrcR2, [In()] int nSrcC2);
        
        /// <summary>
        /// Keys is marshalled as a VARIANT, so the caller supplies whatever array or value the COM
        /// object expects.
        /// </summary>
        [DispId(266)]
        void Sort([In()] int nR1, [In()] int nC1, [In()] int nR2, [In()] int nC2, [In()] bool bSortByRows, [In()] [MarshalAs(UnmanagedType.Struct)] object Keys);
        
        [DispId(296)]
        bool get_ColHidden([In()] int nCol);
        
        [DispId(296)]
        void set_ColHidden([In()] int nCol, [In()] bool p1);
        
        [DispId(297)]
        bool get_RowHidden([In()] int nRow);
        
        [DispId(297)]
        void set_RowHidden([In()] int nRow, [In()] bool p1);
        
        [DispId(267)]
        void DeleteAutoFillItems([In()] short nIndex);
        
        /// <summary>
        /// pConnect is passed by ref in both directions, so the caller's string variable may hold a
        /// different value after the call. The outcome is a short in pRetCode. ODBCConnectEx takes
        /// an F1ODBCConnect object instead and returns nothing.
        /// </summary>
        [DispId(268)]
        void ODBCConnect([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string pConnect, [In()] bool bShowErrors, [Out()] out short pRetCode);
        
        [DispId(269)]
        void ODBCDisconnect();
        
        /// <summary>
        /// The query string and the four bool flags are all ref, so each is both sent in and
        /// possibly overwritten on return. Callers should reread them after the call.
        /// </summary>
        [DispId(270)]
        void ODBCQuery([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string pQuery, [In()] int nRow, [In()] int nCol, [In()] bool bForceShowDlg, [In()] [Out()] ref bool pSetColNames, [In()] [Out()] ref bool pSetColFormats, [In()] [Out()] ref bool pSetColWidths, [In()] [Out()] ref bool pSetMaxRC, [Out()] out short pRetCode);
        
        [DispId(298)]
        bool get_SheetSelected([In()] int nSheet);
        
        [DispId(298)]
        void set_SheetSelected([In()] int nSheet, [In()] bool p1);
        
        [DispId(271)]
        void LaunchDesigner();
        
        [DispId(-552)]
        void AboutBox();
        
        /// <summary>
        /// Both preview methods report the page count through an out short. PrintPreviewDCEx and
        /// PrintPreviewEx take the same inputs and return that count directly.
        /// </summary>
        [DispId(1313)]
        void PrintPreviewDC([In()] [ComAliasName("StdType.OLE_HANDLE")] int hDC, [In()] short nPage, [Out()] out short pPages);
        
        [DispId(1314)]
        void PrintPreview([In()] [ComAliasName("StdType.OLE_HANDLE")] int hWnd, [In()] int x, [In()] int y, [In()] int cx, [In()] int cy, [In()] short nPage, [Out()] out short pPages);
        
        /// <summary>
        /// The SRC properties mirror the RC ones with a leading int sheet index: (sheet, row,
        /// column, then the value for a setter).
        /// </summary>
        [DispId(1315)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_EntrySRC([In()] int nSheet, [In()] int nRow, [In()] int nCol);
        
        [DispId(1315)]
        void set_EntrySRC([In()] int nSheet, [In()] int nRow, [In()] int nCol, [In()] [MarshalAs(UnmanagedType.BStr)] string p3);
        
        [DispId(1316)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_FormattedTextSRC([In()] int nSheet, [In()] int nRow, [In()] int nCol);
        
        [DispId(1317)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_FormulaSRC([In()] int nSheet, [In()] int nRow, [In()] int nCol);
        
        [DispId(1317)]
        void set_FormulaSRC([In()] int nSheet, [In()] int nRow, [In()] int nCol, [In()] [MarshalAs(UnmanagedType.BStr)] string p3);
        
        [DispId(1318)]
        bool get_LogicalSRC([In()] int nSheet, [In()] int nRow, [In()] int nCol);
        
        [DispId(1318)]
        void set_LogicalSRC([In()] int nSheet, [In()] int nRow, [In()] int nCol, [In()] bool p3);
        
        /// <summary>
        /// NumberSRC carries the cell value as a double in both directions.
        /// </summary>
        [DispId(1319)]
        double get_NumberSRC([In()] int nSheet, [In()] int nRow, [In()] int nCol);
        
        [DispId(1319)]
        void set_NumberSRC([In()] int nSheet, [In()] int nRow, [In()] int nCol, [In()] double p3);
        
        [DispId(1320)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_TextSRC([In()] int nSheet, [In()] int nRow, [In()] int nCol);
        
        [DispId(1320)]
        void set_TextSRC([In()] int nSheet, [In()] int nRow, [In()] int nCol, [In()] [MarshalAs(UnmanagedType.BStr)] string p3);
        
        [DispId(1321)]
        short get_TypeSRC([In()] int nSheet, [In()] int nRow, [In()] int nCol);
        
        /// <summary>
        /// FileType is a short here. WriteRangeEx takes the same arguments with FileType typed as
        /// F1FileTypeConstants, as WriteEx does for Write.
        /// </summary>
        [DispId(1322)]
        void WriteRange([In()] int nSheet, [In()] int nRow1, [In()] int nCol1, [In()] int nRow2, [In()] int nCol2, [In()] [MarshalAs(UnmanagedType.BStr)] string pPathName, [In()] short FileType);
        
        /// <summary>
        /// The rectangle comes after the sheet index, followed by the file path, a data-only flag
        /// and an anchor name.
        /// </summary>
        [DispId(1323)]
        void InsertHTML([In()] int nSheet, [In()] int nRow1, [In()] int nCol1, [In()] int nRow2, [In()] int nCol2, [In()] [MarshalAs(UnmanagedType.BStr)] string pPathName, [In()] bool bDataOnly, [In()] [MarshalAs(UnmanagedType.BStr)] string pAnchorName);
        
        [DispId(1324)]
        void FilePrintEx([In()] bool bShowPrintDlg, [In()] bool bPrintWorkbook);
        
        [DispId(1325)]
        void FilePrintPreview();
        
        /// <summary>
        /// FormulaLocalRC and FormulaLocalSRC have their own DispIds (1327 and 1328), separate from
        /// FormulaRC and FormulaSRC. The local and plain forms are distinct properties.
        /// </summary>
        [DispId(1327)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_FormulaLocalRC([In()] int nRow, [In()] int nCol);
        
        [DispId(1327)]
        void set_FormulaLocalRC([In()] int nRow, [In()] int nCol, [In()] [MarshalAs(UnmanagedType.BStr)] string p2);
        
        [DispId(1328)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_FormulaLocalSRC([In()] int nSheet, [In()] int nRow, [In()] int nCol);
        
        [DispId(1328)]
        void set_FormulaLocalSRC([In()] int nSheet, [In()] int nRow, [In()] int nCol, [In()] [MarshalAs(UnmanagedType.BStr)] string p3);
        
        [DispId(1329)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_DefinedNameLocal([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        [DispId(1329)]
        void set_DefinedNameLocal([In()] [MarshalAs(UnmanagedType.BStr)] string Name, [In()] [MarshalAs(UnmanagedType.BStr)] string p1);
        
        /// <summary>
        /// CopyDataFromArray and CopyDataToArray share one signature: sheet, rectangle, values-only
        /// flag, and the array as a VARIANT.
        /// </summary>
        [DispId(1332)]
        void CopyDataFromArray([In()] int nSheet, [In()] int nRow1, [In()] int nCol1, [In()] int nRow2, [In()] int nCol2, [In()] bool bValuesOnly, [In()] [MarshalAs(UnmanagedType.Struct)] object Array);
        
        [DispId(1333)]
        void CopyDataToArray([In()] int nSheet, [In()] int nRow1, [In()] int nCol1, [In()] int nRow2, [In()] int nCol2, [In()] bool bValuesOnly, [In()] [MarshalAs(UnmanagedType.Struct)] object Array);
        
        [DispId(1335)]
        void FindDlg();
        
        [DispId(1336)]
        void ReplaceDlg();
        
        /// <summary>
        /// Flags is a bare short. Find reports the result through pFound, while FindEx takes the
        /// same inputs and returns it.
        /// </summary>
        [DispId(1337)]
        void Find([In()] [MarshalAs(UnmanagedType.BStr)] string FindWhat, [In()] int nSheet, [In()] int nRow1, [In()] int nCol1, [In()] int nRow2, [In()] int nCol2, [In()] short Flags, [Out()] out int pFound);
        
        /// <summary>
        /// Replace reports two ints through out parameters. ReplaceEx takes the same inputs and
        /// returns both wrapped in an F1ReplaceResults object.
        /// </summary>
        [DispId(1338)]
        void Replace([In()] [MarshalAs(UnmanagedType.BStr)] string FindWhat, [In()] [MarshalAs(UnmanagedType.BStr)] string ReplaceWith, [In()] int nSheet, [In()] int nRow1, [In()] int nCol1, [In()] int nRow2, [In()] int nCol2, [In()] short Flags, [Out()] out int pFound, [Out()] out int pReplaced);
        
        /// <summary>
        /// The state and message come back as BStrs, with the native code as an int between them.
        /// </summary>
        [DispId(1339)]
        void ODBCError([Out()] [MarshalAs(UnmanagedType.BStr)] out string pSQLState, [Out()] out int pNativeError, [Out()] [MarshalAs(UnmanagedType.BStr)] out string pErrorMsg);
        
        /// <summary>
        /// ODBCPrepare, ODBCBindParameter and ODBCExecute return their code through pRetCode. Their
        /// Ex forms return the same short directly, and ODBCBindParameterEx types the data type as
        /// F1CDataTypesConstants rather than short.
        /// </summary>
        [DispId(1340)]
        void ODBCPrepare([In()] [MarshalAs(UnmanagedType.BStr)] string SQLStr, [Out()] out short pRetCode);
        
        [DispId(1341)]
        void ODBCBindParameter([In()] int nParam, [In()] int nCol, [In()] short CDataType, [Out()] out short pRetCode);
        
        [DispId(1342)]
        void ODBCExecute([In()] int nRow1, [In()] int nRow2, [Out()] out short pRetCode);
        
        [DispId(1343)]
        void InsertDlg();
        
        /// <summary>
        /// The point lists are two separate VARIANTs, one for x and one for y. ObjCreatePolygon
        /// takes the same inputs and returns the ID instead of using pID.
        /// </summary>
        [DispId(1345)]
        void ObjNewPolygon([In()] float X1, [In()] float Y1, [In()] float X2, [In()] float Y2, [Out()] out int pID, [In()] [MarshalAs(UnmanagedType.Struct)] object ArrayX, [In()] [MarshalAs(UnmanagedType.Struct)] object ArrayY, [In()] bool bClosed);
        
        [DispId(1346)]
        void ObjSetPolygonPoints([In()] int nID, [In()] [MarshalAs(UnmanagedType.Struct)] object ArrayX, [In()] [MarshalAs(UnmanagedType.Struct)] object ArrayY, [In()] bool bClosed);
        
        [DispId(1347)]
        void DefRowHeightDlg();
        
        [DispId(1348)]
        void DefColWidthDlg();
        
        [DispId(1349)]
        void DeleteDlg();
        
        [DispId(1351)]
        void FormatObjectDlg([In()] int Pages);
        
        [DispId(1353)]
        void OptionsDlg([In()] int Pages);
        
        /// <summary>
        /// This DispId is lower than that of OptionsDlg above it. The order of members in the
        /// source does not change which DispId each one calls.
        /// </summary>
        [DispId(1352)]
        void FormatSheetDlg([In()] int Pages, [In()] bool bDesignerMode);
        
        [DispId(1359)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTabbedTextEx([In()] int nR1, [In()] int nC1, [In()] int nR2, [In()] int nC2, [In()] bool bValuesOnly);
        
        [DispId(1360)]
        [return: MarshalAs(UnmanagedType.Interface)]
        F1RangeRef SetTabbedTextEx([In()] int nStartRow, [In()] int nStartCol, [In()] bool bValuesOnly, [In()] [MarshalAs(UnmanagedType.BStr)] string pText);
        
        [DispId(1373)]
        int ObjCreate([In()] F1ObjTypeConstants ObjType, [In()] float nX1, [In()] float nY1, [In()] float nX2, [In()] float nY2);
        
        [DispId(1374)]
        int ObjCreatePicture([In()] float nX1, [In()] float nY1, [In()] float nX2, [In()] float nY2, [In()] [ComAliasName("StdType.OLE_HANDLE")] int hMF, [In()] int nMapMode, [In()] int nWndExtentX, [In()] int nWndExtentY);
        
        [DispId(1375)]
        F1FileTypeConstants ReadEx([In()] [MarshalAs(UnmanagedType.BStr)] string pPathName);
        
        [DispId(1376)]
        [return: ComAliasName("StdType.OLE_HANDLE")]
        int WriteToBlobEx([In()] short nReservedBytes);
        
        [DispId(1377)]
        int ObjCreatePolygon([In()] float X1, [In()] float Y1, [In()] float X2, [In()] float Y2, [In()] [MarshalAs(UnmanagedType.Struct)] object ArrayX, [In()] [MarshalAs(UnmanagedType.Struct)] object ArrayY, [In()] bool bClosed);
        
        [DispId(1378)]
        [return: MarshalAs(UnmanagedType.Interface)]
        F1ObjPos ObjGetPosEx([In()] int ObjID);
        
        [DispId(1379)]
        short ObjPosShown([In()] float X1, [In()] float Y1, [In()] float X2, [In()] float Y2);
        
        /// <summary>
        /// get_SelectionEx has no matching setter, so this property is read-only here.
        /// </summary>
        [DispId(1380)]
        [return: MarshalAs(UnmanagedType.Interface)]
        F1RangeRef get_SelectionEx([In()] short nSelection);
        
        [DispId(1381)]
        [return: MarshalAs(UnmanagedType.Interface)]
        F1Rect ObjPosToTwipsEx([In()] float X1, [In()] float Y1, [In()] float X2, [In()] float Y2);
        
        [DispId(1382)]
        [return: MarshalAs(UnmanagedType.Interface)]
        F1Rect RangeToTwipsEx([In()] int nRow1, [In()] int nCol1, [In()] int nRow2, [In()] int nCol2);
        
        [DispId(1383)]
        short RangeShown([In()] int nR1, [In()] int nC1, [In()] int nR2, [In()] int nC2);
        
        [DispId(1384)]
        int TwipsToRow([In()] int nTwips);
        
        [DispId(1385)]
        int TwipsToCol([In()] int nTwips);
        
        [DispId(1386)]
        short PrintPreviewDCEx([In()] [ComAliasName("StdType.OLE_HANDLE")] int hDC, [In()] short nPage);
        
        [DispId(1387)]
        short PrintPreviewEx([In()] [ComAliasName("StdType.OLE_HANDLE")] int hWnd, [In()] int x, [In()] int y, [In()] int cx, [In()] int cy, [In()] short nPage);
        
        [DispId(1388)]
        void SaveFileDlgEx([In()] [MarshalAs(UnmanagedType.BStr)] string Title, [In()] [MarshalAs(UnmanagedType.Interface)] F1FileSpec pFileSpec);
        
        [DispId(1401)]
        void ODBCConnectEx([In()] [MarshalAs(UnmanagedType.Interface)] F1ODBCConnect pConnectObj, [In()] bool bShowErrors);
        
        [DispId(1402)]
        void ODBCQueryEx([In()] [MarshalAs(UnmanagedType.Interface)] F1ODBCQuery pQueryObj, [In()] int nRow, [In()] int nCol, [In()] bool bForceShowDlg);
        
        [DispId(1406)]
        short ODBCPrepareEx([In()] [MarshalAs(UnmanagedType.BStr)] string SQLStr);
        
        [DispId(1407)]
        short ODBCBindParameterEx([In()] int nParam, [In()] int nCol, [In()] F1CDataTypesConstants CDataType);
        
        [DispId(1408)]
        short ODBCExecuteEx([In()] int nRow1, [In()] int nRow2);
        
        [DispId(1409)]
        int FindEx([In()] [MarshalAs(UnmanagedType.BStr)] string FindWhat, [In()] int nSheet, [In()] int nRow1, [In()] int nCol1, [In()] int nRow2, [In()] int nCol2, [In()] short Flags);
        
        [DispId(1410)]
        [return: MarshalAs(UnmanagedType.Interface)]
        F1ReplaceResults ReplaceEx([In()] [MarshalAs(UnmanagedType.BStr)] string FindWhat, [In()] [MarshalAs(UnmanagedType.BStr)] string ReplaceWith, [In()] int nSheet, [In()] int nRow1, [In()] int nCol1, [In()] int nRow2, [In()] int nCol2, [In()] short Flags);
        
        /// <summary>
        /// ODBCQueryKludge, ODBCConnectKludge and FileSpecKludge share the same TypeLibFunc flag
        /// and take no arguments. Each returns the interface type that ODBCQueryEx, ODBCConnectEx
        /// and SaveFileDlgEx respectively take as input.
        /// </summary>
        [DispId(1411)]
        [TypeLibFunc(0x0040)]
        [return: MarshalAs(UnmanagedType.Interface)]
        F1ODBCQuery ODBCQueryKludge();
        
        [DispId(1412)]
        [TypeLibFunc(0x0040)]
        [return: MarshalAs(UnmanagedType.Interface)]
        F1ODBCConnect ODBCConnectKludge();
        
        [DispId(1414)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string OpenFileDlgEx([In()] [MarshalAs(UnmanagedType.BStr)] string pTitle, [In()] [ComAliasName("StdType.OLE_HANDLE")] int hWndParent);
        
        [DispId(1419)]
        [TypeLibFunc(0x0040)]
        [return: MarshalAs(UnmanagedType.Interface)]
        F1FileSpec FileSpecKludge();
        
        /// <summary>
        /// What to paste and how to combine it are two separate enums. PasteSpecialDlg takes no
        /// arguments.
        /// </summary>
        [DispId(1422)]
        void EditPasteSpecial([In()] F1PasteWhatConstants PasteWhat, [In()] F1PasteOpConstants PasteOp);
        
        [DispId(1423)]
        void PasteSpecialDlg();
        
        /// <summary>
        /// GetNextNumberFormat returns void and has no out parameters. Anything it yields therefore
        /// reaches the caller only through the F1NumberFormat object passed in, which comes from
        /// GetFirstNumberFormat.
        /// </summary>
        [DispId(1424)]
        [return: MarshalAs(UnmanagedType.Interface)]
        F1NumberFormat GetFirstNumberFormat();
        
        [DispId(1425)]
        void GetNextNumberFormat([In()] [MarshalAs(UnmanagedType.Interface)] F1NumberFormat pNumberFormat);
        
        /// <summary>
        /// This method has the same arguments and return type as RangeToTwipsEx; only the DispId
        /// differs. Calling the wrong one is not caught by the compiler.
        /// </summary>
        [DispId(1426)]
        [return: MarshalAs(UnmanagedType.Interface)]
        F1Rect RangeToPixelsEx([In()] int nRow1, [In()] int nCol1, [In()] int nRow2, [In()] int nCol2);
        
        [DispId(1428)]
        void WriteEx([In()] [MarshalAs(UnmanagedType.BStr)] string PathName, [In()] F1FileTypeConstants FileType);
        
        [DispId(1429)]
        void WriteRangeEx([In()] int nSheet, [In()] int nRow1, [In()] int nCol1, [In()] int nRow2, [In()] int nCol2, [In()] [MarshalAs(UnmanagedType.BStr)] string pPathName, [In()] F1FileTypeConstants FileType);
        
        /// <summary>
        /// GetFontEx matches GetFont with the character set inserted after the name. SetFontEx
        /// takes it in the same position.
        /// </summary>
        [DispId(1431)]
        void GetFontEx([Out()] [MarshalAs(UnmanagedType.BStr)] out string pName, [Out()] out F1CharSetConstants pCharSet, [Out()] out short pSize, [Out()] out bool pBold, [Out()] out bool pItalic, [Out()] out bool pUnderline, [Out()] out bool pStrikeout, [Out()] out int pcrColor, [Out()] out bool pOutline, [Out()] out bool pShadow);
        
        [DispId(1432)]
        void SetFontEx([In()] [MarshalAs(UnmanagedType.BStr)] string pName, [In()] F1CharSetConstants CharSet, [In()] short nSize, [In()] bool bBold, [In()] bool bItalic, [In()] bool bUnderline, [In()] bool bStrikeout, [In()] [ComAliasName("StdType.OLE_COLOR")] uint crColor, [In()] bool bOutline, [In()] bool bShadow);
        
        [DispId(1434)]
        void GetDefaultFontEx([Out()] [MarshalAs(UnmanagedType.BStr)] out string pBuf, [Out()] out F1CharSetConstants pCharSet, [Out()] out short pSize);
        
        [DispId(1435)]
        void SetDefaultFontEx([In()] [MarshalAs(UnmanagedType.BStr)] string Name, [In()] F1CharSetConstants CharSet, [In()] short nSize);
        
        /// <summary>
        /// CreateNewCellFormat and GetCellFormat both return F1CellFormat, the type SetCellFormat
        /// takes. An object from either can be passed to SetCellFormat.
        /// </summary>
        [DispId(1437)]
        [return: MarshalAs(UnmanagedType.Interface)]
        F1CellFormat CreateNewCellFormat();
        
        [DispId(1438)]
        [return: MarshalAs(UnmanagedType.Interface)]
        F1CellFormat GetCellFormat();
        
        [DispId(1439)]
        void SetCellFormat([In()] [MarshalAs(UnmanagedType.Interface)] F1CellFormat CellFormat);
        
        /// <summary>
        /// The error number goes in as an int and the text comes back as a BStr string.
        /// </summary>
        [DispId(258)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ErrorNumberToText([In()] int SSError);
    }
}
