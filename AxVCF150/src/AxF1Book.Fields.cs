/*
 * Wraps the hosted spreadsheet control in an AxHost. The constructor passes the control's class id
 * to the base class, and the book members forward each get and set to the ocx interface field.
 * Every property checks ocx first and, while it is null, throws InvalidActiveXStateException
 * naming the property and whether a get or a set was tried. The connection point cookie and the
 * event multicaster sit beside ocx, and each delegate field is typed for one event of the control.
 * The planner form reads Sheet, Row and Col to key a cell's data source, and it subscribes to the
 * end-edit event.
 */
namespace AxVCF150 {
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    
    
    /// <summary>
    ///  The wrapper's constructor, the hosted control's interface, its event connection and the
    ///  event handlers each event of the other parts adds to, and the book's current-cell members.
    /// </summary>
    public partial class AxF1Book : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// The control's interface. Every member below reads or writes through it and refuses while
        /// it is null, so none of them can be used until ocx has been set.
        /// </summary>
        private VCF150.IF1Book ocx;
        
        private AxF1BookEventMulticaster eventMulticaster;
        
        /// <summary>
        /// An AxHost.ConnectionPointCookie ties a sink object to the control's connection point,
        /// and disposing the cookie ends that connection.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Holds the Click subscribers as one combined delegate. Like every event field below, it
        /// starts as null, which means no one is listening.
        /// </summary>
        private DF1Events_ClickEventHandler clickEvent;
        
        private DF1Events_DblClickEventHandler dblClickEvent;
        
        /// <summary>
        /// Plain EventHandler fields such as this one serve events that pass only EventArgs and
        /// carry no data of their own.
        /// </summary>
        private EventHandler cancelEditEvent;
        
        private EventHandler selChangeEvent;
        
        private DF1Events_StartEditEventHandler startEditEvent;
        
        /// <summary>
        /// The Safe variants sit next to their plain events (StartEdit, EndEdit, ValidationFailed,
        /// Found, BeforeReplace, ODBCExecuteError) with their own handler types, so each pair keeps
        /// two separate subscriber lists.
        /// </summary>
        private DF1Events_SafeStartEditEventHandler safeStartEditEvent;
        
        /// <summary>
        /// The planner's Workbook_EndEdit takes the matching event-args type and sets its cancel
        /// field to reject an edit.
        /// </summary>
        private DF1Events_EndEditEventHandler endEditEvent;
        
        private DF1Events_SafeEndEditEventHandler safeEndEditEvent;
        
        private EventHandler startRecalcEvent;
        
        private EventHandler endRecalcEvent;
        
        private EventHandler topLeftChangedEvent;
        
        private DF1Events_ObjClickEventHandler objClickEvent;
        
        private DF1Events_ObjDblClickEventHandler objDblClickEvent;
        
        private DF1Events_RClickEventHandler rClickEvent;
        
        private DF1Events_RDblClickEventHandler rDblClickEvent;
        
        private DF1Events_ObjValueChangedEventHandler objValueChangedEvent;
        
        private EventHandler modifiedEvent;
        
        private DF1Events_MouseDownEventHandler mouseDownEvent;
        
        private DF1Events_MouseUpEventHandler mouseUpEvent;
        
        private DF1Events_MouseMoveEventHandler mouseMoveEvent;
        
        private DF1Events_ObjGotFocusEventHandler objGotFocusEvent;
        
        private DF1Events_ObjLostFocusEventHandler objLostFocusEvent;
        
        private DF1Events_ValidationFailedEventHandler validationFailedEvent;
        
        private DF1Events_SafeValidationFailedEventHandler safeValidationFailedEvent;
        
        private DF1Events_KeyPressEventHandler keyPressEvent;
        
        private DF1Events_KeyDownEventHandler keyDownEvent;
        
        private DF1Events_KeyUpEventHandler keyUpEvent;
        
        private DF1Events_FoundEventHandler foundEvent;
        
        private DF1Events_SafeFoundEventHandler safeFoundEvent;
        
        private DF1Events_BeforeReplaceEventHandler beforeReplaceEvent;
        
        private DF1Events_SafeBeforeReplaceEventHandler safeBeforeReplaceEvent;
        
        private DF1Events_ODBCExecuteErrorEventHandler odbcExecuteErrorEvent;
        
        private DF1Events_SafeODBCExecuteErrorEventHandler safeOdbcExecuteErrorEvent;
        
        /// <summary>
        ///  The control's class id. The code does not state it; it follows IF1Book (13E51001) and
        ///  DF1Events (13E51002) in the library's numbering, as F1CellFormatClass follows IF1CellFormat.
        /// </summary>
        public AxF1Book() : 
                base("13e51003-a52b-11d0-86da-00608cb9fbfb") {
        }
        
        /// <summary>
        ///  Gets or sets the current sheet (1-based).
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Sheet {
            // DesignerSerializationVisibility.Hidden keeps the forms designer from writing this
            // value into generated code, so the designer does not read it through a getter that
            // throws without ocx.
            get {
                if ((this.ocx == null)) {
                    // The exception names the member and the access kind, here a get, so this
                    // failing call can be told apart from the other properties that throw the same
                    // type.
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Sheet", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Sheet;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Sheet", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Sheet = value;
            }
        }
        
        /// <summary>
        ///  Gets or sets the current cell's row.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Row {
            // Row and Col together give the current cell. The planner passes both to FormatRCNr
            // for its prompt and to each chart when an edit ends.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Row", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Row;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Row", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Row = value;
            }
        }
        
        /// <summary>
        ///  Gets or sets the current cell's column.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Col {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Col", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The planner reads this together with Sheet and Row to build a data source's cell
                // key, so a change in any of the three selects a different source.
                return this.ocx.Col;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Col", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Col = value;
            }
        }
        
        /// <summary>
        ///  Gets or sets the number of rows frozen at the top.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int FixedRows {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FixedRows", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The count is read from the control on every call. The wrapper keeps no copy, so
                // the result always matches the control's current state.
                return this.ocx.FixedRows;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FixedRows", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FixedRows = value;
            }
        }
        
        /// <summary>
        ///  Gets or sets the number of columns frozen at the left.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int FixedCols {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FixedCols", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FixedCols;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FixedCols", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Each setter, this one included, forwards the value at once. Nothing is buffered,
                // so setting while ocx is null throws instead of being applied later.
                this.ocx.FixedCols = value;
            }
        }
        
        /// <summary>
        ///  Gets or sets the first row shown below the frozen rows.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int TopRow {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TopRow", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TopRow;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TopRow", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TopRow = value;
            }
        }
        
        /// <summary>
        ///  Gets the number of ranges in the selection.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short SelectionCount {
            // This member has only a getter, so the selection count cannot be set through the
            // wrapper. It is a short, unlike the int members above.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectionCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SelectionCount;
            }
        }
    }
}
