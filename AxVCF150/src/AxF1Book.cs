/*
 * Passes forty properties of a hosted ActiveX control through to Windows Forms code, reading and
 * writing each one directly on the ocx object with no conversion, caching or validation. Every
 * getter and setter first checks ocx for null. When ocx is null, it throws
 * InvalidActiveXStateException carrying the property's name and whether a get or a set failed. The
 * ocx reference is the only state these members share, so each read returns whatever the control
 * holds at that moment. No call order among the properties matters, but every one of them needs
 * ocx to be non-null before use.
 */
namespace AxVCF150
{
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    
    
    public partial class AxF1Book : AxHost
    {
        /// <summary>
        /// The same attribute pair sits on all forty properties. Hidden stops the Windows Forms
        /// designer from writing the value into the form's initialization code, so design-time
        /// edits here are not persisted that way. DispId gives the dispatch identifier, running 40
        /// through 79 in declaration order.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(40)]
        public virtual string PrintHeader
        {
            // The null check comes before ocx is touched, so reading too early yields the specific
            // ActiveX-state exception instead of a NullReferenceException.
            get
            {
                if (ocx == null)
                {
                    // The name is a string literal, not tied to the property by nameof. Renaming
                    // the property means editing this literal and its three siblings by hand, or
                    // the exception will report the old name.
                    throw new InvalidActiveXStateException("PrintHeader", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PrintHeader;
            }
            // The setter repeats the guard on its own rather than sharing it with the getter, so a
            // write to a control that isn't there fails the same way as a read.
            set
            {
                if (ocx == null)
                {
                    // PropertySet, not PropertyGet, so the exception tells a failed write apart
                    // from a failed read of the same property.
                    throw new InvalidActiveXStateException("PrintHeader", ActiveXInvokeKind.PropertySet);
                }
                // Assigned straight to the control and kept nowhere else. A following get reads
                // back from ocx, not from anything stored on this class, and no change event is
                // raised by the wrapper.
                ocx.PrintHeader = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(41)]
        public virtual string PrintFooter
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("PrintFooter", ActiveXInvokeKind.PropertyGet);
                }
                // The getter returns the control's string as is, including whatever the control
                // hands back for an unset value.
                return ocx.PrintFooter;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("PrintFooter", ActiveXInvokeKind.PropertySet);
                }
                // As with every setter here, the value is forwarded in one step and nothing on the
                // wrapper changes, so a failed assignment leaves no partial state on this side.
                ocx.PrintFooter = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(42)]
        public virtual double PrintLeftMargin
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("PrintLeftMargin", ActiveXInvokeKind.PropertyGet);
                }
                // The double comes straight back from the control, with no rounding or formatting
                // applied here.
                return ocx.PrintLeftMargin;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("PrintLeftMargin", ActiveXInvokeKind.PropertySet);
                }
                // Any range or unit rule for this margin is enforced, if at all, by the control.
                // This line forwards the raw double.
                ocx.PrintLeftMargin = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(43)]
        public virtual double PrintTopMargin
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("PrintTopMargin", ActiveXInvokeKind.PropertyGet);
                }
                // Reading one margin never affects the others, because each getter goes to its own
                // member on ocx.
                return ocx.PrintTopMargin;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("PrintTopMargin", ActiveXInvokeKind.PropertySet);
                }
                ocx.PrintTopMargin = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(44)]
        public virtual double PrintRightMargin
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("PrintRightMargin", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PrintRightMargin;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("PrintRightMargin", ActiveXInvokeKind.PropertySet);
                }
                // The value goes to the control without comparison against the left margin. Any
                // consistency between opposite margins is not checked by the wrapper.
                ocx.PrintRightMargin = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(45)]
        public virtual double PrintBottomMargin
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("PrintBottomMargin", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PrintBottomMargin;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("PrintBottomMargin", ActiveXInvokeKind.PropertySet);
                }
                // Forwarded as is. A caller setting all four margins does so in four separate
                // calls, each guarded on its own.
                ocx.PrintBottomMargin = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(46)]
        public virtual string PrintArea
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("PrintArea", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PrintArea;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("PrintArea", ActiveXInvokeKind.PropertySet);
                }
                // The wrapper neither trims nor normalizes the string before handing it over.
                ocx.PrintArea = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(47)]
        public virtual string PrintTitles
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("PrintTitles", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PrintTitles;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("PrintTitles", ActiveXInvokeKind.PropertySet);
                }
                // Whatever text arrives is assigned directly, so an empty string and a null both
                // travel unchanged to the control.
                ocx.PrintTitles = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(48)]
        public virtual bool PrintNoColor
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("PrintNoColor", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PrintNoColor;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("PrintNoColor", ActiveXInvokeKind.PropertySet);
                }
                // The bool is written directly, so toggling it twice in a row makes two separate
                // calls into the control.
                ocx.PrintNoColor = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(49)]
        public virtual string Selection
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("Selection", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Selection;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("Selection", ActiveXInvokeKind.PropertySet);
                }
                // No parsing here. If the control rejects the string, any error comes from the
                // control through this assignment.
                ocx.Selection = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(50)]
        public virtual string TableName
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("TableName", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TableName;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("TableName", ActiveXInvokeKind.PropertySet);
                }
                ocx.TableName = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(51)]
        public virtual bool DoCancelEdit
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("DoCancelEdit", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DoCancelEdit;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("DoCancelEdit", ActiveXInvokeKind.PropertySet);
                }
                // Only the control sees this flag. Nothing on the wrapper reads it back or reacts
                // to it.
                ocx.DoCancelEdit = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(52)]
        public virtual bool DoSelChange
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("DoSelChange", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DoSelChange;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("DoSelChange", ActiveXInvokeKind.PropertySet);
                }
                ocx.DoSelChange = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(53)]
        public virtual bool DoStartEdit
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("DoStartEdit", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DoStartEdit;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("DoStartEdit", ActiveXInvokeKind.PropertySet);
                }
                ocx.DoStartEdit = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(54)]
        public virtual bool DoEndEdit
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("DoEndEdit", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DoEndEdit;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("DoEndEdit", ActiveXInvokeKind.PropertySet);
                }
                ocx.DoEndEdit = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(55)]
        public virtual bool DoStartRecalc
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("DoStartRecalc", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DoStartRecalc;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("DoStartRecalc", ActiveXInvokeKind.PropertySet);
                }
                ocx.DoStartRecalc = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(56)]
        public virtual bool DoEndRecalc
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("DoEndRecalc", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DoEndRecalc;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("DoEndRecalc", ActiveXInvokeKind.PropertySet);
                }
                ocx.DoEndRecalc = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(57)]
        public virtual bool DoClick
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("DoClick", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DoClick;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("DoClick", ActiveXInvokeKind.PropertySet);
                }
                ocx.DoClick = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(58)]
        public virtual bool DoDblClick
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("DoDblClick", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DoDblClick;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("DoDblClick", ActiveXInvokeKind.PropertySet);
                }
                ocx.DoDblClick = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(59)]
        public virtual bool ShowColHeading
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("ShowColHeading", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ShowColHeading;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("ShowColHeading", ActiveXInvokeKind.PropertySet);
                }
                ocx.ShowColHeading = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(60)]
        public virtual bool PrintColHeading
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("PrintColHeading", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PrintColHeading;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("PrintColHeading", ActiveXInvokeKind.PropertySet);
                }
                ocx.PrintColHeading = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(61)]
        public virtual string Entry
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("Entry", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Entry;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("Entry", ActiveXInvokeKind.PropertySet);
                }
                ocx.Entry = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(62)]
        public virtual bool Repaint
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("Repaint", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Repaint;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("Repaint", ActiveXInvokeKind.PropertySet);
                }
                ocx.Repaint = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(63)]
        public virtual bool AllowArrows
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("AllowArrows", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.AllowArrows;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("AllowArrows", ActiveXInvokeKind.PropertySet);
                }
                ocx.AllowArrows = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(64)]
        public virtual bool AllowTabs
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("AllowTabs", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.AllowTabs;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("AllowTabs", ActiveXInvokeKind.PropertySet);
                }
                ocx.AllowTabs = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(65)]
        public virtual string FormattedText
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("FormattedText", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FormattedText;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("FormattedText", ActiveXInvokeKind.PropertySet);
                }
                ocx.FormattedText = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(66)]
        public virtual bool RowMode
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("RowMode", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.RowMode;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("RowMode", ActiveXInvokeKind.PropertySet);
                }
                ocx.RowMode = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(67)]
        public virtual bool AllowDelete
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("AllowDelete", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.AllowDelete;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("AllowDelete", ActiveXInvokeKind.PropertySet);
                }
                ocx.AllowDelete = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(68)]
        public virtual bool EnableProtection
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("EnableProtection", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.EnableProtection;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("EnableProtection", ActiveXInvokeKind.PropertySet);
                }
                ocx.EnableProtection = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(69)]
        public virtual int MinCol
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("MinCol", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MinCol;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("MinCol", ActiveXInvokeKind.PropertySet);
                }
                // The int is assigned directly, with no comparison against MinRow or any other
                // bound.
                ocx.MinCol = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(70)]
        public virtual int MinRow
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("MinRow", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MinRow;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("MinRow", ActiveXInvokeKind.PropertySet);
                }
                ocx.MinRow = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(71)]
        public virtual bool DoTopLeftChanged
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("DoTopLeftChanged", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DoTopLeftChanged;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("DoTopLeftChanged", ActiveXInvokeKind.PropertySet);
                }
                ocx.DoTopLeftChanged = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(72)]
        public virtual bool AllowEditHeaders
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("AllowEditHeaders", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.AllowEditHeaders;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("AllowEditHeaders", ActiveXInvokeKind.PropertySet);
                }
                ocx.AllowEditHeaders = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(73)]
        public virtual bool DoObjClick
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("DoObjClick", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DoObjClick;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("DoObjClick", ActiveXInvokeKind.PropertySet);
                }
                ocx.DoObjClick = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(74)]
        public virtual bool DoObjDblClick
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("DoObjDblClick", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DoObjDblClick;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("DoObjDblClick", ActiveXInvokeKind.PropertySet);
                }
                ocx.DoObjDblClick = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(75)]
        public virtual bool AllowObjSelections
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("AllowObjSelections", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.AllowObjSelections;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("AllowObjSelections", ActiveXInvokeKind.PropertySet);
                }
                ocx.AllowObjSelections = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(76)]
        public virtual bool DoRClick
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("DoRClick", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DoRClick;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("DoRClick", ActiveXInvokeKind.PropertySet);
                }
                ocx.DoRClick = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(77)]
        public virtual bool DoRDblClick
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("DoRDblClick", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DoRDblClick;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("DoRDblClick", ActiveXInvokeKind.PropertySet);
                }
                ocx.DoRDblClick = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(78)]
        public virtual string Clip
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("Clip", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Clip;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("Clip", ActiveXInvokeKind.PropertySet);
                }
                ocx.Clip = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(79)]
        public virtual string ClipValues
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("ClipValues", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ClipValues;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("ClipValues", ActiveXInvokeKind.PropertySet);
                }
                // The final forward. Like the other setters, it returns nothing and gives no sign
                // of whether the control accepted the value.
                ocx.ClipValues = value;
            }
        }
    }
}
