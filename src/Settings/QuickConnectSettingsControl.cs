/*
 * Shows quick-connect settings in DevExpress editors and reads them back. Assigning Properties
 * clones the incoming settings, or uses a fresh default instance, and pushes them into the editors
 * through SetValues. Reading Properties runs ReadValues, which copies the editor state into a
 * separate m_Properties object and returns it. The ReadOnly setter switches the editors on or off
 * through CustomizeControls. The constructor must fill the search-mode combo in LocalizeControls
 * before any SetValues call can select an item.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CloudAdminAPI.Interfaces;
using CloudAdminCommon.DataObjects;
using CloudAdminCommon.Properties;
using CommonUIHelper.KeyValue;

namespace CloudAdminCommon.Settings
{
	public class QuickConnectSettingsControl : UserControl, IPropertiesControl
	{
		private QuickConnectSettings m_Properties;

		private QuickConnectSettings m_OrgProperties;

		private bool m_ReadOnly;

		private IContainer components;

		private DevExpress.Utils.Layout.TablePanel tablePanel1;

		private DevExpress.XtraEditors.CheckEdit checkEditSaveHistory;

		private DevExpress.XtraEditors.LabelControl labelApplicationSettings;

		private DevExpress.XtraEditors.TextEdit textEditHistoryItems;

		private DevExpress.XtraEditors.LabelControl labelControlHistoryItems;

		private DevExpress.XtraEditors.CheckEdit checkEditSaveFullConnectionProps;

		private DevExpress.XtraEditors.CheckEdit checkEditHandleHomeEnd;

		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditSearchMode;

		private DevExpress.XtraEditors.LabelControl labelControlSearchMode;

		public QuickConnectSettingsControl()
		{
			InitializeComponent();
			LocalizeControls();
		}

		private void textBoxRefreshInterval_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		private void LocalizeControls()
		{
			checkEditSaveHistory.Text = Resources.QuickConnectSettings_SaveHistory;
			checkEditSaveFullConnectionProps.Text = Resources.QuickConnectSettings_SaveQCFullConnectionProps;
			checkEditHandleHomeEnd.Text = Resources.QuickConnectSettings_HandleHomeEndKeyboard;
			labelControlHistoryItems.Text = Resources.QuickConnectSettings_HistoryItemsCount;
			labelControlSearchMode.Text = Resources.QuickConnectSettings_SearchMode;
			labelApplicationSettings.Text = Resources.QuickConnectSettings_Group_GeneralSettings;
			comboBoxEditSearchMode.Properties.Items.Clear();
			// ReadValues casts each key back to SearchMode, and SetValues matches items by
			// (int)SearchMode, so every key must equal the enum's integer value. The order of the
			// Add calls only sets the display order.
			comboBoxEditSearchMode.Properties.Items.Add(new KeyValueIntString(1, DevExpress.XtraEditors.Controls.SearchMode.AutoComplete.ToString()));
			comboBoxEditSearchMode.Properties.Items.Add(new KeyValueIntString(2, DevExpress.XtraEditors.Controls.SearchMode.AutoFilter.ToString()));
			comboBoxEditSearchMode.Properties.Items.Add(new KeyValueIntString(4, DevExpress.XtraEditors.Controls.SearchMode.AutoSearch.ToString()));
			comboBoxEditSearchMode.Properties.Items.Add(new KeyValueIntString(0, DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup.ToString()));
			comboBoxEditSearchMode.Properties.Items.Add(new KeyValueIntString(3, DevExpress.XtraEditors.Controls.SearchMode.Contains.ToString()));
		}

		public object Properties
		{
			get
			{
				ReadValues();
				return m_Properties;
			}
			set
			{
				if (value != null && value is QuickConnectSettings)
				{
					// Storing a clone means the editors never share the caller's object.
					m_OrgProperties = (QuickConnectSettings)((QuickConnectSettings)value).Clone();
				}
				else
				{
					// A null value, or one of another type, loads a default QuickConnectSettings
					// into the editors.
					m_OrgProperties = new QuickConnectSettings();
				}
				SetValues(m_OrgProperties);
			}
		}

		public bool ReadOnly
		{
			set
			{
				m_ReadOnly = value;
				// Applying the flag at once updates the editors even after they are already shown.
				CustomizeControls();
			}
		}

		private void CustomizeControls()
		{
			checkEditSaveHistory.Enabled = !m_ReadOnly;
			checkEditSaveFullConnectionProps.Enabled = !m_ReadOnly;
			checkEditHandleHomeEnd.Enabled = !m_ReadOnly;
			labelControlHistoryItems.Enabled = !m_ReadOnly;
			// The history-count box is made read-only instead of disabled, unlike the other
			// editors.
			textEditHistoryItems.ReadOnly = m_ReadOnly;
			labelControlSearchMode.Enabled = !m_ReadOnly;
			comboBoxEditSearchMode.Enabled = !m_ReadOnly;
		}

		private void SetValues(QuickConnectSettings props)
		{
			checkEditSaveHistory.Checked = props.SaveQuickConnectHistory;
			checkEditSaveFullConnectionProps.Checked = props.SaveFullConnProps;
			checkEditHandleHomeEnd.Checked = props.HandleHomeEnd;
			textEditHistoryItems.Text = props.HistoryItemsCount.ToString();
			// Selects the combo item whose key equals the enum's integer value.
			KeyValueComboHelper.SetComboEditIndexKeyString(comboBoxEditSearchMode, (int)props.SearchMode);
		}

		private void ReadValues()
		{
			// The instance is created on the first read and reused afterwards. Each get overwrites
			// and returns that same object, so a caller holding an earlier result sees later
			// edits.
			if (m_Properties == null)
			{
				m_Properties = new QuickConnectSettings();
			}
			m_Properties.SaveQuickConnectHistory = checkEditSaveHistory.Checked;
			m_Properties.SaveFullConnProps = checkEditSaveFullConnectionProps.Checked;
			int historyItemsCount;
			// Empty or unparseable text keeps the previous HistoryItemsCount. For example, after
			// the user clears the box, a read returns the last parsed value, or the new instance's
			// value on the first read.
			if (int.TryParse(textEditHistoryItems.Text, out historyItemsCount))
			{
				m_Properties.HistoryItemsCount = historyItemsCount;
			}
			m_Properties.HandleHomeEnd = checkEditHandleHomeEnd.Checked;
			m_Properties.SearchMode = (DevExpress.XtraEditors.Controls.SearchMode)((KeyValueIntString)comboBoxEditSearchMode.SelectedItem).Key;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the grid: 24-pixel outer columns with a relative label column and editor column.
		/// Row 0 holds the header and rows 1 to 5 hold the settings.
		/// </summary>
		private void InitializeComponent()
		{
			this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
			this.comboBoxEditSearchMode = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControlSearchMode = new DevExpress.XtraEditors.LabelControl();
			this.checkEditHandleHomeEnd = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditSaveFullConnectionProps = new DevExpress.XtraEditors.CheckEdit();
			this.textEditHistoryItems = new DevExpress.XtraEditors.TextEdit();
			this.labelControlHistoryItems = new DevExpress.XtraEditors.LabelControl();
			this.checkEditSaveHistory = new DevExpress.XtraEditors.CheckEdit();
			this.labelApplicationSettings = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
			this.tablePanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSearchMode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditHandleHomeEnd.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditSaveFullConnectionProps.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditHistoryItems.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditSaveHistory.Properties)).BeginInit();
			base.SuspendLayout();
			this.tablePanel1.AutoScroll = true;
			this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[]
			{
				new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 24f),
				new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 76.56f),
				new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 28.44f),
				new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 24f)
			});
			this.tablePanel1.Controls.Add(this.comboBoxEditSearchMode);
			this.tablePanel1.Controls.Add(this.labelControlSearchMode);
			this.tablePanel1.Controls.Add(this.checkEditHandleHomeEnd);
			this.tablePanel1.Controls.Add(this.checkEditSaveFullConnectionProps);
			this.tablePanel1.Controls.Add(this.textEditHistoryItems);
			this.tablePanel1.Controls.Add(this.labelControlHistoryItems);
			this.tablePanel1.Controls.Add(this.checkEditSaveHistory);
			this.tablePanel1.Controls.Add(this.labelApplicationSettings);
			this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tablePanel1.Location = new System.Drawing.Point(0, 0);
			this.tablePanel1.Name = "tablePanel1";
			this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[]
			{
				new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 33f),
				new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26f),
				new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26f),
				new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26f),
				new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26f),
				new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26f),
				new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26f),
				new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26f),
				new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26f),
				new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26f),
				new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26f),
				new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 33f),
				new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26f),
				new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 33f),
				new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26f),
				new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26f)
			});
			this.tablePanel1.Size = new System.Drawing.Size(717, 497);
			this.tablePanel1.TabIndex = 0;
			this.tablePanel1.SetColumn(this.comboBoxEditSearchMode, 2);
			this.comboBoxEditSearchMode.Location = new System.Drawing.Point(515, 140);
			this.comboBoxEditSearchMode.Name = "comboBoxEditSearchMode";
			this.comboBoxEditSearchMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.comboBoxEditSearchMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.tablePanel1.SetRow(this.comboBoxEditSearchMode, 5);
			this.comboBoxEditSearchMode.Size = new System.Drawing.Size(175, 20);
			this.comboBoxEditSearchMode.TabIndex = 29;
			this.tablePanel1.SetColumn(this.labelControlSearchMode, 1);
			this.labelControlSearchMode.Location = new System.Drawing.Point(27, 143);
			this.labelControlSearchMode.Name = "labelControlSearchMode";
			this.tablePanel1.SetRow(this.labelControlSearchMode, 5);
			this.labelControlSearchMode.Size = new System.Drawing.Size(115, 13);
			this.labelControlSearchMode.TabIndex = 28;
			this.labelControlSearchMode.Text = "DropDown-Search-Style";
			this.tablePanel1.SetColumn(this.checkEditHandleHomeEnd, 1);
			this.tablePanel1.SetColumnSpan(this.checkEditHandleHomeEnd, 2);
			this.checkEditHandleHomeEnd.Location = new System.Drawing.Point(27, 88);
			this.checkEditHandleHomeEnd.Name = "checkEditHandleHomeEnd";
			this.checkEditHandleHomeEnd.Properties.Caption = "Handle Home/End-Button";
			this.tablePanel1.SetRow(this.checkEditHandleHomeEnd, 3);
			this.checkEditHandleHomeEnd.Size = new System.Drawing.Size(663, 20);
			this.checkEditHandleHomeEnd.TabIndex = 27;
			this.tablePanel1.SetColumn(this.checkEditSaveFullConnectionProps, 1);
			this.tablePanel1.SetColumnSpan(this.checkEditSaveFullConnectionProps, 2);
			this.checkEditSaveFullConnectionProps.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkEditSaveFullConnectionProps.Location = new System.Drawing.Point(27, 62);
			this.checkEditSaveFullConnectionProps.Name = "checkEditSaveFullConnectionProps";
			this.checkEditSaveFullConnectionProps.Properties.Caption = "Save Full Connection Properties for QuickConnect";
			this.tablePanel1.SetRow(this.checkEditSaveFullConnectionProps, 2);
			this.checkEditSaveFullConnectionProps.Size = new System.Drawing.Size(663, 20);
			this.checkEditSaveFullConnectionProps.TabIndex = 26;
			this.tablePanel1.SetColumn(this.textEditHistoryItems, 2);
			this.textEditHistoryItems.Location = new System.Drawing.Point(515, 114);
			this.textEditHistoryItems.Name = "textEditHistoryItems";
			this.textEditHistoryItems.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
			this.textEditHistoryItems.Properties.MaskSettings.Set("mask", "d");
			this.textEditHistoryItems.Properties.MaskSettings.Set("valueType", typeof(decimal));
			this.textEditHistoryItems.Properties.MaskSettings.Set("valueAfterDelete", DevExpress.Data.Mask.NumericMaskManager.ValueAfterDelete.Null);
			this.tablePanel1.SetRow(this.textEditHistoryItems, 4);
			this.textEditHistoryItems.Size = new System.Drawing.Size(175, 20);
			this.textEditHistoryItems.TabIndex = 3;
			this.tablePanel1.SetColumn(this.labelControlHistoryItems, 1);
			this.labelControlHistoryItems.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelControlHistoryItems.Location = new System.Drawing.Point(27, 114);
			this.labelControlHistoryItems.Name = "labelControlHistoryItems";
			this.tablePanel1.SetRow(this.labelControlHistoryItems, 4);
			this.labelControlHistoryItems.Size = new System.Drawing.Size(482, 20);
			this.labelControlHistoryItems.TabIndex = 2;
			this.labelControlHistoryItems.Text = "Count of Quick Connect history items";
			this.tablePanel1.SetColumn(this.checkEditSaveHistory, 1);
			this.tablePanel1.SetColumnSpan(this.checkEditSaveHistory, 2);
			this.checkEditSaveHistory.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkEditSaveHistory.Location = new System.Drawing.Point(27, 36);
			this.checkEditSaveHistory.Name = "checkEditSaveHistory";
			this.checkEditSaveHistory.Properties.Caption = "Save quick connect history";
			this.tablePanel1.SetRow(this.checkEditSaveHistory, 1);
			this.checkEditSaveHistory.Size = new System.Drawing.Size(663, 20);
			this.checkEditSaveHistory.TabIndex = 1;
			this.labelApplicationSettings.Appearance.FontSizeDelta = 1;
			this.labelApplicationSettings.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.labelApplicationSettings.Appearance.Options.UseFont = true;
			this.labelApplicationSettings.Appearance.Options.UseForeColor = true;
			this.tablePanel1.SetColumn(this.labelApplicationSettings, 0);
			this.tablePanel1.SetColumnSpan(this.labelApplicationSettings, 3);
			this.labelApplicationSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelApplicationSettings.Location = new System.Drawing.Point(3, 3);
			this.labelApplicationSettings.Name = "labelApplicationSettings";
			this.tablePanel1.SetRow(this.labelApplicationSettings, 0);
			this.labelApplicationSettings.Size = new System.Drawing.Size(687, 27);
			this.labelApplicationSettings.TabIndex = 0;
			this.labelApplicationSettings.Text = "General";
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(this.tablePanel1);
			base.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			base.Name = "QuickConnectSettingsControl";
			base.Size = new System.Drawing.Size(717, 497);
			((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
			this.tablePanel1.ResumeLayout(false);
			this.tablePanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSearchMode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditHandleHomeEnd.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditSaveFullConnectionProps.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditHistoryItems.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditSaveHistory.Properties)).EndInit();
			base.ResumeLayout(false);
		}
	}
}
