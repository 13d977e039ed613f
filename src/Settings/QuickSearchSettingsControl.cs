/*
 * A WinForms settings panel that edits a QuickSearchSettings object through check boxes, a numeric
 * timeout box and a folder picker. Assigning Properties clones the incoming settings, or creates
 * defaults, and SetValues pushes them into the editors and then applies the enable rules in
 * CustomizeControls. Reading Properties runs ReadValues, which copies the editor state into a
 * separate instance and clamps the timeout. Folder ids live in a private list that the picker
 * dialog replaces and SetFolderText turns into display text. The two check-box handlers rerun
 * CustomizeControls so the dependent editors follow their state.
 */
using CloudAdminAPI.Interfaces;
using CloudAdminCommon.Access;
using CloudAdminCommon.Dialogs;
using CloudAdminCommon.Properties;
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CloudAdminCommon.Settings
{
  public class QuickSearchSettingsControl : UserControl, IPropertiesControl, IPropertiesControlSave
  {
    #region Private Fields

    /// <summary>
    /// Instance handed out by the Properties getter; it is created once in ReadValues and then
    /// reused, so each read returns the same object refreshed from the editors.
    /// </summary>
    private DataObjects.QuickSearchSettings m_Properties;
    /// <summary>
    /// Clone of the last assigned value, used only as the source for SetValues.
    /// </summary>
    private DataObjects.QuickSearchSettings m_OrgProperties;
    // Readonly mode
    private bool m_ReadOnly;
    private System.ComponentModel.IContainer components;
    private TablePanel tablePanel1;
    private TextEdit textEditTreeViewSeachBufferExpireTimeout;
    private CheckEdit checkEditSelectFolders;
    private CheckEdit checkEditShowDeleteButtonNavSearch;
    private CheckEdit checkEditShowCollapseButtonsNavSearch;
    private CheckEdit checkEditDoNotAutoExpand;
    private CheckEdit checkEditExtendNavigationSearch;
    private CheckEdit checkEditUseExtendedShortcuts;
    private CheckEdit checkEditUseRegEx;
    private CheckEdit checkEditHideLiveSearch;
    private LabelControl labelTreeViewSearchBufferExpireTimeout;
    private LabelControl labelSearchSettings;
    private ButtonEdit buttonEditSearchFolders;
    /// <summary>
    /// ReadValues assigns this list itself, not a copy, to SearchFolders, so the returned settings
    /// share it until the picker dialog replaces it.
    /// </summary>
    private List<Guid> m_SelectFolderIds = new List<Guid>();

    #endregion

    #region Construction, OnLoad...

    public QuickSearchSettingsControl()
    {
      InitializeComponent();

      // Runs after InitializeComponent because it overwrites the designer captions on controls
      // that must already exist.
      this.LocalizeControls();

      buttonEditSearchFolders.ButtonClick += ButtonEditSearchFolders_ButtonClick;
    }

    private void LocalizeControls()
    {
      labelSearchSettings.Text = Resources.QuickSearchSettings_CaptionSettings;
      checkEditHideLiveSearch.Text = Resources.QuickSearchSettings_HideLiveSearch;
      labelTreeViewSearchBufferExpireTimeout.Text = Resources.QuickSearchSettings_SearchBufferExpireTimeout;
      checkEditExtendNavigationSearch.Text = Resources.QuickSearchSettings_ExtendNavigationSearch;
      checkEditUseRegEx.Text = Resources.QuickSearchSettings_UseRegEx;
      checkEditUseExtendedShortcuts.Text = Resources.QuickSearchSettings_UseExtendedShortcuts;
      checkEditShowCollapseButtonsNavSearch.Text = Resources.QuickSearchSettings_ShowCollapse;
      checkEditShowDeleteButtonNavSearch.Text = Resources.QuickSearchSettings_ShowDelete;
      checkEditSelectFolders.Text = Resources.QuickSearchSettings_SelectFolders;
      checkEditDoNotAutoExpand.Text = Resources.QuickSearchSettings_DoNotAutoExpand;
    }

    #endregion


    #region IPropertiesControl Member

    /// <summary>
    /// Properties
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
        // Any value that is not QuickSearchSettings, including null, falls back to default
        // settings; a matching value is cloned so the editors never hold the caller's instance.
        if ((value != null) &&
            (value is DataObjects.QuickSearchSettings))
        {
          m_OrgProperties = (DataObjects.QuickSearchSettings)((DataObjects.QuickSearchSettings)value).Clone();
        }
        else
        {
          m_OrgProperties = new DataObjects.QuickSearchSettings();
        }

        SetValues(m_OrgProperties);
      }
    }

    /// <summary>
    /// Only stores the flag; it takes effect at the next CustomizeControls, so set it before
    /// assigning Properties.
    /// </summary>
    public bool ReadOnly { set { m_ReadOnly = value; } }

    #endregion
    #region Private Functions

    private void CustomizeControls()
    {
      // Always refresh this flag
      labelTreeViewSearchBufferExpireTimeout.Enabled = !m_ReadOnly;
      textEditTreeViewSeachBufferExpireTimeout.Enabled = !m_ReadOnly;
      checkEditHideLiveSearch.Enabled = !m_ReadOnly;
      checkEditExtendNavigationSearch.Enabled = !m_ReadOnly;
      checkEditUseRegEx.Enabled = !m_ReadOnly;
      checkEditUseExtendedShortcuts.Enabled = !m_ReadOnly && !checkEditUseRegEx.Checked; // Disable when RegEx is set
      checkEditShowDeleteButtonNavSearch.Enabled = !m_ReadOnly;
      checkEditShowCollapseButtonsNavSearch.Enabled = !m_ReadOnly;
      checkEditSelectFolders.Enabled = !m_ReadOnly;
      checkEditDoNotAutoExpand.Enabled = !m_ReadOnly;

      // Buttons[0] is the single button added in InitializeComponent; it works only while editable
      // and folder selection is checked.
      buttonEditSearchFolders.Properties.Buttons[0].Enabled = !m_ReadOnly && checkEditSelectFolders.Checked;

      // Set priority
      if (checkEditUseRegEx.Checked)
      {
        // RegEx takes priority: the shortcuts box is cleared here and stays unchecked when RegEx
        // is later turned off.
        checkEditUseExtendedShortcuts.Checked = false;
      }
    }

    private void SetValues(DataObjects.QuickSearchSettings props)
    {
      textEditTreeViewSeachBufferExpireTimeout.Text = props.SearchBufferExpireTimeout.ToString();
      checkEditHideLiveSearch.Checked = props.HideLiveSearch;
      checkEditExtendNavigationSearch.Checked = props.ExtendNavigationSearch;
      checkEditUseRegEx.Checked = props.UseRegEx;
      checkEditUseExtendedShortcuts.Checked = props.UseExtendedShortcuts;
      checkEditShowCollapseButtonsNavSearch.Checked = props.ShowCollapseButtons;
      checkEditShowDeleteButtonNavSearch.Checked = props.ShowRemoveButton;
      checkEditSelectFolders.Checked = props.SelectSearchFolders;
      checkEditDoNotAutoExpand.Checked = props.DoNotAutoExpand;

      if (m_SelectFolderIds == null)
      {
        m_SelectFolderIds = new List<Guid>();
      }
      m_SelectFolderIds.Clear();
      // Ids are copied into the control's own list so that changes made through the picker do not
      // alter m_OrgProperties.
      foreach (var id in props.SearchFolders)
      {
        m_SelectFolderIds.Add(id);
      }

      SetFolderText(m_SelectFolderIds);

      // Runs last so the enable state reflects the check boxes just set and the current ReadOnly
      // flag.
      CustomizeControls();
    }

    /// <summary>
    /// Joins the text of every item that DataAccessor.BaseItemGet finds, with "; " between them;
    /// unknown ids are skipped, so ids A, missing, C give "A-text; C-text".
    /// </summary>
    private void SetFolderText(List<Guid> folderIds)
    {
      buttonEditSearchFolders.Text = string.Empty;
      foreach (var id in folderIds)
      {
        var bi = DataAccessor.BaseItemGet(id);
        if (bi != null)
        {
          // A separator is added only once text exists, so the first found item gets no leading ";
          // ".
          if (!string.IsNullOrEmpty(buttonEditSearchFolders.Text))
          {
            buttonEditSearchFolders.Text += "; ";
          }
          buttonEditSearchFolders.Text += bi.Text;
        }
      }
    }

    private void ReadValues()
    {
      if (m_Properties == null)
      {
        m_Properties = new DataObjects.QuickSearchSettings();
      }

      m_Properties.HideLiveSearch = checkEditHideLiveSearch.Checked;
      m_Properties.ExtendNavigationSearch = checkEditExtendNavigationSearch.Checked;
      m_Properties.UseRegEx = checkEditUseRegEx.Checked;
      m_Properties.UseExtendedShortcuts = checkEditUseExtendedShortcuts.Checked;
      m_Properties.ShowCollapseButtons = checkEditShowCollapseButtonsNavSearch.Checked;
      m_Properties.ShowRemoveButton = checkEditShowDeleteButtonNavSearch.Checked;
      m_Properties.SearchFolders = m_SelectFolderIds;
      m_Properties.SelectSearchFolders = checkEditSelectFolders.Checked;
      m_Properties.DoNotAutoExpand = checkEditDoNotAutoExpand.Checked;

      // 1000 remains when conversion throws, e.g. on empty text or on a number too large for
      // Int32; otherwise the value is clamped, so "7000" becomes 5000 and "-5" becomes 0.
      var val = 1000;
      try
      {
        val = Convert.ToInt32(textEditTreeViewSeachBufferExpireTimeout.Text);
      }
      catch (Exception) { }
      if (val < 0) { val = 0; }
      if (val > 5000) { val = 5000; }

      m_Properties.SearchBufferExpireTimeout = val;
    }

    private void ButtonEditSearchFolders_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
      // Only the ellipsis-kind button opens the picker.
      if (e.Button.Kind == ButtonPredefines.Ellipsis)
      {
        using (SelectMultipleFoldersForm f = new SelectMultipleFoldersForm())
        {
          f.OnlyRootObjects = true;
          // The dialog receives the control's current list as its starting selection.
          f.SelectedFolderIds = m_SelectFolderIds;

          if (f.ShowDialog() == DialogResult.OK)
          {
            m_SelectFolderIds = f.SelectedFolderIds;
          }
          // The text is rebuilt even on cancel, so it always matches m_SelectFolderIds.
          SetFolderText(m_SelectFolderIds);
        }
      }
    }

    #endregion

    private void checkEditSelectFolders_CheckedChanged(object sender, EventArgs e)
    {
        // Toggling folder selection enables or disables the picker button.
        CustomizeControls();
    }

    private void checkEditUseRegEx_CheckedChanged(object sender, EventArgs e)
    {
        // Toggling RegEx re-evaluates the shortcuts box, which may clear it.
        CustomizeControls();
    }

    /// <summary>
    /// Nothing is needed after saving, because the Properties getter already returns the edited
    /// values.
    /// </summary>
    public void AfterSave()
    {
      
    }

    #region IPropertiesControlSave Member

    #endregion

    #region Component Designer generated code

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Vom Komponenten-Designer generierter Code

    /// <summary> 
    /// Erforderliche Methode für die Designerunterstützung. 
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      tablePanel1 = new TablePanel();
      buttonEditSearchFolders = new ButtonEdit();
      textEditTreeViewSeachBufferExpireTimeout = new TextEdit();
      checkEditSelectFolders = new CheckEdit();
      checkEditShowDeleteButtonNavSearch = new CheckEdit();
      checkEditShowCollapseButtonsNavSearch = new CheckEdit();
      checkEditDoNotAutoExpand = new CheckEdit();
      checkEditExtendNavigationSearch = new CheckEdit();
      checkEditUseExtendedShortcuts = new CheckEdit();
      checkEditUseRegEx = new CheckEdit();
      checkEditHideLiveSearch = new CheckEdit();
      labelTreeViewSearchBufferExpireTimeout = new LabelControl();
      labelSearchSettings = new LabelControl();
      ((System.ComponentModel.ISupportInitialize)tablePanel1).BeginInit();
      tablePanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)buttonEditSearchFolders.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)textEditTreeViewSeachBufferExpireTimeout.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)checkEditSelectFolders.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)checkEditShowDeleteButtonNavSearch.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)checkEditShowCollapseButtonsNavSearch.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)checkEditDoNotAutoExpand.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)checkEditExtendNavigationSearch.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)checkEditUseExtendedShortcuts.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)checkEditUseRegEx.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)checkEditHideLiveSearch.Properties).BeginInit();
      SuspendLayout();
      // 
      // tablePanel1
      // 
      tablePanel1.AutoScroll = true;
      tablePanel1.Columns.AddRange(new TablePanelColumn[] {
            new TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 24F),
            new TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 66.76F),
            new TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 38.24F),
            new TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 24F)});
      tablePanel1.Controls.Add(buttonEditSearchFolders);
      tablePanel1.Controls.Add(textEditTreeViewSeachBufferExpireTimeout);
      tablePanel1.Controls.Add(checkEditSelectFolders);
      tablePanel1.Controls.Add(checkEditShowDeleteButtonNavSearch);
      tablePanel1.Controls.Add(checkEditShowCollapseButtonsNavSearch);
      tablePanel1.Controls.Add(checkEditDoNotAutoExpand);
      tablePanel1.Controls.Add(checkEditExtendNavigationSearch);
      tablePanel1.Controls.Add(checkEditUseExtendedShortcuts);
      tablePanel1.Controls.Add(checkEditUseRegEx);
      tablePanel1.Controls.Add(checkEditHideLiveSearch);
      tablePanel1.Controls.Add(labelTreeViewSearchBufferExpireTimeout);
      tablePanel1.Controls.Add(labelSearchSettings);
      tablePanel1.Dock = DockStyle.Fill;
      tablePanel1.Location = new System.Drawing.Point(0, 0);
      tablePanel1.Name = "tablePanel1";
      tablePanel1.Rows.AddRange(new TablePanelRow[] {
            new TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 33F),
            new TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
      tablePanel1.Size = new System.Drawing.Size(642, 442);
      tablePanel1.TabIndex = 0;
      // 
      // buttonEditSearchFolders
      // 
      tablePanel1.SetColumn(buttonEditSearchFolders, 1);
      tablePanel1.SetColumnSpan(buttonEditSearchFolders, 2);
      buttonEditSearchFolders.Location = new System.Drawing.Point(27, 270);
      buttonEditSearchFolders.Name = "buttonEditSearchFolders";
      buttonEditSearchFolders.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
      buttonEditSearchFolders.Properties.ReadOnly = true;
      tablePanel1.SetRow(buttonEditSearchFolders, 10);
      buttonEditSearchFolders.Size = new System.Drawing.Size(588, 20);
      buttonEditSearchFolders.TabIndex = 11;
      // 
      // textEditTreeViewSeachBufferExpireTimeout
      // 
      tablePanel1.SetColumn(textEditTreeViewSeachBufferExpireTimeout, 2);
      textEditTreeViewSeachBufferExpireTimeout.Location = new System.Drawing.Point(405, 218);
      textEditTreeViewSeachBufferExpireTimeout.Name = "textEditTreeViewSeachBufferExpireTimeout";
      textEditTreeViewSeachBufferExpireTimeout.Properties.BeepOnError = false;
      textEditTreeViewSeachBufferExpireTimeout.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
      textEditTreeViewSeachBufferExpireTimeout.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
      textEditTreeViewSeachBufferExpireTimeout.Properties.MaskSettings.Set("mask", "d");
      tablePanel1.SetRow(textEditTreeViewSeachBufferExpireTimeout, 8);
      textEditTreeViewSeachBufferExpireTimeout.Size = new System.Drawing.Size(210, 20);
      textEditTreeViewSeachBufferExpireTimeout.TabIndex = 9;
      // 
      // checkEditSelectFolders
      // 
      tablePanel1.SetColumn(checkEditSelectFolders, 1);
      checkEditSelectFolders.Location = new System.Drawing.Point(27, 244);
      checkEditSelectFolders.Name = "checkEditSelectFolders";
      checkEditSelectFolders.Properties.Caption = "Select folders to search";
      tablePanel1.SetRow(checkEditSelectFolders, 9);
      checkEditSelectFolders.Size = new System.Drawing.Size(372, 20);
      checkEditSelectFolders.TabIndex = 10;
      checkEditSelectFolders.CheckedChanged += checkEditSelectFolders_CheckedChanged;
      // 
      // checkEditShowDeleteButtonNavSearch
      // 
      tablePanel1.SetColumn(checkEditShowDeleteButtonNavSearch, 1);
      checkEditShowDeleteButtonNavSearch.Location = new System.Drawing.Point(27, 192);
      checkEditShowDeleteButtonNavSearch.Name = "checkEditShowDeleteButtonNavSearch";
      checkEditShowDeleteButtonNavSearch.Properties.Caption = "Show delete buttons (Nav search)";
      tablePanel1.SetRow(checkEditShowDeleteButtonNavSearch, 7);
      checkEditShowDeleteButtonNavSearch.Size = new System.Drawing.Size(372, 20);
      checkEditShowDeleteButtonNavSearch.TabIndex = 7;
      // 
      // checkEditShowCollapseButtonsNavSearch
      // 
      tablePanel1.SetColumn(checkEditShowCollapseButtonsNavSearch, 1);
      checkEditShowCollapseButtonsNavSearch.Location = new System.Drawing.Point(27, 166);
      checkEditShowCollapseButtonsNavSearch.Name = "checkEditShowCollapseButtonsNavSearch";
      checkEditShowCollapseButtonsNavSearch.Properties.Caption = "Show collapse buttons (Nav search)";
      tablePanel1.SetRow(checkEditShowCollapseButtonsNavSearch, 6);
      checkEditShowCollapseButtonsNavSearch.Size = new System.Drawing.Size(372, 20);
      checkEditShowCollapseButtonsNavSearch.TabIndex = 6;
      // 
      // checkEditDoNotAutoExpand
      // 
      tablePanel1.SetColumn(checkEditDoNotAutoExpand, 1);
      checkEditDoNotAutoExpand.Location = new System.Drawing.Point(27, 140);
      checkEditDoNotAutoExpand.Name = "checkEditDoNotAutoExpand";
      checkEditDoNotAutoExpand.Properties.Caption = "Do not auto expand tree view after search";
      tablePanel1.SetRow(checkEditDoNotAutoExpand, 5);
      checkEditDoNotAutoExpand.Size = new System.Drawing.Size(372, 20);
      checkEditDoNotAutoExpand.TabIndex = 5;
      // 
      // checkEditExtendNavigationSearch
      // 
      tablePanel1.SetColumn(checkEditExtendNavigationSearch, 1);
      checkEditExtendNavigationSearch.Location = new System.Drawing.Point(27, 114);
      checkEditExtendNavigationSearch.Name = "checkEditExtendNavigationSearch";
      checkEditExtendNavigationSearch.Properties.Caption = "Extend search in navigation to description field";
      tablePanel1.SetRow(checkEditExtendNavigationSearch, 4);
      checkEditExtendNavigationSearch.Size = new System.Drawing.Size(372, 20);
      checkEditExtendNavigationSearch.TabIndex = 4;
      // 
      // checkEditUseExtendedShortcuts
      // 
      tablePanel1.SetColumn(checkEditUseExtendedShortcuts, 1);
      checkEditUseExtendedShortcuts.Location = new System.Drawing.Point(27, 88);
      checkEditUseExtendedShortcuts.Name = "checkEditUseExtendedShortcuts";
      checkEditUseExtendedShortcuts.Properties.Caption = "Use extended shortcuts format";
      tablePanel1.SetRow(checkEditUseExtendedShortcuts, 3);
      checkEditUseExtendedShortcuts.Size = new System.Drawing.Size(372, 20);
      checkEditUseExtendedShortcuts.TabIndex = 3;
      // 
      // checkEditUseRegEx
      // 
      tablePanel1.SetColumn(checkEditUseRegEx, 1);
      checkEditUseRegEx.Location = new System.Drawing.Point(27, 62);
      checkEditUseRegEx.Name = "checkEditUseRegEx";
      checkEditUseRegEx.Properties.Caption = "Use RegEx for search";
      tablePanel1.SetRow(checkEditUseRegEx, 2);
      checkEditUseRegEx.Size = new System.Drawing.Size(372, 20);
      checkEditUseRegEx.TabIndex = 2;
      checkEditUseRegEx.CheckedChanged += checkEditUseRegEx_CheckedChanged;
      // 
      // checkEditHideLiveSearch
      // 
      tablePanel1.SetColumn(checkEditHideLiveSearch, 1);
      checkEditHideLiveSearch.Location = new System.Drawing.Point(27, 36);
      checkEditHideLiveSearch.Name = "checkEditHideLiveSearch";
      checkEditHideLiveSearch.Properties.Caption = "Hide live search in Navigation";
      tablePanel1.SetRow(checkEditHideLiveSearch, 1);
      checkEditHideLiveSearch.Size = new System.Drawing.Size(372, 20);
      checkEditHideLiveSearch.TabIndex = 1;
      // 
      // labelTreeViewSearchBufferExpireTimeout
      // 
      tablePanel1.SetColumn(labelTreeViewSearchBufferExpireTimeout, 1);
      labelTreeViewSearchBufferExpireTimeout.Location = new System.Drawing.Point(27, 221);
      labelTreeViewSearchBufferExpireTimeout.Name = "labelTreeViewSearchBufferExpireTimeout";
      tablePanel1.SetRow(labelTreeViewSearchBufferExpireTimeout, 8);
      labelTreeViewSearchBufferExpireTimeout.Size = new System.Drawing.Size(179, 13);
      labelTreeViewSearchBufferExpireTimeout.TabIndex = 8;
      labelTreeViewSearchBufferExpireTimeout.Text = "TreeView-SearchBufferExpireTimeout";
      // 
      // labelSearchSettings
      // 
      labelSearchSettings.Appearance.FontSizeDelta = 1;
      labelSearchSettings.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
      labelSearchSettings.Appearance.Options.UseFont = true;
      labelSearchSettings.Appearance.Options.UseForeColor = true;
      tablePanel1.SetColumn(labelSearchSettings, 0);
      tablePanel1.SetColumnSpan(labelSearchSettings, 3);
      labelSearchSettings.Dock = DockStyle.Fill;
      labelSearchSettings.Location = new System.Drawing.Point(3, 3);
      labelSearchSettings.Name = "labelSearchSettings";
      tablePanel1.SetRow(labelSearchSettings, 0);
      labelSearchSettings.Size = new System.Drawing.Size(612, 27);
      labelSearchSettings.TabIndex = 0;
      labelSearchSettings.Text = "Quick Search Settings";
      // 
      // QuickSearchSettingsControl
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      Controls.Add(tablePanel1);
      Margin = new Padding(4, 5, 4, 5);
      Name = "QuickSearchSettingsControl";
      Size = new System.Drawing.Size(642, 442);
      ((System.ComponentModel.ISupportInitialize)tablePanel1).EndInit();
      tablePanel1.ResumeLayout(false);
      tablePanel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)buttonEditSearchFolders.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)textEditTreeViewSeachBufferExpireTimeout.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)checkEditSelectFolders.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)checkEditShowDeleteButtonNavSearch.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)checkEditShowCollapseButtonsNavSearch.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)checkEditDoNotAutoExpand.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)checkEditExtendNavigationSearch.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)checkEditUseExtendedShortcuts.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)checkEditUseRegEx.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)checkEditHideLiveSearch.Properties).EndInit();
      ResumeLayout(false);
    }

    #endregion

    #endregion
  }
}
