using System;
using System.Collections.Generic;
using CloudAdminAPI.Interfaces;

namespace CloudAdminCommon.DataObjects
{
    /// <summary>
    /// Data object of the display page (Roles.BaseDisplay). By default a connection opens in a
    /// tab, sized to fit, on the primary monitor (-1), with a random tab colour (empty).
    /// </summary>
    [Serializable]
    public class DisplayProperties : ICloneable, IMultiEditCustomizeProperties
    {
        public bool ShowInTab = true;
        public bool AutoSize = false;
        public int Monitor = -1;
        public bool TrySpan = false;
        /// <summary>
        /// HTML colour; empty picks a random colour.
        /// </summary>
        public string TabColor = string.Empty;
        public int ResolutionX = 800;
        public int ResolutionY = 600;

        public override bool Equals(object obj)
        {
            DisplayProperties compObj = obj as DisplayProperties;
            if (compObj == null) return false;
            return ShowInTab == compObj.ShowInTab &&
                AutoSize == compObj.AutoSize &&
                Monitor == compObj.Monitor &&
                TrySpan == compObj.TrySpan &&
                TabColor == compObj.TabColor &&
                ResolutionX == compObj.ResolutionX &&
                ResolutionY == compObj.ResolutionY;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public object Clone() { return this.MemberwiseClone(); }
        public void CustomizeWithMultiEditTags(Object customizedProperties, List<string> multiEditTags)
        {
            DisplayProperties newProperties = customizedProperties as DisplayProperties;
            if (newProperties == null) return;
            // The location check box covers the tab/window choice and the monitor beside it.
            if (multiEditTags.Contains("DisplayLocation"))
            {
                this.ShowInTab = newProperties.ShowInTab;
                this.Monitor = newProperties.Monitor;
            }
            if (multiEditTags.Contains("DisplayTrySpan"))
                this.TrySpan = newProperties.TrySpan;
            if (multiEditTags.Contains("DisplayAutoSize"))
                this.AutoSize = newProperties.AutoSize;
            if (multiEditTags.Contains("DisplayWidth"))
                this.ResolutionX = newProperties.ResolutionX;
            if (multiEditTags.Contains("DisplayHeight"))
                this.ResolutionY = newProperties.ResolutionY;
            if (multiEditTags.Contains("DisplayTabColor"))
                this.TabColor = newProperties.TabColor;
        }
    }
}
