/*
 * Forwards each notification in the _DEDOfficeEvents interface to a matching delegate field, so
 * that callers can attach .NET handlers to a COM event source. Every interface method follows the
 * same path: it checks its own field and, if that field is non-null, calls the delegate with no
 * arguments; otherwise it returns without doing anything. The constructor leaves every delegate
 * field null, so nothing happens until code in the same assembly stores a handler in a field. The
 * methods share no state with one another, and the only state besides the delegate fields is the
 * integer m_dwCookie, which this class sets to zero and never reads.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace EDOfficeLib
{
    /// <summary>
    /// FHidden marks the type as hidden in an exported type library, so COM browsing tools do not
    /// list it even though the class is public.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DEDOfficeEvents_SinkHelper : _DEDOfficeEvents
    {
        /// <summary>
        /// Set to 0 in the constructor and not touched again by this class; any other use of the
        /// value happens outside it.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// The delegate fields are public and mutable, so code holding the sink can assign, combine
        /// or clear handlers at any time; assigning with = replaces whatever handlers were stored
        /// before.
        /// </summary>
        public _DEDOfficeEvents_SlideShowNextClickEventHandler m_SlideShowNextClickDelegate;
        public _DEDOfficeEvents_NotifyCtrlReadyEventHandler m_NotifyCtrlReadyDelegate;
        public _DEDOfficeEvents_NewDocumentEventHandler m_NewDocumentDelegate;
        public _DEDOfficeEvents_BeforeDocumentOpenedEventHandler m_BeforeDocumentOpenedDelegate;
        public _DEDOfficeEvents_DocumentOpenedEventHandler m_DocumentOpenedDelegate;
        public _DEDOfficeEvents_BeforeDocumentClosedEventHandler m_BeforeDocumentClosedDelegate;
        public _DEDOfficeEvents_BeforeDocumentSavedEventHandler m_BeforeDocumentSavedDelegate;
        public _DEDOfficeEvents_WindowBeforeRightClickEventHandler m_WindowBeforeRightClickDelegate;
        public _DEDOfficeEvents_WindowBeforeDoubleClickEventHandler m_WindowBeforeDoubleClickDelegate;
        public _DEDOfficeEvents_WindowSelectionChangeEventHandler m_WindowSelectionChangeDelegate;
        public _DEDOfficeEvents_DocumentBeforePrintEventHandler m_DocumentBeforePrintDelegate;
        public _DEDOfficeEvents_WindowActivateEventHandler m_WindowActivateDelegate;
        public _DEDOfficeEvents_WindowDeactivateEventHandler m_WindowDeactivateDelegate;
        public _DEDOfficeEvents_BeforeDownloadFileEventHandler m_BeforeDownloadFileDelegate;
        public _DEDOfficeEvents_DownloadFileCompleteEventHandler m_DownloadFileCompleteDelegate;
        public _DEDOfficeEvents_UploadCompleteEventHandler m_UploadCompleteDelegate;
        public _DEDOfficeEvents_IESecurityReminderEventHandler m_IESecurityReminderDelegate;
        public _DEDOfficeEvents_SheetActivateEventHandler m_SheetActivateDelegate;
        public _DEDOfficeEvents_SheetDeactivateEventHandler m_SheetDeactivateDelegate;
        public _DEDOfficeEvents_SheetCalculateEventHandler m_SheetCalculateDelegate;
        public _DEDOfficeEvents_SheetChangeEventHandler m_SheetChangeDelegate;
        public _DEDOfficeEvents_WorkbookNewSheetEventHandler m_WorkbookNewSheetDelegate;
        public _DEDOfficeEvents_PresentationNewSlideEventHandler m_PresentationNewSlideDelegate;
        public _DEDOfficeEvents_SlideShowBeginEventHandler m_SlideShowBeginDelegate;
        public _DEDOfficeEvents_SlideShowEndEventHandler m_SlideShowEndDelegate;
        public _DEDOfficeEvents_SlideShowNextBuildEventHandler m_SlideShowNextBuildDelegate;
        public _DEDOfficeEvents_SlideShowNextSlideEventHandler m_SlideShowNextSlideDelegate;
        public _DEDOfficeEvents_SlideSelectionChangedEventHandler m_SlideSelectionChangedDelegate;
        public _DEDOfficeEvents_ColorSchemeChangedEventHandler m_ColorSchemeChangedDelegate;

        /// <summary>
        /// Internal, so only code in this assembly can create a sink; COM callers receive an
        /// instance that was built here and cannot construct one themselves.
        /// </summary>
        internal _DEDOfficeEvents_SinkHelper()
        {
            // Zero is the starting value before any other code assigns the field.
            this.m_dwCookie = 0;
            // Starting every handler at null means each interface method below is a silent no-op
            // until a delegate is stored for it.
            this.m_SlideShowNextClickDelegate = null;
            this.m_NotifyCtrlReadyDelegate = null;
            this.m_NewDocumentDelegate = null;
            this.m_BeforeDocumentOpenedDelegate = null;
            this.m_DocumentOpenedDelegate = null;
            this.m_BeforeDocumentClosedDelegate = null;
            this.m_BeforeDocumentSavedDelegate = null;
            this.m_WindowBeforeRightClickDelegate = null;
            this.m_WindowBeforeDoubleClickDelegate = null;
            this.m_WindowSelectionChangeDelegate = null;
            this.m_DocumentBeforePrintDelegate = null;
            this.m_WindowActivateDelegate = null;
            this.m_WindowDeactivateDelegate = null;
            this.m_BeforeDownloadFileDelegate = null;
            this.m_DownloadFileCompleteDelegate = null;
            this.m_UploadCompleteDelegate = null;
            this.m_IESecurityReminderDelegate = null;
            this.m_SheetActivateDelegate = null;
            this.m_SheetDeactivateDelegate = null;
            this.m_SheetCalculateDelegate = null;
            this.m_SheetChangeDelegate = null;
            this.m_WorkbookNewSheetDelegate = null;
            this.m_PresentationNewSlideDelegate = null;
            this.m_SlideShowBeginDelegate = null;
            this.m_SlideShowEndDelegate = null;
            this.m_SlideShowNextBuildDelegate = null;
            this.m_SlideShowNextSlideDelegate = null;
            this.m_SlideSelectionChangedDelegate = null;
            this.m_ColorSchemeChangedDelegate = null;
        }

        /// <summary>
        /// A null field is the usual case for any event nobody subscribed to, and the check turns
        /// it into an immediate return instead of a NullReferenceException.
        /// </summary>
        public void SlideShowNextClick()
        {
            if (this.m_SlideShowNextClickDelegate != null)
            {
                // If several handlers were combined into this field, they run one after another in
                // the order they were added; if one throws, the later ones are skipped and the
                // exception propagates to whoever raised the event.
                this.m_SlideShowNextClickDelegate();
                return;
            }
            return;
        }

        /// <summary>
        /// No arguments reach the handler, so a subscriber learns only that the notification fired;
        /// any further detail has to be read from the control itself.
        /// </summary>
        public void NotifyCtrlReady()
        {
            if (this.m_NotifyCtrlReadyDelegate != null)
            {
                this.m_NotifyCtrlReadyDelegate();
                return;
            }
            return;
        }

        /// <summary>
        /// Like every method here, this runs on whichever thread the event source uses to call the
        /// sink, and so do the handlers it invokes.
        /// </summary>
        public void NewDocument()
        {
            if (this.m_NewDocumentDelegate != null)
            {
                this.m_NewDocumentDelegate();
                return;
            }
            return;
        }

        /// <summary>
        /// The method returns void and passes nothing back, so a "Before" notification cannot
        /// cancel or change the pending open through this sink; a handler can only react to it.
        /// </summary>
        public void BeforeDocumentOpened()
        {
            if (this.m_BeforeDocumentOpenedDelegate != null)
            {
                this.m_BeforeDocumentOpenedDelegate();
                return;
            }
            return;
        }

        public void DocumentOpened()
        {
            if (this.m_DocumentOpenedDelegate != null)
            {
                this.m_DocumentOpenedDelegate();
                return;
            }
            return;
        }

        /// <summary>
        /// As with BeforeDocumentOpened, nothing flows back to the caller, so the close is not
        /// blocked by anything this method does.
        /// </summary>
        public void BeforeDocumentClosed()
        {
            if (this.m_BeforeDocumentClosedDelegate != null)
            {
                this.m_BeforeDocumentClosedDelegate();
                return;
            }
            return;
        }

        public void BeforeDocumentSaved()
        {
            if (this.m_BeforeDocumentSavedDelegate != null)
            {
                this.m_BeforeDocumentSavedDelegate();
                return;
            }
            return;
        }

        /// <summary>
        /// No click position or target is passed through, so a handler for this event and for
        /// WindowBeforeDoubleClick must query its own state to find out what was clicked.
        /// </summary>
        public void WindowBeforeRightClick()
        {
            if (this.m_WindowBeforeRightClickDelegate != null)
            {
                this.m_WindowBeforeRightClickDelegate();
                return;
            }
            return;
        }

        public void WindowBeforeDoubleClick()
        {
            if (this.m_WindowBeforeDoubleClickDelegate != null)
            {
                this.m_WindowBeforeDoubleClickDelegate();
                return;
            }
            return;
        }

        public void WindowSelectionChange()
        {
            if (this.m_WindowSelectionChangeDelegate != null)
            {
                this.m_WindowSelectionChangeDelegate();
                return;
            }
            return;
        }

        /// <summary>
        /// Returns normally whether or not a handler exists, so the caller cannot tell from the
        /// call alone whether anyone listened.
        /// </summary>
        public void DocumentBeforePrint()
        {
            if (this.m_DocumentBeforePrintDelegate != null)
            {
                this.m_DocumentBeforePrintDelegate();
                return;
            }
            return;
        }

        public void WindowActivate()
        {
            if (this.m_WindowActivateDelegate != null)
            {
                this.m_WindowActivateDelegate();
                return;
            }
            return;
        }

        public void WindowDeactivate()
        {
            if (this.m_WindowDeactivateDelegate != null)
            {
                this.m_WindowDeactivateDelegate();
                return;
            }
            return;
        }

        /// <summary>
        /// A download-related handler receives no file name or status from this method;
        /// BeforeDownloadFile, DownloadFileComplete and UploadComplete are all argument-free
        /// forwards.
        /// </summary>
        public void BeforeDownloadFile()
        {
            if (this.m_BeforeDownloadFileDelegate != null)
            {
                this.m_BeforeDownloadFileDelegate();
                return;
            }
            return;
        }

        public void DownloadFileComplete()
        {
            if (this.m_DownloadFileCompleteDelegate != null)
            {
                this.m_DownloadFileCompleteDelegate();
                return;
            }
            return;
        }

        public void UploadComplete()
        {
            if (this.m_UploadCompleteDelegate != null)
            {
                this.m_UploadCompleteDelegate();
                return;
            }
            return;
        }

        /// <summary>
        /// Forwarded the same way as the others; this sink adds no handling of its own for the
        /// reminder.
        /// </summary>
        public void IESecurityReminder()
        {
            if (this.m_IESecurityReminderDelegate != null)
            {
                this.m_IESecurityReminderDelegate();
                return;
            }
            return;
        }

        /// <summary>
        /// The sheet notifications from here through WorkbookNewSheet carry no sheet reference, so
        /// one handler cannot tell which sheet changed from the call itself.
        /// </summary>
        public void SheetActivate()
        {
            if (this.m_SheetActivateDelegate != null)
            {
                this.m_SheetActivateDelegate();
                return;
            }
            return;
        }

        public void SheetDeactivate()
        {
            if (this.m_SheetDeactivateDelegate != null)
            {
                this.m_SheetDeactivateDelegate();
                return;
            }
            return;
        }

        /// <summary>
        /// A source may raise this often, and each call runs every combined handler synchronously
        /// before returning, so slow handlers delay the caller.
        /// </summary>
        public void SheetCalculate()
        {
            if (this.m_SheetCalculateDelegate != null)
            {
                this.m_SheetCalculateDelegate();
                return;
            }
            return;
        }

        public void SheetChange()
        {
            if (this.m_SheetChangeDelegate != null)
            {
                this.m_SheetChangeDelegate();
                return;
            }
            return;
        }

        public void WorkbookNewSheet()
        {
            if (this.m_WorkbookNewSheetDelegate != null)
            {
                this.m_WorkbookNewSheetDelegate();
                return;
            }
            return;
        }

        public void PresentationNewSlide()
        {
            if (this.m_PresentationNewSlideDelegate != null)
            {
                this.m_PresentationNewSlideDelegate();
                return;
            }
            return;
        }

        /// <summary>
        /// The slide-show notifications from SlideShowBegin through SlideShowNextSlide each map to
        /// their own field, so subscribing to one leaves the others as no-ops.
        /// </summary>
        public void SlideShowBegin()
        {
            if (this.m_SlideShowBeginDelegate != null)
            {
                this.m_SlideShowBeginDelegate();
                return;
            }
            return;
        }

        public void SlideShowEnd()
        {
            if (this.m_SlideShowEndDelegate != null)
            {
                this.m_SlideShowEndDelegate();
                return;
            }
            return;
        }

        public void SlideShowNextBuild()
        {
            if (this.m_SlideShowNextBuildDelegate != null)
            {
                this.m_SlideShowNextBuildDelegate();
                return;
            }
            return;
        }

        public void SlideShowNextSlide()
        {
            if (this.m_SlideShowNextSlideDelegate != null)
            {
                this.m_SlideShowNextSlideDelegate();
                return;
            }
            return;
        }

        public void SlideSelectionChanged()
        {
            if (this.m_SlideSelectionChangedDelegate != null)
            {
                this.m_SlideSelectionChangedDelegate();
                return;
            }
            return;
        }

        /// <summary>
        /// The last forward follows the same pattern: if no delegate is set, the notification is
        /// dropped without any error.
        /// </summary>
        public void ColorSchemeChanged()
        {
            if (this.m_ColorSchemeChangedDelegate != null)
            {
                this.m_ColorSchemeChangedDelegate();
                return;
            }
            return;
        }
    }
}
