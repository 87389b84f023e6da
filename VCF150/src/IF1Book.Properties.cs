/*
 * Maps .NET properties onto the book control's members by the number in each DispId attribute, so
 * the ID, not the C# name, picks what the control reads or writes. Strings cross as BSTRs in both
 * directions, colours as plain unsigned 32-bit values, and enum-typed properties as their
 * underlying integer type, which the interop layer does not check against the enum's defined
 * constants. The partial keyword merges these declarations with the rest of IF1Book into one
 * interface, so callers see a single type. C# cannot declare a named property that takes
 * arguments, so NumberRC is declared as a get_ and set_ method pair.
 */
namespace VCF150 {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The properties of IF1Book and the few methods the wrapper calls beside those of IF1Book.cs.
    /// Each property has a get and a set under one DispId, as the wrapper reads and writes it.
    /// </summary>
    public partial interface IF1Book {
        
        /// <summary>
        /// -522 is the stock OLE dispatch ID for a control's mouse icon, so the control finds this
        /// property by the standard number rather than one from its own numbering. The picture
        /// crosses as a plain interface pointer in both directions.
        /// </summary>
        [DispId(-522)]
        StdType.IPictureDisp MouseIcon { [return: MarshalAs(UnmanagedType.Interface)] get; [param: MarshalAs(UnmanagedType.Interface)] set; }
        
        /// <summary>
        /// -521 is the stock OLE dispatch ID for the mouse pointer. The enum travels as its
        /// underlying integer, so a value that is not a defined F1MousePointerConstants member
        /// still reaches the control as it is.
        /// </summary>
        [DispId(-521)]
        F1MousePointerConstants MousePointer { get; set; }
        
        /// <summary>
        /// IDs 40 to 79 run as one unbroken block, one per property in declaration order. A new
        /// member must take the exact ID the control defines, because a wrong or reused number
        /// calls whichever member the control holds under that number, or fails.
        /// </summary>
        [DispId(40)]
        string PrintHeader { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
        
        [DispId(41)]
        string PrintFooter { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
        
        /// <summary>
        /// Nothing here bounds or converts the margin doubles. The number set is the number sent to
        /// the control.
        /// </summary>
        [DispId(42)]
        double PrintLeftMargin { get; set; }
        
        [DispId(43)]
        double PrintTopMargin { get; set; }
        
        [DispId(44)]
        double PrintRightMargin { get; set; }
        
        [DispId(45)]
        double PrintBottomMargin { get; set; }
        
        [DispId(46)]
        string PrintArea { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
        
        [DispId(47)]
        string PrintTitles { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
        
        [DispId(48)]
        bool PrintNoColor { get; set; }
        
        [DispId(49)]
        string Selection { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
        
        [DispId(50)]
        string TableName { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
        
        [DispId(51)]
        bool DoCancelEdit { get; set; }
        
        [DispId(52)]
        bool DoSelChange { get; set; }
        
        [DispId(53)]
        bool DoStartEdit { get; set; }
        
        [DispId(54)]
        bool DoEndEdit { get; set; }
        
        [DispId(55)]
        bool DoStartRecalc { get; set; }
        
        [DispId(56)]
        bool DoEndRecalc { get; set; }
        
        [DispId(57)]
        bool DoClick { get; set; }
        
        [DispId(58)]
        bool DoDblClick { get; set; }
        
        [DispId(59)]
        bool ShowColHeading { get; set; }
        
        [DispId(60)]
        bool PrintColHeading { get; set; }
        
        [DispId(61)]
        string Entry { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
        
        [DispId(62)]
        bool Repaint { get; set; }
        
        [DispId(63)]
        bool AllowArrows { get; set; }
        
        [DispId(64)]
        bool AllowTabs { get; set; }
        
        [DispId(65)]
        string FormattedText { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
        
        [DispId(66)]
        bool RowMode { get; set; }
        
        [DispId(67)]
        bool AllowDelete { get; set; }
        
        [DispId(68)]
        bool EnableProtection { get; set; }
        
        /// <summary>
        /// MinCol and MinRow are plain 32-bit ints with no range check in the interface. Zero or
        /// negative values go to the control unchanged.
        /// </summary>
        [DispId(69)]
        int MinCol { get; set; }
        
        [DispId(70)]
        int MinRow { get; set; }
        
        [DispId(71)]
        bool DoTopLeftChanged { get; set; }
        
        [DispId(72)]
        bool AllowEditHeaders { get; set; }
        
        [DispId(73)]
        bool DoObjClick { get; set; }
        
        [DispId(74)]
        bool DoObjDblClick { get; set; }
        
        [DispId(75)]
        bool AllowObjSelections { get; set; }
        
        [DispId(76)]
        bool DoRClick { get; set; }
        
        [DispId(77)]
        bool DoRDblClick { get; set; }
        
        /// <summary>
        /// Clip and ClipValues each move their data as a single BSTR in either direction. The
        /// interface imposes no layout on that text.
        /// </summary>
        [DispId(78)]
        string Clip { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
        
        [DispId(79)]
        string ClipValues { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
        
        /// <summary>
        /// From here on the IDs are no longer consecutive: 1312 is followed by 1326, and 1344 by
        /// 1354. Each ID must therefore be copied from the control's own numbering, not inferred
        /// from its neighbours.
        /// </summary>
        [DispId(1303)]
        bool FontItalic { get; set; }
        
        [DispId(1304)]
        bool FontUnderline { get; set; }
        
        [DispId(1305)]
        bool FontStrikeout { get; set; }
        
        /// <summary>
        /// ComAliasName only records in type information that this value is an OLE_COLOR. It still
        /// marshals as a plain uint, so packing the colour is left to the caller.
        /// </summary>
        [DispId(1306)]
        [ComAliasName("StdType.OLE_COLOR")]
        uint FontColor { get; set; }
        
        [DispId(1307)]
        F1HAlignConstants HAlign { get; set; }
        
        [DispId(1308)]
        bool WordWrap { get; set; }
        
        [DispId(1309)]
        F1VAlignConstants VAlign { get; set; }
        
        [DispId(1310)]
        bool LaunchWorkbookDesigner { get; set; }
        
        [DispId(1311)]
        double PrintHeaderMargin { get; set; }
        
        [DispId(1312)]
        double PrintFooterMargin { get; set; }
        
        [DispId(1326)]
        string FormulaLocal { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
        
        [DispId(1330)]
        string NumberFormatLocal { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
        
        [DispId(1331)]
        string SelectionLocal { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
        
        [DispId(1334)]
        string DataTransferRange { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
        
        [DispId(1344)]
        bool CanEditPaste { get; set; }
        
        /// <summary>
        /// ObjPatternStyle is declared as short, as are the line style and weight, font size,
        /// iteration count and print scale below. Values above 32767 cannot be expressed through
        /// these properties.
        /// </summary>
        [DispId(1354)]
        short ObjPatternStyle { get; set; }
        
        [DispId(1355)]
        [ComAliasName("StdType.OLE_COLOR")]
        uint ObjPatternFG { get; set; }
        
        [DispId(1356)]
        [ComAliasName("StdType.OLE_COLOR")]
        uint ObjPatternBG { get; set; }
        
        [DispId(1361)]
        string DefaultFontName { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
        
        [DispId(1362)]
        short DefaultFontSize { get; set; }
        
        [DispId(1363)]
        bool SelHdrRow { get; set; }
        
        [DispId(1364)]
        bool SelHdrCol { get; set; }
        
        [DispId(1365)]
        bool SelHdrTopLeft { get; set; }
        
        [DispId(1366)]
        bool IterationEnabled { get; set; }
        
        [DispId(1367)]
        short IterationMax { get; set; }
        
        [DispId(1368)]
        double IterationMaxChange { get; set; }
        
        [DispId(1389)]
        short PrintScale { get; set; }
        
        [DispId(1390)]
        bool PrintScaleFitToPage { get; set; }
        
        [DispId(1391)]
        int PrintScaleFitHPages { get; set; }
        
        [DispId(1392)]
        int PrintScaleFitVPages { get; set; }
        
        [DispId(1395)]
        short LineStyle { get; set; }
        
        [DispId(1396)]
        [ComAliasName("StdType.OLE_COLOR")]
        uint LineColor { get; set; }
        
        [DispId(1397)]
        short LineWeight { get; set; }
        
        [DispId(1403)]
        string ODBCSQLState { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
        
        [DispId(1404)]
        int ODBCNativeError { get; set; }
        
        [DispId(1405)]
        string ODBCErrorMsg { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
        
        [DispId(1413)]
        bool DataTransferHeadings { get; set; }
        
        [DispId(1420)]
        bool FormatPaintMode { get; set; }
        
        [DispId(1421)]
        bool CanEditPasteSpecial { get; set; }
        
        [DispId(1427)]
        bool PrecisionAsDisplayed { get; set; }
        
        [DispId(1430)]
        bool DoSafeEvents { get; set; }
        
        /// <summary>
        /// FontCharSet and DefaultFontCharSet share one enum type under different IDs (1433 and
        /// 1436). A value read from one can be assigned to the other without a cast.
        /// </summary>
        [DispId(1433)]
        F1CharSetConstants FontCharSet { get; set; }
        
        [DispId(1436)]
        F1CharSetConstants DefaultFontCharSet { get; set; }
        
        [DispId(1440)]
        bool WantAllWindowInfoChanges { get; set; }
        
        [DispId(1441)]
        string URL { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
        
        /// <summary>
        /// NumberRC sits in the RC block in name order, between LogicalRC (278) and RowText (280).
        /// </summary>
        [DispId(279)]
        double get_NumberRC([In()] int nRow, [In()] int nCol);
        
        /// <summary>
        /// The put form takes the same row and column as get_NumberRC, with the new value last,
        /// which is where a COM property put with index arguments expects it. Both halves share
        /// DispId 279.
        /// </summary>
        [DispId(279)]
        void set_NumberRC([In()] int nRow, [In()] int nCol, [In()] double p2);
        
        /// <summary>
        /// The code gives no DispId for this member or those below, so the runtime asks the control
        /// for each one by its name.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        F1BookView CreateBookView();
        
        /// <summary>
        /// The current sheet, cell, frozen rows and columns, and first shown row; 1-based like the
        /// RC and SRC members.
        /// </summary>
        int Sheet { get; set; }
        
        int Row { get; set; }
        
        int Col { get; set; }
        
        int FixedRows { get; set; }
        
        int FixedCols { get; set; }
        
        int TopRow { get; set; }
        
        /// <summary>
        /// The number of ranges in the selection, each read by GetSelection(nSelection, ...).
        /// </summary>
        short SelectionCount { get; }
    }
}
