/*
 * A document that hosts an external application: its parameters, its dock panel and closing it. It
 * raises events when the application starts and stops.
 */
using CloudAdminCommon.DataObjects;
using DevExpress.XtraBars.Docking;

namespace CloudAdminCommon.Interfaces
{
    public interface IExtAppDocument
    {
        ExtAppParameter ExternalAppParams { get; }
        DockPanel DockPanel { get; }
        void CloseDocument();

        /// <summary>
        /// Handlers receive an id and the document.
        /// </summary>
        event DocumentEventHandlerDelegate2 AppStarted;
        event DocumentEventHandlerDelegate2 AppStopped;
    }
}
