/*
 * Delegate types for client and document events: a parameterless client event, handlers that
 * receive a connection document, one that receives an id with an external-app document, and one
 * that receives a URL.
 */
using CloudAdminAPI.DataObjects;
using CloudAdminAPI.Interfaces;
using CloudAdminCommon.DataObjects;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using System;
using CloudAdminCommonResources = eltaLix.CloudAdmin.Resources.LanguageCommon;

namespace CloudAdminCommon.Interfaces
{
    public delegate void ClientEventHandlerDelegate();
    public delegate void DocumentEventHandlerDelegate(IConnectionDocument connDoc);
    public delegate void ThumbnailSelectedDelegate(IConnectionDocument connDoc);
    public delegate void DocumentEventHandlerDelegate2(Guid id, IExtAppDocument document);
    public delegate void UrlChangedEventHandlerDelegate(string url);
}
