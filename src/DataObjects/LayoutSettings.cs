/*
 * Keeps the user's layout options as public fields with defaults, in a serializable object that
 * can be copied with Clone and checked for changes with Equals. Equals walks the fields in
 * declaration order, so a field added here must also join that chain, or edits to it will not
 * count as a change. Each field is a value type, an enum or an immutable string, so the
 * MemberwiseClone copy shares nothing mutable with the original.
 */
using System;
using System.Drawing;

namespace CloudAdminCommon.DataObjects
{
    /// <summary>
    /// The user's layout options (page Settings.LayoutSettingsControl): toolbars, tabs, status bar
    /// and navigation tree. Toolbars start hidden, the first choice the page offers; the numbers
    /// start inside the ranges the page enforces.
    /// </summary>
    [Serializable]
    public class LayoutSettings : ICloneable
    {
        public ToolbarSize ToolbarSize = ToolbarSize.Small;
        public ToolbarPosition ToolbarPositionTab = ToolbarPosition.None;
        public ToolbarPosition ToolbarPositionWindow = ToolbarPosition.None;
        public bool ShowColoredTab = false;
        public bool AdjustGradientColor = false;
        /// <summary>
        /// HTML colour; empty for none.
        /// </summary>
        public string GradientColor = string.Empty;
        /// <summary>
        /// 5 to 200.
        /// </summary>
        public int MaxTabTextLength = 200;
        public bool AddTabsToLeft = false;
        public bool ShowPinOnTab = false;
        /// <summary>
        /// These seven active-tab flags are independent of each other and all start false.
        /// </summary>
        public bool ShowProtocolForActiveTab = false;
        public bool ShowLogonInfoForActiveTab = false;
        public bool ShowDescriptionForActiveTab = false;
        public bool ShowExtAppTitleForActiveTab = false;
        public bool ShowCustomField1ForActiveTab = false;
        public bool ShowCustomField2ForActiveTab = false;
        public bool ShowCustomField3ForActiveTab = false;
        public bool HideStatusBar = false;
        public bool ShowStatusMessagesInWindow = false;
        public bool OpenHelpInTab = false;
        /// <summary>
        /// PingDisplay has no initializer, so it starts at the enum's zero value rather than a
        /// chosen default.
        /// </summary>
        public PingDisplayTypes PingDisplay;
        public bool UseCustomFontForTree = false;
        /// <summary>
        /// The font name, size and style keep their values even while UseCustomFontForTree is
        /// false, and they still take part in Equals.
        /// </summary>
        public string NavigationFontName = "Microsoft Sans Serif";
        /// <summary>
        /// Equals compares this float with ==, so only an exactly equal size counts as unchanged;
        /// 8.25 is exactly representable, so the default always matches itself.
        /// </summary>
        public float NavigationFontSize = 8.25f;
        public FontStyle NavigationFontStyle = FontStyle.Regular;
        public bool ShowTreeLines = false;
        /// <summary>
        /// Drop-down height of the combo tree in pixels, 100 to 1000.
        /// </summary>
        public int ComboTreeHeight = 300;
        public bool FilterInDropDown = false;
        public bool AddDescriptionToNodeText = false;
        public bool LoadAndShowOnlyBaseFields = false;
        public bool UseCitrixStyle = false;
        /// <summary>
        /// This flag is stored and compared separately from EnvironmentNameColor, so switching it
        /// off keeps the chosen colour in the object.
        /// </summary>
        public bool CustomEnvironmentNameColor = false;
        /// <summary>
        /// HTML colour behind the environment name, used when CustomEnvironmentNameColor is set.
        /// </summary>
        public string EnvironmentNameColor = string.Empty;

        /// <summary>
        /// Compares every field; the page tells the main window about a change when this is false.
        /// </summary>
        public override bool Equals(object obj)
        {
            // Null or another type fails the cast and gives false; an instance of a derived type
            // passes the cast and is compared on these fields alone.
            LayoutSettings compObj = obj as LayoutSettings;
            if (compObj == null) return false;
            // The && chain stops at the first differing field, so the order affects speed only,
            // not the result.
            return ToolbarSize == compObj.ToolbarSize &&
                ToolbarPositionTab == compObj.ToolbarPositionTab &&
                ToolbarPositionWindow == compObj.ToolbarPositionWindow &&
                ShowColoredTab == compObj.ShowColoredTab &&
                AdjustGradientColor == compObj.AdjustGradientColor &&
                GradientColor == compObj.GradientColor &&
                MaxTabTextLength == compObj.MaxTabTextLength &&
                AddTabsToLeft == compObj.AddTabsToLeft &&
                ShowPinOnTab == compObj.ShowPinOnTab &&
                ShowProtocolForActiveTab == compObj.ShowProtocolForActiveTab &&
                ShowLogonInfoForActiveTab == compObj.ShowLogonInfoForActiveTab &&
                ShowDescriptionForActiveTab == compObj.ShowDescriptionForActiveTab &&
                ShowExtAppTitleForActiveTab == compObj.ShowExtAppTitleForActiveTab &&
                ShowCustomField1ForActiveTab == compObj.ShowCustomField1ForActiveTab &&
                ShowCustomField2ForActiveTab == compObj.ShowCustomField2ForActiveTab &&
                ShowCustomField3ForActiveTab == compObj.ShowCustomField3ForActiveTab &&
                HideStatusBar == compObj.HideStatusBar &&
                ShowStatusMessagesInWindow == compObj.ShowStatusMessagesInWindow &&
                OpenHelpInTab == compObj.OpenHelpInTab &&
                PingDisplay == compObj.PingDisplay &&
                UseCustomFontForTree == compObj.UseCustomFontForTree &&
                NavigationFontName == compObj.NavigationFontName &&
                NavigationFontSize == compObj.NavigationFontSize &&
                NavigationFontStyle == compObj.NavigationFontStyle &&
                ShowTreeLines == compObj.ShowTreeLines &&
                ComboTreeHeight == compObj.ComboTreeHeight &&
                FilterInDropDown == compObj.FilterInDropDown &&
                AddDescriptionToNodeText == compObj.AddDescriptionToNodeText &&
                LoadAndShowOnlyBaseFields == compObj.LoadAndShowOnlyBaseFields &&
                UseCitrixStyle == compObj.UseCitrixStyle &&
                CustomEnvironmentNameColor == compObj.CustomEnvironmentNameColor &&
                EnvironmentNameColor == compObj.EnvironmentNameColor;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// MemberwiseClone copies every field one to one, so the clone equals the original under
        /// Equals until one of them is edited.
        /// </summary>
        public object Clone() { return this.MemberwiseClone(); }
    }
}
