namespace CloudAdminCommon.Settings
{
    partial class MediaSettingsControl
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.spinEditFrames = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditQuality = new DevExpress.XtraEditors.SpinEdit();
            this.buttonEditCustomVideoLocation = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEditCustomScreenshotLocation = new DevExpress.XtraEditors.ButtonEdit();
            this.checkEditConfirmationDialog = new DevExpress.XtraEditors.CheckEdit();
            this.labelMiscealleonus = new DevExpress.XtraEditors.LabelControl();
            this.checkEditDefaultLocationScreenshots = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditScreenshotToClipboard = new DevExpress.XtraEditors.CheckEdit();
            this.labelCustomLocationForScreenshots = new DevExpress.XtraEditors.LabelControl();
            this.labelScreenshotDefaultPath = new DevExpress.XtraEditors.LabelControl();
            this.labelScreenshots = new DevExpress.XtraEditors.LabelControl();
            this.labelCustomLocationVideos = new DevExpress.XtraEditors.LabelControl();
            this.labelVideoDefaultPath = new DevExpress.XtraEditors.LabelControl();
            this.checkEditDefaultLocationVideos = new DevExpress.XtraEditors.CheckEdit();
            this.labelFPS = new DevExpress.XtraEditors.LabelControl();
            this.labelQuality = new DevExpress.XtraEditors.LabelControl();
            this.labelVideoRecording = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFrames.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditQuality.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditCustomVideoLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditCustomScreenshotLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditConfirmationDialog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDefaultLocationScreenshots.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditScreenshotToClipboard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDefaultLocationVideos.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.AutoScroll = true;
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 24F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 30F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 24F)});
            this.tablePanel1.Controls.Add(this.spinEditFrames);
            this.tablePanel1.Controls.Add(this.spinEditQuality);
            this.tablePanel1.Controls.Add(this.buttonEditCustomVideoLocation);
            this.tablePanel1.Controls.Add(this.buttonEditCustomScreenshotLocation);
            this.tablePanel1.Controls.Add(this.checkEditConfirmationDialog);
            this.tablePanel1.Controls.Add(this.labelMiscealleonus);
            this.tablePanel1.Controls.Add(this.checkEditDefaultLocationScreenshots);
            this.tablePanel1.Controls.Add(this.checkEditScreenshotToClipboard);
            this.tablePanel1.Controls.Add(this.labelCustomLocationForScreenshots);
            this.tablePanel1.Controls.Add(this.labelScreenshotDefaultPath);
            this.tablePanel1.Controls.Add(this.labelScreenshots);
            this.tablePanel1.Controls.Add(this.labelCustomLocationVideos);
            this.tablePanel1.Controls.Add(this.labelVideoDefaultPath);
            this.tablePanel1.Controls.Add(this.checkEditDefaultLocationVideos);
            this.tablePanel1.Controls.Add(this.labelFPS);
            this.tablePanel1.Controls.Add(this.labelQuality);
            this.tablePanel1.Controls.Add(this.labelVideoRecording);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 33F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 33F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 33F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(582, 458);
            this.tablePanel1.TabIndex = 0;
            // 
            // spinEditFrames
            // 
            this.tablePanel1.SetColumn(this.spinEditFrames, 3);
            this.spinEditFrames.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.spinEditFrames.Location = new System.Drawing.Point(309, 62);
            this.spinEditFrames.Name = "spinEditFrames";
            this.spinEditFrames.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditFrames.Properties.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.tablePanel1.SetRow(this.spinEditFrames, 2);
            this.spinEditFrames.Size = new System.Drawing.Size(246, 20);
            this.spinEditFrames.TabIndex = 4;
            // 
            // spinEditQuality
            // 
            this.tablePanel1.SetColumn(this.spinEditQuality, 3);
            this.spinEditQuality.EditValue = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.spinEditQuality.Location = new System.Drawing.Point(309, 36);
            this.spinEditQuality.Name = "spinEditQuality";
            this.spinEditQuality.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditQuality.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.tablePanel1.SetRow(this.spinEditQuality, 1);
            this.spinEditQuality.Size = new System.Drawing.Size(246, 20);
            this.spinEditQuality.TabIndex = 2;
            // 
            // buttonEditCustomVideoLocation
            // 
            this.tablePanel1.SetColumn(this.buttonEditCustomVideoLocation, 3);
            this.buttonEditCustomVideoLocation.Location = new System.Drawing.Point(309, 140);
            this.buttonEditCustomVideoLocation.Name = "buttonEditCustomVideoLocation";
            this.buttonEditCustomVideoLocation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tablePanel1.SetRow(this.buttonEditCustomVideoLocation, 5);
            this.buttonEditCustomVideoLocation.Size = new System.Drawing.Size(246, 20);
            this.buttonEditCustomVideoLocation.TabIndex = 8;
            // 
            // buttonEditCustomScreenshotLocation
            // 
            this.tablePanel1.SetColumn(this.buttonEditCustomScreenshotLocation, 3);
            this.buttonEditCustomScreenshotLocation.Location = new System.Drawing.Point(309, 277);
            this.buttonEditCustomScreenshotLocation.Name = "buttonEditCustomScreenshotLocation";
            this.buttonEditCustomScreenshotLocation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tablePanel1.SetRow(this.buttonEditCustomScreenshotLocation, 10);
            this.buttonEditCustomScreenshotLocation.Size = new System.Drawing.Size(246, 20);
            this.buttonEditCustomScreenshotLocation.TabIndex = 14;
            // 
            // checkEditConfirmationDialog
            // 
            this.tablePanel1.SetColumn(this.checkEditConfirmationDialog, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditConfirmationDialog, 3);
            this.checkEditConfirmationDialog.Location = new System.Drawing.Point(27, 336);
            this.checkEditConfirmationDialog.Name = "checkEditConfirmationDialog";
            this.checkEditConfirmationDialog.Properties.Caption = "Show confirmation dialog";
            this.tablePanel1.SetRow(this.checkEditConfirmationDialog, 12);
            this.checkEditConfirmationDialog.Size = new System.Drawing.Size(528, 20);
            this.checkEditConfirmationDialog.TabIndex = 16;
            // 
            // labelMiscealleonus
            // 
            this.labelMiscealleonus.Appearance.FontSizeDelta = 1;
            this.labelMiscealleonus.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelMiscealleonus.Appearance.Options.UseFont = true;
            this.labelMiscealleonus.Appearance.Options.UseForeColor = true;
            this.tablePanel1.SetColumn(this.labelMiscealleonus, 0);
            this.tablePanel1.SetColumnSpan(this.labelMiscealleonus, 4);
            this.labelMiscealleonus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelMiscealleonus.Location = new System.Drawing.Point(3, 303);
            this.labelMiscealleonus.Name = "labelMiscealleonus";
            this.tablePanel1.SetRow(this.labelMiscealleonus, 11);
            this.labelMiscealleonus.Size = new System.Drawing.Size(552, 27);
            this.labelMiscealleonus.TabIndex = 15;
            this.labelMiscealleonus.Text = "Miscealleonus";
            // 
            // checkEditDefaultLocationScreenshots
            // 
            this.tablePanel1.SetColumn(this.checkEditDefaultLocationScreenshots, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditDefaultLocationScreenshots, 3);
            this.checkEditDefaultLocationScreenshots.Location = new System.Drawing.Point(27, 225);
            this.checkEditDefaultLocationScreenshots.Name = "checkEditDefaultLocationScreenshots";
            this.checkEditDefaultLocationScreenshots.Properties.Caption = "Default location for screenshots";
            this.tablePanel1.SetRow(this.checkEditDefaultLocationScreenshots, 8);
            this.checkEditDefaultLocationScreenshots.Size = new System.Drawing.Size(528, 20);
            this.checkEditDefaultLocationScreenshots.TabIndex = 11;
            this.checkEditDefaultLocationScreenshots.CheckedChanged += new System.EventHandler(this.checkEditDefaultLocationScreenshots_CheckedChanged_1);
            // 
            // checkEditScreenshotToClipboard
            // 
            this.tablePanel1.SetColumn(this.checkEditScreenshotToClipboard, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditScreenshotToClipboard, 3);
            this.checkEditScreenshotToClipboard.Location = new System.Drawing.Point(27, 199);
            this.checkEditScreenshotToClipboard.Name = "checkEditScreenshotToClipboard";
            this.checkEditScreenshotToClipboard.Properties.Caption = "Copy screenshot to clipboard only";
            this.tablePanel1.SetRow(this.checkEditScreenshotToClipboard, 7);
            this.checkEditScreenshotToClipboard.Size = new System.Drawing.Size(528, 20);
            this.checkEditScreenshotToClipboard.TabIndex = 10;
            this.checkEditScreenshotToClipboard.CheckedChanged += new System.EventHandler(this.checkEditScreenshotToClipboard_CheckedChanged);
            // 
            // labelCustomLocationForScreenshots
            // 
            this.tablePanel1.SetColumn(this.labelCustomLocationForScreenshots, 2);
            this.labelCustomLocationForScreenshots.Location = new System.Drawing.Point(57, 280);
            this.labelCustomLocationForScreenshots.Name = "labelCustomLocationForScreenshots";
            this.tablePanel1.SetRow(this.labelCustomLocationForScreenshots, 10);
            this.labelCustomLocationForScreenshots.Size = new System.Drawing.Size(79, 13);
            this.labelCustomLocationForScreenshots.TabIndex = 13;
            this.labelCustomLocationForScreenshots.Text = "Custom Location";
            // 
            // labelScreenshotDefaultPath
            // 
            this.tablePanel1.SetColumn(this.labelScreenshotDefaultPath, 2);
            this.labelScreenshotDefaultPath.Location = new System.Drawing.Point(57, 254);
            this.labelScreenshotDefaultPath.Name = "labelScreenshotDefaultPath";
            this.tablePanel1.SetRow(this.labelScreenshotDefaultPath, 9);
            this.labelScreenshotDefaultPath.Size = new System.Drawing.Size(60, 13);
            this.labelScreenshotDefaultPath.TabIndex = 12;
            this.labelScreenshotDefaultPath.Text = "Default path";
            // 
            // labelScreenshots
            // 
            this.labelScreenshots.Appearance.FontSizeDelta = 1;
            this.labelScreenshots.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelScreenshots.Appearance.Options.UseFont = true;
            this.labelScreenshots.Appearance.Options.UseForeColor = true;
            this.tablePanel1.SetColumn(this.labelScreenshots, 0);
            this.tablePanel1.SetColumnSpan(this.labelScreenshots, 4);
            this.labelScreenshots.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelScreenshots.Location = new System.Drawing.Point(3, 166);
            this.labelScreenshots.Name = "labelScreenshots";
            this.tablePanel1.SetRow(this.labelScreenshots, 6);
            this.labelScreenshots.Size = new System.Drawing.Size(552, 27);
            this.labelScreenshots.TabIndex = 9;
            this.labelScreenshots.Text = "Screenshots";
            // 
            // labelCustomLocationVideos
            // 
            this.tablePanel1.SetColumn(this.labelCustomLocationVideos, 2);
            this.labelCustomLocationVideos.Location = new System.Drawing.Point(57, 143);
            this.labelCustomLocationVideos.Name = "labelCustomLocationVideos";
            this.tablePanel1.SetRow(this.labelCustomLocationVideos, 5);
            this.labelCustomLocationVideos.Size = new System.Drawing.Size(76, 13);
            this.labelCustomLocationVideos.TabIndex = 7;
            this.labelCustomLocationVideos.Text = "Custom location";
            // 
            // labelVideoDefaultPath
            // 
            this.tablePanel1.SetColumn(this.labelVideoDefaultPath, 2);
            this.labelVideoDefaultPath.Location = new System.Drawing.Point(57, 117);
            this.labelVideoDefaultPath.Name = "labelVideoDefaultPath";
            this.tablePanel1.SetRow(this.labelVideoDefaultPath, 4);
            this.labelVideoDefaultPath.Size = new System.Drawing.Size(35, 13);
            this.labelVideoDefaultPath.TabIndex = 6;
            this.labelVideoDefaultPath.Text = "Default";
            // 
            // checkEditDefaultLocationVideos
            // 
            this.tablePanel1.SetColumn(this.checkEditDefaultLocationVideos, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditDefaultLocationVideos, 3);
            this.checkEditDefaultLocationVideos.Location = new System.Drawing.Point(27, 88);
            this.checkEditDefaultLocationVideos.Name = "checkEditDefaultLocationVideos";
            this.checkEditDefaultLocationVideos.Properties.Caption = "Default location for video";
            this.tablePanel1.SetRow(this.checkEditDefaultLocationVideos, 3);
            this.checkEditDefaultLocationVideos.Size = new System.Drawing.Size(528, 20);
            this.checkEditDefaultLocationVideos.TabIndex = 5;
            this.checkEditDefaultLocationVideos.CheckedChanged += new System.EventHandler(this.checkEditDefaultLocationVideos_CheckedChanged_1);
            // 
            // labelFPS
            // 
            this.tablePanel1.SetColumn(this.labelFPS, 1);
            this.tablePanel1.SetColumnSpan(this.labelFPS, 2);
            this.labelFPS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelFPS.Location = new System.Drawing.Point(27, 62);
            this.labelFPS.Name = "labelFPS";
            this.tablePanel1.SetRow(this.labelFPS, 2);
            this.labelFPS.Size = new System.Drawing.Size(276, 20);
            this.labelFPS.TabIndex = 3;
            this.labelFPS.Text = "Frames per sec";
            // 
            // labelQuality
            // 
            this.tablePanel1.SetColumn(this.labelQuality, 1);
            this.tablePanel1.SetColumnSpan(this.labelQuality, 2);
            this.labelQuality.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelQuality.Location = new System.Drawing.Point(27, 36);
            this.labelQuality.Name = "labelQuality";
            this.tablePanel1.SetRow(this.labelQuality, 1);
            this.labelQuality.Size = new System.Drawing.Size(276, 20);
            this.labelQuality.TabIndex = 1;
            this.labelQuality.Text = "Quality";
            // 
            // labelVideoRecording
            // 
            this.labelVideoRecording.Appearance.FontSizeDelta = 1;
            this.labelVideoRecording.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelVideoRecording.Appearance.Options.UseFont = true;
            this.labelVideoRecording.Appearance.Options.UseForeColor = true;
            this.tablePanel1.SetColumn(this.labelVideoRecording, 0);
            this.tablePanel1.SetColumnSpan(this.labelVideoRecording, 4);
            this.labelVideoRecording.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelVideoRecording.Location = new System.Drawing.Point(3, 3);
            this.labelVideoRecording.Name = "labelVideoRecording";
            this.tablePanel1.SetRow(this.labelVideoRecording, 0);
            this.labelVideoRecording.Size = new System.Drawing.Size(552, 27);
            this.labelVideoRecording.TabIndex = 0;
            this.labelVideoRecording.Text = "Video Recording";
            // 
            // MediaSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "MediaSettingsControl";
            this.Size = new System.Drawing.Size(582, 458);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFrames.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditQuality.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditCustomVideoLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditCustomScreenshotLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditConfirmationDialog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDefaultLocationScreenshots.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditScreenshotToClipboard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDefaultLocationVideos.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.ButtonEdit buttonEditCustomVideoLocation;
        private DevExpress.XtraEditors.ButtonEdit buttonEditCustomScreenshotLocation;
        private DevExpress.XtraEditors.CheckEdit checkEditConfirmationDialog;
        private DevExpress.XtraEditors.LabelControl labelMiscealleonus;
        private DevExpress.XtraEditors.CheckEdit checkEditDefaultLocationScreenshots;
        private DevExpress.XtraEditors.CheckEdit checkEditScreenshotToClipboard;
        private DevExpress.XtraEditors.LabelControl labelCustomLocationForScreenshots;
        private DevExpress.XtraEditors.LabelControl labelScreenshotDefaultPath;
        private DevExpress.XtraEditors.LabelControl labelScreenshots;
        private DevExpress.XtraEditors.LabelControl labelCustomLocationVideos;
        private DevExpress.XtraEditors.LabelControl labelVideoDefaultPath;
        private DevExpress.XtraEditors.CheckEdit checkEditDefaultLocationVideos;
        private DevExpress.XtraEditors.LabelControl labelFPS;
        private DevExpress.XtraEditors.LabelControl labelQuality;
        private DevExpress.XtraEditors.LabelControl labelVideoRecording;
        private DevExpress.XtraEditors.SpinEdit spinEditFrames;
        private DevExpress.XtraEditors.SpinEdit spinEditQuality;
    }
}
