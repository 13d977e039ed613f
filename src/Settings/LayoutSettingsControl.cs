/*
 * Shows a LayoutSettings object in DevExpress editors and builds an edited copy from them.
 * Assigning Properties clones the incoming settings into m_OrgProperties and pushes every value
 * into the controls through SetValues. Reading Properties runs ReadValues, which writes the
 * control state into m_Properties and clamps the numeric fields. AfterSave compares the two
 * objects to decide whether the desktop must be told about the change. The calls must come in that
 * order: ReadValues compares against m_OrgProperties, so Properties has to be assigned before it
 * is read. ReadOnly and the product-name color check box both re-run CustomizeControls to refresh
 * which editors can be used.
 */
namespace CloudAdminCommon.Settings
{
	#region Usings

	using CloudAdminAPI.Interfaces;
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using DevExpress.Utils;
	using DevExpress.XtraEditors;
	using CloudAdminAPI.Access;
	using CommonUIHelper.KeyValue;
	using CloudAdminCommon.DataObjects;
	using LayoutSettings = CloudAdminCommon.DataObjects.LayoutSettings;
	using CloudAdminCommon.Properties;

	#endregion

	public class LayoutSettingsControl : UserControl, IPropertiesControl, IPropertiesControlSave
	{
		#region Private Declarations

		/// <summary>
		/// Edited copy filled from the controls by ReadValues; it is created on the first read and
		/// then reused, so every read returns the same instance.
		/// </summary>
		private LayoutSettings m_Properties;
		/// <summary>
		/// Baseline copy of the settings as assigned, used for the status-bar check in ReadValues
		/// and the change check in AfterSave.
		/// </summary>
		private LayoutSettings m_OrgProperties;
		/// <summary>
		/// Last value passed to the ReadOnly setter; CustomizeControls derives every editor's
		/// enabled or read-only state from it.
		/// </summary>
		private bool m_ReadOnly;
		private IContainer components;
		private LabelControl labelApplicationLayout;
		private DevExpress.Utils.Layout.TablePanel tablePanel1;
		private CheckEdit checkEditOpenHelpInTab;
		private CheckEdit checkEditStatusMessagesInWindow;
		private DevExpress.XtraEditors.LabelControl labelMiscellaneous;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditToolbarFullscreenPosition;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditToolbarTabPosition;
		private DevExpress.XtraEditors.TextEdit textEditMaxTabTextLength;
		private DevExpress.XtraEditors.LabelControl labelToolbarForFullscreen;
		private DevExpress.XtraEditors.LabelControl labelToolbarForTabWindow;
		private DevExpress.XtraEditors.LabelControl labelPositionAdditionalToolbar;
		private DevExpress.XtraEditors.LabelControl labelMaxTabTextLength;
		private DevExpress.XtraEditors.CheckEdit checkEditShowColoredTabs;
		private DevExpress.XtraEditors.CheckEdit checkEditShowExtAppTitleOnTab;
		private DevExpress.XtraEditors.CheckEdit checkEditShowProtocolOnTab;
		private DevExpress.XtraEditors.CheckEdit checkEditShowLogonOnTab;
		private DevExpress.XtraEditors.LabelControl labelTabLayout;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditDisplayPing;
		private DevExpress.XtraEditors.CheckEdit checkEditDescriptionInNodeText;
		private DevExpress.XtraEditors.CheckEdit checkEditHideStatusBar;
		private DevExpress.XtraEditors.LabelControl labelDisplayPing;
		private DevExpress.XtraEditors.TextEdit textEditDropDownHeight;
		private DevExpress.XtraEditors.LabelControl labelDropDownHeightComboTree;
		private CustomFontEditControl.CustomFontEdit customFontEdit1;
		private CheckEdit checkEditCustomFont;
		private CheckEdit checkEditShowTreeLines;
		private CheckEdit checkEditLoadAndShowOnlyBaseFields;
		private CheckEdit checkEditCitrixStyle;
		private CheckEdit checkEditAddTabsToLeft;
		private DevExpress.XtraEditors.ColorPickEdit colorPickEditProductName;
		private DevExpress.XtraEditors.CheckEdit checkEditBackcolorProductName;
		private DevExpress.XtraEditors.CheckEdit checkEditFilterInDropDown;
		private DevExpress.XtraEditors.CheckEdit checkEditShowPinOnTab;
		private DevExpress.XtraEditors.CheckEdit checkEditAdjustGradientColor;
		private DevExpress.XtraEditors.LabelControl labelControlGradientColor;
		private DevExpress.XtraEditors.ColorPickEdit colorPickEditGradientColor;
		private DevExpress.XtraEditors.CheckEdit checkEditShowCustomField1OnTab;
		private DevExpress.XtraEditors.CheckEdit checkEditShowDescriptionOnTab;
		private DevExpress.XtraEditors.CheckEdit checkEditShowCustomField3OnTab;
		private DevExpress.XtraEditors.CheckEdit checkEditShowCustomField2OnTab;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditToolbarSize;
		private DevExpress.XtraEditors.LabelControl labelControlToolbarSize;

		#endregion

		#region Constructor

		/// <summary>
		/// LocalizeControls must run after InitializeComponent because the controls it captions and
		/// the combo boxes it fills are created there. SetValues later relies on those combo items
		/// existing.
		/// </summary>
		public LayoutSettingsControl()
		{
			InitializeComponent();
			LocalizeControls();
		}

		/// <summary>
		/// Replaces the designer captions with resource strings and fills the four combo boxes with
		/// KeyValueIntString items whose Key is the enum value cast to int. SetValues selects items
		/// by that key, and ReadValues casts it back to the enum, so the keys must stay in step
		/// with the enums.
		/// </summary>
		private void LocalizeControls()
		{
			labelApplicationLayout.Text = Resources.LayoutSettings_ApplicationLayout;
			labelTabLayout.Text = Resources.LayoutSettings_TabLayout;
			labelMiscellaneous.Text = Resources.LayoutSettings_Miscellaneous;

			checkEditHideStatusBar.Text = Resources.LayoutSettings_HideStatusBar;
			checkEditShowColoredTabs.Text = Resources.LayoutSettings_ShowColoredTabs;
			checkEditShowExtAppTitleOnTab.Text = Resources.LayoutSettings_ShowExtAppInTitle;
			checkEditShowLogonOnTab.Text = Resources.LayoutSettings_ShowLogonOnTab;
			checkEditShowProtocolOnTab.Text = Resources.LayoutSettings_ShowProtocolOnTab;
			checkEditShowDescriptionOnTab.Text = Resources.LayoutSettings_ShowDescriptionOnTab;

			// One shared resource string serves all three custom-field check boxes; the field
			// number 1, 2 or 3 is passed as its format argument.
			checkEditShowCustomField1OnTab.Text = String.Format(Resources.LayoutSettings_ShowCustomFieldsOnTab, 1);
			checkEditShowCustomField2OnTab.Text = String.Format(Resources.LayoutSettings_ShowCustomFieldsOnTab, 2);
			checkEditShowCustomField3OnTab.Text = String.Format(Resources.LayoutSettings_ShowCustomFieldsOnTab, 3);

			labelMaxTabTextLength.Text = Resources.LayoutSettings_MaxTabTextLength;

			checkEditStatusMessagesInWindow.Text = Resources.LayoutSettings_UseMessageWindow;
			checkEditDescriptionInNodeText.Text = Resources.LayoutSettings_DescriptionInNodeText;
			checkEditOpenHelpInTab.Text = Resources.LayoutSettings_OpenHelpInTab;

			checkEditCustomFont.Text = Resources.LayoutSettings_NavigationFont;
			checkEditShowTreeLines.Text = Resources.LayoutSettings_ShowTreeLines;
			checkEditLoadAndShowOnlyBaseFields.Text = Resources.LayoutSettings_LoadAndShowOnlyName;
			checkEditCitrixStyle.Text = Resources.LayoutSettings_CitrixStyle;
			checkEditAddTabsToLeft.Text = Resources.LayoutSettings_AddTabsToLeft;

			checkEditBackcolorProductName.Text = Resources.LayoutSettings_BackcolorProductName;
			checkEditFilterInDropDown.Text = Resources.LayoutSettings_FilterInDropDown;
			checkEditShowPinOnTab.Text = Resources.LayoutSettings_ShowPinOnTab;
			checkEditAdjustGradientColor.Text = Resources.LayoutSettings_AdjustGradientColor;
			labelPositionAdditionalToolbar.Text = Resources.LayoutSettings_ToolbarPosition;
			labelToolbarForTabWindow.Text = Resources.LayoutSettings_ToolbarPositionTabView;
			labelToolbarForFullscreen.Text = Resources.LayoutSettings_ToolbarPositionFullscreen;
			labelDropDownHeightComboTree.Text = Resources.LayoutSettings_DropDownHeight;
			labelDisplayPing.Text = Resources.LayoutSettings_PingPosition;
			labelControlGradientColor.Text = Resources.LayoutSettings_GradientColor;
			labelControlToolbarSize.Text = Resources.LayoutSettings_ToolbarSize;

			// The '&' in a WinForms caption marks the access-key letter, so it is removed before
			// the text is used as the accessible name.
			comboBoxEditDisplayPing.Properties.AccessibleName = Resources.LayoutSettings_PingPosition.Replace("&", string.Empty);
			// Clearing first keeps the list from holding duplicate items if this method runs more
			// than once.
			comboBoxEditDisplayPing.Properties.Items.Clear();
			comboBoxEditDisplayPing.Properties.Items.Add(new KeyValueIntString((int) PingDisplayTypes.ImageAfterText, Resources.LayoutSettings_Ping_Right));
			comboBoxEditDisplayPing.Properties.Items.Add(new KeyValueIntString((int) PingDisplayTypes.ReplaceImage, Resources.LayoutSettings_Ping_Replace));

			comboBoxEditToolbarTabPosition.Properties.AccessibleName = Resources.LayoutSettings_ToolbarPositionTabView.Replace("&", string.Empty);
			comboBoxEditToolbarTabPosition.Properties.Items.Clear();
			comboBoxEditToolbarTabPosition.Properties.Items.Add(new KeyValueIntString((int) ToolbarPosition.None, Resources.LayoutSettings_ToolbarPosition_None));
			comboBoxEditToolbarTabPosition.Properties.Items.Add(new KeyValueIntString((int) ToolbarPosition.Bottom, Resources.LayoutSettings_ToolbarPosition_Bottom));
			comboBoxEditToolbarTabPosition.Properties.Items.Add(new KeyValueIntString((int) ToolbarPosition.Top, Resources.LayoutSettings_ToolbarPosition_Top));

			comboBoxEditToolbarFullscreenPosition.Properties.AccessibleName = Resources.LayoutSettings_ToolbarPositionFullscreen.Replace("&", string.Empty);
			comboBoxEditToolbarFullscreenPosition.Properties.Items.Clear();
			comboBoxEditToolbarFullscreenPosition.Properties.Items.Add(new KeyValueIntString((int) ToolbarPosition.None, Resources.LayoutSettings_ToolbarPosition_None));
			comboBoxEditToolbarFullscreenPosition.Properties.Items.Add(new KeyValueIntString((int) ToolbarPosition.Bottom, Resources.LayoutSettings_ToolbarPosition_Bottom));
			comboBoxEditToolbarFullscreenPosition.Properties.Items.Add(new KeyValueIntString((int) ToolbarPosition.Top, Resources.LayoutSettings_ToolbarPosition_Top));

			comboBoxEditToolbarSize.Properties.AccessibleName = Resources.LayoutSettings_ToolbarPositionFullscreen.Replace("&", string.Empty);
			comboBoxEditToolbarSize.Properties.Items.Clear();
			comboBoxEditToolbarSize.Properties.Items.Add(new KeyValueIntString((int)ToolbarSize.Small, Resources.LayoutSettings_ToolbarSize_Small));
			comboBoxEditToolbarSize.Properties.Items.Add(new KeyValueIntString((int)ToolbarSize.Medium, Resources.LayoutSettings_ToolbarSize_Medium));
			comboBoxEditToolbarSize.Properties.Items.Add(new KeyValueIntString((int)ToolbarSize.Large, Resources.LayoutSettings_ToolbarSize_Large));
		}

		#endregion

		#region IPropertiesControl

		/// <summary>
		/// The getter re-reads the controls on every access, so the returned object reflects the
		/// editors at the moment of the call.
		/// </summary>
		public object Properties
		{
			get
			{
				ReadValues();
				return m_Properties;
			}
			set
			{
				// Null or any other type falls back to a new default LayoutSettings. A clone is
				// stored rather than the caller's instance, and it becomes the baseline that later
				// edits are compared with.
				if ((value != null) && (value is LayoutSettings))
				{
					m_OrgProperties = (LayoutSettings)((LayoutSettings)value).Clone();
				}
				else
				{
					m_OrgProperties = new LayoutSettings();
				}
				SetValues(m_OrgProperties);
			}
		}

		/// <summary>
		/// Write-only; each assignment immediately re-applies the enabled states through
		/// CustomizeControls.
		/// </summary>
		public bool ReadOnly
		{
			set
			{
				m_ReadOnly = value;
				CustomizeControls();
			}
		}

		/// <summary>
		/// Check boxes and labels are disabled outright. The combo boxes and text edits are set to
		/// ReadOnly instead, so their values stay readable but cannot be edited.
		/// </summary>
		private void CustomizeControls()
		{
			checkEditHideStatusBar.Enabled = !m_ReadOnly;
			checkEditShowColoredTabs.Enabled = !m_ReadOnly;
			checkEditAdjustGradientColor.Enabled = !m_ReadOnly;
			colorPickEditGradientColor.Enabled = !m_ReadOnly;
			checkEditShowExtAppTitleOnTab.Enabled = !m_ReadOnly;
			checkEditShowLogonOnTab.Enabled = !m_ReadOnly;
			checkEditShowProtocolOnTab.Enabled = !m_ReadOnly;
			checkEditShowDescriptionOnTab.Enabled = !m_ReadOnly;
			checkEditShowCustomField1OnTab.Enabled = !m_ReadOnly;
			checkEditShowCustomField2OnTab.Enabled = !m_ReadOnly;
			checkEditShowCustomField3OnTab.Enabled = !m_ReadOnly;
			checkEditStatusMessagesInWindow.Enabled = !m_ReadOnly;
			checkEditDescriptionInNodeText.Enabled = !m_ReadOnly;
			checkEditOpenHelpInTab.Enabled = !m_ReadOnly;
			checkEditShowTreeLines.Enabled = !m_ReadOnly;
			checkEditCustomFont.Enabled = !m_ReadOnly;
			checkEditLoadAndShowOnlyBaseFields.Enabled = !m_ReadOnly;
			checkEditCitrixStyle.Enabled = !m_ReadOnly;
			checkEditAddTabsToLeft.Enabled = !m_ReadOnly;
			checkEditBackcolorProductName.Enabled = !m_ReadOnly;
			checkEditFilterInDropDown.Enabled = !m_ReadOnly;
			checkEditShowPinOnTab.Enabled = !m_ReadOnly;

			// The product-name color picker is usable only when its check box is ticked and the
			// page is editable. Unticking the box resets the picker's color, so the next
			// ReadValues stores that reset color instead of the earlier choice.
			colorPickEditProductName.Enabled = checkEditBackcolorProductName.Checked && (!m_ReadOnly);
			if (!checkEditBackcolorProductName.Checked)
			{
				colorPickEditProductName.Color = ColorTranslator.FromHtml(String.Empty);
			}

			comboBoxEditDisplayPing.ReadOnly = m_ReadOnly;
			comboBoxEditToolbarTabPosition.ReadOnly = m_ReadOnly;
			comboBoxEditToolbarFullscreenPosition.ReadOnly = m_ReadOnly;
			comboBoxEditToolbarSize.ReadOnly = m_ReadOnly;

			textEditDropDownHeight.ReadOnly = m_ReadOnly;
			textEditMaxTabTextLength.ReadOnly = m_ReadOnly;

			labelPositionAdditionalToolbar.Enabled = !m_ReadOnly;
			labelToolbarForFullscreen.Enabled = !m_ReadOnly;
			labelToolbarForTabWindow.Enabled = !m_ReadOnly;
			labelDisplayPing.Enabled = !m_ReadOnly;
			labelDropDownHeightComboTree.Enabled = !m_ReadOnly;
			labelMaxTabTextLength.Enabled = !m_ReadOnly;
			labelControlGradientColor.Enabled = !m_ReadOnly;
			labelControlToolbarSize.Enabled = !m_ReadOnly;
		}


		/// <summary>
		/// Pushes each setting into its editor. Colors are parsed from HTML strings, combo
		/// selections are made by enum key, numbers are shown as text, and the font is rebuilt from
		/// its stored name, size and style.
		/// </summary>
		private void SetValues(LayoutSettings props)
		{
			checkEditHideStatusBar.Checked = props.HideStatusBar;
			checkEditShowColoredTabs.Checked = props.ShowColoredTab;
			checkEditAdjustGradientColor.Checked = props.AdjustGradientColor;
			checkEditShowExtAppTitleOnTab.Checked = props.ShowExtAppTitleForActiveTab;
			checkEditShowLogonOnTab.Checked = props.ShowLogonInfoForActiveTab;
			checkEditShowProtocolOnTab.Checked = props.ShowProtocolForActiveTab;
			checkEditShowDescriptionOnTab.Checked = props.ShowDescriptionForActiveTab;
			checkEditShowCustomField1OnTab.Checked = props.ShowCustomField1ForActiveTab;
			checkEditShowCustomField2OnTab.Checked = props.ShowCustomField2ForActiveTab;
			checkEditShowCustomField3OnTab.Checked = props.ShowCustomField3ForActiveTab;
			checkEditStatusMessagesInWindow.Checked = props.ShowStatusMessagesInWindow;
			checkEditDescriptionInNodeText.Checked = props.AddDescriptionToNodeText;
			checkEditOpenHelpInTab.Checked = props.OpenHelpInTab;
			checkEditShowTreeLines.Checked = props.ShowTreeLines;
			checkEditCustomFont.Checked = props.UseCustomFontForTree;
			checkEditLoadAndShowOnlyBaseFields.Checked = props.LoadAndShowOnlyBaseFields;
			checkEditCitrixStyle.Checked = props.UseCitrixStyle;
			checkEditAddTabsToLeft.Checked = props.AddTabsToLeft;
			// Changing this box fires CustomizeControls, which may reset the color picker. The
			// stored color is assigned only afterwards, so it wins over any reset made here.
			checkEditBackcolorProductName.Checked = props.CustomEnvironmentNameColor;
			checkEditFilterInDropDown.Checked = props.FilterInDropDown;
			checkEditShowPinOnTab.Checked = props.ShowPinOnTab;
			colorPickEditProductName.Color = ColorTranslator.FromHtml(props.EnvironmentNameColor);
			colorPickEditGradientColor.Color = ColorTranslator.FromHtml(props.GradientColor);

			KeyValueComboHelper.SetComboEditIndexKeyString(comboBoxEditDisplayPing, (int) props.PingDisplay);
			KeyValueComboHelper.SetComboEditIndexKeyString(comboBoxEditToolbarTabPosition, (int) props.ToolbarPositionTab);
			KeyValueComboHelper.SetComboEditIndexKeyString(comboBoxEditToolbarFullscreenPosition, (int) props.ToolbarPositionWindow);
			KeyValueComboHelper.SetComboEditIndexKeyString(comboBoxEditToolbarSize, (int) props.ToolbarSize);

			textEditMaxTabTextLength.Text = props.MaxTabTextLength.ToString();
			textEditDropDownHeight.Text = props.ComboTreeHeight.ToString();

			customFontEdit1.EditValue = new Font(props.NavigationFontName, props.NavigationFontSize, props.NavigationFontStyle);
			// CheckedChanged fires only when the value actually changes. Calling the handler
			// directly makes the font editor's enabled state match the check box even when the
			// assigned value equals the current one; the handler ignores both of its arguments.
			checkEditCustomFont_CheckedChanged(null, null);
		}

		/// <summary>
		/// Copies every editor into m_Properties. m_OrgProperties is used here, so the Properties
		/// setter must have run before the first read.
		/// </summary>
		private void ReadValues()
		{
			if (m_Properties == null)
			{
				m_Properties = new LayoutSettings();
			}
			// A status-bar change is sent to the desktop during the read itself, not in AfterSave.
			// It is compared against the original, not the previous read, so each read with a
			// changed box sends it again.
			if (m_OrgProperties.HideStatusBar != checkEditHideStatusBar.Checked)
			{
				DesktopAccessor.DesktopInterface.OnChangeStatusBar(checkEditHideStatusBar.Checked);
			}
			m_Properties.HideStatusBar = checkEditHideStatusBar.Checked;
			m_Properties.ShowColoredTab = checkEditShowColoredTabs.Checked;
			m_Properties.AdjustGradientColor = checkEditAdjustGradientColor.Checked;
			m_Properties.ShowExtAppTitleForActiveTab = checkEditShowExtAppTitleOnTab.Checked;
			m_Properties.ShowLogonInfoForActiveTab = checkEditShowLogonOnTab.Checked;
			m_Properties.ShowProtocolForActiveTab = checkEditShowProtocolOnTab.Checked;
			m_Properties.ShowDescriptionForActiveTab = checkEditShowDescriptionOnTab.Checked;
			m_Properties.ShowCustomField1ForActiveTab = checkEditShowCustomField1OnTab.Checked;
			m_Properties.ShowCustomField2ForActiveTab = checkEditShowCustomField2OnTab.Checked;
			m_Properties.ShowCustomField3ForActiveTab = checkEditShowCustomField3OnTab.Checked;
			m_Properties.ShowStatusMessagesInWindow = checkEditStatusMessagesInWindow.Checked;
			m_Properties.ShowTreeLines = checkEditShowTreeLines.Checked;
			m_Properties.LoadAndShowOnlyBaseFields = checkEditLoadAndShowOnlyBaseFields.Checked;
			m_Properties.AddDescriptionToNodeText = checkEditDescriptionInNodeText.Checked;
			m_Properties.OpenHelpInTab = checkEditOpenHelpInTab.Checked;
			m_Properties.UseCustomFontForTree = checkEditCustomFont.Checked;
			m_Properties.UseCitrixStyle = checkEditCitrixStyle.Checked;
			m_Properties.AddTabsToLeft = checkEditAddTabsToLeft.Checked;
			m_Properties.CustomEnvironmentNameColor = checkEditBackcolorProductName.Checked;
			m_Properties.EnvironmentNameColor = ColorTranslator.ToHtml(colorPickEditProductName.Color);
			m_Properties.GradientColor = ColorTranslator.ToHtml(colorPickEditGradientColor.Color);
			m_Properties.FilterInDropDown = checkEditFilterInDropDown.Checked;
			m_Properties.ShowPinOnTab = checkEditShowPinOnTab.Checked;

			// Each combo box must have a selected item, since the item is cast to
			// KeyValueIntString and its Key is cast back to the enum.
			m_Properties.ToolbarPositionTab = (ToolbarPosition) (((KeyValueIntString) (comboBoxEditToolbarTabPosition.SelectedItem)).Key);
			m_Properties.ToolbarPositionWindow = (ToolbarPosition) (((KeyValueIntString) (comboBoxEditToolbarFullscreenPosition.SelectedItem)).Key);
			m_Properties.ToolbarSize = (ToolbarSize)(((KeyValueIntString)(comboBoxEditToolbarSize.SelectedItem)).Key);
			m_Properties.PingDisplay = (PingDisplayTypes) (((KeyValueIntString) (comboBoxEditDisplayPing.SelectedItem)).Key);
			// Both text edits use a numeric "d" mask with allowNull=False, set in
			// InitializeComponent, which keeps their text convertible by Convert.ToInt32.
			m_Properties.ComboTreeHeight = Convert.ToInt32(textEditDropDownHeight.Text);
			m_Properties.MaxTabTextLength = Convert.ToInt32(textEditMaxTabTextLength.Text);
			// Out-of-range values are clamped only in the settings object; the text boxes keep
			// what was typed. For example, a drop-down height of 50 is stored as 100 and 1500 as
			// 1000, and a tab text length of 3 is stored as 5 and 250 as 200.
			if (m_Properties.ComboTreeHeight < 100) m_Properties.ComboTreeHeight = 100;
			if (m_Properties.ComboTreeHeight > 1000) m_Properties.ComboTreeHeight = 1000;
			if (m_Properties.MaxTabTextLength < 5) m_Properties.MaxTabTextLength = 5;
			if (m_Properties.MaxTabTextLength > 200) m_Properties.MaxTabTextLength = 200;

			// The font is copied only when the editor holds a Font, whatever the state of the
			// custom-font box. Otherwise m_Properties keeps its earlier font fields, or the
			// defaults on the first read.
			if (customFontEdit1.EditValue is Font)
			{
				m_Properties.NavigationFontName = ((Font) customFontEdit1.EditValue).Name;
				m_Properties.NavigationFontSize = ((Font) customFontEdit1.EditValue).Size;
				m_Properties.NavigationFontStyle = ((Font) customFontEdit1.EditValue).Style;
			}
		}

		/// <summary>
		/// Wired to the check box in InitializeComponent and also called directly from SetValues
		/// with null arguments.
		/// </summary>
		private void checkEditCustomFont_CheckedChanged(object sender, EventArgs e)
		{
			customFontEdit1.Enabled = checkEditCustomFont.Checked;
		}
		/// <summary>
		/// Re-runs the whole of CustomizeControls so the color picker's enabled state and color
		/// reset follow the check box.
		/// </summary>
		private void checkEditBackcolorProductName_CheckedChanged(object sender, EventArgs e)
		{
			CustomizeControls();
		}

		#endregion

		#region IPropertiesControlSave

		/// <summary>
		/// Compares the baseline with the copy from the most recent Properties read, without
		/// reading the controls again, so it only reflects edits read before the save. The desktop
		/// is notified only when LayoutSettings.Equals reports a difference.
		/// </summary>
		public void AfterSave()
		{
			if (!m_OrgProperties.Equals(m_Properties))
			{
				DesktopAccessor.DesktopInterface.LayoutSettingsChanged();
			}
		}

		#endregion

		/// <summary>
		/// Disposes the designer component container, when one exists, before the base UserControl
		/// releases its child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer generated code
		
		/// <summary>
		/// Builds the layout on a five-column TablePanel: two fixed indents, a 70/30 relative pair
		/// and a fixed right margin. Section headers span four columns from column 0. Check boxes
		/// start in column 1, labels take columns 1 to 2, and value editors sit in column 3.
		/// Dependent options such as the gradient color and the toolbar rows are indented into
		/// column 2. Captions set here are overwritten by LocalizeControls. Only the custom-font
		/// and product-name color check boxes have CheckedChanged handlers wired.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelApplicationLayout = new DevExpress.XtraEditors.LabelControl();
			this.labelDropDownHeightComboTree = new DevExpress.XtraEditors.LabelControl();
			this.textEditDropDownHeight = new DevExpress.XtraEditors.TextEdit();
			this.labelDisplayPing = new DevExpress.XtraEditors.LabelControl();
			this.checkEditHideStatusBar = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditDescriptionInNodeText = new DevExpress.XtraEditors.CheckEdit();
			this.comboBoxEditDisplayPing = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelTabLayout = new DevExpress.XtraEditors.LabelControl();
			this.checkEditShowLogonOnTab = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditShowProtocolOnTab = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditShowExtAppTitleOnTab = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditShowColoredTabs = new DevExpress.XtraEditors.CheckEdit();
			this.labelMaxTabTextLength = new DevExpress.XtraEditors.LabelControl();
			this.labelPositionAdditionalToolbar = new DevExpress.XtraEditors.LabelControl();
			this.labelToolbarForTabWindow = new DevExpress.XtraEditors.LabelControl();
			this.labelToolbarForFullscreen = new DevExpress.XtraEditors.LabelControl();
			this.textEditMaxTabTextLength = new DevExpress.XtraEditors.TextEdit();
			this.comboBoxEditToolbarTabPosition = new DevExpress.XtraEditors.ComboBoxEdit();
			this.comboBoxEditToolbarFullscreenPosition = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelMiscellaneous = new DevExpress.XtraEditors.LabelControl();
			this.checkEditStatusMessagesInWindow = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditOpenHelpInTab = new DevExpress.XtraEditors.CheckEdit();
			this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
			this.comboBoxEditToolbarSize = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControlToolbarSize = new DevExpress.XtraEditors.LabelControl();
			this.checkEditShowCustomField3OnTab = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditShowCustomField2OnTab = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditShowCustomField1OnTab = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditShowDescriptionOnTab = new DevExpress.XtraEditors.CheckEdit();
			this.labelControlGradientColor = new DevExpress.XtraEditors.LabelControl();
			this.colorPickEditGradientColor = new DevExpress.XtraEditors.ColorPickEdit();
			this.checkEditAdjustGradientColor = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditShowPinOnTab = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditFilterInDropDown = new DevExpress.XtraEditors.CheckEdit();
			this.colorPickEditProductName = new DevExpress.XtraEditors.ColorPickEdit();
			this.checkEditBackcolorProductName = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditAddTabsToLeft = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditCitrixStyle = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditLoadAndShowOnlyBaseFields = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditShowTreeLines = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditCustomFont = new DevExpress.XtraEditors.CheckEdit();
			this.customFontEdit1 = new CustomFontEditControl.CustomFontEdit();
			((System.ComponentModel.ISupportInitialize)(this.textEditDropDownHeight.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditHideStatusBar.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditDescriptionInNodeText.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDisplayPing.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowLogonOnTab.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowProtocolOnTab.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowExtAppTitleOnTab.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowColoredTabs.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditMaxTabTextLength.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditToolbarTabPosition.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditToolbarFullscreenPosition.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditStatusMessagesInWindow.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditOpenHelpInTab.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
			this.tablePanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditToolbarSize.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowCustomField3OnTab.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowCustomField2OnTab.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowCustomField1OnTab.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowDescriptionOnTab.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.colorPickEditGradientColor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditAdjustGradientColor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowPinOnTab.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditFilterInDropDown.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.colorPickEditProductName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditBackcolorProductName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditAddTabsToLeft.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditCitrixStyle.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditLoadAndShowOnlyBaseFields.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowTreeLines.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditCustomFont.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.customFontEdit1.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelApplicationLayout
			// 
			this.labelApplicationLayout.Appearance.FontSizeDelta = 1;
			this.labelApplicationLayout.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.labelApplicationLayout.Appearance.Options.UseFont = true;
			this.labelApplicationLayout.Appearance.Options.UseForeColor = true;
			this.tablePanel1.SetColumn(this.labelApplicationLayout, 0);
			this.tablePanel1.SetColumnSpan(this.labelApplicationLayout, 4);
			this.labelApplicationLayout.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelApplicationLayout.Location = new System.Drawing.Point(3, 3);
			this.labelApplicationLayout.Name = "labelApplicationLayout";
			this.tablePanel1.SetRow(this.labelApplicationLayout, 0);
			this.labelApplicationLayout.Size = new System.Drawing.Size(555, 27);
			this.labelApplicationLayout.TabIndex = 1;
			this.labelApplicationLayout.Text = "Application Layout";
			// 
			// labelDropDownHeightComboTree
			// 
			this.tablePanel1.SetColumn(this.labelDropDownHeightComboTree, 1);
			this.tablePanel1.SetColumnSpan(this.labelDropDownHeightComboTree, 2);
			this.labelDropDownHeightComboTree.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelDropDownHeightComboTree.Location = new System.Drawing.Point(27, 36);
			this.labelDropDownHeightComboTree.Name = "labelDropDownHeightComboTree";
			this.tablePanel1.SetRow(this.labelDropDownHeightComboTree, 1);
			this.labelDropDownHeightComboTree.Size = new System.Drawing.Size(379, 20);
			this.labelDropDownHeightComboTree.TabIndex = 2;
			this.labelDropDownHeightComboTree.Text = "DropDownHeight for ComboTree-Controls";
			// 
			// textEditDropDownHeight
			// 
			this.tablePanel1.SetColumn(this.textEditDropDownHeight, 3);
			this.textEditDropDownHeight.Location = new System.Drawing.Point(412, 36);
			this.textEditDropDownHeight.Name = "textEditDropDownHeight";
			this.textEditDropDownHeight.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
			this.textEditDropDownHeight.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
			this.textEditDropDownHeight.Properties.MaskSettings.Set("mask", "d");
			this.tablePanel1.SetRow(this.textEditDropDownHeight, 1);
			this.textEditDropDownHeight.Size = new System.Drawing.Size(146, 20);
			this.textEditDropDownHeight.TabIndex = 3;
			// 
			// labelDisplayPing
			// 
			this.tablePanel1.SetColumn(this.labelDisplayPing, 1);
			this.tablePanel1.SetColumnSpan(this.labelDisplayPing, 2);
			this.labelDisplayPing.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelDisplayPing.Location = new System.Drawing.Point(27, 166);
			this.labelDisplayPing.Name = "labelDisplayPing";
			this.tablePanel1.SetRow(this.labelDisplayPing, 6);
			this.labelDisplayPing.Size = new System.Drawing.Size(379, 20);
			this.labelDisplayPing.TabIndex = 12;
			this.labelDisplayPing.Text = "Display ping status";
			// 
			// checkEditHideStatusBar
			// 
			this.tablePanel1.SetColumn(this.checkEditHideStatusBar, 1);
			this.tablePanel1.SetColumnSpan(this.checkEditHideStatusBar, 3);
			this.checkEditHideStatusBar.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkEditHideStatusBar.Location = new System.Drawing.Point(27, 62);
			this.checkEditHideStatusBar.Name = "checkEditHideStatusBar";
			this.checkEditHideStatusBar.Properties.Caption = "Hide Status Bar";
			this.tablePanel1.SetRow(this.checkEditHideStatusBar, 2);
			this.checkEditHideStatusBar.Size = new System.Drawing.Size(531, 20);
			this.checkEditHideStatusBar.TabIndex = 10;
			// 
			// checkEditDescriptionInNodeText
			// 
			this.tablePanel1.SetColumn(this.checkEditDescriptionInNodeText, 1);
			this.tablePanel1.SetColumnSpan(this.checkEditDescriptionInNodeText, 3);
			this.checkEditDescriptionInNodeText.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkEditDescriptionInNodeText.Location = new System.Drawing.Point(27, 114);
			this.checkEditDescriptionInNodeText.Name = "checkEditDescriptionInNodeText";
			this.checkEditDescriptionInNodeText.Properties.Caption = "Add description in navigation node items";
			this.tablePanel1.SetRow(this.checkEditDescriptionInNodeText, 4);
			this.checkEditDescriptionInNodeText.Size = new System.Drawing.Size(531, 20);
			this.checkEditDescriptionInNodeText.TabIndex = 11;
			// 
			// comboBoxEditDisplayPing
			// 
			this.tablePanel1.SetColumn(this.comboBoxEditDisplayPing, 3);
			this.comboBoxEditDisplayPing.Location = new System.Drawing.Point(412, 166);
			this.comboBoxEditDisplayPing.Name = "comboBoxEditDisplayPing";
			this.comboBoxEditDisplayPing.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxEditDisplayPing.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.tablePanel1.SetRow(this.comboBoxEditDisplayPing, 6);
			this.comboBoxEditDisplayPing.Size = new System.Drawing.Size(146, 20);
			this.comboBoxEditDisplayPing.TabIndex = 13;
			// 
			// labelTabLayout
			// 
			this.labelTabLayout.Appearance.FontSizeDelta = 1;
			this.labelTabLayout.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.labelTabLayout.Appearance.Options.UseFont = true;
			this.labelTabLayout.Appearance.Options.UseForeColor = true;
			this.tablePanel1.SetColumn(this.labelTabLayout, 0);
			this.tablePanel1.SetColumnSpan(this.labelTabLayout, 4);
			this.labelTabLayout.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelTabLayout.Location = new System.Drawing.Point(3, 322);
			this.labelTabLayout.Name = "labelTabLayout";
			this.tablePanel1.SetRow(this.labelTabLayout, 12);
			this.labelTabLayout.Size = new System.Drawing.Size(555, 27);
			this.labelTabLayout.TabIndex = 14;
			this.labelTabLayout.Text = "Tab Layout";
			// 
			// checkEditShowLogonOnTab
			// 
			this.tablePanel1.SetColumn(this.checkEditShowLogonOnTab, 1);
			this.tablePanel1.SetColumnSpan(this.checkEditShowLogonOnTab, 3);
			this.checkEditShowLogonOnTab.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkEditShowLogonOnTab.Location = new System.Drawing.Point(27, 355);
			this.checkEditShowLogonOnTab.Name = "checkEditShowLogonOnTab";
			this.checkEditShowLogonOnTab.Properties.Caption = "Show logon on tab";
			this.tablePanel1.SetRow(this.checkEditShowLogonOnTab, 13);
			this.checkEditShowLogonOnTab.Size = new System.Drawing.Size(531, 20);
			this.checkEditShowLogonOnTab.TabIndex = 22;
			// 
			// checkEditShowProtocolOnTab
			// 
			this.tablePanel1.SetColumn(this.checkEditShowProtocolOnTab, 1);
			this.tablePanel1.SetColumnSpan(this.checkEditShowProtocolOnTab, 3);
			this.checkEditShowProtocolOnTab.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkEditShowProtocolOnTab.Location = new System.Drawing.Point(27, 381);
			this.checkEditShowProtocolOnTab.Name = "checkEditShowProtocolOnTab";
			this.checkEditShowProtocolOnTab.Properties.Caption = "Show protocol on tab";
			this.tablePanel1.SetRow(this.checkEditShowProtocolOnTab, 14);
			this.checkEditShowProtocolOnTab.Size = new System.Drawing.Size(531, 20);
			this.checkEditShowProtocolOnTab.TabIndex = 23;
			// 
			// checkEditShowExtAppTitleOnTab
			// 
			this.tablePanel1.SetColumn(this.checkEditShowExtAppTitleOnTab, 1);
			this.tablePanel1.SetColumnSpan(this.checkEditShowExtAppTitleOnTab, 3);
			this.checkEditShowExtAppTitleOnTab.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkEditShowExtAppTitleOnTab.Location = new System.Drawing.Point(27, 511);
			this.checkEditShowExtAppTitleOnTab.Name = "checkEditShowExtAppTitleOnTab";
			this.checkEditShowExtAppTitleOnTab.Properties.Caption = "Show Ext App Title on tab";
			this.tablePanel1.SetRow(this.checkEditShowExtAppTitleOnTab, 19);
			this.checkEditShowExtAppTitleOnTab.Size = new System.Drawing.Size(531, 20);
			this.checkEditShowExtAppTitleOnTab.TabIndex = 24;
			// 
			// checkEditShowColoredTabs
			// 
			this.tablePanel1.SetColumn(this.checkEditShowColoredTabs, 1);
			this.tablePanel1.SetColumnSpan(this.checkEditShowColoredTabs, 3);
			this.checkEditShowColoredTabs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkEditShowColoredTabs.Location = new System.Drawing.Point(27, 563);
			this.checkEditShowColoredTabs.Name = "checkEditShowColoredTabs";
			this.checkEditShowColoredTabs.Properties.Caption = "Show colored tabs";
			this.tablePanel1.SetRow(this.checkEditShowColoredTabs, 21);
			this.checkEditShowColoredTabs.Size = new System.Drawing.Size(531, 20);
			this.checkEditShowColoredTabs.TabIndex = 25;
			// 
			// labelMaxTabTextLength
			// 
			this.tablePanel1.SetColumn(this.labelMaxTabTextLength, 1);
			this.tablePanel1.SetColumnSpan(this.labelMaxTabTextLength, 2);
			this.labelMaxTabTextLength.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelMaxTabTextLength.Location = new System.Drawing.Point(27, 667);
			this.labelMaxTabTextLength.Name = "labelMaxTabTextLength";
			this.tablePanel1.SetRow(this.labelMaxTabTextLength, 25);
			this.labelMaxTabTextLength.Size = new System.Drawing.Size(379, 20);
			this.labelMaxTabTextLength.TabIndex = 26;
			this.labelMaxTabTextLength.Text = "Maximum text length of tab title";
			// 
			// labelPositionAdditionalToolbar
			// 
			this.tablePanel1.SetColumn(this.labelPositionAdditionalToolbar, 1);
			this.tablePanel1.SetColumnSpan(this.labelPositionAdditionalToolbar, 3);
			this.labelPositionAdditionalToolbar.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelPositionAdditionalToolbar.Location = new System.Drawing.Point(27, 693);
			this.labelPositionAdditionalToolbar.Name = "labelPositionAdditionalToolbar";
			this.tablePanel1.SetRow(this.labelPositionAdditionalToolbar, 26);
			this.labelPositionAdditionalToolbar.Size = new System.Drawing.Size(531, 20);
			this.labelPositionAdditionalToolbar.TabIndex = 28;
			this.labelPositionAdditionalToolbar.Text = "Position of additional toolbar";
			// 
			// labelToolbarForTabWindow
			// 
			this.tablePanel1.SetColumn(this.labelToolbarForTabWindow, 2);
			this.labelToolbarForTabWindow.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelToolbarForTabWindow.Location = new System.Drawing.Point(57, 719);
			this.labelToolbarForTabWindow.Name = "labelToolbarForTabWindow";
			this.tablePanel1.SetRow(this.labelToolbarForTabWindow, 27);
			this.labelToolbarForTabWindow.Size = new System.Drawing.Size(349, 20);
			this.labelToolbarForTabWindow.TabIndex = 29;
			this.labelToolbarForTabWindow.Text = "Tab/Window:";
			// 
			// labelToolbarForFullscreen
			// 
			this.tablePanel1.SetColumn(this.labelToolbarForFullscreen, 2);
			this.labelToolbarForFullscreen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelToolbarForFullscreen.Location = new System.Drawing.Point(57, 745);
			this.labelToolbarForFullscreen.Name = "labelToolbarForFullscreen";
			this.tablePanel1.SetRow(this.labelToolbarForFullscreen, 28);
			this.labelToolbarForFullscreen.Size = new System.Drawing.Size(349, 20);
			this.labelToolbarForFullscreen.TabIndex = 31;
			this.labelToolbarForFullscreen.Text = "Fullscreen";
			// 
			// textEditMaxTabTextLength
			// 
			this.tablePanel1.SetColumn(this.textEditMaxTabTextLength, 3);
			this.textEditMaxTabTextLength.Location = new System.Drawing.Point(412, 667);
			this.textEditMaxTabTextLength.Name = "textEditMaxTabTextLength";
			this.textEditMaxTabTextLength.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
			this.textEditMaxTabTextLength.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
			this.textEditMaxTabTextLength.Properties.MaskSettings.Set("mask", "d");
			this.tablePanel1.SetRow(this.textEditMaxTabTextLength, 25);
			this.textEditMaxTabTextLength.Size = new System.Drawing.Size(146, 20);
			this.textEditMaxTabTextLength.TabIndex = 27;
			// 
			// comboBoxEditToolbarTabPosition
			// 
			this.tablePanel1.SetColumn(this.comboBoxEditToolbarTabPosition, 3);
			this.comboBoxEditToolbarTabPosition.Location = new System.Drawing.Point(412, 719);
			this.comboBoxEditToolbarTabPosition.Name = "comboBoxEditToolbarTabPosition";
			this.comboBoxEditToolbarTabPosition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxEditToolbarTabPosition.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.tablePanel1.SetRow(this.comboBoxEditToolbarTabPosition, 27);
			this.comboBoxEditToolbarTabPosition.Size = new System.Drawing.Size(146, 20);
			this.comboBoxEditToolbarTabPosition.TabIndex = 30;
			// 
			// comboBoxEditToolbarFullscreenPosition
			// 
			this.tablePanel1.SetColumn(this.comboBoxEditToolbarFullscreenPosition, 3);
			this.comboBoxEditToolbarFullscreenPosition.Location = new System.Drawing.Point(412, 745);
			this.comboBoxEditToolbarFullscreenPosition.Name = "comboBoxEditToolbarFullscreenPosition";
			this.comboBoxEditToolbarFullscreenPosition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxEditToolbarFullscreenPosition.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.tablePanel1.SetRow(this.comboBoxEditToolbarFullscreenPosition, 28);
			this.comboBoxEditToolbarFullscreenPosition.Size = new System.Drawing.Size(146, 20);
			this.comboBoxEditToolbarFullscreenPosition.TabIndex = 32;
			// 
			// labelMiscellaneous
			// 
			this.labelMiscellaneous.Appearance.FontSizeDelta = 1;
			this.labelMiscellaneous.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.labelMiscellaneous.Appearance.Options.UseFont = true;
			this.labelMiscellaneous.Appearance.Options.UseForeColor = true;
			this.tablePanel1.SetColumn(this.labelMiscellaneous, 0);
			this.tablePanel1.SetColumnSpan(this.labelMiscellaneous, 4);
			this.labelMiscellaneous.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelMiscellaneous.Location = new System.Drawing.Point(3, 771);
			this.labelMiscellaneous.Name = "labelMiscellaneous";
			this.tablePanel1.SetRow(this.labelMiscellaneous, 29);
			this.labelMiscellaneous.Size = new System.Drawing.Size(555, 27);
			this.labelMiscellaneous.TabIndex = 35;
			this.labelMiscellaneous.Text = "Miscellaneous";
			// 
			// checkEditStatusMessagesInWindow
			// 
			this.tablePanel1.SetColumn(this.checkEditStatusMessagesInWindow, 1);
			this.tablePanel1.SetColumnSpan(this.checkEditStatusMessagesInWindow, 3);
			this.checkEditStatusMessagesInWindow.Location = new System.Drawing.Point(27, 804);
			this.checkEditStatusMessagesInWindow.Name = "checkEditStatusMessagesInWindow";
			this.checkEditStatusMessagesInWindow.Properties.Caption = "Status messages in window";
			this.tablePanel1.SetRow(this.checkEditStatusMessagesInWindow, 30);
			this.checkEditStatusMessagesInWindow.Size = new System.Drawing.Size(531, 20);
			this.checkEditStatusMessagesInWindow.TabIndex = 36;
			// 
			// checkEditOpenHelpInTab
			// 
			this.tablePanel1.SetColumn(this.checkEditOpenHelpInTab, 1);
			this.tablePanel1.SetColumnSpan(this.checkEditOpenHelpInTab, 3);
			this.checkEditOpenHelpInTab.Location = new System.Drawing.Point(27, 830);
			this.checkEditOpenHelpInTab.Name = "checkEditOpenHelpInTab";
			this.checkEditOpenHelpInTab.Properties.Caption = "Open internal help in tab mode";
			this.tablePanel1.SetRow(this.checkEditOpenHelpInTab, 31);
			this.checkEditOpenHelpInTab.Size = new System.Drawing.Size(531, 20);
			this.checkEditOpenHelpInTab.TabIndex = 37;
			// 
			// tablePanel1
			// 
			this.tablePanel1.AutoScroll = true;
			this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 24F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 30F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 70F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 30F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 24F)});
			this.tablePanel1.Controls.Add(this.comboBoxEditToolbarSize);
			this.tablePanel1.Controls.Add(this.labelControlToolbarSize);
			this.tablePanel1.Controls.Add(this.checkEditShowCustomField3OnTab);
			this.tablePanel1.Controls.Add(this.checkEditShowCustomField2OnTab);
			this.tablePanel1.Controls.Add(this.checkEditShowCustomField1OnTab);
			this.tablePanel1.Controls.Add(this.checkEditShowDescriptionOnTab);
			this.tablePanel1.Controls.Add(this.labelControlGradientColor);
			this.tablePanel1.Controls.Add(this.colorPickEditGradientColor);
			this.tablePanel1.Controls.Add(this.checkEditAdjustGradientColor);
			this.tablePanel1.Controls.Add(this.checkEditShowPinOnTab);
			this.tablePanel1.Controls.Add(this.checkEditFilterInDropDown);
			this.tablePanel1.Controls.Add(this.colorPickEditProductName);
			this.tablePanel1.Controls.Add(this.checkEditBackcolorProductName);
			this.tablePanel1.Controls.Add(this.checkEditAddTabsToLeft);
			this.tablePanel1.Controls.Add(this.checkEditCitrixStyle);
			this.tablePanel1.Controls.Add(this.checkEditLoadAndShowOnlyBaseFields);
			this.tablePanel1.Controls.Add(this.checkEditShowTreeLines);
			this.tablePanel1.Controls.Add(this.checkEditCustomFont);
			this.tablePanel1.Controls.Add(this.customFontEdit1);
			this.tablePanel1.Controls.Add(this.checkEditOpenHelpInTab);
			this.tablePanel1.Controls.Add(this.checkEditStatusMessagesInWindow);
			this.tablePanel1.Controls.Add(this.labelMiscellaneous);
			this.tablePanel1.Controls.Add(this.comboBoxEditToolbarFullscreenPosition);
			this.tablePanel1.Controls.Add(this.comboBoxEditToolbarTabPosition);
			this.tablePanel1.Controls.Add(this.textEditMaxTabTextLength);
			this.tablePanel1.Controls.Add(this.labelToolbarForFullscreen);
			this.tablePanel1.Controls.Add(this.labelToolbarForTabWindow);
			this.tablePanel1.Controls.Add(this.labelPositionAdditionalToolbar);
			this.tablePanel1.Controls.Add(this.labelMaxTabTextLength);
			this.tablePanel1.Controls.Add(this.checkEditShowColoredTabs);
			this.tablePanel1.Controls.Add(this.checkEditShowExtAppTitleOnTab);
			this.tablePanel1.Controls.Add(this.checkEditShowProtocolOnTab);
			this.tablePanel1.Controls.Add(this.checkEditShowLogonOnTab);
			this.tablePanel1.Controls.Add(this.labelTabLayout);
			this.tablePanel1.Controls.Add(this.comboBoxEditDisplayPing);
			this.tablePanel1.Controls.Add(this.checkEditDescriptionInNodeText);
			this.tablePanel1.Controls.Add(this.checkEditHideStatusBar);
			this.tablePanel1.Controls.Add(this.labelDisplayPing);
			this.tablePanel1.Controls.Add(this.textEditDropDownHeight);
			this.tablePanel1.Controls.Add(this.labelDropDownHeightComboTree);
			this.tablePanel1.Controls.Add(this.labelApplicationLayout);
			this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tablePanel1.Location = new System.Drawing.Point(0, 0);
			this.tablePanel1.Name = "tablePanel1";
			this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 33F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 33F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 33F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
			this.tablePanel1.Size = new System.Drawing.Size(585, 868);
			this.tablePanel1.TabIndex = 0;
			// 
			// comboBoxEditToolbarSize
			// 
			this.tablePanel1.SetColumn(this.comboBoxEditToolbarSize, 3);
			this.comboBoxEditToolbarSize.Location = new System.Drawing.Point(412, 192);
			this.comboBoxEditToolbarSize.Name = "comboBoxEditToolbarSize";
			this.comboBoxEditToolbarSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxEditToolbarSize.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.tablePanel1.SetRow(this.comboBoxEditToolbarSize, 7);
			this.comboBoxEditToolbarSize.Size = new System.Drawing.Size(146, 20);
			this.comboBoxEditToolbarSize.TabIndex = 57;
			// 
			// labelControlToolbarSize
			// 
			this.tablePanel1.SetColumn(this.labelControlToolbarSize, 1);
			this.tablePanel1.SetColumnSpan(this.labelControlToolbarSize, 2);
			this.labelControlToolbarSize.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelControlToolbarSize.Location = new System.Drawing.Point(27, 192);
			this.labelControlToolbarSize.Name = "labelControlToolbarSize";
			this.tablePanel1.SetRow(this.labelControlToolbarSize, 7);
			this.labelControlToolbarSize.Size = new System.Drawing.Size(379, 20);
			this.labelControlToolbarSize.TabIndex = 56;
			this.labelControlToolbarSize.Text = "Toolbar Size";
			// 
			// checkEditShowCustomField3OnTab
			// 
			this.tablePanel1.SetColumn(this.checkEditShowCustomField3OnTab, 1);
			this.tablePanel1.SetColumnSpan(this.checkEditShowCustomField3OnTab, 3);
			this.checkEditShowCustomField3OnTab.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkEditShowCustomField3OnTab.Location = new System.Drawing.Point(27, 485);
			this.checkEditShowCustomField3OnTab.Name = "checkEditShowCustomField3OnTab";
			this.checkEditShowCustomField3OnTab.Properties.Caption = "Show custom field 3 on tab";
			this.tablePanel1.SetRow(this.checkEditShowCustomField3OnTab, 18);
			this.checkEditShowCustomField3OnTab.Size = new System.Drawing.Size(531, 20);
			this.checkEditShowCustomField3OnTab.TabIndex = 55;
			// 
			// checkEditShowCustomField2OnTab
			// 
			this.tablePanel1.SetColumn(this.checkEditShowCustomField2OnTab, 1);
			this.tablePanel1.SetColumnSpan(this.checkEditShowCustomField2OnTab, 3);
			this.checkEditShowCustomField2OnTab.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkEditShowCustomField2OnTab.Location = new System.Drawing.Point(27, 459);
			this.checkEditShowCustomField2OnTab.Name = "checkEditShowCustomField2OnTab";
			this.checkEditShowCustomField2OnTab.Properties.Caption = "Show custom field 2 on tab";
			this.tablePanel1.SetRow(this.checkEditShowCustomField2OnTab, 17);
			this.checkEditShowCustomField2OnTab.Size = new System.Drawing.Size(531, 20);
			this.checkEditShowCustomField2OnTab.TabIndex = 54;
			// 
			// checkEditShowCustomField1OnTab
			// 
			this.tablePanel1.SetColumn(this.checkEditShowCustomField1OnTab, 1);
			this.tablePanel1.SetColumnSpan(this.checkEditShowCustomField1OnTab, 3);
			this.checkEditShowCustomField1OnTab.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkEditShowCustomField1OnTab.Location = new System.Drawing.Point(27, 433);
			this.checkEditShowCustomField1OnTab.Name = "checkEditShowCustomField1OnTab";
			this.checkEditShowCustomField1OnTab.Properties.Caption = "Show custom field 1 on tab";
			this.tablePanel1.SetRow(this.checkEditShowCustomField1OnTab, 16);
			this.checkEditShowCustomField1OnTab.Size = new System.Drawing.Size(531, 20);
			this.checkEditShowCustomField1OnTab.TabIndex = 53;
			// 
			// checkEditShowDescriptionOnTab
			// 
			this.tablePanel1.SetColumn(this.checkEditShowDescriptionOnTab, 1);
			this.tablePanel1.SetColumnSpan(this.checkEditShowDescriptionOnTab, 3);
			this.checkEditShowDescriptionOnTab.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkEditShowDescriptionOnTab.Location = new System.Drawing.Point(27, 407);
			this.checkEditShowDescriptionOnTab.Name = "checkEditShowDescriptionOnTab";
			this.checkEditShowDescriptionOnTab.Properties.Caption = "Show description on tab";
			this.tablePanel1.SetRow(this.checkEditShowDescriptionOnTab, 15);
			this.checkEditShowDescriptionOnTab.Size = new System.Drawing.Size(531, 20);
			this.checkEditShowDescriptionOnTab.TabIndex = 52;
			// 
			// labelControlGradientColor
			// 
			this.tablePanel1.SetColumn(this.labelControlGradientColor, 2);
			this.labelControlGradientColor.Location = new System.Drawing.Point(57, 618);
			this.labelControlGradientColor.Name = "labelControlGradientColor";
			this.tablePanel1.SetRow(this.labelControlGradientColor, 23);
			this.labelControlGradientColor.Size = new System.Drawing.Size(153, 13);
			this.labelControlGradientColor.TabIndex = 51;
			this.labelControlGradientColor.Text = "Second Color for gradient brush";
			// 
			// colorPickEditGradientColor
			// 
			this.tablePanel1.SetColumn(this.colorPickEditGradientColor, 3);
			this.colorPickEditGradientColor.EditValue = System.Drawing.Color.Empty;
			this.colorPickEditGradientColor.Location = new System.Drawing.Point(412, 615);
			this.colorPickEditGradientColor.Name = "colorPickEditGradientColor";
			this.colorPickEditGradientColor.Properties.AutomaticColor = System.Drawing.Color.Black;
			this.colorPickEditGradientColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.tablePanel1.SetRow(this.colorPickEditGradientColor, 23);
			this.colorPickEditGradientColor.Size = new System.Drawing.Size(146, 20);
			this.colorPickEditGradientColor.TabIndex = 50;
			// 
			// checkEditAdjustGradientColor
			// 
			this.tablePanel1.SetColumn(this.checkEditAdjustGradientColor, 2);
			this.tablePanel1.SetColumnSpan(this.checkEditAdjustGradientColor, 2);
			this.checkEditAdjustGradientColor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkEditAdjustGradientColor.Location = new System.Drawing.Point(57, 589);
			this.checkEditAdjustGradientColor.Name = "checkEditAdjustGradientColor";
			this.checkEditAdjustGradientColor.Properties.Caption = "Adjust gradient color automatically";
			this.tablePanel1.SetRow(this.checkEditAdjustGradientColor, 22);
			this.checkEditAdjustGradientColor.Size = new System.Drawing.Size(501, 20);
			this.checkEditAdjustGradientColor.TabIndex = 49;
			// 
			// checkEditShowPinOnTab
			// 
			this.tablePanel1.SetColumn(this.checkEditShowPinOnTab, 1);
			this.tablePanel1.SetColumnSpan(this.checkEditShowPinOnTab, 3);
			this.checkEditShowPinOnTab.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkEditShowPinOnTab.Location = new System.Drawing.Point(27, 641);
			this.checkEditShowPinOnTab.Name = "checkEditShowPinOnTab";
			this.checkEditShowPinOnTab.Properties.Caption = "Show Pin Icon on tab";
			this.tablePanel1.SetRow(this.checkEditShowPinOnTab, 24);
			this.checkEditShowPinOnTab.Size = new System.Drawing.Size(531, 20);
			this.checkEditShowPinOnTab.TabIndex = 48;
			// 
			// checkEditFilterInDropDown
			// 
			this.tablePanel1.SetColumn(this.checkEditFilterInDropDown, 1);
			this.tablePanel1.SetColumnSpan(this.checkEditFilterInDropDown, 3);
			this.checkEditFilterInDropDown.Location = new System.Drawing.Point(27, 270);
			this.checkEditFilterInDropDown.Name = "checkEditFilterInDropDown";
			this.checkEditFilterInDropDown.Properties.Caption = "Show Filter in DropDown-Controls";
			this.tablePanel1.SetRow(this.checkEditFilterInDropDown, 10);
			this.checkEditFilterInDropDown.Size = new System.Drawing.Size(531, 20);
			this.checkEditFilterInDropDown.TabIndex = 47;
			// 
			// colorPickEditProductName
			// 
			this.tablePanel1.SetColumn(this.colorPickEditProductName, 3);
			this.colorPickEditProductName.EditValue = System.Drawing.Color.Empty;
			this.colorPickEditProductName.Location = new System.Drawing.Point(412, 218);
			this.colorPickEditProductName.Name = "colorPickEditProductName";
			this.colorPickEditProductName.Properties.AutomaticColor = System.Drawing.Color.Black;
			this.colorPickEditProductName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.tablePanel1.SetRow(this.colorPickEditProductName, 8);
			this.colorPickEditProductName.Size = new System.Drawing.Size(146, 20);
			this.colorPickEditProductName.TabIndex = 46;
			// 
			// checkEditBackcolorProductName
			// 
			this.tablePanel1.SetColumn(this.checkEditBackcolorProductName, 1);
			this.tablePanel1.SetColumnSpan(this.checkEditBackcolorProductName, 2);
			this.checkEditBackcolorProductName.Location = new System.Drawing.Point(27, 218);
			this.checkEditBackcolorProductName.Name = "checkEditBackcolorProductName";
			this.checkEditBackcolorProductName.Properties.Caption = "Custom Backcolor for Product/Environment name";
			this.tablePanel1.SetRow(this.checkEditBackcolorProductName, 8);
			this.checkEditBackcolorProductName.Size = new System.Drawing.Size(379, 20);
			this.checkEditBackcolorProductName.TabIndex = 45;
			this.checkEditBackcolorProductName.CheckedChanged += new System.EventHandler(this.checkEditBackcolorProductName_CheckedChanged);
			// 
			// checkEditAddTabsToLeft
			// 
			this.tablePanel1.SetColumn(this.checkEditAddTabsToLeft, 1);
			this.tablePanel1.SetColumnSpan(this.checkEditAddTabsToLeft, 3);
			this.checkEditAddTabsToLeft.Location = new System.Drawing.Point(27, 537);
			this.checkEditAddTabsToLeft.Name = "checkEditAddTabsToLeft";
			this.checkEditAddTabsToLeft.Properties.Caption = "Add new tabs to left";
			this.tablePanel1.SetRow(this.checkEditAddTabsToLeft, 20);
			this.checkEditAddTabsToLeft.Size = new System.Drawing.Size(531, 20);
			this.checkEditAddTabsToLeft.TabIndex = 44;
			// 
			// checkEditCitrixStyle
			// 
			this.tablePanel1.SetColumn(this.checkEditCitrixStyle, 1);
			this.tablePanel1.SetColumnSpan(this.checkEditCitrixStyle, 3);
			this.checkEditCitrixStyle.Location = new System.Drawing.Point(27, 296);
			this.checkEditCitrixStyle.Name = "checkEditCitrixStyle";
			this.checkEditCitrixStyle.Properties.Caption = "Use Citrix-Style for Form-Borders";
			this.tablePanel1.SetRow(this.checkEditCitrixStyle, 11);
			this.checkEditCitrixStyle.Size = new System.Drawing.Size(531, 20);
			this.checkEditCitrixStyle.TabIndex = 43;
			// 
			// checkEditLoadAndShowOnlyBaseFields
			// 
			this.tablePanel1.SetColumn(this.checkEditLoadAndShowOnlyBaseFields, 1);
			this.tablePanel1.SetColumnSpan(this.checkEditLoadAndShowOnlyBaseFields, 3);
			this.checkEditLoadAndShowOnlyBaseFields.Location = new System.Drawing.Point(27, 88);
			this.checkEditLoadAndShowOnlyBaseFields.Name = "checkEditLoadAndShowOnlyBaseFields";
			this.checkEditLoadAndShowOnlyBaseFields.Properties.Caption = "Load and show only Name (faster load)";
			this.tablePanel1.SetRow(this.checkEditLoadAndShowOnlyBaseFields, 3);
			this.checkEditLoadAndShowOnlyBaseFields.Size = new System.Drawing.Size(531, 20);
			this.checkEditLoadAndShowOnlyBaseFields.TabIndex = 42;
			// 
			// checkEditShowTreeLines
			// 
			this.tablePanel1.SetColumn(this.checkEditShowTreeLines, 1);
			this.tablePanel1.SetColumnSpan(this.checkEditShowTreeLines, 3);
			this.checkEditShowTreeLines.Location = new System.Drawing.Point(27, 140);
			this.checkEditShowTreeLines.Name = "checkEditShowTreeLines";
			this.checkEditShowTreeLines.Properties.Caption = "Show tree lines";
			this.tablePanel1.SetRow(this.checkEditShowTreeLines, 5);
			this.checkEditShowTreeLines.Size = new System.Drawing.Size(531, 20);
			this.checkEditShowTreeLines.TabIndex = 41;
			// 
			// checkEditCustomFont
			// 
			this.tablePanel1.SetColumn(this.checkEditCustomFont, 1);
			this.tablePanel1.SetColumnSpan(this.checkEditCustomFont, 2);
			this.checkEditCustomFont.Location = new System.Drawing.Point(27, 244);
			this.checkEditCustomFont.Name = "checkEditCustomFont";
			this.checkEditCustomFont.Properties.Caption = "Custom Font for navigation";
			this.tablePanel1.SetRow(this.checkEditCustomFont, 9);
			this.checkEditCustomFont.Size = new System.Drawing.Size(379, 20);
			this.checkEditCustomFont.TabIndex = 40;
			this.checkEditCustomFont.CheckedChanged += new System.EventHandler(this.checkEditCustomFont_CheckedChanged);
			// 
			// customFontEdit1
			// 
			this.tablePanel1.SetColumn(this.customFontEdit1, 3);
			this.customFontEdit1.Location = new System.Drawing.Point(412, 244);
			this.customFontEdit1.Name = "customFontEdit1";
			this.customFontEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.tablePanel1.SetRow(this.customFontEdit1, 9);
			this.customFontEdit1.Size = new System.Drawing.Size(146, 20);
			this.customFontEdit1.TabIndex = 39;
			// 
			// LayoutSettingsControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tablePanel1);
			this.Name = "LayoutSettingsControl";
			this.Size = new System.Drawing.Size(585, 868);
			((System.ComponentModel.ISupportInitialize)(this.textEditDropDownHeight.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditHideStatusBar.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditDescriptionInNodeText.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDisplayPing.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowLogonOnTab.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowProtocolOnTab.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowExtAppTitleOnTab.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowColoredTabs.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditMaxTabTextLength.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditToolbarTabPosition.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditToolbarFullscreenPosition.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditStatusMessagesInWindow.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditOpenHelpInTab.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
			this.tablePanel1.ResumeLayout(false);
			this.tablePanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditToolbarSize.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowCustomField3OnTab.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowCustomField2OnTab.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowCustomField1OnTab.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowDescriptionOnTab.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.colorPickEditGradientColor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditAdjustGradientColor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowPinOnTab.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditFilterInDropDown.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.colorPickEditProductName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditBackcolorProductName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditAddTabsToLeft.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditCitrixStyle.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditLoadAndShowOnlyBaseFields.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowTreeLines.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditCustomFont.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.customFontEdit1.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
