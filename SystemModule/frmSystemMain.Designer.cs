using SystemModule.Properties;
namespace SystemModule
{
    partial class frmSystemMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSystemMain));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.SystemManage = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemUserAuth = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCustomMenuAuth = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemOrderManage = new System.Windows.Forms.ToolStripMenuItem();
            this.menuLog = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDataInit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.labUserAuthority = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labUserAuthorityTip = new System.Windows.Forms.Label();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.label2 = new System.Windows.Forms.Label();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.label15 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.label4 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.btnCustomMenuAuth = new DevExpress.XtraEditors.SimpleButton();
            this.btnLog = new DevExpress.XtraEditors.SimpleButton();
            this.btnSetup = new DevExpress.XtraEditors.SimpleButton();
            this.btnUserAuthority = new DevExpress.XtraEditors.SimpleButton();
            this.xxxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xxxToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.labDataInitTip = new System.Windows.Forms.Label();
            this.labDataInit = new System.Windows.Forms.Label();
            this.btnDataInit = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl10 = new DevExpress.XtraEditors.PanelControl();
            this.labOrderManageTip = new System.Windows.Forms.Label();
            this.labOrderManage = new System.Windows.Forms.Label();
            this.btnOrderManage = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContainer)).BeginInit();
            this.pnlContainer.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).BeginInit();
            this.panelControl10.SuspendLayout();
            this.SuspendLayout();
            // 
            // ilReports
            // 
            this.ilReports.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilReports.ImageStream")));
            this.ilReports.Images.SetKeyName(0, "16_ArrayWhite.bmp");
            // 
            // pnlContainer
            // 
            this.pnlContainer.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlContainer.Appearance.Options.UseBackColor = true;
            this.pnlContainer.Controls.Add(this.panelControl10);
            this.pnlContainer.Controls.Add(this.btnOrderManage);
            this.pnlContainer.Controls.Add(this.panelControl4);
            this.pnlContainer.Controls.Add(this.btnDataInit);
            this.pnlContainer.Controls.Add(this.panelControl7);
            this.pnlContainer.Controls.Add(this.btnCustomMenuAuth);
            this.pnlContainer.Controls.Add(this.panelControl5);
            this.pnlContainer.Controls.Add(this.btnLog);
            this.pnlContainer.Controls.Add(this.panelControl3);
            this.pnlContainer.Controls.Add(this.panelControl1);
            this.pnlContainer.Controls.Add(this.btnSetup);
            this.pnlContainer.Controls.Add(this.btnUserAuthority);
            this.pnlContainer.Size = new System.Drawing.Size(951, 718);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SystemManage});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(951, 25);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // SystemManage
            // 
            this.SystemManage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemUserAuth,
            this.menuCustomMenuAuth,
            this.menuItemSetup,
            this.menuItemOrderManage,
            this.menuLog,
            this.menuDataInit});
            this.SystemManage.Name = "SystemManage";
            this.SystemManage.Size = new System.Drawing.Size(68, 21);
            this.SystemManage.Tag = "IsSystemMenu";
            this.SystemManage.Text = "系统管理";
            this.SystemManage.ToolTipText = "menuSystemManager";
            // 
            // menuItemUserAuth
            // 
            this.menuItemUserAuth.Image = global::SystemModule.Properties.Resources._16_UserGroup;
            this.menuItemUserAuth.Name = "menuItemUserAuth";
            this.menuItemUserAuth.Size = new System.Drawing.Size(152, 22);
            this.menuItemUserAuth.Text = "用户权限";
            this.menuItemUserAuth.Click += new System.EventHandler(this.menuItemUserAuth_Click);
            // 
            // menuCustomMenuAuth
            // 
            this.menuCustomMenuAuth.Image = global::SystemModule.Properties.Resources._16_MenuKey;
            this.menuCustomMenuAuth.Name = "menuCustomMenuAuth";
            this.menuCustomMenuAuth.Size = new System.Drawing.Size(152, 22);
            this.menuCustomMenuAuth.Tag = "";
            this.menuCustomMenuAuth.Text = "菜单权限";
            this.menuCustomMenuAuth.Click += new System.EventHandler(this.menuCustomMenuAuth_Click);
            // 
            // menuItemSetup
            // 
            this.menuItemSetup.Image = global::SystemModule.Properties.Resources._16_Options;
            this.menuItemSetup.Name = "menuItemSetup";
            this.menuItemSetup.Size = new System.Drawing.Size(152, 22);
            this.menuItemSetup.Text = "系统设置";
            this.menuItemSetup.Click += new System.EventHandler(this.menuItemSetup_Click);
            // 
            // menuItemOrderManage
            // 
            this.menuItemOrderManage.Image = global::SystemModule.Properties.Resources._16_OrderManage;
            this.menuItemOrderManage.Name = "menuItemOrderManage";
            this.menuItemOrderManage.Size = new System.Drawing.Size(152, 22);
            this.menuItemOrderManage.Text = "单据管理";
            this.menuItemOrderManage.Click += new System.EventHandler(this.menuItemOrderManage_Click);
            // 
            // menuLog
            // 
            this.menuLog.Name = "menuLog";
            this.menuLog.Size = new System.Drawing.Size(152, 22);
            this.menuLog.Text = "系统日志";
            this.menuLog.Click += new System.EventHandler(this.menuLog_Click);
            // 
            // menuDataInit
            // 
            this.menuDataInit.Image = global::SystemModule.Properties.Resources._16_DataClear;
            this.menuDataInit.Name = "menuDataInit";
            this.menuDataInit.Size = new System.Drawing.Size(152, 22);
            this.menuDataInit.Text = "数据清理";
            this.menuDataInit.Click += new System.EventHandler(this.menuDataInit_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(149, 6);
            // 
            // labUserAuthority
            // 
            this.labUserAuthority.AutoSize = true;
            this.labUserAuthority.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labUserAuthority.ForeColor = System.Drawing.Color.Navy;
            this.labUserAuthority.Location = new System.Drawing.Point(3, 3);
            this.labUserAuthority.Name = "labUserAuthority";
            this.labUserAuthority.Size = new System.Drawing.Size(59, 14);
            this.labUserAuthority.TabIndex = 22;
            this.labUserAuthority.Text = "用户权限";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label8.ForeColor = System.Drawing.Color.DarkBlue;
            this.label8.Location = new System.Drawing.Point(3, 3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 14);
            this.label8.TabIndex = 26;
            this.label8.Text = "系统设置";
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.labUserAuthorityTip);
            this.panelControl1.Controls.Add(this.labUserAuthority);
            this.panelControl1.Location = new System.Drawing.Point(151, 85);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(199, 60);
            this.panelControl1.TabIndex = 28;
            // 
            // labUserAuthorityTip
            // 
            this.labUserAuthorityTip.ForeColor = System.Drawing.Color.Gray;
            this.labUserAuthorityTip.Location = new System.Drawing.Point(3, 25);
            this.labUserAuthorityTip.Name = "labUserAuthorityTip";
            this.labUserAuthorityTip.Size = new System.Drawing.Size(189, 32);
            this.labUserAuthorityTip.TabIndex = 47;
            this.labUserAuthorityTip.Text = "用户与权限设置管理";
            // 
            // panelControl3
            // 
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.label2);
            this.panelControl3.Controls.Add(this.label8);
            this.panelControl3.Location = new System.Drawing.Point(525, 81);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(199, 60);
            this.panelControl3.TabIndex = 30;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Gray;
            this.label2.Location = new System.Drawing.Point(3, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(189, 32);
            this.label2.TabIndex = 50;
            this.label2.Text = "设置系统参数。如界面外观或其它设置";
            // 
            // panelControl5
            // 
            this.panelControl5.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Controls.Add(this.label15);
            this.panelControl5.Controls.Add(this.label10);
            this.panelControl5.Location = new System.Drawing.Point(151, 282);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(199, 60);
            this.panelControl5.TabIndex = 33;
            // 
            // label15
            // 
            this.label15.ForeColor = System.Drawing.Color.Gray;
            this.label15.Location = new System.Drawing.Point(3, 25);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(189, 32);
            this.label15.TabIndex = 51;
            this.label15.Text = "系统日志管理，新增、修改、删除、配置、查询等";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(3, 3);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 14);
            this.label10.TabIndex = 22;
            this.label10.Text = "系统日志";
            // 
            // panelControl7
            // 
            this.panelControl7.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl7.Controls.Add(this.label4);
            this.panelControl7.Controls.Add(this.label13);
            this.panelControl7.Location = new System.Drawing.Point(525, 391);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(199, 60);
            this.panelControl7.TabIndex = 37;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Gray;
            this.label4.Location = new System.Drawing.Point(3, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(189, 32);
            this.label4.TabIndex = 48;
            this.label4.Text = "配置菜单的特殊权";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label13.ForeColor = System.Drawing.Color.DarkBlue;
            this.label13.Location = new System.Drawing.Point(3, 3);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(111, 14);
            this.label13.TabIndex = 24;
            this.label13.Text = "系统菜单维护工作";
            // 
            // btnCustomMenuAuth
            // 
            this.btnCustomMenuAuth.Image = global::SystemModule.Properties.Resources._48_MenuAuth1;
            this.btnCustomMenuAuth.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnCustomMenuAuth.Location = new System.Drawing.Point(435, 367);
            this.btnCustomMenuAuth.Name = "btnCustomMenuAuth";
            this.btnCustomMenuAuth.Size = new System.Drawing.Size(84, 84);
            this.btnCustomMenuAuth.TabIndex = 36;
            this.btnCustomMenuAuth.Text = "菜单权限";
            this.btnCustomMenuAuth.Click += new System.EventHandler(this.menuCustomMenuAuth_Click);
            // 
            // btnLog
            // 
            this.btnLog.Image = global::SystemModule.Properties.Resources._48_OperateLog1;
            this.btnLog.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnLog.Location = new System.Drawing.Point(61, 265);
            this.btnLog.Name = "btnLog";
            this.btnLog.Size = new System.Drawing.Size(84, 84);
            this.btnLog.TabIndex = 32;
            this.btnLog.Text = "系统日志";
            this.btnLog.Click += new System.EventHandler(this.menuLog_Click);
            // 
            // btnSetup
            // 
            this.btnSetup.Image = global::SystemModule.Properties.Resources._48_MaintainItem;
            this.btnSetup.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnSetup.Location = new System.Drawing.Point(435, 61);
            this.btnSetup.Name = "btnSetup";
            this.btnSetup.Size = new System.Drawing.Size(84, 84);
            this.btnSetup.TabIndex = 21;
            this.btnSetup.Text = "系统设置";
            this.btnSetup.Click += new System.EventHandler(this.menuItemSetup_Click);
            // 
            // btnUserAuthority
            // 
            this.btnUserAuthority.Image = global::SystemModule.Properties.Resources._48_User;
            this.btnUserAuthority.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnUserAuthority.Location = new System.Drawing.Point(61, 61);
            this.btnUserAuthority.Name = "btnUserAuthority";
            this.btnUserAuthority.Size = new System.Drawing.Size(84, 84);
            this.btnUserAuthority.TabIndex = 19;
            this.btnUserAuthority.Text = "用户权限";
            this.btnUserAuthority.Click += new System.EventHandler(this.menuItemUserAuth_Click);
            // 
            // xxxToolStripMenuItem
            // 
            this.xxxToolStripMenuItem.Name = "xxxToolStripMenuItem";
            this.xxxToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.xxxToolStripMenuItem.Text = "xxx";
            // 
            // xxxToolStripMenuItem1
            // 
            this.xxxToolStripMenuItem1.Name = "xxxToolStripMenuItem1";
            this.xxxToolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
            this.xxxToolStripMenuItem1.Text = "xxx";
            // 
            // panelControl4
            // 
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.labDataInitTip);
            this.panelControl4.Controls.Add(this.labDataInit);
            this.panelControl4.Location = new System.Drawing.Point(525, 182);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(199, 60);
            this.panelControl4.TabIndex = 42;
            // 
            // labDataInitTip
            // 
            this.labDataInitTip.ForeColor = System.Drawing.Color.Gray;
            this.labDataInitTip.Location = new System.Drawing.Point(3, 25);
            this.labDataInitTip.Name = "labDataInitTip";
            this.labDataInitTip.Size = new System.Drawing.Size(189, 32);
            this.labDataInitTip.TabIndex = 49;
            this.labDataInitTip.Text = "使用系统前进行数据清理，请慎重使用。";
            // 
            // labDataInit
            // 
            this.labDataInit.AutoSize = true;
            this.labDataInit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labDataInit.ForeColor = System.Drawing.Color.Navy;
            this.labDataInit.Location = new System.Drawing.Point(3, 3);
            this.labDataInit.Name = "labDataInit";
            this.labDataInit.Size = new System.Drawing.Size(59, 14);
            this.labDataInit.TabIndex = 22;
            this.labDataInit.Text = "数据清理";
            // 
            // btnDataInit
            // 
            this.btnDataInit.Image = global::SystemModule.Properties.Resources._48_Clear;
            this.btnDataInit.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnDataInit.Location = new System.Drawing.Point(435, 163);
            this.btnDataInit.Name = "btnDataInit";
            this.btnDataInit.Size = new System.Drawing.Size(84, 84);
            this.btnDataInit.TabIndex = 41;
            this.btnDataInit.Text = "数据清理";
            this.btnDataInit.Click += new System.EventHandler(this.menuDataInit_Click);
            // 
            // panelControl10
            // 
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl10.Controls.Add(this.labOrderManageTip);
            this.panelControl10.Controls.Add(this.labOrderManage);
            this.panelControl10.Location = new System.Drawing.Point(151, 183);
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Size = new System.Drawing.Size(199, 60);
            this.panelControl10.TabIndex = 46;
            // 
            // labOrderManageTip
            // 
            this.labOrderManageTip.ForeColor = System.Drawing.Color.Gray;
            this.labOrderManageTip.Location = new System.Drawing.Point(3, 25);
            this.labOrderManageTip.Name = "labOrderManageTip";
            this.labOrderManageTip.Size = new System.Drawing.Size(189, 32);
            this.labOrderManageTip.TabIndex = 50;
            this.labOrderManageTip.Text = "包括所有进销存数据与财务单据。";
            // 
            // labOrderManage
            // 
            this.labOrderManage.AutoSize = true;
            this.labOrderManage.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labOrderManage.ForeColor = System.Drawing.Color.Navy;
            this.labOrderManage.Location = new System.Drawing.Point(3, 3);
            this.labOrderManage.Name = "labOrderManage";
            this.labOrderManage.Size = new System.Drawing.Size(85, 14);
            this.labOrderManage.TabIndex = 22;
            this.labOrderManage.Text = "业务单据管理";
            // 
            // btnOrderManage
            // 
            this.btnOrderManage.Image = global::SystemModule.Properties.Resources._48_Expense;
            this.btnOrderManage.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnOrderManage.Location = new System.Drawing.Point(61, 163);
            this.btnOrderManage.Name = "btnOrderManage";
            this.btnOrderManage.Size = new System.Drawing.Size(84, 84);
            this.btnOrderManage.TabIndex = 45;
            this.btnOrderManage.Text = "单据管理";
            this.btnOrderManage.Click += new System.EventHandler(this.menuItemOrderManage_Click);
            // 
            // frmSystemMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(951, 718);
            this.Controls.Add(this.menuStrip1);
            this.Name = "frmSystemMain";
            this.Text = "系统管理模块主窗体";
            this.Controls.SetChildIndex(this.pnlContainer, 0);
            this.Controls.SetChildIndex(this.menuStrip1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlContainer)).EndInit();
            this.pnlContainer.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            this.panelControl7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).EndInit();
            this.panelControl10.ResumeLayout(false);
            this.panelControl10.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem SystemManage;
        private System.Windows.Forms.ToolStripMenuItem menuItemSetup;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem menuItemUserAuth;
        private DevExpress.XtraEditors.SimpleButton btnSetup;
        private DevExpress.XtraEditors.SimpleButton btnUserAuthority;
        private System.Windows.Forms.Label labUserAuthority;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnLog;
        private System.Windows.Forms.ToolStripMenuItem menuLog;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraEditors.SimpleButton btnCustomMenuAuth;
        private System.Windows.Forms.ToolStripMenuItem menuCustomMenuAuth;
        private System.Windows.Forms.ToolStripMenuItem xxxToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem xxxToolStripMenuItem1;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private System.Windows.Forms.Label labDataInit;
        private DevExpress.XtraEditors.SimpleButton btnDataInit;
        private DevExpress.XtraEditors.PanelControl panelControl10;
        private System.Windows.Forms.Label labOrderManage;
        private DevExpress.XtraEditors.SimpleButton btnOrderManage;
        private System.Windows.Forms.ToolStripMenuItem menuDataInit;
        private System.Windows.Forms.ToolStripMenuItem menuItemOrderManage;
        private System.Windows.Forms.Label labUserAuthorityTip;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labDataInitTip;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labOrderManageTip;
        private System.Windows.Forms.Label label15;
    }
}
