/*
 * Declares the events the EDOffice control can raise and one handler type for each. The interface
 * has 29 methods, none taking arguments or returning a value. _DEDOfficeEvents_EventProvider and
 * EDOfficeControl both identify the connection point by typeof(_DEDOfficeEvents).GUID, so they
 * must derive that identifier from this same type. EDOfficeControl.Raise finds an event with
 * GetMethod by its exact name, so each method name here is also the string a caller passes to
 * raise it.
 */
using System.Runtime.InteropServices;

namespace EDOfficeLib
{
    /// <summary>
    /// The events that the EDOffice control raises, each without arguments. A dispatch interface: the
    /// control calls its sinks through IDispatch.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DEDOfficeEvents
    {
        /// <summary>
        /// The order of these methods is not used when events are raised, because Raise looks each
        /// one up by name. An unknown name makes GetMethod return null, and the Invoke call on that
        /// null then throws.
        /// </summary>
        void SlideShowNextClick();
        void NotifyCtrlReady();
        void NewDocument();
        void BeforeDocumentOpened();
        void DocumentOpened();
        void BeforeDocumentClosed();
        void BeforeDocumentSaved();
        void WindowBeforeRightClick();
        void WindowBeforeDoubleClick();
        void WindowSelectionChange();
        void DocumentBeforePrint();
        void WindowActivate();
        void WindowDeactivate();
        void BeforeDownloadFile();
        void DownloadFileComplete();
        void UploadComplete();
        void IESecurityReminder();
        void SheetActivate();
        void SheetDeactivate();
        void SheetCalculate();
        void SheetChange();
        void WorkbookNewSheet();
        void PresentationNewSlide();
        void SlideShowBegin();
        void SlideShowEnd();
        void SlideShowNextBuild();
        void SlideShowNextSlide();
        void SlideSelectionChanged();
        /// <summary>
        /// Adding or removing an event changes the count of 29 that
        /// EachEventCallsItsOwnDelegateAndNoOther checks. That test also expects a sink field named
        /// m_ plus the event name plus Delegate.
        /// </summary>
        void ColorSchemeChanged();
    }

    /// <summary>
    /// The handler types of the sink's delegate fields, one for each event.
    /// </summary>
    public delegate void _DEDOfficeEvents_SlideShowNextClickEventHandler();
    /// <summary>
    /// Every handler type is parameterless and returns void. That is why the test can bind one
    /// parameterless Action's target and method to any of these types with Delegate.CreateDelegate.
    /// </summary>
    public delegate void _DEDOfficeEvents_NotifyCtrlReadyEventHandler();
    public delegate void _DEDOfficeEvents_NewDocumentEventHandler();
    public delegate void _DEDOfficeEvents_BeforeDocumentOpenedEventHandler();
    public delegate void _DEDOfficeEvents_DocumentOpenedEventHandler();
    public delegate void _DEDOfficeEvents_BeforeDocumentClosedEventHandler();
    public delegate void _DEDOfficeEvents_BeforeDocumentSavedEventHandler();
    public delegate void _DEDOfficeEvents_WindowBeforeRightClickEventHandler();
    public delegate void _DEDOfficeEvents_WindowBeforeDoubleClickEventHandler();
    public delegate void _DEDOfficeEvents_WindowSelectionChangeEventHandler();
    public delegate void _DEDOfficeEvents_DocumentBeforePrintEventHandler();
    public delegate void _DEDOfficeEvents_WindowActivateEventHandler();
    public delegate void _DEDOfficeEvents_WindowDeactivateEventHandler();
    public delegate void _DEDOfficeEvents_BeforeDownloadFileEventHandler();
    public delegate void _DEDOfficeEvents_DownloadFileCompleteEventHandler();
    public delegate void _DEDOfficeEvents_UploadCompleteEventHandler();
    public delegate void _DEDOfficeEvents_IESecurityReminderEventHandler();
    public delegate void _DEDOfficeEvents_SheetActivateEventHandler();
    public delegate void _DEDOfficeEvents_SheetDeactivateEventHandler();
    public delegate void _DEDOfficeEvents_SheetCalculateEventHandler();
    public delegate void _DEDOfficeEvents_SheetChangeEventHandler();
    public delegate void _DEDOfficeEvents_WorkbookNewSheetEventHandler();
    public delegate void _DEDOfficeEvents_PresentationNewSlideEventHandler();
    public delegate void _DEDOfficeEvents_SlideShowBeginEventHandler();
    public delegate void _DEDOfficeEvents_SlideShowEndEventHandler();
    public delegate void _DEDOfficeEvents_SlideShowNextBuildEventHandler();
    public delegate void _DEDOfficeEvents_SlideShowNextSlideEventHandler();
    public delegate void _DEDOfficeEvents_SlideSelectionChangedEventHandler();
    public delegate void _DEDOfficeEvents_ColorSchemeChangedEventHandler();
}
