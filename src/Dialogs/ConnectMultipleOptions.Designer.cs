namespace CloudAdminCommon.Dialogs
{
    partial class ConnectMultipleOptions
    {
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.labelConnection = new DevExpress.XtraEditors.LabelControl();
            this.labelLoadValuesFrom = new DevExpress.XtraEditors.LabelControl();
            this.checkBoxConnectWithProtocol = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxConnectAs = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxConnectIn = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxConnectToConsole = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxConnectViaIp = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxSaveAs = new DevExpress.XtraEditors.CheckEdit();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.popupContainerEditConnectAs = new DevExpress.XtraEditors.PopupContainerEdit();
            this.imageComboBoxEditProtocol = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.comboBoxEditLoadValues = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditConnectIn = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditConnectionName = new DevExpress.XtraEditors.TextEdit();
            this.textEditSaveAs = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonConnect = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxConnectWithProtocol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxConnectAs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxConnectIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxConnectToConsole.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxConnectViaIp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxSaveAs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditConnectAs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditProtocol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLoadValues.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditConnectIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditConnectionName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSaveAs.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelConnection
            // 
            this.tablePanel1.SetColumn(this.labelConnection, 0);
            this.labelConnection.Location = new System.Drawing.Point(2, 9);
            this.labelConnection.Margin = new System.Windows.Forms.Padding(2);
            this.labelConnection.Name = "labelConnection";
            this.tablePanel1.SetRow(this.labelConnection, 0);
            this.labelConnection.Size = new System.Drawing.Size(54, 13);
            this.labelConnection.TabIndex = 0;
            this.labelConnection.Text = "Connection";
            // 
            // labelLoadValuesFrom
            // 
            this.tablePanel1.SetColumn(this.labelLoadValuesFrom, 0);
            this.labelLoadValuesFrom.Location = new System.Drawing.Point(2, 42);
            this.labelLoadValuesFrom.Margin = new System.Windows.Forms.Padding(2);
            this.labelLoadValuesFrom.Name = "labelLoadValuesFrom";
            this.tablePanel1.SetRow(this.labelLoadValuesFrom, 1);
            this.labelLoadValuesFrom.Size = new System.Drawing.Size(82, 13);
            this.labelLoadValuesFrom.TabIndex = 2;
            this.labelLoadValuesFrom.Text = "Load values from";
            // 
            // checkBoxConnectWithProtocol
            // 
            this.tablePanel1.SetColumn(this.checkBoxConnectWithProtocol, 0);
            this.checkBoxConnectWithProtocol.Location = new System.Drawing.Point(2, 69);
            this.checkBoxConnectWithProtocol.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxConnectWithProtocol.Name = "checkBoxConnectWithProtocol";
            this.checkBoxConnectWithProtocol.Properties.Caption = "Protocol";
            this.tablePanel1.SetRow(this.checkBoxConnectWithProtocol, 2);
            this.checkBoxConnectWithProtocol.Size = new System.Drawing.Size(193, 20);
            this.checkBoxConnectWithProtocol.TabIndex = 4;
            // 
            // checkBoxConnectAs
            // 
            this.tablePanel1.SetColumn(this.checkBoxConnectAs, 0);
            this.checkBoxConnectAs.Location = new System.Drawing.Point(2, 95);
            this.checkBoxConnectAs.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxConnectAs.Name = "checkBoxConnectAs";
            this.checkBoxConnectAs.Properties.Caption = "Connect as...";
            this.tablePanel1.SetRow(this.checkBoxConnectAs, 3);
            this.checkBoxConnectAs.Size = new System.Drawing.Size(193, 20);
            this.checkBoxConnectAs.TabIndex = 6;
            // 
            // checkBoxConnectIn
            // 
            this.tablePanel1.SetColumn(this.checkBoxConnectIn, 0);
            this.checkBoxConnectIn.Location = new System.Drawing.Point(2, 121);
            this.checkBoxConnectIn.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxConnectIn.Name = "checkBoxConnectIn";
            this.checkBoxConnectIn.Properties.Caption = "Connect in";
            this.tablePanel1.SetRow(this.checkBoxConnectIn, 4);
            this.checkBoxConnectIn.Size = new System.Drawing.Size(193, 20);
            this.checkBoxConnectIn.TabIndex = 8;
            // 
            // checkBoxConnectToConsole
            // 
            this.tablePanel1.SetColumn(this.checkBoxConnectToConsole, 0);
            this.checkBoxConnectToConsole.Location = new System.Drawing.Point(2, 147);
            this.checkBoxConnectToConsole.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxConnectToConsole.Name = "checkBoxConnectToConsole";
            this.checkBoxConnectToConsole.Properties.Caption = "Connect to console";
            this.tablePanel1.SetRow(this.checkBoxConnectToConsole, 5);
            this.checkBoxConnectToConsole.Size = new System.Drawing.Size(193, 20);
            this.checkBoxConnectToConsole.TabIndex = 10;
            // 
            // checkBoxConnectViaIp
            // 
            this.tablePanel1.SetColumn(this.checkBoxConnectViaIp, 0);
            this.checkBoxConnectViaIp.Location = new System.Drawing.Point(2, 173);
            this.checkBoxConnectViaIp.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxConnectViaIp.Name = "checkBoxConnectViaIp";
            this.checkBoxConnectViaIp.Properties.Caption = "Connect via IP";
            this.tablePanel1.SetRow(this.checkBoxConnectViaIp, 6);
            this.checkBoxConnectViaIp.Size = new System.Drawing.Size(193, 20);
            this.checkBoxConnectViaIp.TabIndex = 11;
            // 
            // checkBoxSaveAs
            // 
            this.tablePanel1.SetColumn(this.checkBoxSaveAs, 0);
            this.checkBoxSaveAs.Location = new System.Drawing.Point(2, 199);
            this.checkBoxSaveAs.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxSaveAs.Name = "checkBoxSaveAs";
            this.checkBoxSaveAs.Properties.Caption = "Save as";
            this.tablePanel1.SetRow(this.checkBoxSaveAs, 7);
            this.checkBoxSaveAs.Size = new System.Drawing.Size(193, 20);
            this.checkBoxSaveAs.TabIndex = 12;
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26.42F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 33.58F)});
            this.tablePanel1.Controls.Add(this.popupContainerEditConnectAs);
            this.tablePanel1.Controls.Add(this.imageComboBoxEditProtocol);
            this.tablePanel1.Controls.Add(this.comboBoxEditLoadValues);
            this.tablePanel1.Controls.Add(this.comboBoxEditConnectIn);
            this.tablePanel1.Controls.Add(this.textEditConnectionName);
            this.tablePanel1.Controls.Add(this.textEditSaveAs);
            this.tablePanel1.Controls.Add(this.labelConnection);
            this.tablePanel1.Controls.Add(this.checkBoxSaveAs);
            this.tablePanel1.Controls.Add(this.checkBoxConnectViaIp);
            this.tablePanel1.Controls.Add(this.labelLoadValuesFrom);
            this.tablePanel1.Controls.Add(this.checkBoxConnectToConsole);
            this.tablePanel1.Controls.Add(this.checkBoxConnectIn);
            this.tablePanel1.Controls.Add(this.checkBoxConnectAs);
            this.tablePanel1.Controls.Add(this.checkBoxConnectWithProtocol);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tablePanel1.Location = new System.Drawing.Point(8, 8);
            this.tablePanel1.Margin = new System.Windows.Forms.Padding(2);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 33F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 33F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(447, 242);
            this.tablePanel1.TabIndex = 0;
            // 
            // popupContainerEditConnectAs
            // 
            this.tablePanel1.SetColumn(this.popupContainerEditConnectAs, 1);
            this.popupContainerEditConnectAs.Location = new System.Drawing.Point(200, 95);
            this.popupContainerEditConnectAs.Name = "popupContainerEditConnectAs";
            this.popupContainerEditConnectAs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tablePanel1.SetRow(this.popupContainerEditConnectAs, 3);
            this.popupContainerEditConnectAs.Size = new System.Drawing.Size(244, 20);
            this.popupContainerEditConnectAs.TabIndex = 7;
            // 
            // imageComboBoxEditProtocol
            // 
            this.tablePanel1.SetColumn(this.imageComboBoxEditProtocol, 1);
            this.imageComboBoxEditProtocol.Location = new System.Drawing.Point(199, 69);
            this.imageComboBoxEditProtocol.Margin = new System.Windows.Forms.Padding(2);
            this.imageComboBoxEditProtocol.Name = "imageComboBoxEditProtocol";
            this.imageComboBoxEditProtocol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tablePanel1.SetRow(this.imageComboBoxEditProtocol, 2);
            this.imageComboBoxEditProtocol.Size = new System.Drawing.Size(246, 20);
            this.imageComboBoxEditProtocol.TabIndex = 5;
            this.imageComboBoxEditProtocol.SelectedIndexChanged += new System.EventHandler(this.imageComboBoxEditProtocol_SelectedIndexChanged);
            // 
            // comboBoxEditLoadValues
            // 
            this.tablePanel1.SetColumn(this.comboBoxEditLoadValues, 1);
            this.comboBoxEditLoadValues.Location = new System.Drawing.Point(199, 39);
            this.comboBoxEditLoadValues.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxEditLoadValues.Name = "comboBoxEditLoadValues";
            this.comboBoxEditLoadValues.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.comboBoxEditLoadValues.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.tablePanel1.SetRow(this.comboBoxEditLoadValues, 1);
            this.comboBoxEditLoadValues.Size = new System.Drawing.Size(246, 20);
            this.comboBoxEditLoadValues.TabIndex = 3;
            this.comboBoxEditLoadValues.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditLoadValues_SelectedIndexChanged);
            // 
            // comboBoxEditConnectIn
            // 
            this.tablePanel1.SetColumn(this.comboBoxEditConnectIn, 1);
            this.comboBoxEditConnectIn.Location = new System.Drawing.Point(199, 121);
            this.comboBoxEditConnectIn.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxEditConnectIn.Name = "comboBoxEditConnectIn";
            this.comboBoxEditConnectIn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditConnectIn.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.tablePanel1.SetRow(this.comboBoxEditConnectIn, 4);
            this.comboBoxEditConnectIn.Size = new System.Drawing.Size(246, 20);
            this.comboBoxEditConnectIn.TabIndex = 9;
            this.comboBoxEditConnectIn.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditConnectIn_SelectedIndexChanged);
            // 
            // textEditConnectionName
            // 
            this.tablePanel1.SetColumn(this.textEditConnectionName, 1);
            this.textEditConnectionName.Location = new System.Drawing.Point(199, 6);
            this.textEditConnectionName.Margin = new System.Windows.Forms.Padding(2);
            this.textEditConnectionName.Name = "textEditConnectionName";
            this.textEditConnectionName.Properties.ReadOnly = true;
            this.tablePanel1.SetRow(this.textEditConnectionName, 0);
            this.textEditConnectionName.Size = new System.Drawing.Size(246, 20);
            this.textEditConnectionName.TabIndex = 1;
            // 
            // textEditSaveAs
            // 
            this.tablePanel1.SetColumn(this.textEditSaveAs, 1);
            this.textEditSaveAs.Location = new System.Drawing.Point(199, 199);
            this.textEditSaveAs.Margin = new System.Windows.Forms.Padding(2);
            this.textEditSaveAs.Name = "textEditSaveAs";
            this.tablePanel1.SetRow(this.textEditSaveAs, 7);
            this.textEditSaveAs.Size = new System.Drawing.Size(246, 20);
            this.textEditSaveAs.TabIndex = 13;
            this.textEditSaveAs.EditValueChanged += new System.EventHandler(this.textEditSaveAs_EditValueChanged);
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Location = new System.Drawing.Point(381, 259);
            this.simpleButtonCancel.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonCancel.TabIndex = 2;
            this.simpleButtonCancel.Text = "Cancel";
            // 
            // simpleButtonConnect
            // 
            this.simpleButtonConnect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonConnect.Location = new System.Drawing.Point(302, 259);
            this.simpleButtonConnect.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButtonConnect.Name = "simpleButtonConnect";
            this.simpleButtonConnect.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonConnect.TabIndex = 1;
            this.simpleButtonConnect.Text = "Connect";
            this.simpleButtonConnect.Click += new System.EventHandler(this.simpleButtonConnect_Click);
            // 
            // ConnectMultipleOptions
            // 
            this.AcceptButton = this.simpleButtonConnect;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.ClientSize = new System.Drawing.Size(463, 295);
            this.Controls.Add(this.simpleButtonConnect);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.tablePanel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConnectMultipleOptions";
            this.Padding = new System.Windows.Forms.Padding(8);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ConnectMultipleOptions";
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxConnectWithProtocol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxConnectAs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxConnectIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxConnectToConsole.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxConnectViaIp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxSaveAs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditConnectAs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditProtocol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLoadValues.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditConnectIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditConnectionName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSaveAs.Properties)).EndInit();
            this.ResumeLayout(false);

		}
		
		#endregion

        private DevExpress.XtraEditors.LabelControl labelConnection;
        private DevExpress.XtraEditors.LabelControl labelLoadValuesFrom;
        private DevExpress.XtraEditors.CheckEdit checkBoxConnectWithProtocol;
        private DevExpress.XtraEditors.CheckEdit checkBoxConnectAs;
        private DevExpress.XtraEditors.CheckEdit checkBoxConnectIn;
        private DevExpress.XtraEditors.CheckEdit checkBoxConnectToConsole;
        private DevExpress.XtraEditors.CheckEdit checkBoxConnectViaIp;
        private DevExpress.XtraEditors.CheckEdit checkBoxSaveAs;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonConnect;
        private DevExpress.XtraEditors.TextEdit textEditConnectionName;
        private DevExpress.XtraEditors.TextEdit textEditSaveAs;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditConnectIn;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditLoadValues;
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEditProtocol;
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEditConnectAs;
    }
}
