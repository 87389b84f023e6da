/*
 * Exposes part of a hosted ActiveX workbook control to Windows Forms code. Each property checks
 * that the wrapped COM object, held in the `ocx` field, is attached, and then passes reads and
 * writes straight through to it. The events do not call COM themselves. They keep per-event
 * delegate lists in backing fields, and their add and remove accessors update those lists with a
 * compare-and-swap retry loop, so handlers can be attached and detached from several threads
 * without a lock. Whatever raises these events reads those same fields.
 */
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
        /// Converts between the COM picture interface and a .NET Image in both directions, so
        /// callers never handle the COM picture type directly. Hidden serialization keeps the Forms
        /// designer from writing this value into generated initialisation code, where it would run
        /// before the COM object is attached.
        /// </summary>
        [DispId(-522), ComAliasName("StdType.IPictureDisp"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Image MouseIcon
        {
            get
            {
                // A null `ocx` means there is no COM object to forward to. The getter throws
                // InvalidActiveXStateException naming this property and PropertyGet instead of
                // letting a NullReferenceException escape, and the same guard opens every accessor
                // here.
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MouseIcon", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // AxHost.GetPictureFromIPicture builds a System.Drawing.Image from the COM picture
                // object the control returns.
                return AxHost.GetPictureFromIPicture(this.ocx.MouseIcon);
            }
            set
            {
                // Writes use the same guard but report PropertySet, so the exception tells a
                // caller whether a read or a write failed.
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MouseIcon", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // AxHost.GetIPictureFromPicture returns an object, so a direct cast to
                // StdType.IPictureDisp is needed before assignment. If the returned object did not
                // implement that interface, the cast would throw InvalidCastException before the
                // control is touched.
                this.ocx.MouseIcon = (StdType.IPictureDisp) AxHost.GetIPictureFromPicture(value);
            }
        }

        /// <summary>
        /// Forwards the pointer enumeration unchanged. There is no conversion layer because the COM
        /// type and the .NET property type are the same enum.
        /// </summary>
        [DispId(-521), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual VCF150.F1MousePointerConstants MousePointer
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MousePointer", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Returns whatever the control reports. A value with no named enum member still
                // comes back as that numeric value, because C# enums do not restrict their range.
                return this.ocx.MousePointer;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MousePointer", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // No range check happens here, so an out-of-range enum value cast from an integer
                // reaches the control as-is, and rejecting it is left to the control.
                this.ocx.MousePointer = value;
            }
        }

        /// <summary>
        /// Pass-through for a character-set enumeration. As with the other enum properties, the
        /// wrapper adds only the attachment guard.
        /// </summary>
        [DispId(0x59c), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual VCF150.F1CharSetConstants DefaultFontCharSet
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DefaultFontCharSet", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The read goes to the live COM object on every call and is never cached, so it
                // reflects changes the control makes on its own.
                return this.ocx.DefaultFontCharSet;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DefaultFontCharSet", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The assignment takes effect in the control immediately. The wrapper keeps no
                // copy to restore, so callers who need to undo a change must read and hold the old
                // value first.
                this.ocx.DefaultFontCharSet = value;
            }
        }

        /// <summary>
        /// Boolean flag forwarded to the control. The .NET bool is handed to the COM property
        /// without any transformation in this wrapper.
        /// </summary>
        [DispId(0x5a0), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool WantAllWindowInfoChanges
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("WantAllWindowInfoChanges", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Like every getter here, this throws when detached rather than returning a
                // default, so callers cannot tell "false" apart from "not attached" by value
                // alone.
                return this.ocx.WantAllWindowInfoChanges;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("WantAllWindowInfoChanges", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.WantAllWindowInfoChanges = value;
            }
        }

        /// <summary>
        /// String property passed through in both directions. The wrapper neither validates, trims
        /// nor normalises the text.
        /// </summary>
        [DispId(0x5a1), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string URL
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("URL", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The string comes straight from the control. Any null or empty result is whatever
                // the control supplies.
                return this.ocx.URL;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("URL", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // A null or empty string is forwarded unchanged. How the control treats such
                // values is outside this wrapper.
                this.ocx.URL = value;
            }
        }

        /// <summary>
        /// Boolean pass-through. The Safe-prefixed events declared below are separate members with
        /// their own handler fields, and this property's getter and setter touch none of them.
        /// </summary>
        [DispId(0x596), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool DoSafeEvents
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DoSafeEvents", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Reads the current flag from the attached control on each access.
                return this.ocx.DoSafeEvents;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DoSafeEvents", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Writes reach the control at once. Because nothing is cached here, toggling the
                // flag repeatedly costs one COM call each time.
                this.ocx.DoSafeEvents = value;
            }
        }

        /// <summary>
        /// Boolean pass-through with the standard attachment guard on both accessors.
        /// </summary>
        [DispId(0x593), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool PrecisionAsDisplayed
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PrecisionAsDisplayed", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Direct read of the control's flag.
                return this.ocx.PrecisionAsDisplayed;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PrecisionAsDisplayed", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Direct write. Nothing in the wrapper reacts to this change, such as raising an
                // event.
                this.ocx.PrecisionAsDisplayed = value;
            }
        }

        /// <summary>
        /// Boolean pass-through. The setter is public like the others, so whether the control
        /// honours a write is up to the control.
        /// </summary>
        [DispId(0x58d), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CanEditPasteSpecial
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CanEditPasteSpecial", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Returns the control's current value without caching.
                return this.ocx.CanEditPasteSpecial;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CanEditPasteSpecial", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Forwards the new value to the control unchanged.
                this.ocx.CanEditPasteSpecial = value;
            }
        }

        /// <summary>
        /// Attribute order differs from the neighbouring properties, which has no effect. Hidden
        /// serialization still applies and the dispatch identifier still binds the member.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x58c)]
        public virtual bool FormatPaintMode
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FormatPaintMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Reads the current mode from the attached control.
                return this.ocx.FormatPaintMode;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FormatPaintMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Forwards the new mode. As with all setters here, a detached control makes this
                // throw before anything is sent.
                this.ocx.FormatPaintMode = value;
            }
        }

        /// <summary>
        /// Handlers subscribed here are stored in the `clickEvent` field, and invoking them is left
        /// to whatever code reads that field. Subscribers must use this exact name.
        /// </summary>
        public event DF1Events_ClickEventHandler ClickEvent
        {
            add
            {
                // `snapshot` is the list this attempt builds on. `current` is what the field
                // actually held when the swap was tried.
                DF1Events_ClickEventHandler snapshot;
                // A single unsynchronised read is enough to start, because a stale value only
                // costs one extra pass round the loop.
                DF1Events_ClickEventHandler current = this.clickEvent;
                // Retry loop: if another thread changed the field between the read and the swap,
                // start again from the newer list so its change is not lost.
                do
                {
                    snapshot = current;
                    // Delegate.Combine builds a new immutable invocation list and leaves the
                    // original untouched. A null `value` returns the snapshot itself, so the swap
                    // below writes back the same reference and the loop ends.
                    DF1Events_ClickEventHandler updated = (DF1Events_ClickEventHandler) Delegate.Combine(snapshot, value);
                    // CompareExchange stores `updated` only if the field still holds `snapshot`,
                    // and always returns what the field held. Worked trace: the field is null and
                    // threads T1 and T2 add A and B. Both see null. T1 swaps in A and gets null
                    // back, so it finishes. T2's swap finds A, not null, so it fails, loops with
                    // snapshot A, combines A and B, and succeeds.
                    current = Interlocked.CompareExchange<DF1Events_ClickEventHandler>(ref this.clickEvent, updated, snapshot);
                }
                while (current != snapshot);
            }
            // Removal uses the same optimistic loop, so a concurrent add and remove both take
            // effect whichever finishes first.
            remove
            {
                DF1Events_ClickEventHandler snapshot;
                DF1Events_ClickEventHandler current = this.clickEvent;
                do
                {
                    snapshot = current;
                    // Delegate.Remove drops the last occurrence of `value`. If `value` is absent
                    // or null, the list comes back unchanged. Removing the only handler leaves
                    // null, which is the field's "no subscribers" state.
                    DF1Events_ClickEventHandler updated = (DF1Events_ClickEventHandler) Delegate.Remove(snapshot, value);
                    // The reference comparison in the loop condition works because each successful
                    // Combine or Remove yields a new delegate instance, never a modified one.
                    current = Interlocked.CompareExchange<DF1Events_ClickEventHandler>(ref this.clickEvent, updated, snapshot);
                }
                while (current != snapshot);
            }
        }

        /// <summary>
        /// Uses the plain EventHandler signature, so subscribers receive a sender and EventArgs and
        /// nothing event-specific.
        /// </summary>
        public event EventHandler CancelEditEvent
        {
            add
            {
                EventHandler snapshot;
                EventHandler current = this.cancelEditEvent;
                do
                {
                    snapshot = current;
                    // Duplicates are allowed: adding the same handler twice puts it in the list
                    // twice, so it runs twice per raise.
                    EventHandler updated = (EventHandler) Delegate.Combine(snapshot, value);
                    current = Interlocked.CompareExchange<EventHandler>(ref this.cancelEditEvent, updated, snapshot);
                }
                while (current != snapshot);
            }
            remove
            {
                EventHandler snapshot;
                EventHandler current = this.cancelEditEvent;
                do
                {
                    snapshot = current;
                    // Matching the duplicate rule, one removal takes out one occurrence. A handler
                    // added twice needs two removals before it stops running.
                    EventHandler updated = (EventHandler) Delegate.Remove(snapshot, value);
                    current = Interlocked.CompareExchange<EventHandler>(ref this.cancelEditEvent, updated, snapshot);
                }
                while (current != snapshot);
            }
        }

        /// <summary>
        /// Unlike ClickEvent, this event name has no Event suffix. Subscribers must use the names
        /// exactly as declared. The backing field is `dblClickEvent`.
        /// </summary>
        public event DF1Events_DblClickEventHandler DblClick
        {
            add
            {
                DF1Events_DblClickEventHandler snapshot;
                DF1Events_DblClickEventHandler current = this.dblClickEvent;
                do
                {
                    snapshot = current;
                    // Combining always appends, so handlers run in the order they were added.
                    DF1Events_DblClickEventHandler updated = (DF1Events_DblClickEventHandler) Delegate.Combine(snapshot, value);
                    current = Interlocked.CompareExchange<DF1Events_DblClickEventHandler>(ref this.dblClickEvent, updated, snapshot);
                }
                while (current != snapshot);
            }
            remove
            {
                DF1Events_DblClickEventHandler snapshot;
                DF1Events_DblClickEventHandler current = this.dblClickEvent;
                do
                {
                    snapshot = current;
                    // When two threads remove different handlers at once, one swap fails and
                    // retries against the other's result, so both removals survive.
                    DF1Events_DblClickEventHandler updated = (DF1Events_DblClickEventHandler) Delegate.Remove(snapshot, value);
                    current = Interlocked.CompareExchange<DF1Events_DblClickEventHandler>(ref this.dblClickEvent, updated, snapshot);
                }
                while (current != snapshot);
            }
        }

        /// <summary>
        /// Mouse-down subscriptions, kept in `mouseDownEvent` with the same lock-free add and
        /// remove pattern.
        /// </summary>
        public event DF1Events_MouseDownEventHandler MouseDownEvent
        {
            add
            {
                DF1Events_MouseDownEventHandler snapshot;
                DF1Events_MouseDownEventHandler current = this.mouseDownEvent;
                do
                {
                    snapshot = current;
                    DF1Events_MouseDownEventHandler updated = (DF1Events_MouseDownEventHandler) Delegate.Combine(snapshot, value);
                    // The generic CompareExchange overload keeps the field typed, so no cast is
                    // needed on the value it returns.
                    current = Interlocked.CompareExchange<DF1Events_MouseDownEventHandler>(ref this.mouseDownEvent, updated, snapshot);
                }
                while (current != snapshot);
            }
            remove
            {
                DF1Events_MouseDownEventHandler snapshot;
                DF1Events_MouseDownEventHandler current = this.mouseDownEvent;
                do
                {
                    snapshot = current;
                    DF1Events_MouseDownEventHandler updated = (DF1Events_MouseDownEventHandler) Delegate.Remove(snapshot, value);
                    // Because a swap fails only when another thread succeeded, each pass that
                    // retries means some other thread made progress.
                    current = Interlocked.CompareExchange<DF1Events_MouseDownEventHandler>(ref this.mouseDownEvent, updated, snapshot);
                }
                while (current != snapshot);
            }
        }

        /// <summary>
        /// Mouse-move subscriptions stored in `mouseMoveEvent`.
        /// </summary>
        public event DF1Events_MouseMoveEventHandler MouseMoveEvent
        {
            add
            {
                DF1Events_MouseMoveEventHandler snapshot;
                DF1Events_MouseMoveEventHandler current = this.mouseMoveEvent;
                do
                {
                    snapshot = current;
                    // Each add allocates a new combined delegate, and a failed swap discards it.
                    // Under heavy contention, frequent subscribe calls therefore create
                    // short-lived garbage but never corrupt the list.
                    DF1Events_MouseMoveEventHandler updated = (DF1Events_MouseMoveEventHandler) Delegate.Combine(snapshot, value);
                    current = Interlocked.CompareExchange<DF1Events_MouseMoveEventHandler>(ref this.mouseMoveEvent, updated, snapshot);
                }
                while (current != snapshot);
            }
            remove
            {
                DF1Events_MouseMoveEventHandler snapshot;
                DF1Events_MouseMoveEventHandler current = this.mouseMoveEvent;
                do
                {
                    snapshot = current;
                    // A raiser that has already read the old field value still invokes the old
                    // list, so a handler removed mid-raise can run one last time.
                    DF1Events_MouseMoveEventHandler updated = (DF1Events_MouseMoveEventHandler) Delegate.Remove(snapshot, value);
                    current = Interlocked.CompareExchange<DF1Events_MouseMoveEventHandler>(ref this.mouseMoveEvent, updated, snapshot);
                }
                while (current != snapshot);
            }
        }

        /// <summary>
        /// Mouse-up subscriptions stored in `mouseUpEvent`.
        /// </summary>
        public event DF1Events_MouseUpEventHandler MouseUpEvent
        {
            add
            {
                DF1Events_MouseUpEventHandler snapshot;
                DF1Events_MouseUpEventHandler current = this.mouseUpEvent;
                do
                {
                    snapshot = current;
                    // Same append-and-swap step as the other events. Only the delegate type and
                    // the backing field change from one event to the next.
                    DF1Events_MouseUpEventHandler updated = (DF1Events_MouseUpEventHandler) Delegate.Combine(snapshot, value);
                    current = Interlocked.CompareExchange<DF1Events_MouseUpEventHandler>(ref this.mouseUpEvent, updated, snapshot);
                }
                while (current != snapshot);
            }
            remove
            {
                DF1Events_MouseUpEventHandler snapshot;
                DF1Events_MouseUpEventHandler current = this.mouseUpEvent;
                do
                {
                    snapshot = current;
                    // Removing a handler that was never added still performs a swap with the
                    // identical list, and then the loop exits.
                    DF1Events_MouseUpEventHandler updated = (DF1Events_MouseUpEventHandler) Delegate.Remove(snapshot, value);
                    current = Interlocked.CompareExchange<DF1Events_MouseUpEventHandler>(ref this.mouseUpEvent, updated, snapshot);
                }
                while (current != snapshot);
            }
        }

        /// <summary>
        /// Start-of-edit subscriptions, held in `startEditEvent` and separate from the
        /// SafeStartEdit list below.
        /// </summary>
        public event DF1Events_StartEditEventHandler StartEditEvent
        {
            add
            {
                DF1Events_StartEditEventHandler snapshot;
                DF1Events_StartEditEventHandler current = this.startEditEvent;
                do
                {
                    snapshot = current;
                    DF1Events_StartEditEventHandler updated = (DF1Events_StartEditEventHandler) Delegate.Combine(snapshot, value);
                    // Adding to this list leaves SafeStartEdit's subscribers untouched, since each
                    // event swaps only its own field.
                    current = Interlocked.CompareExchange<DF1Events_StartEditEventHandler>(ref this.startEditEvent, updated, snapshot);
                }
                while (current != snapshot);
            }
            remove
            {
                DF1Events_StartEditEventHandler snapshot;
                DF1Events_StartEditEventHandler current = this.startEditEvent;
                do
                {
                    snapshot = current;
                    DF1Events_StartEditEventHandler updated = (DF1Events_StartEditEventHandler) Delegate.Remove(snapshot, value);
                    current = Interlocked.CompareExchange<DF1Events_StartEditEventHandler>(ref this.startEditEvent, updated, snapshot);
                }
                while (current != snapshot);
            }
        }

        /// <summary>
        /// Separate event with its own delegate type and its own field, `safeStartEditEvent`.
        /// Subscribing here does not subscribe to StartEditEvent.
        /// </summary>
        public event DF1Events_SafeStartEditEventHandler SafeStartEdit
        {
            add
            {
                DF1Events_SafeStartEditEventHandler snapshot;
                DF1Events_SafeStartEditEventHandler current = this.safeStartEditEvent;
                do
                {
                    snapshot = current;
                    // A null `value` leaves the list as it was, because Combine with a null second
                    // argument returns the first.
                    DF1Events_SafeStartEditEventHandler updated = (DF1Events_SafeStartEditEventHandler) Delegate.Combine(snapshot, value);
                    current = Interlocked.CompareExchange<DF1Events_SafeStartEditEventHandler>(ref this.safeStartEditEvent, updated, snapshot);
                }
                while (current != snapshot);
            }
            remove
            {
                DF1Events_SafeStartEditEventHandler snapshot;
                DF1Events_SafeStartEditEventHandler current = this.safeStartEditEvent;
                do
                {
                    snapshot = current;
                    DF1Events_SafeStartEditEventHandler updated = (DF1Events_SafeStartEditEventHandler) Delegate.Remove(snapshot, value);
                    current = Interlocked.CompareExchange<DF1Events_SafeStartEditEventHandler>(ref this.safeStartEditEvent, updated, snapshot);
                }
                while (current != snapshot);
            }
        }

        /// <summary>
        /// End-of-edit subscriptions kept in `endEditEvent`.
        /// </summary>
        public event DF1Events_EndEditEventHandler EndEditEvent
        {
            add
            {
                DF1Events_EndEditEventHandler snapshot;
                DF1Events_EndEditEventHandler current = this.endEditEvent;
                do
                {
                    snapshot = current;
                    // The new list is built from `snapshot` and not re-read from the field, so the
                    // compare step can tell whether anything changed in between.
                    DF1Events_EndEditEventHandler updated = (DF1Events_EndEditEventHandler) Delegate.Combine(snapshot, value);
                    current = Interlocked.CompareExchange<DF1Events_EndEditEventHandler>(ref this.endEditEvent, updated, snapshot);
                }
                while (current != snapshot);
            }
            remove
            {
                DF1Events_EndEditEventHandler snapshot;
                DF1Events_EndEditEventHandler current = this.endEditEvent;
                do
                {
                    snapshot = current;
                    DF1Events_EndEditEventHandler updated = (DF1Events_EndEditEventHandler) Delegate.Remove(snapshot, value);
                    current = Interlocked.CompareExchange<DF1Events_EndEditEventHandler>(ref this.endEditEvent, updated, snapshot);
                }
                while (current != snapshot);
            }
        }

        /// <summary>
        /// End-of-edit counterpart in the Safe-prefixed group, backed by `safeEndEditEvent`.
        /// </summary>
        public event DF1Events_SafeEndEditEventHandler SafeEndEdit
        {
            add
            {
                DF1Events_SafeEndEditEventHandler snapshot;
                DF1Events_SafeEndEditEventHandler current = this.safeEndEditEvent;
                do
                {
                    snapshot = current;
                    DF1Events_SafeEndEditEventHandler updated = (DF1Events_SafeEndEditEventHandler) Delegate.Combine(snapshot, value);
                    current = Interlocked.CompareExchange<DF1Events_SafeEndEditEventHandler>(ref this.safeEndEditEvent, updated, snapshot);
                }
                while (current != snapshot);
            }
            remove
            {
                DF1Events_SafeEndEditEventHandler snapshot;
                DF1Events_SafeEndEditEventHandler current = this.safeEndEditEvent;
                do
                {
                    snapshot = current;
                    // If removal empties the list, the field becomes null again, so a raiser must
                    // check for null before invoking.
                    DF1Events_SafeEndEditEventHandler updated = (DF1Events_SafeEndEditEventHandler) Delegate.Remove(snapshot, value);
                    current = Interlocked.CompareExchange<DF1Events_SafeEndEditEventHandler>(ref this.safeEndEditEvent, updated, snapshot);
                }
                while (current != snapshot);
            }
        }

        /// <summary>
        /// Selection-change subscriptions using plain EventHandler, stored in `selChangeEvent`.
        /// </summary>
        public event EventHandler SelChange
        {
            add
            {
                EventHandler snapshot;
                EventHandler current = this.selChangeEvent;
                do
                {
                    snapshot = current;
                    EventHandler updated = (EventHandler) Delegate.Combine(snapshot, value);
                    // Same swap pattern as elsewhere. The loop ends once the field is seen to hold
                    // the list this thread built.
                    current = Interlocked.CompareExchange<EventHandler>(ref this.selChangeEvent, updated, snapshot);
                }
                while (current != snapshot);
            }
            remove
            {
                EventHandler snapshot;
                EventHandler current = this.selChangeEvent;
                do
                {
                    snapshot = current;
                    EventHandler updated = (EventHandler) Delegate.Remove(snapshot, value);
                    current = Interlocked.CompareExchange<EventHandler>(ref this.selChangeEvent, updated, snapshot);
                }
                while (current != snapshot);
            }
        }

        /// <summary>
        /// Paired with EndRecalc below, but the two are independent lists. Nothing here makes
        /// subscribing to one subscribe to the other.
        /// </summary>
        public event EventHandler StartRecalc
        {
            add
            {
                EventHandler snapshot;
                EventHandler current = this.startRecalcEvent;
                do
                {
                    snapshot = current;
                    // Appends to `startRecalcEvent` only.
                    EventHandler updated = (EventHandler) Delegate.Combine(snapshot, value);
                    current = Interlocked.CompareExchange<EventHandler>(ref this.startRecalcEvent, updated, snapshot);
                }
                while (current != snapshot);
            }
            remove
            {
                EventHandler snapshot;
                EventHandler current = this.startRecalcEvent;
                do
                {
                    snapshot = current;
                    EventHandler updated = (EventHandler) Delegate.Remove(snapshot, value);
                    current = Interlocked.CompareExchange<EventHandler>(ref this.startRecalcEvent, updated, snapshot);
                }
                while (current != snapshot);
            }
        }

        /// <summary>
        /// Backed by `endRecalcEvent`, using the same plain EventHandler signature as StartRecalc.
        /// </summary>
        public event EventHandler EndRecalc
        {
            add
            {
                EventHandler snapshot;
                EventHandler current = this.endRecalcEvent;
                do
                {
                    snapshot = current;
                    EventHandler updated = (EventHandler) Delegate.Combine(snapshot, value);
                    current = Interlocked.CompareExchange<EventHandler>(ref this.endRecalcEvent, updated, snapshot);
                }
                while (current != snapshot);
            }
            remove
            {
                EventHandler snapshot;
                EventHandler current = this.endRecalcEvent;
                do
                {
                    snapshot = current;
                    // An empty list after removal is stored as null rather than an empty delegate.
                    EventHandler updated = (EventHandler) Delegate.Remove(snapshot, value);
                    current = Interlocked.CompareExchange<EventHandler>(ref this.endRecalcEvent, updated, snapshot);
                }
                while (current != snapshot);
            }
        }

        /// <summary>
        /// Plain EventHandler event stored in `topLeftChangedEvent`. It carries no position data,
        /// so a handler needing the new position must query the control itself.
        /// </summary>
        public event EventHandler TopLeftChanged
        {
            add
            {
                EventHandler snapshot;
                EventHandler current = this.topLeftChangedEvent;
                do
                {
                    snapshot = current;
                    EventHandler updated = (EventHandler) Delegate.Combine(snapshot, value);
                    current = Interlocked.CompareExchange<EventHandler>(ref this.topLeftChangedEvent, updated, snapshot);
                }
                while (current != snapshot);
            }
            remove
            {
                EventHandler snapshot;
                EventHandler current = this.topLeftChangedEvent;
                do
                {
                    snapshot = current;
                    EventHandler updated = (EventHandler) Delegate.Remove(snapshot, value);
                    current = Interlocked.CompareExchange<EventHandler>(ref this.topLeftChangedEvent, updated, snapshot);
                }
                while (current != snapshot);
            }
        }

        /// <summary>
        /// Object-click subscriptions with their own delegate type, stored in `objClickEvent`.
        /// </summary>
        public event DF1Events_ObjClickEventHandler ObjClick
        {
            add
            {
                DF1Events_ObjClickEventHandler snapshot;
                DF1Events_ObjClickEventHandler current = this.objClickEvent;
                do
                {
                    snapshot = current;
                    DF1Events_ObjClickEventHandler updated = (DF1Events_ObjClickEventHandler) Delegate.Combine(snapshot, value);
                    // The swap targets only `objClickEvent`. Events never share a field, so
                    // contention on one event never forces retries on another.
                    current = Interlocked.CompareExchange<DF1Events_ObjClickEventHandler>(ref this.objClickEvent, updated, snapshot);
                }
                while (current != snapshot);
            }
            remove
            {
                DF1Events_ObjClickEventHandler snapshot;
                DF1Events_ObjClickEventHandler current = this.objClickEvent;
                do
                {
                    snapshot = current;
                    DF1Events_ObjClickEventHandler updated = (DF1Events_ObjClickEventHandler) Delegate.Remove(snapshot, value);
                    current = Interlocked.CompareExchange<DF1Events_ObjClickEventHandler>(ref this.objClickEvent, updated, snapshot);
                }
                while (current != snapshot);
            }
        }

        /// <summary>
        /// Object double-click subscriptions held in `objDblClickEvent`.
        /// </summary>
        public event DF1Events_ObjDblClickEventHandler ObjDblClick
        {
            add
            {
                DF1Events_ObjDblClickEventHandler snapshot;
                DF1Events_ObjDblClickEventHandler current = this.objDblClickEvent;
                do
                {
                    snapshot = current;
                    DF1Events_ObjDblClickEventHandler updated = (DF1Events_ObjDblClickEventHandler) Delegate.Combine(snapshot, value);
                    current = Interlocked.CompareExchange<DF1Events_ObjDblClickEventHandler>(ref this.objDblClickEvent, updated, snapshot);
                }
                while (current != snapshot);
            }
            remove
            {
                DF1Events_ObjDblClickEventHandler snapshot;
                DF1Events_ObjDblClickEventHandler current = this.objDblClickEvent;
                do
                {
                    snapshot = current;
                    // Remove matches a handler by target and method, so a new lambda with the same
                    // body does not remove one added earlier.
                    DF1Events_ObjDblClickEventHandler updated = (DF1Events_ObjDblClickEventHandler) Delegate.Remove(snapshot, value);
                    current = Interlocked.CompareExchange<DF1Events_ObjDblClickEventHandler>(ref this.objDblClickEvent, updated, snapshot);
                }
                while (current != snapshot);
            }
        }

        /// <summary>
        /// Object got-focus subscriptions in `objGotFocusEvent`. It pairs with ObjLostFocus below,
        /// but the two keep separate lists.
        /// </summary>
        public event DF1Events_ObjGotFocusEventHandler ObjGotFocus
        {
            add
            {
                DF1Events_ObjGotFocusEventHandler snapshot;
                DF1Events_ObjGotFocusEventHandler current = this.objGotFocusEvent;
                do
                {
                    snapshot = current;
                    DF1Events_ObjGotFocusEventHandler updated = (DF1Events_ObjGotFocusEventHandler) Delegate.Combine(snapshot, value);
                    current = Interlocked.CompareExchange<DF1Events_ObjGotFocusEventHandler>(ref this.objGotFocusEvent, updated, snapshot);
                }
                while (current != snapshot);
            }
            remove
            {
                DF1Events_ObjGotFocusEventHandler snapshot;
                DF1Events_ObjGotFocusEventHandler current = this.objGotFocusEvent;
                do
                {
                    snapshot = current;
                    DF1Events_ObjGotFocusEventHandler updated = (DF1Events_ObjGotFocusEventHandler) Delegate.Remove(snapshot, value);
                    current = Interlocked.CompareExchange<DF1Events_ObjGotFocusEventHandler>(ref this.objGotFocusEvent, updated, snapshot);
                }
                while (current != snapshot);
            }
        }

        /// <summary>
        /// Object lost-focus subscriptions in `objLostFocusEvent`.
        /// </summary>
        public event DF1Events_ObjLostFocusEventHandler ObjLostFocus
        {
            add
            {
                DF1Events_ObjLostFocusEventHandler snapshot;
                DF1Events_ObjLostFocusEventHandler current = this.objLostFocusEvent;
                do
                {
                    snapshot = current;
                    DF1Events_ObjLostFocusEventHandler updated = (DF1Events_ObjLostFocusEventHandler) Delegate.Combine(snapshot, value);
                    current = Interlocked.CompareExchange<DF1Events_ObjLostFocusEventHandler>(ref this.objLostFocusEvent, updated, snapshot);
                }
                while (current != snapshot);
            }
            remove
            {
                DF1Events_ObjLostFocusEventHandler snapshot;
                DF1Events_ObjLostFocusEventHandler current = this.objLostFocusEvent;
                do
                {
                    snapshot = current;
                    // The same removal retry as the other events, so detaching here is safe to
                    // call from any thread.
                    DF1Events_ObjLostFocusEventHandler updated = (DF1Events_ObjLostFocusEventHandler) Delegate.Remove(snapshot, value);
                    current = Interlocked.CompareExchange<DF1Events_ObjLostFocusEventHandler>(ref this.objLostFocusEvent, updated, snapshot);
                }
                while (current != snapshot);
            }
        }

        /// <summary>
        /// Subscriptions stored in `rClickEvent`, separate from ClickEvent's list and delegate
        /// type.
        /// </summary>
        public event DF1Events_RClickEventHandler RClick
        {
            add
            {
                DF1Events_RClickEventHandler snapshot;
                DF1Events_RClickEventHandler current = this.rClickEvent;
                do
                {
                    snapshot = current;
                    DF1Events_RClickEventHandler updated = (DF1Events_RClickEventHandler) Delegate.Combine(snapshot, value);
                    current = Interlocked.CompareExchange<DF1Events_RClickEventHandler>(ref this.rClickEvent, updated, snapshot);
                }
                while (current != snapshot);
            }
            remove
            {
                DF1Events_RClickEventHandler snapshot;
                DF1Events_RClickEventHandler current = this.rClickEvent;
                do
                {
                    snapshot = current;
                    DF1Events_RClickEventHandler updated = (DF1Events_RClickEventHandler) Delegate.Remove(snapshot, value);
                    current = Interlocked.CompareExchange<DF1Events_RClickEventHandler>(ref this.rClickEvent, updated, snapshot);
                }
                while (current != snapshot);
            }
        }

        /// <summary>
        /// Subscriptions stored in `rDblClickEvent`, separate from the DblClick list.
        /// </summary>
        public event DF1Events_RDblClickEventHandler RDblClick
        {
            add
            {
                DF1Events_RDblClickEventHandler snapshot;
                DF1Events_RDblClickEventHandler current = this.rDblClickEvent;
                do
                {
                    snapshot = current;
                    DF1Events_RDblClickEventHandler updated = (DF1Events_RDblClickEventHandler) Delegate.Combine(snapshot, value);
                    current = Interlocked.CompareExchange<DF1Events_RDblClickEventHandler>(ref this.rDblClickEvent, updated, snapshot);
                }
                while (current != snapshot);
            }
            remove
            {
                DF1Events_RDblClickEventHandler snapshot;
                DF1Events_RDblClickEventHandler current = this.rDblClickEvent;
                do
                {
                    snapshot = current;
                    DF1Events_RDblClickEventHandler updated = (DF1Events_RDblClickEventHandler) Delegate.Remove(snapshot, value);
                    current = Interlocked.CompareExchange<DF1Events_RDblClickEventHandler>(ref this.rDblClickEvent, updated, snapshot);
                }
                while (current != snapshot);
            }
        }

        /// <summary>
        /// Object value-change subscriptions kept in `objValueChangedEvent`.
        /// </summary>
        public event DF1Events_ObjValueChangedEventHandler ObjValueChanged
        {
            add
            {
                DF1Events_ObjValueChangedEventHandler snapshot;
                DF1Events_ObjValueChangedEventHandler current = this.objValueChangedEvent;
                do
                {
                    snapshot = current;
                    DF1Events_ObjValueChangedEventHandler updated = (DF1Events_ObjValueChangedEventHandler) Delegate.Combine(snapshot, value);
                    current = Interlocked.CompareExchange<DF1Events_ObjValueChangedEventHandler>(ref this.objValueChangedEvent, updated, snapshot);
                }
                while (current != snapshot);
            }
            remove
            {
                DF1Events_ObjValueChangedEventHandler snapshot;
                DF1Events_ObjValueChangedEventHandler current = this.objValueChangedEvent;
                do
                {
                    snapshot = current;
                    DF1Events_ObjValueChangedEventHandler updated = (DF1Events_ObjValueChangedEventHandler) Delegate.Remove(snapshot, value);
                    current = Interlocked.CompareExchange<DF1Events_ObjValueChangedEventHandler>(ref this.objValueChangedEvent, updated, snapshot);
                }
                while (current != snapshot);
            }
        }

        /// <summary>
        /// Plain EventHandler event backed by `modifiedEvent`. Subscribers learn only that it
        /// fired, not what changed.
        /// </summary>
        public event EventHandler ModifiedEvent
        {
            add
            {
                EventHandler snapshot;
                EventHandler current = this.modifiedEvent;
                do
                {
                    snapshot = current;
                    EventHandler updated = (EventHandler) Delegate.Combine(snapshot, value);
                    current = Interlocked.CompareExchange<EventHandler>(ref this.modifiedEvent, updated, snapshot);
                }
                while (current != snapshot);
            }
            remove
            {
                EventHandler snapshot;
                EventHandler current = this.modifiedEvent;
                do
                {
                    snapshot = current;
                    EventHandler updated = (EventHandler) Delegate.Remove(snapshot, value);
                    current = Interlocked.CompareExchange<EventHandler>(ref this.modifiedEvent, updated, snapshot);
                }
                while (current != snapshot);
            }
        }

        /// <summary>
        /// Validation-failure subscriptions in `validationFailedEvent`, distinct from
        /// SafeValidationFailed below.
        /// </summary>
        public event DF1Events_ValidationFailedEventHandler ValidationFailed
        {
            add
            {
                DF1Events_ValidationFailedEventHandler snapshot;
                DF1Events_ValidationFailedEventHandler current = this.validationFailedEvent;
                do
                {
                    snapshot = current;
                    DF1Events_ValidationFailedEventHandler updated = (DF1Events_ValidationFailedEventHandler) Delegate.Combine(snapshot, value);
                    current = Interlocked.CompareExchange<DF1Events_ValidationFailedEventHandler>(ref this.validationFailedEvent, updated, snapshot);
                }
                while (current != snapshot);
            }
            remove
            {
                DF1Events_ValidationFailedEventHandler snapshot;
                DF1Events_ValidationFailedEventHandler current = this.validationFailedEvent;
                do
                {
                    snapshot = current;
                    DF1Events_ValidationFailedEventHandler updated = (DF1Events_ValidationFailedEventHandler) Delegate.Remove(snapshot, value);
                    current = Interlocked.CompareExchange<DF1Events_ValidationFailedEventHandler>(ref this.validationFailedEvent, updated, snapshot);
                }
                while (current != snapshot);
            }
        }

        /// <summary>
        /// Safe-prefixed validation-failure event with its own delegate type and field,
        /// `safeValidationFailedEvent`. A handler must be attached here separately to receive it.
        /// </summary>
        public event DF1Events_SafeValidationFailedEventHandler SafeValidationFailed
        {
            add
            {
                DF1Events_SafeValidationFailedEventHandler snapshot;
                DF1Events_SafeValidationFailedEventHandler current = this.safeValidationFailedEvent;
                do
                {
                    snapshot = current;
                    DF1Events_SafeValidationFailedEventHandler updated = (DF1Events_SafeValidationFailedEventHandler) Delegate.Combine(snapshot, value);
                    current = Interlocked.CompareExchange<DF1Events_SafeValidationFailedEventHandler>(ref this.safeValidationFailedEvent, updated, snapshot);
                }
                while (current != snapshot);
            }
            remove
            {
                DF1Events_SafeValidationFailedEventHandler snapshot;
                DF1Events_SafeValidationFailedEventHandler current = this.safeValidationFailedEvent;
                do
                {
                    snapshot = current;
                    DF1Events_SafeValidationFailedEventHandler updated = (DF1Events_SafeValidationFailedEventHandler) Delegate.Remove(snapshot, value);
                    // The last accessor follows the same rule as every other one: only a
                    // successful swap ends the loop, so a lost race is always retried.
                    current = Interlocked.CompareExchange<DF1Events_SafeValidationFailedEventHandler>(ref this.safeValidationFailedEvent, updated, snapshot);
                }
                while (current != snapshot);
            }
        }
    }
}
