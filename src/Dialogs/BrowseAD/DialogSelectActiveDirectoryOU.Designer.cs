namespace CloudAdminCommon.Dialogs.BrowseAD
{
	partial class DialogSelectActiveDirectoryOU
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
            panelADBrowser = new System.Windows.Forms.Panel();
            panel3 = new System.Windows.Forms.Panel();
            simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            labelHeader = new System.Windows.Forms.Label();
            panel3.SuspendLayout();
            SuspendLayout();
            // 
            // panelADBrowser
            // 
            panelADBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            panelADBrowser.Location = new System.Drawing.Point(8, 31);
            panelADBrowser.Name = "panelADBrowser";
            panelADBrowser.Size = new System.Drawing.Size(276, 303);
            panelADBrowser.TabIndex = 1;
            // 
            // panel3
            // 
            panel3.Controls.Add(simpleButtonOK);
            panel3.Controls.Add(simpleButtonCancel);
            panel3.Controls.Add(panelADBrowser);
            panel3.Controls.Add(labelHeader);
            panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            panel3.Location = new System.Drawing.Point(0, 0);
            panel3.Name = "panel3";
            panel3.Padding = new System.Windows.Forms.Padding(8);
            panel3.Size = new System.Drawing.Size(292, 373);
            panel3.TabIndex = 0;
            // 
            // simpleButtonOK
            // 
            simpleButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            simpleButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            simpleButtonOK.Location = new System.Drawing.Point(128, 340);
            simpleButtonOK.Name = "simpleButtonOK";
            simpleButtonOK.Size = new System.Drawing.Size(75, 23);
            simpleButtonOK.TabIndex = 2;
            simpleButtonOK.Text = "OK";
            simpleButtonOK.Click += simpleButtonOK_Click;
            // 
            // simpleButtonCancel
            // 
            simpleButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            simpleButtonCancel.Location = new System.Drawing.Point(209, 340);
            simpleButtonCancel.Name = "simpleButtonCancel";
            simpleButtonCancel.Size = new System.Drawing.Size(75, 23);
            simpleButtonCancel.TabIndex = 3;
            simpleButtonCancel.Text = "Cancel";
            simpleButtonCancel.Click += simpleButtonCancel_Click;
            // 
            // labelHeader
            // 
            labelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            labelHeader.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            labelHeader.Location = new System.Drawing.Point(8, 8);
            labelHeader.Name = "labelHeader";
            labelHeader.Size = new System.Drawing.Size(276, 23);
            labelHeader.TabIndex = 0;
            labelHeader.Text = "Select site";
            labelHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DialogSelectActiveDirectoryOU
            // 
            AcceptButton = simpleButtonOK;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = simpleButtonCancel;
            ClientSize = new System.Drawing.Size(292, 373);
            Controls.Add(panel3);
            DoubleBuffered = true;
            IconOptions.ShowIcon = false;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DialogSelectActiveDirectoryOU";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Active Directory";
            panel3.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.Panel panelADBrowser;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label labelHeader;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
    }
}
