/*
 * Connects .NET event handlers to a COM object's connection-point events. The constructor keeps
 * the source object as an IConnectionPointContainer, and the first handler added to any event
 * finds one shared connection point through Init and starts a shared helper list. Each add creates
 * a new DF1Events_SinkHelper, advises it on that connection point, and stores the returned cookie
 * and the handler on the helper, so every subscription is its own sink connection. Each remove
 * finds the first helper holding an equal handler of that event's kind, unadvises it by cookie,
 * and releases the connection point when no helper is left. All accessors lock on the instance, so
 * the list and the connection point change one step at a time.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices.ComTypes;

namespace VCF150
{
    internal sealed partial class DF1Events_EventProvider : IDisposable
    {
        /// <summary>
        /// Only stores the source object; no connection point is looked up until the first handler
        /// is added to any event. The cast throws InvalidCastException when the object does not
        /// implement IConnectionPointContainer, so a wrong object fails here and not at the first
        /// subscription.
        /// </summary>
        public DF1Events_EventProvider(object container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        /// <summary>
        /// Runs the finalizer's cleanup directly, then tells the runtime not to run finalization
        /// for this instance again during garbage collection.
        /// </summary>
        public void Dispose()
        {
            Cleanup();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Looks up the one connection point shared by every event of this class and starts an
        /// empty helper list. It is called only from the add accessors, inside their lock, and only
        /// while m_ConnectionPoint is null; if FindConnectionPoint throws, m_ConnectionPoint stays
        /// null and the next add tries again.
        /// </summary>
        private void Init()
        {
            IConnectionPoint cp = null;
            // Interface id of the outgoing interface requested from the container; sinks advised
            // on the returned connection point have to support this same interface for Advise to
            // accept them.
            Guid iidConnectionPoint = new Guid(0x13E51002, unchecked((short)0xA52B), unchecked((short)0x11D0), 0x86, 0xDA, 0x00, 0x60, 0x8C, 0xB9, 0xFB, 0xFB);

            m_ConnectionPointContainer.FindConnectionPoint(ref iidConnectionPoint, out cp);
            m_ConnectionPoint = (IConnectionPoint)cp;
            // A fresh list is made each time the connection point is found again, which matches
            // the remove accessors that set the list and the connection point to null together.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Click handlers are kept in DF1Events_SinkHelper.m_ClickDelegate, one helper per added
        /// handler; the helpers of all events share one list and one connection point.
        /// </summary>
        public event DF1Events_ClickEventHandler Click
        {
            add
            {
                // Locking on the instance serializes this accessor with every other add and
                // remove, so the lazy Init, the Advise and the list update happen as one step.
                lock (this)
                {
                    DF1Events_SinkHelper eventSinkHelper;

                    // The first add after construction, or after the last helper was removed, has
                    // no connection point and must run Init before Advise can be called.
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    eventSinkHelper = new DF1Events_SinkHelper();
                    int cookie;
                    // Advise connects the new helper as a separate sink and returns a cookie for
                    // that one connection; adding the same handler twice makes two helpers and two
                    // connections, and each needs its own remove.
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    // The cookie is kept on the helper because Unadvise in the remove accessor
                    // needs exactly this value to cut this connection.
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_ClickDelegate = value;
                    // If Advise throws, this line is not reached, so the list holds only helpers
                    // that were advised.
                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    // A null list means there is no connection point (nothing added yet, or
                    // everything already removed), so removing does nothing.
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }

                    // Find matching helper
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    // The count is read once before RemoveAt shrinks the list; the loop exits
                    // right after its one removal, and the stored value is then used as the size
                    // before removal.
                    for (int i = 0; i < numEventSinkHelpers; i++)
                    {
                        DF1Events_SinkHelper eventSinkHelper = (DF1Events_SinkHelper)m_aEventSinkHelpers[i];
                        // Only helpers whose m_ClickDelegate is set can match, so helpers made for
                        // other events are skipped; Delegate.Equals compares target and method, so
                        // a new delegate for the same method on the same object still matches. A
                        // handler that was never added leaves the list unchanged.
                        if (eventSinkHelper.m_ClickDelegate != null && eventSinkHelper.m_ClickDelegate.Equals(value))
                        {
                            // Remove ourselves
                            m_aEventSinkHelpers.RemoveAt(i);

                            // Unadvise with the stored cookie disconnects only this helper; every
                            // other helper stays advised.
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // numEventSinkHelpers is the count before RemoveAt, so 1 means the
                            // list is now empty. Example: one Click helper and one DblClick helper
                            // give a count of 2, so removing Click keeps the connection point for
                            // DblClick.
                            if (numEventSinkHelpers <= 1)
                            {
                                // With no helper left, the connection point's runtime callable
                                // wrapper is released and both fields are cleared, so the next add
                                // of any event goes through Init again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// DblClick handlers go into m_DblClickDelegate of their own helper and follow the same add
        /// and remove steps as Click.
        /// </summary>
        public event DF1Events_DblClickEventHandler DblClick
        {
            add
            {
                lock (this)
                {
                    DF1Events_SinkHelper eventSinkHelper;

                    if (m_ConnectionPoint == null)
                    {
                        // Needed only when no connection point exists; once one is found, every
                        // later add of any event reuses it.
                        Init();
                    }

                    eventSinkHelper = new DF1Events_SinkHelper();
                    int cookie;
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_DblClickDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }

                    // Find matching helper
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinkHelpers; i++)
                    {
                        DF1Events_SinkHelper eventSinkHelper = (DF1Events_SinkHelper)m_aEventSinkHelpers[i];
                        // A helper created for Click has a null m_DblClickDelegate and is passed
                        // over, even when the same method was added to both events.
                        if (eventSinkHelper.m_DblClickDelegate != null && eventSinkHelper.m_DblClickDelegate.Equals(value))
                        {
                            // Remove ourselves
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // Example: with three helpers, removing a DblClick handler at index 1
                            // gives a count of 3, so the connection point stays and two helpers
                            // remain advised.
                            if (numEventSinkHelpers <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// CancelEdit handlers are held in m_CancelEditDelegate, one helper and one COM connection
        /// per add.
        /// </summary>
        public event DF1Events_CancelEditEventHandler CancelEdit
        {
            add
            {
                lock (this)
                {
                    DF1Events_SinkHelper eventSinkHelper;

                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    eventSinkHelper = new DF1Events_SinkHelper();
                    int cookie;
                    // If Advise throws, the exception leaves the accessor, the lock is released,
                    // and the helper never enters the list, so nothing needs undoing.
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_CancelEditDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }

                    // Find matching helper
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinkHelpers; i++)
                    {
                        DF1Events_SinkHelper eventSinkHelper = (DF1Events_SinkHelper)m_aEventSinkHelpers[i];
                        // Adding a null handler makes a helper whose m_CancelEditDelegate is null;
                        // the null check here means such a helper is never matched by a remove.
                        if (eventSinkHelper.m_CancelEditDelegate != null && eventSinkHelper.m_CancelEditDelegate.Equals(value))
                        {
                            // Remove ourselves
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (numEventSinkHelpers <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Only the first equal helper is removed per call; a handler added
                            // twice needs two removes before both connections are gone.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// SelChange handlers are stored in m_SelChangeDelegate; the accessors share their lock,
        /// list and connection point with every other event.
        /// </summary>
        public event DF1Events_SelChangeEventHandler SelChange
        {
            add
            {
                // Because every accessor takes this same lock, an add running here cannot see the
                // connection point half released by a remove on another thread.
                lock (this)
                {
                    DF1Events_SinkHelper eventSinkHelper;

                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    eventSinkHelper = new DF1Events_SinkHelper();
                    int cookie;
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_SelChangeDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    // Also reached after the last helper of any event was removed, since that step
                    // sets the list to null.
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }

                    // Find matching helper
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinkHelpers; i++)
                    {
                        DF1Events_SinkHelper eventSinkHelper = (DF1Events_SinkHelper)m_aEventSinkHelpers[i];
                        if (eventSinkHelper.m_SelChangeDelegate != null && eventSinkHelper.m_SelChangeDelegate.Equals(value))
                        {
                            // Remove ourselves
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (numEventSinkHelpers <= 1)
                            {
                                // Releasing runs only after Unadvise, so the connection point is
                                // dropped when no sink is attached to it.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// StartEdit handlers are kept in m_StartEditDelegate, each in its own helper with its own
        /// cookie.
        /// </summary>
        public event DF1Events_StartEditEventHandler StartEdit
        {
            add
            {
                lock (this)
                {
                    DF1Events_SinkHelper eventSinkHelper;

                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    eventSinkHelper = new DF1Events_SinkHelper();
                    int cookie;
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    // Storing the cookie before the helper enters the list means any helper found
                    // by a remove already carries the value Unadvise needs.
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_StartEditDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }

                    // Find matching helper
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinkHelpers; i++)
                    {
                        DF1Events_SinkHelper eventSinkHelper = (DF1Events_SinkHelper)m_aEventSinkHelpers[i];
                        // Matching is by delegate equality, not by helper identity, so the caller
                        // removes with the same method and target it added.
                        if (eventSinkHelper.m_StartEditDelegate != null && eventSinkHelper.m_StartEditDelegate.Equals(value))
                        {
                            // Remove ourselves
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // Example: a single StartEdit helper gives a count of 1, so after its
                            // removal the list is empty and the connection point is released.
                            if (numEventSinkHelpers <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// SafeStartEdit handlers use m_SafeStartEditDelegate; they are separate from StartEdit
        /// handlers, and removing one never affects the other.
        /// </summary>
        public event DF1Events_SafeStartEditEventHandler SafeStartEdit
        {
            add
            {
                lock (this)
                {
                    DF1Events_SinkHelper eventSinkHelper;

                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    eventSinkHelper = new DF1Events_SinkHelper();
                    int cookie;
                    // Each call advises a new helper, so the number of COM connections equals the
                    // number of handlers added across all events.
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_SafeStartEditDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }

                    // Find matching helper
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinkHelpers; i++)
                    {
                        DF1Events_SinkHelper eventSinkHelper = (DF1Events_SinkHelper)m_aEventSinkHelpers[i];
                        // A handler added to StartEdit is not found here, because only
                        // m_SafeStartEditDelegate is compared.
                        if (eventSinkHelper.m_SafeStartEditDelegate != null && eventSinkHelper.m_SafeStartEditDelegate.Equals(value))
                        {
                            // Remove ourselves
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (numEventSinkHelpers <= 1)
                            {
                                // After this, m_ConnectionPoint is null, so the next add of any
                                // event calls Init and looks the connection point up again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// EndEdit handlers are held in m_EndEditDelegate, one helper each, advised on the shared
        /// connection point.
        /// </summary>
        public event DF1Events_EndEditEventHandler EndEdit
        {
            add
            {
                lock (this)
                {
                    DF1Events_SinkHelper eventSinkHelper;

                    if (m_ConnectionPoint == null)
                    {
                        // Init also replaces the helper list, so it is run only while the
                        // connection point is null.
                        Init();
                    }

                    eventSinkHelper = new DF1Events_SinkHelper();
                    int cookie;
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_EndEditDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }

                    // Find matching helper
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinkHelpers; i++)
                    {
                        DF1Events_SinkHelper eventSinkHelper = (DF1Events_SinkHelper)m_aEventSinkHelpers[i];
                        // The first equal EndEdit helper in list order is chosen; list order is
                        // the order in which adds happened.
                        if (eventSinkHelper.m_EndEditDelegate != null && eventSinkHelper.m_EndEditDelegate.Equals(value))
                        {
                            // Remove ourselves
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // With two or more helpers before removal, the connection point stays
                            // open for the remaining ones.
                            if (numEventSinkHelpers <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// SafeEndEdit handlers are stored in m_SafeEndEditDelegate and follow the same per-handler
        /// advise and unadvise steps.
        /// </summary>
        public event DF1Events_SafeEndEditEventHandler SafeEndEdit
        {
            add
            {
                lock (this)
                {
                    DF1Events_SinkHelper eventSinkHelper;

                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    eventSinkHelper = new DF1Events_SinkHelper();
                    int cookie;
                    // The cookie from Advise is only meaningful to this connection point; it is
                    // never reused after the connection point is released.
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_SafeEndEditDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }

                    // Find matching helper
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinkHelpers; i++)
                    {
                        DF1Events_SinkHelper eventSinkHelper = (DF1Events_SinkHelper)m_aEventSinkHelpers[i];
                        // If no helper matches, the loop ends without change and no exception is
                        // raised.
                        if (eventSinkHelper.m_SafeEndEditDelegate != null && eventSinkHelper.m_SafeEndEditDelegate.Equals(value))
                        {
                            // Remove ourselves
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (numEventSinkHelpers <= 1)
                            {
                                // Example: a SafeEndEdit helper alone in the list gives a count of
                                // 1, so both fields are cleared after it is unadvised.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// StartRecalc handlers go into m_StartRecalcDelegate, each in a helper that owns its own
        /// connection cookie.
        /// </summary>
        public event DF1Events_StartRecalcEventHandler StartRecalc
        {
            add
            {
                lock (this)
                {
                    DF1Events_SinkHelper eventSinkHelper;

                    if (m_ConnectionPoint == null)
                    {
                        // The first subscription to any event pays the cost of
                        // FindConnectionPoint; later adds skip this branch.
                        Init();
                    }

                    eventSinkHelper = new DF1Events_SinkHelper();
                    int cookie;
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_StartRecalcDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }

                    // Find matching helper
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinkHelpers; i++)
                    {
                        DF1Events_SinkHelper eventSinkHelper = (DF1Events_SinkHelper)m_aEventSinkHelpers[i];
                        // Helpers for the other events have a null m_StartRecalcDelegate, so one
                        // scan can pass over many unrelated helpers.
                        if (eventSinkHelper.m_StartRecalcDelegate != null && eventSinkHelper.m_StartRecalcDelegate.Equals(value))
                        {
                            // Remove ourselves
                            m_aEventSinkHelpers.RemoveAt(i);

                            // Unadvise comes after RemoveAt; if Unadvise throws, the helper is
                            // already out of the list while its connection may remain.
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (numEventSinkHelpers <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// EndRecalc handlers use m_EndRecalcDelegate and share the instance lock with all other
        /// accessors.
        /// </summary>
        public event DF1Events_EndRecalcEventHandler EndRecalc
        {
            add
            {
                lock (this)
                {
                    DF1Events_SinkHelper eventSinkHelper;

                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    eventSinkHelper = new DF1Events_SinkHelper();
                    int cookie;
                    // A new helper is made even when an equal handler is already subscribed;
                    // duplicates are never merged.
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_EndRecalcDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }

                    // Find matching helper
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinkHelpers; i++)
                    {
                        DF1Events_SinkHelper eventSinkHelper = (DF1Events_SinkHelper)m_aEventSinkHelpers[i];
                        // Equality follows Delegate.Equals, so a multicast delegate matches only
                        // an equal multicast delegate.
                        if (eventSinkHelper.m_EndRecalcDelegate != null && eventSinkHelper.m_EndRecalcDelegate.Equals(value))
                        {
                            // Remove ourselves
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // Example: EndRecalc and Modified helpers present give a count of 2,
                            // so removing the EndRecalc handler keeps the connection point.
                            if (numEventSinkHelpers <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// TopLeftChanged handlers are held in m_TopLeftChangedDelegate, one helper and one cookie
        /// per add.
        /// </summary>
        public event DF1Events_TopLeftChangedEventHandler TopLeftChanged
        {
            add
            {
                lock (this)
                {
                    DF1Events_SinkHelper eventSinkHelper;

                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    eventSinkHelper = new DF1Events_SinkHelper();
                    int cookie;
                    // Advise can throw if the connection point rejects the sink; the lock is
                    // released and the list is left as it was.
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_TopLeftChangedDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }

                    // Find matching helper
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinkHelpers; i++)
                    {
                        DF1Events_SinkHelper eventSinkHelper = (DF1Events_SinkHelper)m_aEventSinkHelpers[i];
                        // Only m_TopLeftChangedDelegate is compared, so a handler added to another
                        // event is never removed through this accessor.
                        if (eventSinkHelper.m_TopLeftChangedDelegate != null && eventSinkHelper.m_TopLeftChangedDelegate.Equals(value))
                        {
                            // Remove ourselves
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (numEventSinkHelpers <= 1)
                            {
                                // Releasing here leaves no reference to the connection point, so a
                                // later add finds it again through the container.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// ObjClick handlers are stored in m_ObjClickDelegate; each one is its own sink connection.
        /// </summary>
        public event DF1Events_ObjClickEventHandler ObjClick
        {
            add
            {
                lock (this)
                {
                    DF1Events_SinkHelper eventSinkHelper;

                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    eventSinkHelper = new DF1Events_SinkHelper();
                    int cookie;
                    // The helper is advised before it is added to the list, so a failed Advise
                    // leaves no helper behind to unadvise.
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_ObjClickDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }

                    // Find matching helper
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinkHelpers; i++)
                    {
                        DF1Events_SinkHelper eventSinkHelper = (DF1Events_SinkHelper)m_aEventSinkHelpers[i];
                        // The scan starts at index 0, so of two equal ObjClick handlers the one
                        // added first is removed first.
                        if (eventSinkHelper.m_ObjClickDelegate != null && eventSinkHelper.m_ObjClickDelegate.Equals(value))
                        {
                            // Remove ourselves
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // The count of 1 here counts helpers of every event, not only ObjClick
                            // helpers.
                            if (numEventSinkHelpers <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// ObjDblClick handlers use m_ObjDblClickDelegate, with the same lazy Init on first add.
        /// </summary>
        public event DF1Events_ObjDblClickEventHandler ObjDblClick
        {
            add
            {
                lock (this)
                {
                    DF1Events_SinkHelper eventSinkHelper;

                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    eventSinkHelper = new DF1Events_SinkHelper();
                    int cookie;
                    // Every helper, whichever event it serves, is advised on the same connection
                    // point.
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_ObjDblClickDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }

                    // Find matching helper
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinkHelpers; i++)
                    {
                        DF1Events_SinkHelper eventSinkHelper = (DF1Events_SinkHelper)m_aEventSinkHelpers[i];
                        // A null value passed to remove matches nothing, because the stored
                        // delegate must be non-null and equal.
                        if (eventSinkHelper.m_ObjDblClickDelegate != null && eventSinkHelper.m_ObjDblClickDelegate.Equals(value))
                        {
                            // Remove ourselves
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // Example: three ObjDblClick handlers give counts of 3, 2 and 1 on
                            // successive removes, and only the last one releases the connection
                            // point.
                            if (numEventSinkHelpers <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// RClick handlers are held in m_RClickDelegate; each add opens one more COM connection.
        /// </summary>
        public event DF1Events_RClickEventHandler RClick
        {
            add
            {
                lock (this)
                {
                    DF1Events_SinkHelper eventSinkHelper;

                    if (m_ConnectionPoint == null)
                    {
                        // Init is reached again after a full release, for example when a handler
                        // is removed and another added later.
                        Init();
                    }

                    eventSinkHelper = new DF1Events_SinkHelper();
                    int cookie;
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_RClickDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }

                    // Find matching helper
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinkHelpers; i++)
                    {
                        DF1Events_SinkHelper eventSinkHelper = (DF1Events_SinkHelper)m_aEventSinkHelpers[i];
                        // Matching a handler of this event only inspects m_RClickDelegate on each
                        // helper.
                        if (eventSinkHelper.m_RClickDelegate != null && eventSinkHelper.m_RClickDelegate.Equals(value))
                        {
                            // Remove ourselves
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // A count of 1 means the list is now empty; the connection point is
                            // released and the list set to null.
                            if (numEventSinkHelpers <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// RDblClick handlers go into m_RDblClickDelegate, one helper per subscription.
        /// </summary>
        public event DF1Events_RDblClickEventHandler RDblClick
        {
            add
            {
                lock (this)
                {
                    DF1Events_SinkHelper eventSinkHelper;

                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    eventSinkHelper = new DF1Events_SinkHelper();
                    int cookie;
                    // The returned cookie is the only link between this helper and its COM
                    // connection.
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_RDblClickDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }

                    // Find matching helper
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinkHelpers; i++)
                    {
                        DF1Events_SinkHelper eventSinkHelper = (DF1Events_SinkHelper)m_aEventSinkHelpers[i];
                        // Helpers made for RClick are not candidates here even though both events
                        // may use the same method.
                        if (eventSinkHelper.m_RDblClickDelegate != null && eventSinkHelper.m_RDblClickDelegate.Equals(value))
                        {
                            // Remove ourselves
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // With other helpers still listed, only this connection is cut and the
                            // shared connection point is kept.
                            if (numEventSinkHelpers <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// ObjValueChanged handlers are stored in m_ObjValueChangedDelegate of their own helper.
        /// </summary>
        public event DF1Events_ObjValueChangedEventHandler ObjValueChanged
        {
            add
            {
                lock (this)
                {
                    DF1Events_SinkHelper eventSinkHelper;

                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    eventSinkHelper = new DF1Events_SinkHelper();
                    int cookie;
                    // If the COM source raises events, each advised helper receives its own call,
                    // one per connection.
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_ObjValueChangedDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }

                    // Find matching helper
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinkHelpers; i++)
                    {
                        DF1Events_SinkHelper eventSinkHelper = (DF1Events_SinkHelper)m_aEventSinkHelpers[i];
                        // The first equal handler is removed; equal handlers added later stay
                        // connected.
                        if (eventSinkHelper.m_ObjValueChangedDelegate != null && eventSinkHelper.m_ObjValueChangedDelegate.Equals(value))
                        {
                            // Remove ourselves
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // Example: one ObjValueChanged helper and no others give a count of 1,
                            // so the connection point is released after Unadvise.
                            if (numEventSinkHelpers <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Modified handlers use m_ModifiedDelegate and follow the same per-handler advise and
        /// unadvise steps.
        /// </summary>
        public event DF1Events_ModifiedEventHandler Modified
        {
            add
            {
                lock (this)
                {
                    DF1Events_SinkHelper eventSinkHelper;

                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    eventSinkHelper = new DF1Events_SinkHelper();
                    int cookie;
                    // The connection point is not null here, because Init ran earlier in this same
                    // locked step if it was.
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_ModifiedDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }

                    // Find matching helper
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinkHelpers; i++)
                    {
                        DF1Events_SinkHelper eventSinkHelper = (DF1Events_SinkHelper)m_aEventSinkHelpers[i];
                        // A Modified handler that was never added leaves the list and the
                        // connection point unchanged.
                        if (eventSinkHelper.m_ModifiedDelegate != null && eventSinkHelper.m_ModifiedDelegate.Equals(value))
                        {
                            // Remove ourselves
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // The size before removal decides release; the size after removal
                            // would be 0 in the same case.
                            if (numEventSinkHelpers <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// MouseDown handlers are held in m_MouseDownDelegate, each in a helper with its own
        /// cookie.
        /// </summary>
        public event DF1Events_MouseDownEventHandler MouseDown
        {
            add
            {
                lock (this)
                {
                    DF1Events_SinkHelper eventSinkHelper;

                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    eventSinkHelper = new DF1Events_SinkHelper();
                    int cookie;
                    // Every MouseDown handler added here stays connected until a matching remove,
                    // or until the connection point is released.
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_MouseDownDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }

                    // Find matching helper
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinkHelpers; i++)
                    {
                        DF1Events_SinkHelper eventSinkHelper = (DF1Events_SinkHelper)m_aEventSinkHelpers[i];
                        // The delegate must be equal, not merely of the same type, for the helper
                        // to be chosen.
                        if (eventSinkHelper.m_MouseDownDelegate != null && eventSinkHelper.m_MouseDownDelegate.Equals(value))
                        {
                            // Remove ourselves
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // Example: two MouseDown helpers give a count of 2 on the first remove
                            // and 1 on the second, which is the one that releases.
                            if (numEventSinkHelpers <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// MouseUp handlers are stored in m_MouseUpDelegate, sharing the helper list with all other
        /// events.
        /// </summary>
        public event DF1Events_MouseUpEventHandler MouseUp
        {
            add
            {
                lock (this)
                {
                    DF1Events_SinkHelper eventSinkHelper;

                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    eventSinkHelper = new DF1Events_SinkHelper();
                    int cookie;
                    // Each add also grows the shared list, so later removes of any event scan over
                    // this helper.
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_MouseUpDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }

                    // Find matching helper
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinkHelpers; i++)
                    {
                        DF1Events_SinkHelper eventSinkHelper = (DF1Events_SinkHelper)m_aEventSinkHelpers[i];
                        // Helpers serving MouseDown or MouseMove carry null here and are skipped.
                        if (eventSinkHelper.m_MouseUpDelegate != null && eventSinkHelper.m_MouseUpDelegate.Equals(value))
                        {
                            // Remove ourselves
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // Release happens only when this removal empties the list of all
                            // events.
                            if (numEventSinkHelpers <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// MouseMove handlers use m_MouseMoveDelegate; one helper and one connection are created
        /// per add.
        /// </summary>
        public event DF1Events_MouseMoveEventHandler MouseMove
        {
            add
            {
                lock (this)
                {
                    DF1Events_SinkHelper eventSinkHelper;

                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    eventSinkHelper = new DF1Events_SinkHelper();
                    int cookie;
                    // Duplicate MouseMove handlers create separate connections, each with a
                    // different cookie.
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_MouseMoveDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }

                    // Find matching helper
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinkHelpers; i++)
                    {
                        DF1Events_SinkHelper eventSinkHelper = (DF1Events_SinkHelper)m_aEventSinkHelpers[i];
                        // The loop stops at the first match, so at most one helper is removed per
                        // call.
                        if (eventSinkHelper.m_MouseMoveDelegate != null && eventSinkHelper.m_MouseMoveDelegate.Equals(value))
                        {
                            // Remove ourselves
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // Example: a MouseMove helper plus a KeyUp helper give a count of 2,
                            // so the connection point stays for KeyUp.
                            if (numEventSinkHelpers <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// ObjGotFocus handlers are held in m_ObjGotFocusDelegate, each in its own helper.
        /// </summary>
        public event DF1Events_ObjGotFocusEventHandler ObjGotFocus
        {
            add
            {
                lock (this)
                {
                    DF1Events_SinkHelper eventSinkHelper;

                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    eventSinkHelper = new DF1Events_SinkHelper();
                    int cookie;
                    // Advise runs inside the lock, so two threads adding at once get distinct
                    // helpers and cookies in list order.
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_ObjGotFocusDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }

                    // Find matching helper
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinkHelpers; i++)
                    {
                        DF1Events_SinkHelper eventSinkHelper = (DF1Events_SinkHelper)m_aEventSinkHelpers[i];
                        // Only helpers whose m_ObjGotFocusDelegate equals the given handler are
                        // candidates.
                        if (eventSinkHelper.m_ObjGotFocusDelegate != null && eventSinkHelper.m_ObjGotFocusDelegate.Equals(value))
                        {
                            // Remove ourselves
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // With this helper the last one listed, releasing leaves the instance
                            // as it was before the first add.
                            if (numEventSinkHelpers <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// ObjLostFocus handlers go into m_ObjLostFocusDelegate and use the shared connection
        /// point.
        /// </summary>
        public event DF1Events_ObjLostFocusEventHandler ObjLostFocus
        {
            add
            {
                lock (this)
                {
                    DF1Events_SinkHelper eventSinkHelper;

                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    eventSinkHelper = new DF1Events_SinkHelper();
                    int cookie;
                    // A new helper is advised on every call, even when an equal handler is already
                    // connected.
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_ObjLostFocusDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }

                    // Find matching helper
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinkHelpers; i++)
                    {
                        DF1Events_SinkHelper eventSinkHelper = (DF1Events_SinkHelper)m_aEventSinkHelpers[i];
                        // Removal matches by delegate equality, so the caller must pass the
                        // handler it added.
                        if (eventSinkHelper.m_ObjLostFocusDelegate != null && eventSinkHelper.m_ObjLostFocusDelegate.Equals(value))
                        {
                            // Remove ourselves
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // The count of 1 counts all helpers in the list, not only those for
                            // ObjLostFocus.
                            if (numEventSinkHelpers <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// ValidationFailed handlers are stored in m_ValidationFailedDelegate, one per helper.
        /// </summary>
        public event DF1Events_ValidationFailedEventHandler ValidationFailed
        {
            add
            {
                lock (this)
                {
                    DF1Events_SinkHelper eventSinkHelper;

                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    eventSinkHelper = new DF1Events_SinkHelper();
                    int cookie;
                    // If Advise fails, nothing is added and m_ConnectionPoint keeps the value Init
                    // gave it.
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_ValidationFailedDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }

                    // Find matching helper
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinkHelpers; i++)
                    {
                        DF1Events_SinkHelper eventSinkHelper = (DF1Events_SinkHelper)m_aEventSinkHelpers[i];
                        // Handlers added to SafeValidationFailed are not found here, because only
                        // this event's field is compared.
                        if (eventSinkHelper.m_ValidationFailedDelegate != null && eventSinkHelper.m_ValidationFailedDelegate.Equals(value))
                        {
                            // Remove ourselves
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // Example: a ValidationFailed helper alone gives a count of 1, so both
                            // fields become null after its removal.
                            if (numEventSinkHelpers <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// SafeValidationFailed handlers use m_SafeValidationFailedDelegate, kept apart from
        /// ValidationFailed handlers.
        /// </summary>
        public event DF1Events_SafeValidationFailedEventHandler SafeValidationFailed
        {
            add
            {
                lock (this)
                {
                    DF1Events_SinkHelper eventSinkHelper;

                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    eventSinkHelper = new DF1Events_SinkHelper();
                    int cookie;
                    // Each successful Advise adds one connection that is removed only by a
                    // matching remove or by the release on the last remove.
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_SafeValidationFailedDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }

                    // Find matching helper
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinkHelpers; i++)
                    {
                        DF1Events_SinkHelper eventSinkHelper = (DF1Events_SinkHelper)m_aEventSinkHelpers[i];
                        // A null handler never matches, since the stored delegate is checked for
                        // null first.
                        if (eventSinkHelper.m_SafeValidationFailedDelegate != null && eventSinkHelper.m_SafeValidationFailedDelegate.Equals(value))
                        {
                            // Remove ourselves
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // Other helpers still in the list keep the connection point open.
                            if (numEventSinkHelpers <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// KeyPress handlers are held in m_KeyPressDelegate, one helper and one cookie per add.
        /// </summary>
        public event DF1Events_KeyPressEventHandler KeyPress
        {
            add
            {
                lock (this)
                {
                    DF1Events_SinkHelper eventSinkHelper;

                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    eventSinkHelper = new DF1Events_SinkHelper();
                    int cookie;
                    // The cookie is kept so the remove accessor can disconnect exactly this sink.
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_KeyPressDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }

                    // Find matching helper
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinkHelpers; i++)
                    {
                        DF1Events_SinkHelper eventSinkHelper = (DF1Events_SinkHelper)m_aEventSinkHelpers[i];
                        // The first helper with an equal KeyPress handler is chosen and the scan
                        // stops there.
                        if (eventSinkHelper.m_KeyPressDelegate != null && eventSinkHelper.m_KeyPressDelegate.Equals(value))
                        {
                            // Remove ourselves
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // Example: three helpers of mixed events give a count of 3 when
                            // KeyPress is removed, so two stay connected.
                            if (numEventSinkHelpers <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// KeyDown handlers are stored in m_KeyDownDelegate, sharing the lock and list with the
        /// other events.
        /// </summary>
        public event DF1Events_KeyDownEventHandler KeyDown
        {
            add
            {
                lock (this)
                {
                    DF1Events_SinkHelper eventSinkHelper;

                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    eventSinkHelper = new DF1Events_SinkHelper();
                    int cookie;
                    // Inside the lock, Init has already run when the connection point was null, so
                    // Advise has a target.
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_KeyDownDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }

                    // Find matching helper
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinkHelpers; i++)
                    {
                        DF1Events_SinkHelper eventSinkHelper = (DF1Events_SinkHelper)m_aEventSinkHelpers[i];
                        // Helpers made for KeyUp or KeyPress carry null here and are skipped.
                        if (eventSinkHelper.m_KeyDownDelegate != null && eventSinkHelper.m_KeyDownDelegate.Equals(value))
                        {
                            // Remove ourselves
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // Releasing only when the list becomes empty lets the one connection
                            // point serve every event at once.
                            if (numEventSinkHelpers <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// KeyUp handlers use m_KeyUpDelegate, each in its own advised helper.
        /// </summary>
        public event DF1Events_KeyUpEventHandler KeyUp
        {
            add
            {
                lock (this)
                {
                    DF1Events_SinkHelper eventSinkHelper;

                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    eventSinkHelper = new DF1Events_SinkHelper();
                    int cookie;
                    // A new connection is opened for each KeyUp handler added.
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_KeyUpDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }

                    // Find matching helper
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinkHelpers; i++)
                    {
                        DF1Events_SinkHelper eventSinkHelper = (DF1Events_SinkHelper)m_aEventSinkHelpers[i];
                        // A KeyUp handler that was never added causes no change and no error.
                        if (eventSinkHelper.m_KeyUpDelegate != null && eventSinkHelper.m_KeyUpDelegate.Equals(value))
                        {
                            // Remove ourselves
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // The size before RemoveAt decides release; a value of 1 means no
                            // helper remains.
                            if (numEventSinkHelpers <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Found handlers are held in m_FoundDelegate, one helper and one cookie per subscription.
        /// </summary>
        public event DF1Events_FoundEventHandler Found
        {
            add
            {
                lock (this)
                {
                    DF1Events_SinkHelper eventSinkHelper;

                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    eventSinkHelper = new DF1Events_SinkHelper();
                    int cookie;
                    // Advise throwing leaves the list unchanged, because the helper is added only
                    // after it succeeds.
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_FoundDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }

                    // Find matching helper
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinkHelpers; i++)
                    {
                        DF1Events_SinkHelper eventSinkHelper = (DF1Events_SinkHelper)m_aEventSinkHelpers[i];
                        // Only m_FoundDelegate is compared, so SafeFound handlers are unaffected
                        // by this remove.
                        if (eventSinkHelper.m_FoundDelegate != null && eventSinkHelper.m_FoundDelegate.Equals(value))
                        {
                            // Remove ourselves
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // Example: a Found helper and a SafeFound helper give a count of 2, so
                            // removing Found keeps the connection point.
                            if (numEventSinkHelpers <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// SafeFound handlers are stored in m_SafeFoundDelegate, kept apart from Found handlers.
        /// </summary>
        public event DF1Events_SafeFoundEventHandler SafeFound
        {
            add
            {
                lock (this)
                {
                    DF1Events_SinkHelper eventSinkHelper;

                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    eventSinkHelper = new DF1Events_SinkHelper();
                    int cookie;
                    // Every SafeFound handler gets its own sink connection on the shared
                    // connection point.
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_SafeFoundDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }

                    // Find matching helper
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinkHelpers; i++)
                    {
                        DF1Events_SinkHelper eventSinkHelper = (DF1Events_SinkHelper)m_aEventSinkHelpers[i];
                        // Of equal SafeFound handlers, the one added earliest is removed first.
                        if (eventSinkHelper.m_SafeFoundDelegate != null && eventSinkHelper.m_SafeFoundDelegate.Equals(value))
                        {
                            // Remove ourselves
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // When this removal empties the list, the connection point is released
                            // and Init runs on the next add.
                            if (numEventSinkHelpers <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// BeforeReplace handlers use m_BeforeReplaceDelegate, one helper per add.
        /// </summary>
        public event DF1Events_BeforeReplaceEventHandler BeforeReplace
        {
            add
            {
                lock (this)
                {
                    DF1Events_SinkHelper eventSinkHelper;

                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    eventSinkHelper = new DF1Events_SinkHelper();
                    int cookie;
                    // The returned cookie identifies this connection for the later Unadvise.
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_BeforeReplaceDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }

                    // Find matching helper
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinkHelpers; i++)
                    {
                        DF1Events_SinkHelper eventSinkHelper = (DF1Events_SinkHelper)m_aEventSinkHelpers[i];
                        // Helpers serving SafeBeforeReplace carry null here and are skipped.
                        if (eventSinkHelper.m_BeforeReplaceDelegate != null && eventSinkHelper.m_BeforeReplaceDelegate.Equals(value))
                        {
                            // Remove ourselves
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // Example: one BeforeReplace helper alone gives a count of 1, so after
                            // Unadvise the connection point is released.
                            if (numEventSinkHelpers <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// SafeBeforeReplace handlers are held in m_SafeBeforeReplaceDelegate and follow the same
        /// steps as BeforeReplace.
        /// </summary>
        public event DF1Events_SafeBeforeReplaceEventHandler SafeBeforeReplace
        {
            add
            {
                lock (this)
                {
                    DF1Events_SinkHelper eventSinkHelper;

                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    eventSinkHelper = new DF1Events_SinkHelper();
                    int cookie;
                    // A duplicate handler opens a second connection instead of reusing the first.
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_SafeBeforeReplaceDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }

                    // Find matching helper
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinkHelpers; i++)
                    {
                        DF1Events_SinkHelper eventSinkHelper = (DF1Events_SinkHelper)m_aEventSinkHelpers[i];
                        // The handler passed to remove must equal the one added, by target and
                        // method.
                        if (eventSinkHelper.m_SafeBeforeReplaceDelegate != null && eventSinkHelper.m_SafeBeforeReplaceDelegate.Equals(value))
                        {
                            // Remove ourselves
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // Other listed helpers keep the connection point open when the count
                            // before removal is above 1.
                            if (numEventSinkHelpers <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// ODBCExecuteError handlers are stored in m_ODBCExecuteErrorDelegate, each in its own
        /// helper.
        /// </summary>
        public event DF1Events_ODBCExecuteErrorEventHandler ODBCExecuteError
        {
            add
            {
                lock (this)
                {
                    DF1Events_SinkHelper eventSinkHelper;

                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    eventSinkHelper = new DF1Events_SinkHelper();
                    int cookie;
                    // This Advise goes to the same connection point as every other event's
                    // helpers.
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_ODBCExecuteErrorDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }

                    // Find matching helper
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinkHelpers; i++)
                    {
                        DF1Events_SinkHelper eventSinkHelper = (DF1Events_SinkHelper)m_aEventSinkHelpers[i];
                        // A handler added to SafeODBCExecuteError is not found here, because only
                        // this event's field is compared.
                        if (eventSinkHelper.m_ODBCExecuteErrorDelegate != null && eventSinkHelper.m_ODBCExecuteErrorDelegate.Equals(value))
                        {
                            // Remove ourselves
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // Example: two ODBCExecuteError helpers give counts of 2 then 1, and
                            // only the second remove releases the connection point.
                            if (numEventSinkHelpers <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// SafeODBCExecuteError handlers use m_SafeODBCExecuteErrorDelegate, with the same lazy
        /// Init on first add.
        /// </summary>
        public event DF1Events_SafeODBCExecuteErrorEventHandler SafeODBCExecuteError
        {
            add
            {
                lock (this)
                {
                    DF1Events_SinkHelper eventSinkHelper;

                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    eventSinkHelper = new DF1Events_SinkHelper();
                    int cookie;
                    // Each add opens one connection, and the matching remove closes it through the
                    // stored cookie.
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_SafeODBCExecuteErrorDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }

                    // Find matching helper
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinkHelpers; i++)
                    {
                        DF1Events_SinkHelper eventSinkHelper = (DF1Events_SinkHelper)m_aEventSinkHelpers[i];
                        // If no SafeODBCExecuteError helper equals the given handler, the scan
                        // ends without change.
                        if (eventSinkHelper.m_SafeODBCExecuteErrorDelegate != null && eventSinkHelper.m_SafeODBCExecuteErrorDelegate.Equals(value))
                        {
                            // Remove ourselves
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // A count of 1 before RemoveAt means the list is now empty, so the
                            // connection point is released and both fields are cleared.
                            if (numEventSinkHelpers <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
    }
}
