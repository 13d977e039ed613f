/*
 * Lets a docked control react while it is being closed.
 */
namespace CloudAdminCommon.Interfaces
{
    public interface IDockControlClose
    {
        void DockControlClosing();
    }
}
