namespace SystemModule
{
    partial class frmMenuAuth
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl gcAuthority;
        private System.Windows.Forms.TreeView tvAuthority;
        private DevExpress.XtraEditors.GroupControl gcDetailEditor;
        private System.Windows.Forms.Label labMenuName;
        private DevExpress.XtraEditors.TextEdit txtMenuName;
        private System.Windows.Forms.Label labTagName;
        private DevExpress.XtraEditors.TextEdit txtTagName;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gcAuthority = new DevExpress.XtraEditors.GroupControl();
            this.tvAuthority = new System.Windows.Forms.TreeView();
            this.gcDetailEditor = new DevExpress.XtraEditors.GroupControl();
            this.labMenuName = new System.Windows.Forms.Label();
            this.txtMenuName = new DevExpress.XtraEditors.TextEdit();
            this.labTagName = new System.Windows.Forms.Label();
            this.txtTagName = new DevExpress.XtraEditors.TextEdit();
            this.pnlSummary.SuspendLayout();
            this.gcNavigator.BeginInit();
            this.gcNavigator.SuspendLayout();
            this.pictureBox1.BeginInit();
            this.gcAuthority.BeginInit();
            this.gcAuthority.SuspendLayout();
            this.gcDetailEditor.BeginInit();
            this.gcDetailEditor.SuspendLayout();
            this.txtMenuName.Properties.BeginInit();
            this.txtTagName.Properties.BeginInit();
            this.SuspendLayout();
            // 
            // pnlSummary
            // 
            this.pnlSummary.Controls.Add(this.gcAuthority);
            this.pnlSummary.Controls.Add(this.gcDetailEditor);
            // 
            // lblPrompt
            // 
            this.lblPrompt.Size = new System.Drawing.Size(153, 14);
            this.lblPrompt.Text = "菜单权限(Menu Authority)";
            // 
            // gcAuthority
            // 
            this.gcAuthority.Controls.Add(this.tvAuthority);
            this.gcAuthority.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcAuthority.Location = new System.Drawing.Point(0, 0);
            this.gcAuthority.Name = "gcAuthority";
            this.gcAuthority.Size = new System.Drawing.Size(618, 565);
            this.gcAuthority.TabIndex = 0;
            this.gcAuthority.Text = "系统菜单";
            // 
            // tvAuthority
            // 
            this.tvAuthority.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvAuthority.HideSelection = false;
            this.tvAuthority.Name = "tvAuthority";
            this.tvAuthority.TabIndex = 0;
            this.tvAuthority.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvAuthority_AfterSelect);
            // 
            // gcDetailEditor
            // 
            this.gcDetailEditor.Controls.Add(this.labMenuName);
            this.gcDetailEditor.Controls.Add(this.txtMenuName);
            this.gcDetailEditor.Controls.Add(this.labTagName);
            this.gcDetailEditor.Controls.Add(this.txtTagName);
            this.gcDetailEditor.Dock = System.Windows.Forms.DockStyle.Right;
            this.gcDetailEditor.Location = new System.Drawing.Point(618, 0);
            this.gcDetailEditor.Name = "gcDetailEditor";
            this.gcDetailEditor.Size = new System.Drawing.Size(320, 565);
            this.gcDetailEditor.TabIndex = 1;
            this.gcDetailEditor.Text = "权限名称";
            // 
            // labMenuName
            // 
            this.labMenuName.Location = new System.Drawing.Point(10, 33);
            this.labMenuName.Name = "labMenuName";
            this.labMenuName.Size = new System.Drawing.Size(77, 14);
            this.labMenuName.Text = "菜单:";
            this.labMenuName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMenuName
            // 
            this.txtMenuName.Location = new System.Drawing.Point(90, 30);
            this.txtMenuName.Name = "txtMenuName";
            this.txtMenuName.Properties.ReadOnly = true;
            this.txtMenuName.Size = new System.Drawing.Size(200, 21);
            this.txtMenuName.TabIndex = 0;
            this.txtMenuName.TabStop = false;
            // 
            // labTagName
            // 
            this.labTagName.Location = new System.Drawing.Point(10, 60);
            this.labTagName.Name = "labTagName";
            this.labTagName.Size = new System.Drawing.Size(77, 14);
            this.labTagName.Text = "权限名称:";
            this.labTagName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTagName
            // 
            this.txtTagName.Location = new System.Drawing.Point(90, 57);
            this.txtTagName.Name = "txtTagName";
            this.txtTagName.Size = new System.Drawing.Size(200, 21);
            this.txtTagName.TabIndex = 1;
            this.txtTagName.EditValueChanged += new System.EventHandler(this.txtTagName_EditValueChanged);
            // 
            // frmMenuAuth
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(938, 621);
            this.Name = "frmMenuAuth";
            this.Text = "菜单权限";
            this.Load += new System.EventHandler(this.frmMenuAuth_Load);
            this.pnlSummary.ResumeLayout(false);
            this.gcNavigator.EndInit();
            this.gcNavigator.ResumeLayout(false);
            this.gcNavigator.PerformLayout();
            this.pictureBox1.EndInit();
            this.gcAuthority.EndInit();
            this.gcAuthority.ResumeLayout(false);
            this.gcDetailEditor.EndInit();
            this.gcDetailEditor.ResumeLayout(false);
            this.txtMenuName.Properties.EndInit();
            this.txtTagName.Properties.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
