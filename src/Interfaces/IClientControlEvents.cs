/*
 * Optional single-purpose interfaces a client control can implement beyond IClientControl:
 * activation, window message handling, login completion, selection, focus, spanning and exposing
 * its window handle.
 */
using System;

namespace CloudAdminCommon.Interfaces
{
    public interface IClientControlActivated
    {
        void ClientControlActivated();
    }

    public interface IClientControlHandleWindowMessages
    {
        /// <summary>
        /// The message is passed by ref, so the implementation can change it, such as its Result,
        /// before the caller goes on.
        /// </summary>
        void HandleWindowMessages(ref System.Windows.Forms.Message m);
    }

    public interface IClientControlLoginCompleted
    {
        event ClientEventHandlerDelegate OnLoginCompleted;
    }

    public interface IClientControlSelected
    {
        void DocumentSelected();
    }

    public interface IClientControlSetFocus
    {
        void ClientControlSetFocus();
    }

    public interface IClientControlSpan
    {
        void Span();
    }

    public interface IClientControlWndHandle
    {
        IntPtr ClientControlWndHandle { get; }
    }
}
