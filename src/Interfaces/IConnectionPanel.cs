/*
 * Contract of the panel that creates documents: connection documents, either new or placed in a
 * given dock panel, external application documents and an overview document. It also starts an
 * external application inside a document and refreshes quick connect.
 */
using System;
using System.Windows.Forms;
using CloudAdminCommon.DataObjects;
using DevExpress.XtraBars.Docking;

namespace CloudAdminCommon.Interfaces
{
    public interface IConnectionPanel
    {
        // Empty connection document for connecting
        IConnectionDocument AddNewConnectionDocument(ConnectionParameter connectionParams);

        // Predefined connection document
        IConnectionDocument AddNewConnectionDocument(ConnectionParameter connectionParams, DockPanel dockPanel);

        // Methods for extern application
        IExtAppDocument AddNewExtAppDocument();

        IOverviewDocument AddNewOverviewDocument();

        void StartExtApp(IExtAppDocument document, ExtAppParameter extappParams, bool noArgs);
        /// <summary>
        /// Same as the three-argument overload, with a credentials id added.
        /// </summary>
        void StartExtApp(IExtAppDocument document, ExtAppParameter extappParams, bool noArgs, Guid credId);

        void RefreshQuickConnect();
    }
}
