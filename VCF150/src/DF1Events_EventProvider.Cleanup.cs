using System;
using System.Collections;
using System.Runtime.InteropServices.ComTypes;

namespace VCF150
{
    internal sealed partial class DF1Events_EventProvider
    {
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// One sink helper per subscribed handler, each advised on m_ConnectionPoint with its
        /// own cookie. Both are null while nothing is subscribed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        private IConnectionPoint m_ConnectionPoint;

        ~DF1Events_EventProvider()
        {
            Cleanup();
        }

        /// <summary>
        /// Unadvises every helper still connected and releases the connection point. Runs from
        /// Dispose or the finalizer, so it swallows what a dead control throws.
        /// </summary>
        private void Cleanup()
        {
            lock (this)
            {
                try
                {
                    if (m_ConnectionPoint != null)
                    {
                        int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < numEventSinkHelpers; i++)
                        {
                            DF1Events_SinkHelper eventSinkHelper = (DF1Events_SinkHelper)m_aEventSinkHelpers[i];
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
