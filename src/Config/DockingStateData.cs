/*
 * Serializable class whose only content is a single public Guid field.
 */
using System;
using System.Windows.Forms;

namespace CloudAdminCommon.Config
{
    [Serializable]
    public class DockingStateData
    {
        public Guid Id;
    }
}
