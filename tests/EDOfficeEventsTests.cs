/*
 * Checks event delivery through EDOfficeControl. One test connects a handler, raises events and
 * disconnects. The other binds every delegate field of the sink by reflection and checks that each
 * event reaches only its own field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using EDOfficeLib;
using Stubs;
using Xunit;

namespace Tests
{
    public class EDOfficeEventsTests
    {
        [Fact]
        public void ConnectedHandlerRunsOnceAndNoLongerAfterDisconnecting()
        {
            EDOfficeControl control = new EDOfficeControl();
            _DEDOfficeEvents_EventProvider provider = new _DEDOfficeEvents_EventProvider(control);
            _DEDOfficeEvents_SinkHelper sink = provider.Advise();
            int opened = 0;
            sink.m_DocumentOpenedDelegate = () => opened++;

            control.Raise("DocumentOpened");
            control.Raise("SheetChange");
            Assert.Equal(1, opened);

            provider.Unadvise(sink);
            control.Raise("DocumentOpened");
            Assert.Equal(1, opened);
            Assert.Equal(0, sink.m_dwCookie);
        }

        [Fact]
        public void EachEventCallsItsOwnDelegateAndNoOther()
        {
            EDOfficeControl control = new EDOfficeControl();
            _DEDOfficeEvents_SinkHelper sink = new _DEDOfficeEvents_EventProvider(control).Advise();
            List<string> called = new List<string>();
            // Each delegate field gets a closure that records that field's name, read once per
            // field so each closure keeps its own. CreateDelegate rebinds the Action's method to
            // the field's parameterless delegate type.
            foreach (FieldInfo field in typeof(_DEDOfficeEvents_SinkHelper).GetFields().Where(f => typeof(Delegate).IsAssignableFrom(f.FieldType)))
            {
                string name = field.Name;
                Action record = () => called.Add(name);
                field.SetValue(sink, Delegate.CreateDelegate(field.FieldType, record.Target, record.Method));
            }

            MethodInfo[] events = typeof(_DEDOfficeEvents).GetMethods();
            // 29 is the number of events declared in _DEDOfficeEvents, so this count must change
            // with that interface.
            Assert.Equal(29, events.Length);
            foreach (MethodInfo e in events)
            {
                called.Clear();
                control.Raise(e.Name);
                // Each event must make exactly one call, to the field named m_<event>Delegate. A
                // new event therefore needs a field under that name.
                Assert.Equal(new[] { "m_" + e.Name + "Delegate" }, called);
            }
        }
    }
}
