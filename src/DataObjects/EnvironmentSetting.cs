/*
 * Enumerations for toolbar layout, ping display, error log levels, tab colours, connect reasons,
 * connection history actions and double-click behaviour.
 */
using System;

namespace CloudAdminCommon.DataObjects
{
    public enum ToolbarSize { Small, Medium, Large }
    public enum ToolbarPosition { Top, Bottom, None }
    public enum PingDisplayTypes { ImageAfterText, ReplaceImage }
    public enum ErrorLogTypes { Error, Warning, Information }
    public enum TabColorStyle { Inherit, Custom, Random }
    public enum ConnectReasonTypes { None, Optional, Mandatory}
    /// <summary>
    /// Connection history entries use Start when a connection opens and Disconnect when it closes.
    /// </summary>
    public enum ConnectionActionTypes { None, Connect, Disconnect, Start, Checkout, Checkin }
    /// <summary>
    /// Default is -1, so Connect starts at 0.
    /// </summary>
    public enum DoubleClickAction { Default = -1, Connect, ConnectCustomCreds, ConnectNone, ConnectMultipleOptions, ConnectDynamicPort };
}
