using System;
using System.Runtime.InteropServices.ComTypes;

namespace EDOfficeLib
{
    /// <summary>
    /// Connects event sinks to an EDOffice control through the control's connection point for
    /// _DEDOfficeEvents.
    /// </summary>
    public sealed class _DEDOfficeEvents_EventProvider
    {
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Finds the connection point for _DEDOfficeEvents on the control object.
        /// </summary>
        public _DEDOfficeEvents_EventProvider(object control)
        {
            Guid iid = typeof(_DEDOfficeEvents).GUID;
            ((IConnectionPointContainer)control).FindConnectionPoint(ref iid, out this.m_ConnectionPoint);
        }

        /// <summary>
        /// Creates a sink and connects it to the control, keeping the connection cookie in its
        /// m_dwCookie. The caller sets the sink's delegate fields for the events it handles.
        /// </summary>
        public _DEDOfficeEvents_SinkHelper Advise()
        {
            _DEDOfficeEvents_SinkHelper sink = new _DEDOfficeEvents_SinkHelper();
            this.m_ConnectionPoint.Advise(sink, out sink.m_dwCookie);
            return sink;
        }

        /// <summary>
        /// Disconnects the sink with its m_dwCookie and sets that back to 0.
        /// </summary>
        public void Unadvise(_DEDOfficeEvents_SinkHelper sink)
        {
            this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
            sink.m_dwCookie = 0;
        }
    }
}
