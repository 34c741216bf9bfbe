using System;
using EDOfficeLib;
using Stubs;

namespace EDOfficeEvents
{
    /// <summary>
    /// Connects to the control (here its stand-in), handles a few events, raises the events named on
    /// the command line, disconnects, and raises them once more.
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            EDOfficeControl control = new EDOfficeControl();
            _DEDOfficeEvents_EventProvider provider = new _DEDOfficeEvents_EventProvider(control);
            _DEDOfficeEvents_SinkHelper sink = provider.Advise();
            sink.m_DocumentOpenedDelegate = () => Console.WriteLine("DocumentOpened");
            sink.m_SheetChangeDelegate = () => Console.WriteLine("SheetChange");
            sink.m_BeforeDocumentSavedDelegate = () => Console.WriteLine("BeforeDocumentSaved");
            Console.WriteLine("Connected, cookie " + sink.m_dwCookie);
            Array.ForEach(args, control.Raise);

            provider.Unadvise(sink);
            Console.WriteLine("Disconnected, cookie " + sink.m_dwCookie);
            Array.ForEach(args, control.Raise);
        }
    }
}
