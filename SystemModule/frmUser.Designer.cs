namespace SystemModule
{
    partial class frmUser
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl gcUsers;
        private System.Windows.Forms.ListBox lbUsers;
        private DevExpress.XtraEditors.PanelControl pnlUser;
        private DevExpress.XtraEditors.GroupControl gcDetailEditor;
        private DevExpress.XtraEditors.GroupControl gcAuthority;
        private System.Windows.Forms.TreeView tvAuthority;
        private System.Windows.Forms.Label labUserID;
        private DevExpress.XtraEditors.TextEdit txtUserID;
        private System.Windows.Forms.Label labUserName;
        private DevExpress.XtraEditors.TextEdit txtUserName;
        private System.Windows.Forms.Label labPassword;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private System.Windows.Forms.Label labPassword2;
        private DevExpress.XtraEditors.TextEdit txtPassword2;
        private System.Windows.Forms.Label labDefaultPerson;
        private DevExpress.XtraEditors.LookUpEdit txtPersonID;
        private System.Windows.Forms.Label labEmail;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private System.Windows.Forms.Label labMinDiscount;
        private DevExpress.XtraEditors.TextEdit txtDiscount;
        private DevExpress.XtraEditors.CheckEdit chkFlagAdmin;
        private DevExpress.XtraEditors.CheckEdit chkHasCostPriceAuthority;
        private System.Windows.Forms.Label labWarehouses;
        private Library.UserControls.ucCheckedListBoxBinding ucWarehouses;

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
            this.gcUsers = new DevExpress.XtraEditors.GroupControl();
            this.lbUsers = new System.Windows.Forms.ListBox();
            this.pnlUser = new DevExpress.XtraEditors.PanelControl();
            this.gcDetailEditor = new DevExpress.XtraEditors.GroupControl();
            this.gcAuthority = new DevExpress.XtraEditors.GroupControl();
            this.tvAuthority = new System.Windows.Forms.TreeView();
            this.labUserID = new System.Windows.Forms.Label();
            this.txtUserID = new DevExpress.XtraEditors.TextEdit();
            this.labUserName = new System.Windows.Forms.Label();
            this.txtUserName = new DevExpress.XtraEditors.TextEdit();
            this.labPassword = new System.Windows.Forms.Label();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.labPassword2 = new System.Windows.Forms.Label();
            this.txtPassword2 = new DevExpress.XtraEditors.TextEdit();
            this.labDefaultPerson = new System.Windows.Forms.Label();
            this.txtPersonID = new DevExpress.XtraEditors.LookUpEdit();
            this.labEmail = new System.Windows.Forms.Label();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.labMinDiscount = new System.Windows.Forms.Label();
            this.txtDiscount = new DevExpress.XtraEditors.TextEdit();
            this.chkFlagAdmin = new DevExpress.XtraEditors.CheckEdit();
            this.chkHasCostPriceAuthority = new DevExpress.XtraEditors.CheckEdit();
            this.labWarehouses = new System.Windows.Forms.Label();
            this.ucWarehouses = new Library.UserControls.ucCheckedListBoxBinding();
            this.pnlSummary.SuspendLayout();
            this.gcNavigator.BeginInit();
            this.gcNavigator.SuspendLayout();
            this.pictureBox1.BeginInit();
            this.gcUsers.BeginInit();
            this.gcUsers.SuspendLayout();
            this.pnlUser.BeginInit();
            this.pnlUser.SuspendLayout();
            this.gcDetailEditor.BeginInit();
            this.gcDetailEditor.SuspendLayout();
            this.gcAuthority.BeginInit();
            this.gcAuthority.SuspendLayout();
            this.txtUserID.Properties.BeginInit();
            this.txtUserName.Properties.BeginInit();
            this.txtPassword.Properties.BeginInit();
            this.txtPassword2.Properties.BeginInit();
            this.txtPersonID.Properties.BeginInit();
            this.txtEmail.Properties.BeginInit();
            this.txtDiscount.Properties.BeginInit();
            this.chkFlagAdmin.Properties.BeginInit();
            this.chkHasCostPriceAuthority.Properties.BeginInit();
            this.SuspendLayout();
            // 
            // pnlSummary
            // 
            this.pnlSummary.Controls.Add(this.pnlUser);
            this.pnlSummary.Controls.Add(this.gcUsers);
            // 
            // lblPrompt
            // 
            this.lblPrompt.Size = new System.Drawing.Size(153, 14);
            this.lblPrompt.Text = "用户权限(User Authority)";
            // 
            // gcUsers
            // 
            this.gcUsers.Controls.Add(this.lbUsers);
            this.gcUsers.Dock = System.Windows.Forms.DockStyle.Left;
            this.gcUsers.Location = new System.Drawing.Point(0, 0);
            this.gcUsers.Name = "gcUsers";
            this.gcUsers.Size = new System.Drawing.Size(180, 565);
            this.gcUsers.TabIndex = 0;
            this.gcUsers.Text = "用户列表";
            // 
            // lbUsers
            // 
            this.lbUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUsers.IntegralHeight = false;
            this.lbUsers.ItemHeight = 14;
            this.lbUsers.Name = "lbUsers";
            this.lbUsers.TabIndex = 0;
            this.lbUsers.SelectedIndexChanged += new System.EventHandler(this.lbUsers_SelectedIndexChanged);
            // 
            // pnlUser
            // 
            this.pnlUser.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlUser.Controls.Add(this.gcAuthority);
            this.pnlUser.Controls.Add(this.gcDetailEditor);
            this.pnlUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlUser.Location = new System.Drawing.Point(180, 0);
            this.pnlUser.Name = "pnlUser";
            this.pnlUser.Size = new System.Drawing.Size(758, 565);
            this.pnlUser.TabIndex = 1;
            // 
            // gcDetailEditor
            // 
            this.gcDetailEditor.Controls.Add(this.labUserID);
            this.gcDetailEditor.Controls.Add(this.txtUserID);
            this.gcDetailEditor.Controls.Add(this.labUserName);
            this.gcDetailEditor.Controls.Add(this.txtUserName);
            this.gcDetailEditor.Controls.Add(this.labPassword);
            this.gcDetailEditor.Controls.Add(this.txtPassword);
            this.gcDetailEditor.Controls.Add(this.labPassword2);
            this.gcDetailEditor.Controls.Add(this.txtPassword2);
            this.gcDetailEditor.Controls.Add(this.labDefaultPerson);
            this.gcDetailEditor.Controls.Add(this.txtPersonID);
            this.gcDetailEditor.Controls.Add(this.labEmail);
            this.gcDetailEditor.Controls.Add(this.txtEmail);
            this.gcDetailEditor.Controls.Add(this.labMinDiscount);
            this.gcDetailEditor.Controls.Add(this.txtDiscount);
            this.gcDetailEditor.Controls.Add(this.chkFlagAdmin);
            this.gcDetailEditor.Controls.Add(this.chkHasCostPriceAuthority);
            this.gcDetailEditor.Controls.Add(this.labWarehouses);
            this.gcDetailEditor.Controls.Add(this.ucWarehouses);
            this.gcDetailEditor.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcDetailEditor.Location = new System.Drawing.Point(0, 0);
            this.gcDetailEditor.Name = "gcDetailEditor";
            this.gcDetailEditor.Size = new System.Drawing.Size(758, 145);
            this.gcDetailEditor.TabIndex = 0;
            this.gcDetailEditor.Text = "用户资料";
            // 
            // labUserID
            // 
            this.labUserID.Location = new System.Drawing.Point(10, 33);
            this.labUserID.Name = "labUserID";
            this.labUserID.Size = new System.Drawing.Size(77, 14);
            this.labUserID.Text = "用户编号:";
            this.labUserID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUserID
            // 
            this.txtUserID.Location = new System.Drawing.Point(90, 30);
            this.txtUserID.Name = "txtUserID";
            this.txtUserID.Size = new System.Drawing.Size(160, 21);
            this.txtUserID.TabIndex = 0;
            // 
            // labUserName
            // 
            this.labUserName.Location = new System.Drawing.Point(10, 60);
            this.labUserName.Name = "labUserName";
            this.labUserName.Size = new System.Drawing.Size(77, 14);
            this.labUserName.Text = "用户名称:";
            this.labUserName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(90, 57);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(160, 21);
            this.txtUserName.TabIndex = 1;
            // 
            // labPassword
            // 
            this.labPassword.Location = new System.Drawing.Point(10, 87);
            this.labPassword.Name = "labPassword";
            this.labPassword.Size = new System.Drawing.Size(77, 14);
            this.labPassword.Text = "密码:";
            this.labPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(90, 84);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(160, 21);
            this.txtPassword.TabIndex = 2;
            // 
            // labPassword2
            // 
            this.labPassword2.Location = new System.Drawing.Point(10, 114);
            this.labPassword2.Name = "labPassword2";
            this.labPassword2.Size = new System.Drawing.Size(77, 14);
            this.labPassword2.Text = "确认密码:";
            this.labPassword2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPassword2
            // 
            this.txtPassword2.Location = new System.Drawing.Point(90, 111);
            this.txtPassword2.Name = "txtPassword2";
            this.txtPassword2.Properties.PasswordChar = '*';
            this.txtPassword2.Size = new System.Drawing.Size(160, 21);
            this.txtPassword2.TabIndex = 3;
            // 
            // labDefaultPerson
            // 
            this.labDefaultPerson.Location = new System.Drawing.Point(270, 33);
            this.labDefaultPerson.Name = "labDefaultPerson";
            this.labDefaultPerson.Size = new System.Drawing.Size(77, 14);
            this.labDefaultPerson.Text = "默认业务员:";
            this.labDefaultPerson.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPersonID
            // 
            this.txtPersonID.Location = new System.Drawing.Point(350, 30);
            this.txtPersonID.Name = "txtPersonID";
            this.txtPersonID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPersonID.Properties.NullText = "";
            this.txtPersonID.Size = new System.Drawing.Size(160, 21);
            this.txtPersonID.TabIndex = 4;
            // 
            // labEmail
            // 
            this.labEmail.Location = new System.Drawing.Point(270, 60);
            this.labEmail.Name = "labEmail";
            this.labEmail.Size = new System.Drawing.Size(77, 14);
            this.labEmail.Text = "电邮:";
            this.labEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(350, 57);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(160, 21);
            this.txtEmail.TabIndex = 5;
            // 
            // labMinDiscount
            // 
            this.labMinDiscount.Location = new System.Drawing.Point(270, 87);
            this.labMinDiscount.Name = "labMinDiscount";
            this.labMinDiscount.Size = new System.Drawing.Size(77, 14);
            this.labMinDiscount.Text = "最低折扣:";
            this.labMinDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDiscount
            // 
            this.txtDiscount.Location = new System.Drawing.Point(350, 84);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new System.Drawing.Size(160, 21);
            this.txtDiscount.TabIndex = 6;
            // 
            // chkFlagAdmin
            // 
            this.chkFlagAdmin.Location = new System.Drawing.Point(350, 111);
            this.chkFlagAdmin.Name = "chkFlagAdmin";
            this.chkFlagAdmin.Properties.Caption = "系统管理员";
            this.chkFlagAdmin.Properties.ValueChecked = "Y";
            this.chkFlagAdmin.Properties.ValueUnchecked = "N";
            this.chkFlagAdmin.Size = new System.Drawing.Size(88, 19);
            this.chkFlagAdmin.TabIndex = 7;
            // 
            // chkHasCostPriceAuthority
            // 
            this.chkHasCostPriceAuthority.Location = new System.Drawing.Point(440, 111);
            this.chkHasCostPriceAuthority.Name = "chkHasCostPriceAuthority";
            this.chkHasCostPriceAuthority.Properties.Caption = "可看成本价";
            this.chkHasCostPriceAuthority.Properties.ValueChecked = 1;
            this.chkHasCostPriceAuthority.Properties.ValueUnchecked = 0;
            this.chkHasCostPriceAuthority.Size = new System.Drawing.Size(88, 19);
            this.chkHasCostPriceAuthority.TabIndex = 8;
            // 
            // labWarehouses
            // 
            this.labWarehouses.Location = new System.Drawing.Point(530, 33);
            this.labWarehouses.Name = "labWarehouses";
            this.labWarehouses.Size = new System.Drawing.Size(77, 14);
            this.labWarehouses.Text = "可用仓库:";
            this.labWarehouses.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucWarehouses
            // 
            this.ucWarehouses.Location = new System.Drawing.Point(610, 30);
            this.ucWarehouses.Name = "ucWarehouses";
            this.ucWarehouses.Size = new System.Drawing.Size(180, 102);
            this.ucWarehouses.TabIndex = 9;
            // 
            // gcAuthority
            // 
            this.gcAuthority.Controls.Add(this.tvAuthority);
            this.gcAuthority.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcAuthority.Location = new System.Drawing.Point(0, 145);
            this.gcAuthority.Name = "gcAuthority";
            this.gcAuthority.Size = new System.Drawing.Size(758, 420);
            this.gcAuthority.TabIndex = 1;
            this.gcAuthority.Text = "权限设置";
            // 
            // tvAuthority
            // 
            this.tvAuthority.CheckBoxes = true;
            this.tvAuthority.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvAuthority.HideSelection = false;
            this.tvAuthority.Name = "tvAuthority";
            this.tvAuthority.TabIndex = 0;
            // 
            // frmUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(938, 621);
            this.EnterFocusNextControl = true;
            this.Name = "frmUser";
            this.Text = "用户权限";
            this.Load += new System.EventHandler(this.frmUser_Load);
            this.pnlSummary.ResumeLayout(false);
            this.gcNavigator.EndInit();
            this.gcNavigator.ResumeLayout(false);
            this.gcNavigator.PerformLayout();
            this.pictureBox1.EndInit();
            this.gcUsers.EndInit();
            this.gcUsers.ResumeLayout(false);
            this.pnlUser.EndInit();
            this.pnlUser.ResumeLayout(false);
            this.gcDetailEditor.EndInit();
            this.gcDetailEditor.ResumeLayout(false);
            this.gcAuthority.EndInit();
            this.gcAuthority.ResumeLayout(false);
            this.txtUserID.Properties.EndInit();
            this.txtUserName.Properties.EndInit();
            this.txtPassword.Properties.EndInit();
            this.txtPassword2.Properties.EndInit();
            this.txtPersonID.Properties.EndInit();
            this.txtEmail.Properties.EndInit();
            this.txtDiscount.Properties.EndInit();
            this.chkFlagAdmin.Properties.EndInit();
            this.chkHasCostPriceAuthority.Properties.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
