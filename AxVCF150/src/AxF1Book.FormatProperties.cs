/*
 * Exposes settings of the hosted ActiveX control as .NET properties on the AxF1Book host, as one
 * part of a partial class that shares the ocx field with the rest of the class. Every property
 * follows the same path. Its getter or setter first tests ocx and throws
 * InvalidActiveXStateException, naming the property and whether it was a get or a set, when ocx is
 * null. Otherwise it forwards to the same-named member of ocx, so no value is cached in the
 * wrapper. The four Color properties convert between System.Drawing.Color and the control's
 * unsigned OLE color value in both directions, and all others pass values through unchanged. Each
 * property is hidden from designer serialization, so its value must be assigned in code at run
 * time; the form designer does not emit it.
 */
namespace AxVCF150 {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    
    
    /// <summary>
    ///  This class wraps an instance of the source COM ActiveX component and publishes its members as an intrinsic
    ///  .NET component. Unlike the raw COM object, this component may be instantiated and manipulated directly. 
    /// </summary>
    public partial class AxF1Book : System.Windows.Forms.AxHost {
        
        /// <summary>
        ///  Gets or sets the value of a font with the FontItalic property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1303)]
        public virtual bool FontItalic {
            // Each read goes straight to the control with no copy kept here, so the result
            // reflects the control's state at the moment of the call, including changes the
            // control made on its own.
            get {
                // This null test on ocx is the guard every accessor in this file repeats: with no
                // interface to forward to, the call fails at once with a descriptive exception
                // instead of a NullReferenceException on the next line.
                if ((this.ocx == null)) {
                    // The exception records the property name and PropertyGet, so a caller can
                    // tell which property failed and that it failed on a read.
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FontItalic", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FontItalic;
            }
            // The setter repeats the getter's guard but reports PropertySet, so a failed write can
            // be told apart from a failed read of the same property.
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FontItalic", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The bool is forwarded unchanged; this wrapper adds no validation and raises no
                // change notification of its own.
                this.ocx.FontItalic = value;
            }
        }
        
        /// <summary>
        ///  Gets or sets the value of a font with the FontUnderline property.
        /// </summary>
        [DispId(1304)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool FontUnderline {
            // Same guard-then-forward pattern as FontItalic; each font-style flag is its own
            // property, and this getter reads only FontUnderline from the control.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FontUnderline", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FontUnderline;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FontUnderline", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Writes only FontUnderline; other style flags on the wrapper are left alone by
                // this assignment.
                this.ocx.FontUnderline = value;
            }
        }
        
        /// <summary>
        ///  Gets or sets the value of a font with the FontStrikeout property.
        /// </summary>
        [DispId(1305)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool FontStrikeout {
            // Reads FontStrikeout alone; setting several style flags takes one separately guarded
            // call per property.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FontStrikeout", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FontStrikeout;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FontStrikeout", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The value is passed through as given, with no combination with the other style
                // flags in this wrapper.
                this.ocx.FontStrikeout = value;
            }
        }
        
        /// <summary>
        ///  Gets or sets the value of a font with the FontColor property.
        /// </summary>
        [DispId(1306)]
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color FontColor {
            // The ComAliasName attribute marks the COM-side type as an unsigned 32-bit OLE color,
            // so both accessors convert the value instead of passing it through.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FontColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // GetColorFromOleColor turns the OLE value into a Color; for example 0x000000FF,
                // with red in the low byte, comes back as pure red (255, 0, 0), while a value with
                // the high bit set maps to a system color rather than fixed RGB.
                return ((System.Drawing.Color)(System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.FontColor)));
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FontColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // GetOleColorFromColor is the reverse step: Color.Blue (0, 0, 255) becomes
                // 0x00FF0000, because OLE colors hold blue in the third byte. Alpha has no place
                // in an OLE color, so a translucent Color loses its transparency on the way in.
                this.ocx.FontColor = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        ///  Gets or sets the value of a font with the FontCharSet property.
        /// </summary>
        [DispId(1433)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual VCF150.F1CharSetConstants FontCharSet {
            // The enum comes back exactly as the control reports it, even if that value has no
            // named member in F1CharSetConstants.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FontCharSet", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FontCharSet;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FontCharSet", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // C# lets any integer be cast to an enum type, and this wrapper checks no range,
                // so a value outside the defined members reaches the control unchanged.
                this.ocx.FontCharSet = value;
            }
        }
        
        /// <summary>
        ///  Gets or sets the value of HAlign.
        /// </summary>
        [DispId(1307)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual VCF150.F1HAlignConstants HAlign {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HAlign", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Returned directly, so the caller sees whatever F1HAlignConstants value the
                // control holds for the current state.
                return this.ocx.HAlign;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HAlign", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // No range check happens here; any error the control reports for this write
                // surfaces from the assignment, after the null guard has already passed.
                this.ocx.HAlign = value;
            }
        }
        
        /// <summary>
        ///  Gets or sets the value of WordWrap.
        /// </summary>
        [DispId(1308)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool WordWrap {
            // Plain bool read; the wrapper holds no copy, so two reads can differ if the control
            // changes in between.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WordWrap", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.WordWrap;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WordWrap", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Because the property is hidden from designer serialization, a wrap setting must
                // be assigned in code; the designer does not write it out.
                this.ocx.WordWrap = value;
            }
        }
        
        /// <summary>
        ///  Gets or sets the value of VAlign.
        /// </summary>
        [DispId(1309)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual VCF150.F1VAlignConstants VAlign {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VAlign", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Same pass-through as HAlign, using the separate F1VAlignConstants enum; the two
                // alignment settings are read and written independently.
                return this.ocx.VAlign;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VAlign", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // An enum value cast from an out-of-range integer is forwarded without checking,
                // as with HAlign.
                this.ocx.VAlign = value;
            }
        }
        
        /// <summary>
        ///  Gets or sets the value of LaunchWorkbookDesigner.
        /// </summary>
        [DispId(1310)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool LaunchWorkbookDesigner {
            // Bool read with the usual guard; nothing in this accessor depends on any other
            // property in this file.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LaunchWorkbookDesigner", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LaunchWorkbookDesigner;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LaunchWorkbookDesigner", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The flag is written straight through; the wrapper does not act on it itself.
                this.ocx.LaunchWorkbookDesigner = value;
            }
        }
        
        /// <summary>
        ///  Gets or sets the value of PrintHeaderMargin.
        /// </summary>
        [DispId(1311)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double PrintHeaderMargin {
            // The double is returned as the control gives it, with no unit conversion in the
            // wrapper.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintHeaderMargin", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PrintHeaderMargin;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintHeaderMargin", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Forwarded unchanged: NaN, infinities and negative numbers are all accepted by
                // this setter, leaving any limits to the control.
                this.ocx.PrintHeaderMargin = value;
            }
        }
        
        /// <summary>
        ///  Gets or sets the value of PrintFooterMargin.
        /// </summary>
        [DispId(1312)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double PrintFooterMargin {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintFooterMargin", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Same double pass-through as PrintHeaderMargin; the two margins are separate
                // properties with no check between them here.
                return this.ocx.PrintFooterMargin;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintFooterMargin", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // No comparison with other margins is made before the write; each margin setter
                // forwards only its own value.
                this.ocx.PrintFooterMargin = value;
            }
        }
        
        /// <summary>
        ///  Gets or sets the value of FormulaLocal.
        /// </summary>
        [DispId(1326)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string FormulaLocal {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FormulaLocal", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The string comes back from the control as given; the wrapper does not trim,
                // translate or replace it.
                return this.ocx.FormulaLocal;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FormulaLocal", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The wrapper does not test for null or empty text, so both are forwarded to the
                // control exactly as passed.
                this.ocx.FormulaLocal = value;
            }
        }
        
        /// <summary>
        ///  Gets or sets the value of NumberFormatLocal.
        /// </summary>
        [DispId(1330)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string NumberFormatLocal {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("NumberFormatLocal", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Same string pass-through as FormulaLocal, with no parsing of the format text in
                // the wrapper.
                return this.ocx.NumberFormatLocal;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("NumberFormatLocal", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Whatever string is passed, null or empty included, is handed to the control
                // unchanged.
                this.ocx.NumberFormatLocal = value;
            }
        }
        
        /// <summary>
        ///  Gets or sets the value of SelectionLocal.
        /// </summary>
        [DispId(1331)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string SelectionLocal {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectionLocal", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Returned as the control reports it; this accessor does no parsing of the text.
                return this.ocx.SelectionLocal;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectionLocal", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The text is not validated here, so a string the control cannot use fails only
                // inside the COM call.
                this.ocx.SelectionLocal = value;
            }
        }
        
        /// <summary>
        ///  Gets or sets the value of DataTransferRange.
        /// </summary>
        [DispId(1334)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string DataTransferRange {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DataTransferRange", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // String read with the usual guard; the wrapper does not interpret the text.
                return this.ocx.DataTransferRange;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DataTransferRange", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Written unchanged; this setter does not coordinate with DataTransferHeadings,
                // which is set through its own property.
                this.ocx.DataTransferRange = value;
            }
        }
        
        /// <summary>
        ///  Gets or sets the value of CanEditPaste.
        /// </summary>
        [DispId(1344)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CanEditPaste {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CanEditPaste", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Bool read straight from the control each time, so the result can change without
                // any write through this wrapper.
                return this.ocx.CanEditPaste;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CanEditPaste", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The setter forwards the bool as is; whether the control honors a write is not
                // checked here.
                this.ocx.CanEditPaste = value;
            }
        }
        
        /// <summary>
        ///  Gets or sets the value of ObjPatternStyle.
        /// </summary>
        [DispId(1354)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ObjPatternStyle {
            // The short result limits values to -32768 through 32767, the range of the COM
            // property's type.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ObjPatternStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ObjPatternStyle;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ObjPatternStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // A caller narrowing an int such as 40000 with an unchecked cast sends -25536,
                // since the wrapper only sees the already converted short.
                this.ocx.ObjPatternStyle = value;
            }
        }
        
        /// <summary>
        ///  Gets or sets the value of ObjPatternFG.
        /// </summary>
        [DispId(1355)]
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color ObjPatternFG {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ObjPatternFG", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Converted from the control's OLE color like FontColor; the foreground and
                // background pattern colors are read by separate calls.
                return ((System.Drawing.Color)(System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.ObjPatternFG)));
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ObjPatternFG", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Converted to an OLE color before the write, so alpha is dropped; ObjPatternBG is
                // not touched by this setter.
                this.ocx.ObjPatternFG = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        ///  Gets or sets the value of ObjPatternBG.
        /// </summary>
        [DispId(1356)]
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color ObjPatternBG {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ObjPatternBG", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Same OLE-to-Color conversion as ObjPatternFG, applied to the background value.
                return ((System.Drawing.Color)(System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.ObjPatternBG)));
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ObjPatternBG", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Each pattern color is converted and written on its own, so setting both takes
                // two guarded calls.
                this.ocx.ObjPatternBG = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        ///  Gets or sets the value of DefaultFontName.
        /// </summary>
        [DispId(1361)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string DefaultFontName {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DefaultFontName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The font name is returned as the control holds it; the wrapper does not check it
                // against installed fonts.
                return this.ocx.DefaultFontName;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DefaultFontName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Forwarded unchanged, null and empty strings included.
                this.ocx.DefaultFontName = value;
            }
        }
        
        /// <summary>
        ///  Gets or sets the value of DefaultFontSize.
        /// </summary>
        [DispId(1362)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short DefaultFontSize {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DefaultFontSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // A short, so sizes are limited to -32768 through 32767 at the interface; no
                // further range check is made here.
                return this.ocx.DefaultFontSize;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DefaultFontSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // As with ObjPatternStyle, an int narrowed by an unchecked cast wraps before it
                // reaches this setter, so 40000 would arrive as -25536.
                this.ocx.DefaultFontSize = value;
            }
        }
        
        /// <summary>
        ///  Gets or sets the value of SelHdrRow.
        /// </summary>
        [DispId(1363)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool SelHdrRow {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelHdrRow", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Bool read with the usual guard; the three header-selection flags are separate
                // properties read independently.
                return this.ocx.SelHdrRow;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelHdrRow", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Writes only SelHdrRow; SelHdrCol and SelHdrTopLeft keep whatever the control
                // holds.
                this.ocx.SelHdrRow = value;
            }
        }
        
        /// <summary>
        ///  Gets or sets the value of SelHdrCol.
        /// </summary>
        [DispId(1364)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool SelHdrCol {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelHdrCol", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Same pass-through as SelHdrRow, for the column header flag.
                return this.ocx.SelHdrCol;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelHdrCol", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Only this one flag is written by the assignment.
                this.ocx.SelHdrCol = value;
            }
        }
        
        /// <summary>
        ///  Gets or sets the value of SelHdrTopLeft.
        /// </summary>
        [DispId(1365)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool SelHdrTopLeft {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelHdrTopLeft", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The third header-selection flag, read alone like the other two.
                return this.ocx.SelHdrTopLeft;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelHdrTopLeft", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Written on its own; no combination with the row or column flags happens here.
                this.ocx.SelHdrTopLeft = value;
            }
        }
        
        /// <summary>
        ///  Gets or sets the value of IterationEnabled.
        /// </summary>
        [DispId(1366)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IterationEnabled {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IterationEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Bool read each time from the control, with nothing cached in the wrapper.
                return this.ocx.IterationEnabled;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IterationEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Written unchanged; IterationMax and IterationMaxChange are set through their own
                // properties and are not adjusted by this call.
                this.ocx.IterationEnabled = value;
            }
        }
        
        /// <summary>
        ///  Gets or sets the value of IterationMax.
        /// </summary>
        [DispId(1367)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short IterationMax {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IterationMax", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // A short, so the value lies between -32768 and 32767.
                return this.ocx.IterationMax;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IterationMax", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Forwarded without a range check, so zero or a negative count reaches the control
                // as given.
                this.ocx.IterationMax = value;
            }
        }
        
        /// <summary>
        ///  Gets or sets the value of IterationMaxChange.
        /// </summary>
        [DispId(1368)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double IterationMaxChange {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IterationMaxChange", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Double returned unchanged from the control.
                return this.ocx.IterationMaxChange;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IterationMaxChange", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // No check on sign or size; NaN and infinities pass through this setter like any
                // other double.
                this.ocx.IterationMaxChange = value;
            }
        }
        
        /// <summary>
        ///  Gets or sets the value of PrintScale.
        /// </summary>
        [DispId(1389)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short PrintScale {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintScale", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // PrintScale is a short while the fit-page counts below are int, so this value has
                // the narrower range of -32768 through 32767.
                return this.ocx.PrintScale;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintScale", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The short is forwarded without comparison to PrintScaleFitToPage; each print
                // setting is written by its own property.
                this.ocx.PrintScale = value;
            }
        }
        
        /// <summary>
        ///  Gets or sets the value of PrintScaleFitToPage.
        /// </summary>
        [DispId(1390)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool PrintScaleFitToPage {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintScaleFitToPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Bool read with the usual guard, independent of the scale and page-count values.
                return this.ocx.PrintScaleFitToPage;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintScaleFitToPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Only this flag is written; PrintScale and the fit page counts are left as they
                // are.
                this.ocx.PrintScaleFitToPage = value;
            }
        }
        
        /// <summary>
        ///  Gets or sets the value of PrintScaleFitVPages.
        /// </summary>
        [DispId(1392)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int PrintScaleFitVPages {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintScaleFitVPages", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // An int, so counts up to 2147483647 pass without the narrowing the short-typed
                // properties have.
                return this.ocx.PrintScaleFitVPages;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintScaleFitVPages", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Forwarded unchanged; zero and negative counts are not rejected here.
                this.ocx.PrintScaleFitVPages = value;
            }
        }
        
        /// <summary>
        ///  Gets or sets the value of PrintScaleFitHPages.
        /// </summary>
        [DispId(1391)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int PrintScaleFitHPages {
            // Declared after PrintScaleFitVPages but carrying the lower DispId; dispatch
            // identifiers come from the attribute, not from declaration order.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintScaleFitHPages", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PrintScaleFitHPages;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintScaleFitHPages", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Same int pass-through as the vertical count, with no check between the two
                // values.
                this.ocx.PrintScaleFitHPages = value;
            }
        }
        
        /// <summary>
        ///  Gets or sets the value of LineStyle.
        /// </summary>
        [DispId(1395)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short LineStyle {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LineStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // A short read unchanged from the control.
                return this.ocx.LineStyle;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LineStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // As with the other short properties, any narrowing from a wider type happens in
                // the caller before this setter sees the value.
                this.ocx.LineStyle = value;
            }
        }
        
        /// <summary>
        ///  Gets or sets the value of LineColor.
        /// </summary>
        [DispId(1396)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color LineColor {
            // The third of the four Color properties, using the same OLE color conversion in both
            // directions.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LineColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // A system-color OLE value, one with the high bit set, comes back as the matching
                // system Color rather than fixed RGB components.
                return ((System.Drawing.Color)(System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.LineColor)));
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LineColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Converted to an OLE color before the write, so any alpha in the Color is lost.
                this.ocx.LineColor = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        ///  Gets or sets the value of LineWeight.
        /// </summary>
        [DispId(1397)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short LineWeight {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LineWeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // A short read straight through, independent of LineStyle and LineColor.
                return this.ocx.LineWeight;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LineWeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Written without checking; each line setting is sent by its own property.
                this.ocx.LineWeight = value;
            }
        }
        
        /// <summary>
        ///  Gets or sets the value of ODBCSQLState.
        /// </summary>
        [DispId(1403)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ODBCSQLState {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ODBCSQLState", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // String returned as the control reports it after its last ODBC operation, with no
                // parsing here.
                return this.ocx.ODBCSQLState;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ODBCSQLState", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The setter forwards whatever string it is given, null included, with no check of
                // its own.
                this.ocx.ODBCSQLState = value;
            }
        }
        
        /// <summary>
        ///  Gets or sets the value of ODBCNativeError.
        /// </summary>
        [DispId(1404)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ODBCNativeError {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ODBCNativeError", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The int is returned as the control holds it; the wrapper attaches no meaning to
                // particular values.
                return this.ocx.ODBCNativeError;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ODBCNativeError", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Forwarded unchanged, with the same guard as every other setter.
                this.ocx.ODBCNativeError = value;
            }
        }
        
        /// <summary>
        ///  Gets or sets the value of ODBCErrorMsg.
        /// </summary>
        [DispId(1405)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ODBCErrorMsg {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ODBCErrorMsg", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The message text is returned unchanged from the control.
                return this.ocx.ODBCErrorMsg;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ODBCErrorMsg", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Any string, null or empty included, is passed to the control as is.
                this.ocx.ODBCErrorMsg = value;
            }
        }
        
        /// <summary>
        ///  Gets or sets the value of DataTransferHeadings.
        /// </summary>
        [DispId(1413)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool DataTransferHeadings {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DataTransferHeadings", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Bool read with the usual guard; it is not tied to DataTransferRange in this
                // wrapper.
                return this.ocx.DataTransferHeadings;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DataTransferHeadings", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Written alone; DataTransferRange is not read or changed by this assignment.
                this.ocx.DataTransferHeadings = value;
            }
        }
    }
}
