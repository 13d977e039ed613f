namespace CloudAdminCommon.Settings
{
    partial class LoginMessageSettingsControl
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.checkEditActivate = new DevExpress.XtraEditors.CheckEdit();
            this.dateEditLoginMessageTo = new DevExpress.XtraEditors.DateEdit();
            this.dateEditLoginMessageFrom = new DevExpress.XtraEditors.DateEdit();
            this.labelControlLoginMessageText = new DevExpress.XtraEditors.LabelControl();
            this.labelControlLoginMessageTitle = new DevExpress.XtraEditors.LabelControl();
            this.labelControlLoginMessageDate = new DevExpress.XtraEditors.LabelControl();
            this.textEditLoginMessageTitle = new DevExpress.XtraEditors.TextEdit();
            this.memoEditLoginMessageText = new DevExpress.XtraEditors.MemoEdit();
            this.labelControlLoginMessage = new DevExpress.XtraEditors.LabelControl();
            this.labelControlMessageId = new DevExpress.XtraEditors.LabelControl();
            this.textEditMessageId = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonGenerateId = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditActivate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditLoginMessageTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditLoginMessageTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditLoginMessageFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditLoginMessageFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLoginMessageTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditLoginMessageText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMessageId.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.AutoScroll = true;
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 24F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 20F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 40F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 40F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 24F)});
            this.tablePanel1.Controls.Add(this.simpleButtonGenerateId);
            this.tablePanel1.Controls.Add(this.textEditMessageId);
            this.tablePanel1.Controls.Add(this.labelControlMessageId);
            this.tablePanel1.Controls.Add(this.checkEditActivate);
            this.tablePanel1.Controls.Add(this.dateEditLoginMessageTo);
            this.tablePanel1.Controls.Add(this.dateEditLoginMessageFrom);
            this.tablePanel1.Controls.Add(this.labelControlLoginMessageText);
            this.tablePanel1.Controls.Add(this.labelControlLoginMessageTitle);
            this.tablePanel1.Controls.Add(this.labelControlLoginMessageDate);
            this.tablePanel1.Controls.Add(this.textEditLoginMessageTitle);
            this.tablePanel1.Controls.Add(this.memoEditLoginMessageText);
            this.tablePanel1.Controls.Add(this.labelControlLoginMessage);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 33F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 55F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(628, 460);
            this.tablePanel1.TabIndex = 0;
            // 
            // checkEditActivate
            // 
            this.tablePanel1.SetColumn(this.checkEditActivate, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditActivate, 3);
            this.checkEditActivate.Location = new System.Drawing.Point(27, 36);
            this.checkEditActivate.Name = "checkEditActivate";
            this.checkEditActivate.Properties.Caption = "Show message after login to this environment";
            this.tablePanel1.SetRow(this.checkEditActivate, 1);
            this.checkEditActivate.Size = new System.Drawing.Size(574, 20);
            this.checkEditActivate.TabIndex = 15;
            this.checkEditActivate.CheckedChanged += new System.EventHandler(this.checkEditActivate_CheckedChanged);
            // 
            // dateEditLoginMessageTo
            // 
            this.tablePanel1.SetColumn(this.dateEditLoginMessageTo, 3);
            this.dateEditLoginMessageTo.EditValue = null;
            this.dateEditLoginMessageTo.Location = new System.Drawing.Point(375, 62);
            this.dateEditLoginMessageTo.Name = "dateEditLoginMessageTo";
            this.dateEditLoginMessageTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditLoginMessageTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tablePanel1.SetRow(this.dateEditLoginMessageTo, 2);
            this.dateEditLoginMessageTo.Size = new System.Drawing.Size(226, 20);
            this.dateEditLoginMessageTo.TabIndex = 14;
            // 
            // dateEditLoginMessageFrom
            // 
            this.tablePanel1.SetColumn(this.dateEditLoginMessageFrom, 2);
            this.dateEditLoginMessageFrom.EditValue = null;
            this.dateEditLoginMessageFrom.Location = new System.Drawing.Point(143, 62);
            this.dateEditLoginMessageFrom.Name = "dateEditLoginMessageFrom";
            this.dateEditLoginMessageFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditLoginMessageFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tablePanel1.SetRow(this.dateEditLoginMessageFrom, 2);
            this.dateEditLoginMessageFrom.Size = new System.Drawing.Size(226, 20);
            this.dateEditLoginMessageFrom.TabIndex = 13;
            // 
            // labelControlLoginMessageText
            // 
            this.tablePanel1.SetColumn(this.labelControlLoginMessageText, 1);
            this.labelControlLoginMessageText.Location = new System.Drawing.Point(27, 115);
            this.labelControlLoginMessageText.Name = "labelControlLoginMessageText";
            this.tablePanel1.SetRow(this.labelControlLoginMessageText, 4);
            this.labelControlLoginMessageText.Size = new System.Drawing.Size(42, 13);
            this.labelControlLoginMessageText.TabIndex = 12;
            this.labelControlLoginMessageText.Text = "Message";
            // 
            // labelControlLoginMessageTitle
            // 
            this.tablePanel1.SetColumn(this.labelControlLoginMessageTitle, 1);
            this.labelControlLoginMessageTitle.Location = new System.Drawing.Point(27, 91);
            this.labelControlLoginMessageTitle.Name = "labelControlLoginMessageTitle";
            this.tablePanel1.SetRow(this.labelControlLoginMessageTitle, 3);
            this.labelControlLoginMessageTitle.Size = new System.Drawing.Size(20, 13);
            this.labelControlLoginMessageTitle.TabIndex = 11;
            this.labelControlLoginMessageTitle.Text = "Title";
            // 
            // labelControlLoginMessageDate
            // 
            this.tablePanel1.SetColumn(this.labelControlLoginMessageDate, 1);
            this.labelControlLoginMessageDate.Location = new System.Drawing.Point(27, 65);
            this.labelControlLoginMessageDate.Name = "labelControlLoginMessageDate";
            this.tablePanel1.SetRow(this.labelControlLoginMessageDate, 2);
            this.labelControlLoginMessageDate.Size = new System.Drawing.Size(23, 13);
            this.labelControlLoginMessageDate.TabIndex = 10;
            this.labelControlLoginMessageDate.Text = "Date";
            // 
            // textEditLoginMessageTitle
            // 
            this.tablePanel1.SetColumn(this.textEditLoginMessageTitle, 2);
            this.tablePanel1.SetColumnSpan(this.textEditLoginMessageTitle, 2);
            this.textEditLoginMessageTitle.Location = new System.Drawing.Point(143, 88);
            this.textEditLoginMessageTitle.Name = "textEditLoginMessageTitle";
            this.tablePanel1.SetRow(this.textEditLoginMessageTitle, 3);
            this.textEditLoginMessageTitle.Size = new System.Drawing.Size(458, 20);
            this.textEditLoginMessageTitle.TabIndex = 9;
            // 
            // memoEditLoginMessageText
            // 
            this.tablePanel1.SetColumn(this.memoEditLoginMessageText, 2);
            this.tablePanel1.SetColumnSpan(this.memoEditLoginMessageText, 2);
            this.memoEditLoginMessageText.Location = new System.Drawing.Point(143, 114);
            this.memoEditLoginMessageText.Name = "memoEditLoginMessageText";
            this.tablePanel1.SetRow(this.memoEditLoginMessageText, 4);
            this.memoEditLoginMessageText.Size = new System.Drawing.Size(458, 49);
            this.memoEditLoginMessageText.TabIndex = 8;
            // 
            // labelControlLoginMessage
            // 
            this.labelControlLoginMessage.Appearance.FontSizeDelta = 1;
            this.labelControlLoginMessage.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelControlLoginMessage.Appearance.Options.UseFont = true;
            this.labelControlLoginMessage.Appearance.Options.UseForeColor = true;
            this.tablePanel1.SetColumn(this.labelControlLoginMessage, 0);
            this.tablePanel1.SetColumnSpan(this.labelControlLoginMessage, 4);
            this.labelControlLoginMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControlLoginMessage.Location = new System.Drawing.Point(3, 3);
            this.labelControlLoginMessage.Name = "labelControlLoginMessage";
            this.tablePanel1.SetRow(this.labelControlLoginMessage, 0);
            this.labelControlLoginMessage.Size = new System.Drawing.Size(598, 27);
            this.labelControlLoginMessage.TabIndex = 7;
            this.labelControlLoginMessage.Text = "Login Message";
            // 
            // labelControlMessageId
            // 
            this.tablePanel1.SetColumn(this.labelControlMessageId, 1);
            this.labelControlMessageId.Location = new System.Drawing.Point(27, 172);
            this.labelControlMessageId.Name = "labelControlMessageId";
            this.tablePanel1.SetRow(this.labelControlMessageId, 5);
            this.labelControlMessageId.Size = new System.Drawing.Size(57, 13);
            this.labelControlMessageId.TabIndex = 16;
            this.labelControlMessageId.Text = "Message-ID";
            // 
            // textEditMessageId
            // 
            this.tablePanel1.SetColumn(this.textEditMessageId, 2);
            this.textEditMessageId.Location = new System.Drawing.Point(143, 169);
            this.textEditMessageId.Name = "textEditMessageId";
            this.textEditMessageId.Properties.ReadOnly = true;
            this.tablePanel1.SetRow(this.textEditMessageId, 5);
            this.textEditMessageId.Size = new System.Drawing.Size(226, 20);
            this.textEditMessageId.TabIndex = 17;
            // 
            // simpleButtonGenerateId
            // 
            this.tablePanel1.SetColumn(this.simpleButtonGenerateId, 3);
            this.simpleButtonGenerateId.Location = new System.Drawing.Point(375, 169);
            this.simpleButtonGenerateId.Name = "simpleButtonGenerateId";
            this.tablePanel1.SetRow(this.simpleButtonGenerateId, 5);
            this.simpleButtonGenerateId.Size = new System.Drawing.Size(226, 20);
            this.simpleButtonGenerateId.TabIndex = 18;
            this.simpleButtonGenerateId.Text = "Generate new ID";
            this.simpleButtonGenerateId.Click += new System.EventHandler(this.simpleButtonGenerateId_Click);
            // 
            // LoginMessageSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "LoginMessageSettingsControl";
            this.Size = new System.Drawing.Size(628, 460);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditActivate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditLoginMessageTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditLoginMessageTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditLoginMessageFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditLoginMessageFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLoginMessageTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditLoginMessageText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMessageId.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.TextEdit textEditLoginMessageTitle;
        private DevExpress.XtraEditors.MemoEdit memoEditLoginMessageText;
        private DevExpress.XtraEditors.LabelControl labelControlLoginMessage;
        private DevExpress.XtraEditors.LabelControl labelControlLoginMessageText;
        private DevExpress.XtraEditors.LabelControl labelControlLoginMessageTitle;
        private DevExpress.XtraEditors.LabelControl labelControlLoginMessageDate;
        private DevExpress.XtraEditors.DateEdit dateEditLoginMessageTo;
        private DevExpress.XtraEditors.DateEdit dateEditLoginMessageFrom;
        private DevExpress.XtraEditors.CheckEdit checkEditActivate;
        private DevExpress.XtraEditors.SimpleButton simpleButtonGenerateId;
        private DevExpress.XtraEditors.TextEdit textEditMessageId;
        private DevExpress.XtraEditors.LabelControl labelControlMessageId;
    }
}
