/*
 * Shows a list view of several matching directory objects, built by the caller, and lets the user
 * confirm one or more of them. The constructor moves the supplied list into its panel and hooks
 * selection and double-click. OK stays disabled until something is selected, and a double-click
 * with a selection closes the dialog with OK. The caller reads the selection from its own list
 * view afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CloudAdminCommon.Properties;

namespace CloudAdminCommon.Dialogs.BrowseAD
{
    /// <summary>
    /// Summary description for T:CloudAdminCommon.Dialogs.BrowseAD.DialogUserAndGroupList.
    /// </summary>
    public class DialogUserAndGroupList : XtraForm
    {
        private Panel      panel1;
        private Panel      panel2;
        private Label      labelMultipleFoundText;
        private Panel      panelListView;

        private System.ComponentModel.Container components = null;
        private SimpleButton simpleButtonOK;
        private SimpleButton simpleButtonCancel;

        /// <summary>
        /// List view supplied by the caller. As a child control it is disposed together with this
        /// form, so its selection must be read before the form is disposed.
        /// </summary>
        private SecurityListView m_secListView;

        /// <summary>
		/// Initializes a new instance of T:CloudAdminCommon.Dialogs.BrowseAD.DialogUserAndGroupList.
		/// </summary>
        /// <param name="listView">The listView of type T:CloudAdminCommon.Dialogs.BrowseAD.SecurityListView with the found items.</param>
        public DialogUserAndGroupList(SecurityListView listView)
        {
            InitializeComponent();
            m_secListView = listView;
            // Adding the list here re-parents it into this panel.
            panelListView.Controls.Add(m_secListView);
            
            // Assumes the list has at least two columns.
            m_secListView.Columns[0].Width = 160;
            m_secListView.Columns[1].Width = 204;
            m_secListView.SelectedIndexChanged += new EventHandler(m_secListView_SelectedIndexChanged);
            m_secListView.DoubleClick += new EventHandler(m_secListView_DoubleClick);
            // Called once by hand so OK starts disabled when nothing is preselected.
            m_secListView_SelectedIndexChanged(null, null);

            LocalizeForm();
        }

        /// <summary>
        /// To set the correct text of the form.
        /// </summary>
        private  void LocalizeForm()
        {
            this.Text = Resources.DialogUserAndGroupList_Title;
            labelMultipleFoundText.Text = Resources.DialogUserAndGroupList_MultipleFoundText;
            simpleButtonOK.Text = CloudAdminResources.Resources.ButtonOK;
            simpleButtonCancel.Text = CloudAdminResources.Resources.ButtonCancel;
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.labelMultipleFoundText = new Label();
            this.panel2 = new Panel();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.panelListView = new Panel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelMultipleFoundText);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(8, 8, 8, 4);
            this.panel1.Size = new System.Drawing.Size(460, 43);
            this.panel1.TabIndex = 0;
            // 
            // labelMultipleFoundText
            // 
            this.labelMultipleFoundText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelMultipleFoundText.Location = new System.Drawing.Point(8, 8);
            this.labelMultipleFoundText.Name = "labelMultipleFoundText";
            this.labelMultipleFoundText.Size = new System.Drawing.Size(444, 31);
            this.labelMultipleFoundText.TabIndex = 0;
            this.labelMultipleFoundText.Text = "More than one object is matching the name. Please select the one(or more) you mea"+
                "n.";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.simpleButtonOK);
            this.panel2.Controls.Add(this.simpleButtonCancel);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 237);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(0, 6, 6, 6);
            this.panel2.Size = new System.Drawing.Size(460, 39);
            this.panel2.TabIndex = 1;
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Right)) ;
            this.simpleButtonOK.TabIndex = 1;
            this.simpleButtonOK.Text = "OK";
            this.simpleButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOK.Location = new System.Drawing.Point(289, 7);
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Size = new System.Drawing.Size(75, 23);
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Right)) ;
            this.simpleButtonCancel.TabIndex = 0;
            this.simpleButtonCancel.Text = "Cancel";
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Location = new System.Drawing.Point(370, 7);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(75, 23);
            // 
            // panelListView
            // 
            this.panelListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelListView.Location = new System.Drawing.Point(0, 43);
            this.panelListView.Name = "panelListView";
            this.panelListView.Padding = new System.Windows.Forms.Padding(8, 8, 8, 2);
            this.panelListView.Size = new System.Drawing.Size(460, 194);
            this.panelListView.TabIndex = 2;
            // 
            // DialogUserAndGroupList
            // 
            this.AcceptButton = this.simpleButtonOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.CancelButton = this.simpleButtonCancel;
            this.ClientSize = new System.Drawing.Size(460, 276);
            this.Controls.Add(this.panelListView);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
             this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = "DialogUserAndGroupList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Multiple Names found";
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private void m_secListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // OK is enabled only while at least one row is selected.
            simpleButtonOK.Enabled = m_secListView.SelectedIndices.Count > 0;
        }

        private void m_secListView_DoubleClick(object sender, EventArgs e)
        {
            // Without a selection the double-click is ignored; with one, it closes the dialog just
            // as OK does.
            if (m_secListView.SelectedIndices.Count > 0)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }
    }
}
