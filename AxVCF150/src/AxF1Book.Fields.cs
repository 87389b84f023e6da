namespace AxVCF150 {
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    
    
    /// <summary>
    ///  The wrapper's constructor, the hosted control's interface, its event connection and the
    ///  event handlers each event of the other parts adds to, and the book's current-cell members.
    /// </summary>
    public partial class AxF1Book : System.Windows.Forms.AxHost {
        
        private VCF150.IF1Book ocx;
        
        private AxF1BookEventMulticaster eventMulticaster;
        
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        private DF1Events_ClickEventHandler a;
        
        private DF1Events_DblClickEventHandler b;
        
        private EventHandler c;
        
        private EventHandler d;
        
        private DF1Events_StartEditEventHandler f;
        
        private DF1Events_SafeStartEditEventHandler g;
        
        private DF1Events_EndEditEventHandler h;
        
        private DF1Events_SafeEndEditEventHandler i;
        
        private EventHandler j;
        
        private EventHandler k;
        
        private EventHandler l;
        
        private DF1Events_ObjClickEventHandler m;
        
        private DF1Events_ObjDblClickEventHandler n;
        
        private DF1Events_RClickEventHandler o;
        
        private DF1Events_RDblClickEventHandler p;
        
        private DF1Events_ObjValueChangedEventHandler q;
        
        private EventHandler r;
        
        private DF1Events_MouseDownEventHandler s;
        
        private DF1Events_MouseUpEventHandler t;
        
        private DF1Events_MouseMoveEventHandler u;
        
        private DF1Events_ObjGotFocusEventHandler v;
        
        private DF1Events_ObjLostFocusEventHandler w;
        
        private DF1Events_ValidationFailedEventHandler z;
        
        private DF1Events_SafeValidationFailedEventHandler aa;
        
        private DF1Events_KeyPressEventHandler ab;
        
        private DF1Events_KeyDownEventHandler ac;
        
        private DF1Events_KeyUpEventHandler ad;
        
        private DF1Events_FoundEventHandler ae;
        
        private DF1Events_SafeFoundEventHandler af;
        
        private DF1Events_BeforeReplaceEventHandler ag;
        
        private DF1Events_SafeBeforeReplaceEventHandler ah;
        
        private DF1Events_ODBCExecuteErrorEventHandler ai;
        
        private DF1Events_SafeODBCExecuteErrorEventHandler aj;
        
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
            get {
                if ((this.ocx == null)) {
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
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectionCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SelectionCount;
            }
        }
    }
}
