namespace AxVCF150
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Windows.Forms;

    public partial class AxF1Book : AxHost
    {
        /// <summary>
        /// DispId -522 is the standard COM dispatch id for the stock MouseIcon property, so the
        /// control maps it to its built-in icon. Hidden serialization keeps the designer from
        /// writing this value into form setup code. That matters because the setter throws until
        /// the control exists.
        /// </summary>
        [DispId(-522), ComAliasName("StdType.IPictureDisp"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Image MouseIcon
        {
            // The getter converts the control's COM picture into a managed Image on each read, so
            // every call returns a separate managed object.
            get
            {
                // The control is absent before the handle is created and after it is torn down.
                // Reading then throws rather than returning a default, so callers must wait until
                // the form has created the control.
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MouseIcon", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetPictureFromIPicture(this.ocx.MouseIcon);
            }
            // The setter converts the managed Image into the COM picture type the control expects.
            // The cast assumes the returned object implements that interface.
            set
            {
                // This is the same guard as the getter. A set before the control exists is not
                // queued for later; it throws.
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MouseIcon", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MouseIcon = (StdType.IPictureDisp) AxHost.GetIPictureFromPicture(value);
            }
        }

        /// <summary>
        /// DispId -521 is the standard COM dispatch id for the stock MousePointer property. The
        /// value is one of the control's own pointer constants, not a Windows Forms Cursor.
        /// </summary>
        [DispId(-521), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual VCF150.F1MousePointerConstants MousePointer
        {
            get
            {
                // Without the control there is nothing to read from, so this throws and reports a
                // property get.
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MousePointer", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MousePointer;
            }
            set
            {
                // Assignments are passed straight through. Any range check on the enum value
                // happens inside the control, not here.
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MousePointer", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MousePointer = value;
            }
        }

        /// <summary>
        /// This is a control-specific dispatch id. Hidden serialization means the designer never
        /// persists it, so set it in code after the control is created.
        /// </summary>
        [DispId(0x59c), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual VCF150.F1CharSetConstants DefaultFontCharSet
        {
            get
            {
                // This throws while the control is absent, the same as every other property in
                // this part.
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DefaultFontCharSet", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DefaultFontCharSet;
            }
            set
            {
                // The value is handed to the control as is. Whether it takes effect for fonts that
                // already exist depends on the control.
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DefaultFontCharSet", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DefaultFontCharSet = value;
            }
        }

        /// <summary>
        /// Hidden from the designer, so the value must be set at run time once the control exists.
        /// </summary>
        [DispId(0x5a0), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool WantAllWindowInfoChanges
        {
            get
            {
                // This throws while the control is absent.
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("WantAllWindowInfoChanges", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.WantAllWindowInfoChanges;
            }
            set
            {
                // The flag goes straight to the control. The wrapper keeps no copy, so reading it
                // back always queries the control.
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("WantAllWindowInfoChanges", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.WantAllWindowInfoChanges = value;
            }
        }

        /// <summary>
        /// The string is passed through as is. No null or empty check is done here, so how such
        /// values are handled is up to the control.
        /// </summary>
        [DispId(0x5a1), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string URL
        {
            get
            {
                // This throws while the control is absent.
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("URL", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.URL;
            }
            set
            {
                // This throws while the control is absent. The value is not stored for later use.
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("URL", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.URL = value;
            }
        }

        /// <summary>
        /// Hidden from the designer, so the value must be set in code after the control exists.
        /// </summary>
        [DispId(0x596), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool DoSafeEvents
        {
            get
            {
                // This throws while the control is absent.
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DoSafeEvents", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DoSafeEvents;
            }
            set
            {
                // This throws while the control is absent. The value goes straight to the control.
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DoSafeEvents", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DoSafeEvents = value;
            }
        }

        /// <summary>
        /// Hidden from the designer. Set it at run time once the control exists.
        /// </summary>
        [DispId(0x593), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool PrecisionAsDisplayed
        {
            get
            {
                // This throws while the control is absent.
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PrecisionAsDisplayed", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PrecisionAsDisplayed;
            }
            set
            {
                // This throws while the control is absent. The wrapper adds no rounding of its
                // own; it only forwards the flag.
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PrecisionAsDisplayed", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PrecisionAsDisplayed = value;
            }
        }

        /// <summary>
        /// Hidden from the designer. Set it at run time once the control exists.
        /// </summary>
        [DispId(0x58d), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CanEditPasteSpecial
        {
            get
            {
                // This throws while the control is absent.
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CanEditPasteSpecial", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CanEditPasteSpecial;
            }
            set
            {
                // This throws while the control is absent.
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CanEditPasteSpecial", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CanEditPasteSpecial = value;
            }
        }

        /// <summary>
        /// The attribute order differs from the other properties, but the effect is the same:
        /// hidden from the designer and bound to this dispatch id.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x58c)]
        public virtual bool FormatPaintMode
        {
            get
            {
                // This throws while the control is absent.
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FormatPaintMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FormatPaintMode;
            }
            set
            {
                // This throws while the control is absent.
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FormatPaintMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FormatPaintMode = value;
            }
        }

        /// <summary>
        /// Every event below uses the same lock-free pattern, so handlers can be added or removed
        /// from any thread without a lock. Unlike the properties, subscribing does not need the
        /// control to exist, because only the backing delegate field changes.
        /// </summary>
        public event DF1Events_ClickEventHandler ClickEvent
        {
            add
            {
                // This holds the snapshot that the compare-exchange must still find in the field
                // for the update to count.
                DF1Events_ClickEventHandler handler2;
                // Read the current invocation list once. Later retries use the value returned by
                // the compare-exchange instead of reading the field again.
                DF1Events_ClickEventHandler clickEventEvent = this.a;
                do
                {
                    // Remember which list the new combined list was built from.
                    handler2 = clickEventEvent;
                    // Delegate.Combine returns a new list and never changes the old one, so
                    // readers holding the old list are not affected. Combining with a null value
                    // returns the existing list unchanged. Adding the same handler twice makes it
                    // run twice.
                    DF1Events_ClickEventHandler handler3 = (DF1Events_ClickEventHandler) Delegate.Combine(handler2, value);
                    // The field is replaced only if it still holds the snapshot. Otherwise another
                    // thread changed it first, and the returned current value becomes the next
                    // snapshot.
                    clickEventEvent = Interlocked.CompareExchange<DF1Events_ClickEventHandler>(ref this.a, handler3, handler2);
                }
                while (clickEventEvent != handler2);
            }
            // Removal uses the same retry loop, so concurrent add and remove calls never lose each
            // other's changes.
            remove
            {
                // This is the snapshot the compare-exchange must match.
                DF1Events_ClickEventHandler handler2;
                // Read the current list once.
                DF1Events_ClickEventHandler clickEventEvent = this.a;
                do
                {
                    // Keep the list this attempt is based on.
                    handler2 = clickEventEvent;
                    // Delegate.Remove takes out only the last occurrence of the handler. A handler
                    // added twice must be removed twice. Removing one that is not present, or
                    // removing null, leaves the list as it was. Removing the only handler yields
                    // null.
                    DF1Events_ClickEventHandler handler3 = (DF1Events_ClickEventHandler) Delegate.Remove(handler2, value);
                    // This succeeds only if no other thread has replaced the list since the
                    // snapshot. If one has, the loop retries against the newer list.
                    clickEventEvent = Interlocked.CompareExchange<DF1Events_ClickEventHandler>(ref this.a, handler3, handler2);
                }
                while (clickEventEvent != handler2);
            }
        }

        public event EventHandler CancelEditEvent
        {
            add
            {
                // This is the same lock-free pattern as the click event, applied to a plain
                // EventHandler field.
                EventHandler handler2;
                EventHandler cancelEditEventEvent = this.c;
                do
                {
                    handler2 = cancelEditEventEvent;
                    EventHandler handler3 = (EventHandler) Delegate.Combine(handler2, value);
                    // This retries until the combined list is published against an unchanged
                    // snapshot.
                    cancelEditEventEvent = Interlocked.CompareExchange<EventHandler>(ref this.c, handler3, handler2);
                }
                while (cancelEditEventEvent != handler2);
            }
            remove
            {
                EventHandler handler2;
                EventHandler cancelEditEventEvent = this.c;
                do
                {
                    handler2 = cancelEditEventEvent;
                    EventHandler handler3 = (EventHandler) Delegate.Remove(handler2, value);
                    // If the handler is absent, Remove returns the same list, and the exchange
                    // still succeeds on the first pass.
                    cancelEditEventEvent = Interlocked.CompareExchange<EventHandler>(ref this.c, handler3, handler2);
                }
                while (cancelEditEventEvent != handler2);
            }
        }

        public event DF1Events_DblClickEventHandler DblClick
        {
            add
            {
                // This is the same lock-free subscription pattern.
                DF1Events_DblClickEventHandler handler2;
                DF1Events_DblClickEventHandler dblClickEvent = this.b;
                do
                {
                    handler2 = dblClickEvent;
                    DF1Events_DblClickEventHandler handler3 = (DF1Events_DblClickEventHandler) Delegate.Combine(handler2, value);
                    // This retries if another thread changed the list first.
                    dblClickEvent = Interlocked.CompareExchange<DF1Events_DblClickEventHandler>(ref this.b, handler3, handler2);
                }
                while (dblClickEvent != handler2);
            }
            remove
            {
                DF1Events_DblClickEventHandler handler2;
                DF1Events_DblClickEventHandler dblClickEvent = this.b;
                do
                {
                    handler2 = dblClickEvent;
                    DF1Events_DblClickEventHandler handler3 = (DF1Events_DblClickEventHandler) Delegate.Remove(handler2, value);
                    // This removes only the last matching handler.
                    dblClickEvent = Interlocked.CompareExchange<DF1Events_DblClickEventHandler>(ref this.b, handler3, handler2);
                }
                while (dblClickEvent != handler2);
            }
        }

        public event DF1Events_MouseDownEventHandler MouseDownEvent
        {
            add
            {
                // This is the same lock-free subscription pattern. Mouse handlers may be attached
                // while events are already arriving.
                DF1Events_MouseDownEventHandler handler2;
                DF1Events_MouseDownEventHandler mouseDownEventEvent = this.s;
                do
                {
                    handler2 = mouseDownEventEvent;
                    DF1Events_MouseDownEventHandler handler3 = (DF1Events_MouseDownEventHandler) Delegate.Combine(handler2, value);
                    // This retries until the update wins against concurrent changes.
                    mouseDownEventEvent = Interlocked.CompareExchange<DF1Events_MouseDownEventHandler>(ref this.s, handler3, handler2);
                }
                while (mouseDownEventEvent != handler2);
            }
            remove
            {
                DF1Events_MouseDownEventHandler handler2;
                DF1Events_MouseDownEventHandler mouseDownEventEvent = this.s;
                do
                {
                    handler2 = mouseDownEventEvent;
                    DF1Events_MouseDownEventHandler handler3 = (DF1Events_MouseDownEventHandler) Delegate.Remove(handler2, value);
                    // A concurrent remove still sees a consistent list, because lists are never
                    // changed in place.
                    mouseDownEventEvent = Interlocked.CompareExchange<DF1Events_MouseDownEventHandler>(ref this.s, handler3, handler2);
                }
                while (mouseDownEventEvent != handler2);
            }
        }

        public event DF1Events_MouseMoveEventHandler MouseMoveEvent
        {
            add
            {
                // This is the same lock-free pattern. Move handlers run often, so adding a handler
                // twice doubles the work on every move.
                DF1Events_MouseMoveEventHandler handler2;
                DF1Events_MouseMoveEventHandler mouseMoveEventEvent = this.u;
                do
                {
                    handler2 = mouseMoveEventEvent;
                    DF1Events_MouseMoveEventHandler handler3 = (DF1Events_MouseMoveEventHandler) Delegate.Combine(handler2, value);
                    mouseMoveEventEvent = Interlocked.CompareExchange<DF1Events_MouseMoveEventHandler>(ref this.u, handler3, handler2);
                }
                while (mouseMoveEventEvent != handler2);
            }
            remove
            {
                DF1Events_MouseMoveEventHandler handler2;
                DF1Events_MouseMoveEventHandler mouseMoveEventEvent = this.u;
                do
                {
                    handler2 = mouseMoveEventEvent;
                    DF1Events_MouseMoveEventHandler handler3 = (DF1Events_MouseMoveEventHandler) Delegate.Remove(handler2, value);
                    mouseMoveEventEvent = Interlocked.CompareExchange<DF1Events_MouseMoveEventHandler>(ref this.u, handler3, handler2);
                }
                while (mouseMoveEventEvent != handler2);
            }
        }

        public event DF1Events_MouseUpEventHandler MouseUpEvent
        {
            add
            {
                // This is the same lock-free subscription pattern.
                DF1Events_MouseUpEventHandler handler2;
                DF1Events_MouseUpEventHandler mouseUpEventEvent = this.t;
                do
                {
                    handler2 = mouseUpEventEvent;
                    DF1Events_MouseUpEventHandler handler3 = (DF1Events_MouseUpEventHandler) Delegate.Combine(handler2, value);
                    mouseUpEventEvent = Interlocked.CompareExchange<DF1Events_MouseUpEventHandler>(ref this.t, handler3, handler2);
                }
                while (mouseUpEventEvent != handler2);
            }
            remove
            {
                DF1Events_MouseUpEventHandler handler2;
                DF1Events_MouseUpEventHandler mouseUpEventEvent = this.t;
                do
                {
                    handler2 = mouseUpEventEvent;
                    DF1Events_MouseUpEventHandler handler3 = (DF1Events_MouseUpEventHandler) Delegate.Remove(handler2, value);
                    mouseUpEventEvent = Interlocked.CompareExchange<DF1Events_MouseUpEventHandler>(ref this.t, handler3, handler2);
                }
                while (mouseUpEventEvent != handler2);
            }
        }

        public event DF1Events_StartEditEventHandler StartEditEvent
        {
            add
            {
                // This is the same lock-free pattern. Subscribing to this event and to
                // SafeStartEdit uses separate fields, so a handler on one never receives the
                // other.
                DF1Events_StartEditEventHandler handler2;
                DF1Events_StartEditEventHandler startEditEventEvent = this.f;
                do
                {
                    handler2 = startEditEventEvent;
                    DF1Events_StartEditEventHandler handler3 = (DF1Events_StartEditEventHandler) Delegate.Combine(handler2, value);
                    startEditEventEvent = Interlocked.CompareExchange<DF1Events_StartEditEventHandler>(ref this.f, handler3, handler2);
                }
                while (startEditEventEvent != handler2);
            }
            remove
            {
                DF1Events_StartEditEventHandler handler2;
                DF1Events_StartEditEventHandler startEditEventEvent = this.f;
                do
                {
                    handler2 = startEditEventEvent;
                    DF1Events_StartEditEventHandler handler3 = (DF1Events_StartEditEventHandler) Delegate.Remove(handler2, value);
                    startEditEventEvent = Interlocked.CompareExchange<DF1Events_StartEditEventHandler>(ref this.f, handler3, handler2);
                }
                while (startEditEventEvent != handler2);
            }
        }

        public event DF1Events_SafeStartEditEventHandler SafeStartEdit
        {
            add
            {
                // This is the same lock-free pattern, with a field separate from StartEditEvent.
                DF1Events_SafeStartEditEventHandler handler2;
                DF1Events_SafeStartEditEventHandler safeStartEditEvent = this.g;
                do
                {
                    handler2 = safeStartEditEvent;
                    DF1Events_SafeStartEditEventHandler handler3 = (DF1Events_SafeStartEditEventHandler) Delegate.Combine(handler2, value);
                    safeStartEditEvent = Interlocked.CompareExchange<DF1Events_SafeStartEditEventHandler>(ref this.g, handler3, handler2);
                }
                while (safeStartEditEvent != handler2);
            }
            remove
            {
                DF1Events_SafeStartEditEventHandler handler2;
                DF1Events_SafeStartEditEventHandler safeStartEditEvent = this.g;
                do
                {
                    handler2 = safeStartEditEvent;
                    DF1Events_SafeStartEditEventHandler handler3 = (DF1Events_SafeStartEditEventHandler) Delegate.Remove(handler2, value);
                    safeStartEditEvent = Interlocked.CompareExchange<DF1Events_SafeStartEditEventHandler>(ref this.g, handler3, handler2);
                }
                while (safeStartEditEvent != handler2);
            }
        }

        public event DF1Events_EndEditEventHandler EndEditEvent
        {
            add
            {
                // This is the same lock-free pattern. Its field is separate from SafeEndEdit.
                DF1Events_EndEditEventHandler handler2;
                DF1Events_EndEditEventHandler endEditEventEvent = this.h;
                do
                {
                    handler2 = endEditEventEvent;
                    DF1Events_EndEditEventHandler handler3 = (DF1Events_EndEditEventHandler) Delegate.Combine(handler2, value);
                    endEditEventEvent = Interlocked.CompareExchange<DF1Events_EndEditEventHandler>(ref this.h, handler3, handler2);
                }
                while (endEditEventEvent != handler2);
            }
            remove
            {
                DF1Events_EndEditEventHandler handler2;
                DF1Events_EndEditEventHandler endEditEventEvent = this.h;
                do
                {
                    handler2 = endEditEventEvent;
                    DF1Events_EndEditEventHandler handler3 = (DF1Events_EndEditEventHandler) Delegate.Remove(handler2, value);
                    endEditEventEvent = Interlocked.CompareExchange<DF1Events_EndEditEventHandler>(ref this.h, handler3, handler2);
                }
                while (endEditEventEvent != handler2);
            }
        }

        public event DF1Events_SafeEndEditEventHandler SafeEndEdit
        {
            add
            {
                // This is the same lock-free pattern, with a field separate from EndEditEvent.
                DF1Events_SafeEndEditEventHandler handler2;
                DF1Events_SafeEndEditEventHandler safeEndEditEvent = this.i;
                do
                {
                    handler2 = safeEndEditEvent;
                    DF1Events_SafeEndEditEventHandler handler3 = (DF1Events_SafeEndEditEventHandler) Delegate.Combine(handler2, value);
                    safeEndEditEvent = Interlocked.CompareExchange<DF1Events_SafeEndEditEventHandler>(ref this.i, handler3, handler2);
                }
                while (safeEndEditEvent != handler2);
            }
            remove
            {
                DF1Events_SafeEndEditEventHandler handler2;
                DF1Events_SafeEndEditEventHandler safeEndEditEvent = this.i;
                do
                {
                    handler2 = safeEndEditEvent;
                    DF1Events_SafeEndEditEventHandler handler3 = (DF1Events_SafeEndEditEventHandler) Delegate.Remove(handler2, value);
                    safeEndEditEvent = Interlocked.CompareExchange<DF1Events_SafeEndEditEventHandler>(ref this.i, handler3, handler2);
                }
                while (safeEndEditEvent != handler2);
            }
        }

        public event EventHandler SelChange
        {
            add
            {
                // This is the same lock-free subscription pattern.
                EventHandler handler2;
                EventHandler selChangeEvent = this.d;
                do
                {
                    handler2 = selChangeEvent;
                    EventHandler handler3 = (EventHandler) Delegate.Combine(handler2, value);
                    selChangeEvent = Interlocked.CompareExchange<EventHandler>(ref this.d, handler3, handler2);
                }
                while (selChangeEvent != handler2);
            }
            remove
            {
                EventHandler handler2;
                EventHandler selChangeEvent = this.d;
                do
                {
                    handler2 = selChangeEvent;
                    EventHandler handler3 = (EventHandler) Delegate.Remove(handler2, value);
                    selChangeEvent = Interlocked.CompareExchange<EventHandler>(ref this.d, handler3, handler2);
                }
                while (selChangeEvent != handler2);
            }
        }

        public event EventHandler StartRecalc
        {
            add
            {
                // This is the same lock-free pattern. Its field is independent from EndRecalc, so
                // handlers on one are not attached to the other.
                EventHandler handler2;
                EventHandler startRecalcEvent = this.j;
                do
                {
                    handler2 = startRecalcEvent;
                    EventHandler handler3 = (EventHandler) Delegate.Combine(handler2, value);
                    startRecalcEvent = Interlocked.CompareExchange<EventHandler>(ref this.j, handler3, handler2);
                }
                while (startRecalcEvent != handler2);
            }
            remove
            {
                EventHandler handler2;
                EventHandler startRecalcEvent = this.j;
                do
                {
                    handler2 = startRecalcEvent;
                    EventHandler handler3 = (EventHandler) Delegate.Remove(handler2, value);
                    startRecalcEvent = Interlocked.CompareExchange<EventHandler>(ref this.j, handler3, handler2);
                }
                while (startRecalcEvent != handler2);
            }
        }

        public event EventHandler EndRecalc
        {
            add
            {
                // This is the same lock-free subscription pattern.
                EventHandler handler2;
                EventHandler endRecalcEvent = this.k;
                do
                {
                    handler2 = endRecalcEvent;
                    EventHandler handler3 = (EventHandler) Delegate.Combine(handler2, value);
                    endRecalcEvent = Interlocked.CompareExchange<EventHandler>(ref this.k, handler3, handler2);
                }
                while (endRecalcEvent != handler2);
            }
            remove
            {
                EventHandler handler2;
                EventHandler endRecalcEvent = this.k;
                do
                {
                    handler2 = endRecalcEvent;
                    EventHandler handler3 = (EventHandler) Delegate.Remove(handler2, value);
                    endRecalcEvent = Interlocked.CompareExchange<EventHandler>(ref this.k, handler3, handler2);
                }
                while (endRecalcEvent != handler2);
            }
        }

        public event EventHandler TopLeftChanged
        {
            add
            {
                // This is the same lock-free subscription pattern.
                EventHandler handler2;
                EventHandler topLeftChangedEvent = this.l;
                do
                {
                    handler2 = topLeftChangedEvent;
                    EventHandler handler3 = (EventHandler) Delegate.Combine(handler2, value);
                    topLeftChangedEvent = Interlocked.CompareExchange<EventHandler>(ref this.l, handler3, handler2);
                }
                while (topLeftChangedEvent != handler2);
            }
            remove
            {
                EventHandler handler2;
                EventHandler topLeftChangedEvent = this.l;
                do
                {
                    handler2 = topLeftChangedEvent;
                    EventHandler handler3 = (EventHandler) Delegate.Remove(handler2, value);
                    topLeftChangedEvent = Interlocked.CompareExchange<EventHandler>(ref this.l, handler3, handler2);
                }
                while (topLeftChangedEvent != handler2);
            }
        }

        public event DF1Events_ObjClickEventHandler ObjClick
        {
            add
            {
                // This is the same lock-free subscription pattern.
                DF1Events_ObjClickEventHandler handler2;
                DF1Events_ObjClickEventHandler objClickEvent = this.m;
                do
                {
                    handler2 = objClickEvent;
                    DF1Events_ObjClickEventHandler handler3 = (DF1Events_ObjClickEventHandler) Delegate.Combine(handler2, value);
                    objClickEvent = Interlocked.CompareExchange<DF1Events_ObjClickEventHandler>(ref this.m, handler3, handler2);
                }
                while (objClickEvent != handler2);
            }
            remove
            {
                DF1Events_ObjClickEventHandler handler2;
                DF1Events_ObjClickEventHandler objClickEvent = this.m;
                do
                {
                    handler2 = objClickEvent;
                    DF1Events_ObjClickEventHandler handler3 = (DF1Events_ObjClickEventHandler) Delegate.Remove(handler2, value);
                    objClickEvent = Interlocked.CompareExchange<DF1Events_ObjClickEventHandler>(ref this.m, handler3, handler2);
                }
                while (objClickEvent != handler2);
            }
        }

        public event DF1Events_ObjDblClickEventHandler ObjDblClick
        {
            add
            {
                // This is the same lock-free subscription pattern.
                DF1Events_ObjDblClickEventHandler handler2;
                DF1Events_ObjDblClickEventHandler objDblClickEvent = this.n;
                do
                {
                    handler2 = objDblClickEvent;
                    DF1Events_ObjDblClickEventHandler handler3 = (DF1Events_ObjDblClickEventHandler) Delegate.Combine(handler2, value);
                    objDblClickEvent = Interlocked.CompareExchange<DF1Events_ObjDblClickEventHandler>(ref this.n, handler3, handler2);
                }
                while (objDblClickEvent != handler2);
            }
            remove
            {
                DF1Events_ObjDblClickEventHandler handler2;
                DF1Events_ObjDblClickEventHandler objDblClickEvent = this.n;
                do
                {
                    handler2 = objDblClickEvent;
                    DF1Events_ObjDblClickEventHandler handler3 = (DF1Events_ObjDblClickEventHandler) Delegate.Remove(handler2, value);
                    objDblClickEvent = Interlocked.CompareExchange<DF1Events_ObjDblClickEventHandler>(ref this.n, handler3, handler2);
                }
                while (objDblClickEvent != handler2);
            }
        }

        public event DF1Events_ObjGotFocusEventHandler ObjGotFocus
        {
            add
            {
                // This is the same lock-free subscription pattern.
                DF1Events_ObjGotFocusEventHandler handler2;
                DF1Events_ObjGotFocusEventHandler objGotFocusEvent = this.v;
                do
                {
                    handler2 = objGotFocusEvent;
                    DF1Events_ObjGotFocusEventHandler handler3 = (DF1Events_ObjGotFocusEventHandler) Delegate.Combine(handler2, value);
                    objGotFocusEvent = Interlocked.CompareExchange<DF1Events_ObjGotFocusEventHandler>(ref this.v, handler3, handler2);
                }
                while (objGotFocusEvent != handler2);
            }
            remove
            {
                DF1Events_ObjGotFocusEventHandler handler2;
                DF1Events_ObjGotFocusEventHandler objGotFocusEvent = this.v;
                do
                {
                    handler2 = objGotFocusEvent;
                    DF1Events_ObjGotFocusEventHandler handler3 = (DF1Events_ObjGotFocusEventHandler) Delegate.Remove(handler2, value);
                    objGotFocusEvent = Interlocked.CompareExchange<DF1Events_ObjGotFocusEventHandler>(ref this.v, handler3, handler2);
                }
                while (objGotFocusEvent != handler2);
            }
        }

        public event DF1Events_ObjLostFocusEventHandler ObjLostFocus
        {
            add
            {
                // This is the same lock-free subscription pattern.
                DF1Events_ObjLostFocusEventHandler handler2;
                DF1Events_ObjLostFocusEventHandler objLostFocusEvent = this.w;
                do
                {
                    handler2 = objLostFocusEvent;
                    DF1Events_ObjLostFocusEventHandler handler3 = (DF1Events_ObjLostFocusEventHandler) Delegate.Combine(handler2, value);
                    objLostFocusEvent = Interlocked.CompareExchange<DF1Events_ObjLostFocusEventHandler>(ref this.w, handler3, handler2);
                }
                while (objLostFocusEvent != handler2);
            }
            remove
            {
                DF1Events_ObjLostFocusEventHandler handler2;
                DF1Events_ObjLostFocusEventHandler objLostFocusEvent = this.w;
                do
                {
                    handler2 = objLostFocusEvent;
                    DF1Events_ObjLostFocusEventHandler handler3 = (DF1Events_ObjLostFocusEventHandler) Delegate.Remove(handler2, value);
                    objLostFocusEvent = Interlocked.CompareExchange<DF1Events_ObjLostFocusEventHandler>(ref this.w, handler3, handler2);
                }
                while (objLostFocusEvent != handler2);
            }
        }

        public event DF1Events_RClickEventHandler RClick
        {
            add
            {
                // This is the same lock-free subscription pattern.
                DF1Events_RClickEventHandler handler2;
                DF1Events_RClickEventHandler rClickEvent = this.o;
                do
                {
                    handler2 = rClickEvent;
                    DF1Events_RClickEventHandler handler3 = (DF1Events_RClickEventHandler) Delegate.Combine(handler2, value);
                    rClickEvent = Interlocked.CompareExchange<DF1Events_RClickEventHandler>(ref this.o, handler3, handler2);
                }
                while (rClickEvent != handler2);
            }
            remove
            {
                DF1Events_RClickEventHandler handler2;
                DF1Events_RClickEventHandler rClickEvent = this.o;
                do
                {
                    handler2 = rClickEvent;
                    DF1Events_RClickEventHandler handler3 = (DF1Events_RClickEventHandler) Delegate.Remove(handler2, value);
                    rClickEvent = Interlocked.CompareExchange<DF1Events_RClickEventHandler>(ref this.o, handler3, handler2);
                }
                while (rClickEvent != handler2);
            }
        }

        public event DF1Events_RDblClickEventHandler RDblClick
        {
            add
            {
                // This is the same lock-free subscription pattern.
                DF1Events_RDblClickEventHandler handler2;
                DF1Events_RDblClickEventHandler rDblClickEvent = this.p;
                do
                {
                    handler2 = rDblClickEvent;
                    DF1Events_RDblClickEventHandler handler3 = (DF1Events_RDblClickEventHandler) Delegate.Combine(handler2, value);
                    rDblClickEvent = Interlocked.CompareExchange<DF1Events_RDblClickEventHandler>(ref this.p, handler3, handler2);
                }
                while (rDblClickEvent != handler2);
            }
            remove
            {
                DF1Events_RDblClickEventHandler handler2;
                DF1Events_RDblClickEventHandler rDblClickEvent = this.p;
                do
                {
                    handler2 = rDblClickEvent;
                    DF1Events_RDblClickEventHandler handler3 = (DF1Events_RDblClickEventHandler) Delegate.Remove(handler2, value);
                    rDblClickEvent = Interlocked.CompareExchange<DF1Events_RDblClickEventHandler>(ref this.p, handler3, handler2);
                }
                while (rDblClickEvent != handler2);
            }
        }

        public event DF1Events_ObjValueChangedEventHandler ObjValueChanged
        {
            add
            {
                // This is the same lock-free subscription pattern.
                DF1Events_ObjValueChangedEventHandler handler2;
                DF1Events_ObjValueChangedEventHandler objValueChangedEvent = this.q;
                do
                {
                    handler2 = objValueChangedEvent;
                    DF1Events_ObjValueChangedEventHandler handler3 = (DF1Events_ObjValueChangedEventHandler) Delegate.Combine(handler2, value);
                    objValueChangedEvent = Interlocked.CompareExchange<DF1Events_ObjValueChangedEventHandler>(ref this.q, handler3, handler2);
                }
                while (objValueChangedEvent != handler2);
            }
            remove
            {
                DF1Events_ObjValueChangedEventHandler handler2;
                DF1Events_ObjValueChangedEventHandler objValueChangedEvent = this.q;
                do
                {
                    handler2 = objValueChangedEvent;
                    DF1Events_ObjValueChangedEventHandler handler3 = (DF1Events_ObjValueChangedEventHandler) Delegate.Remove(handler2, value);
                    objValueChangedEvent = Interlocked.CompareExchange<DF1Events_ObjValueChangedEventHandler>(ref this.q, handler3, handler2);
                }
                while (objValueChangedEvent != handler2);
            }
        }

        public event EventHandler ModifiedEvent
        {
            add
            {
                // This is the same lock-free subscription pattern.
                EventHandler handler2;
                EventHandler modifiedEventEvent = this.r;
                do
                {
                    handler2 = modifiedEventEvent;
                    EventHandler handler3 = (EventHandler) Delegate.Combine(handler2, value);
                    modifiedEventEvent = Interlocked.CompareExchange<EventHandler>(ref this.r, handler3, handler2);
                }
                while (modifiedEventEvent != handler2);
            }
            remove
            {
                EventHandler handler2;
                EventHandler modifiedEventEvent = this.r;
                do
                {
                    handler2 = modifiedEventEvent;
                    EventHandler handler3 = (EventHandler) Delegate.Remove(handler2, value);
                    modifiedEventEvent = Interlocked.CompareExchange<EventHandler>(ref this.r, handler3, handler2);
                }
                while (modifiedEventEvent != handler2);
            }
        }

        public event DF1Events_ValidationFailedEventHandler ValidationFailed
        {
            add
            {
                // This is the same lock-free pattern. Its field is separate from
                // SafeValidationFailed.
                DF1Events_ValidationFailedEventHandler handler2;
                DF1Events_ValidationFailedEventHandler validationFailedEvent = this.z;
                do
                {
                    handler2 = validationFailedEvent;
                    DF1Events_ValidationFailedEventHandler handler3 = (DF1Events_ValidationFailedEventHandler) Delegate.Combine(handler2, value);
                    validationFailedEvent = Interlocked.CompareExchange<DF1Events_ValidationFailedEventHandler>(ref this.z, handler3, handler2);
                }
                while (validationFailedEvent != handler2);
            }
            remove
            {
                DF1Events_ValidationFailedEventHandler handler2;
                DF1Events_ValidationFailedEventHandler validationFailedEvent = this.z;
                do
                {
                    handler2 = validationFailedEvent;
                    DF1Events_ValidationFailedEventHandler handler3 = (DF1Events_ValidationFailedEventHandler) Delegate.Remove(handler2, value);
                    validationFailedEvent = Interlocked.CompareExchange<DF1Events_ValidationFailedEventHandler>(ref this.z, handler3, handler2);
                }
                while (validationFailedEvent != handler2);
            }
        }

        public event DF1Events_SafeValidationFailedEventHandler SafeValidationFailed
        {
            add
            {
                // This is the same lock-free pattern, with a field separate from ValidationFailed.
                DF1Events_SafeValidationFailedEventHandler handler2;
                DF1Events_SafeValidationFailedEventHandler safeValidationFailedEvent = this.aa;
                do
                {
                    handler2 = safeValidationFailedEvent;
                    DF1Events_SafeValidationFailedEventHandler handler3 = (DF1Events_SafeValidationFailedEventHandler) Delegate.Combine(handler2, value);
                    safeValidationFailedEvent = Interlocked.CompareExchange<DF1Events_SafeValidationFailedEventHandler>(ref this.aa, handler3, handler2);
                }
                while (safeValidationFailedEvent != handler2);
            }
            remove
            {
                DF1Events_SafeValidationFailedEventHandler handler2;
                DF1Events_SafeValidationFailedEventHandler safeValidationFailedEvent = this.aa;
                do
                {
                    handler2 = safeValidationFailedEvent;
                    DF1Events_SafeValidationFailedEventHandler handler3 = (DF1Events_SafeValidationFailedEventHandler) Delegate.Remove(handler2, value);
                    safeValidationFailedEvent = Interlocked.CompareExchange<DF1Events_SafeValidationFailedEventHandler>(ref this.aa, handler3, handler2);
                }
                while (safeValidationFailedEvent != handler2);
            }
        }
    }
}
