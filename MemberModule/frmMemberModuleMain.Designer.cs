namespace MemberModule
{
    partial class frmMemberModuleMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMemberModuleMain));
            this.menuMainMemberModule = new System.Windows.Forms.MenuStrip();
            this.MemberModule = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMember = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMemberReports = new System.Windows.Forms.ToolStripMenuItem();
            this.menuQueryCheckMember = new System.Windows.Forms.ToolStripMenuItem();
            this.lbReports = new DevExpress.XtraEditors.ImageListBoxControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labMember = new System.Windows.Forms.Label();
            this.labMemberTip = new System.Windows.Forms.Label();
            this.btnMember = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContainer)).BeginInit();
            this.pnlContainer.SuspendLayout();
            this.menuMainMemberModule.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ilReports
            // 
            this.ilReports.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilReports.ImageStream")));
            this.ilReports.Images.SetKeyName(0, "16_ArrayWhite.bmp");
            // 
            // pnlContainer
            // 
            this.pnlContainer.Controls.Add(this.lbReports);
            this.pnlContainer.Controls.Add(this.panelControl1);
            this.pnlContainer.Controls.Add(this.btnMember);
            this.pnlContainer.Size = new System.Drawing.Size(1114, 714);
            // 
            // menuMainMemberModule
            // 
            this.menuMainMemberModule.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MemberModule});
            this.menuMainMemberModule.Location = new System.Drawing.Point(0, 0);
            this.menuMainMemberModule.Name = "menuMainMemberModule";
            this.menuMainMemberModule.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.menuMainMemberModule.Size = new System.Drawing.Size(1114, 25);
            this.menuMainMemberModule.TabIndex = 30;
            // 
            // MemberModule
            // 
            this.MemberModule.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuMember,
            this.menuMemberReports});
            this.MemberModule.Image = global::MemberModule.Properties.Resources._16_Member;
            this.MemberModule.Name = "MemberModule";
            this.MemberModule.Size = new System.Drawing.Size(84, 21);
            this.MemberModule.Text = "会员管理";
            // 
            // menuMember
            // 
            this.menuMember.Image = global::MemberModule.Properties.Resources._16_Member;
            this.menuMember.Name = "menuMember";
            this.menuMember.Size = new System.Drawing.Size(124, 22);
            this.menuMember.Text = "会员资料";
            this.menuMember.Click += new System.EventHandler(this.menuMember_Click);
            // 
            // menuMemberReports
            // 
            this.menuMemberReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuQueryCheckMember});
            this.menuMemberReports.Image = global::MemberModule.Properties.Resources._16_Query;
            this.menuMemberReports.Name = "menuMemberReports";
            this.menuMemberReports.Size = new System.Drawing.Size(124, 22);
            this.menuMemberReports.Text = "报表";
            // 
            // menuQueryCheckMember
            // 
            this.menuQueryCheckMember.Image = global::MemberModule.Properties.Resources._16_QueryItem;
            this.menuQueryCheckMember.Name = "menuQueryCheckMember";
            this.menuQueryCheckMember.Size = new System.Drawing.Size(148, 22);
            this.menuQueryCheckMember.Text = "会员对账";
            this.menuQueryCheckMember.Click += new System.EventHandler(this.menuQueryCheckMember_Click);
            // 
            // lbReports
            // 
            this.lbReports.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbReports.HotTrackItems = true;
            this.lbReports.ImageList = this.ilReports;
            this.lbReports.Location = new System.Drawing.Point(925, 55);
            this.lbReports.Name = "lbReports";
            this.lbReports.Size = new System.Drawing.Size(189, 406);
            this.lbReports.TabIndex = 38;
            this.lbReports.Visible = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.labMember);
            this.panelControl1.Controls.Add(this.labMemberTip);
            this.panelControl1.Location = new System.Drawing.Point(151, 85);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(199, 60);
            this.panelControl1.TabIndex = 39;
            // 
            // labMember
            // 
            this.labMember.AutoSize = true;
            this.labMember.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labMember.ForeColor = System.Drawing.Color.OrangeRed;
            this.labMember.Location = new System.Drawing.Point(3, 3);
            this.labMember.Name = "labMember";
            this.labMember.Size = new System.Drawing.Size(59, 14);
            this.labMember.TabIndex = 24;
            this.labMember.Text = "会员资料";
            // 
            // labMemberTip
            // 
            this.labMemberTip.ForeColor = System.Drawing.Color.Gray;
            this.labMemberTip.Location = new System.Drawing.Point(3, 25);
            this.labMemberTip.Name = "labMemberTip";
            this.labMemberTip.Size = new System.Drawing.Size(189, 32);
            this.labMemberTip.TabIndex = 25;
            this.labMemberTip.Text = "会员档案、等级、积分与余额管理";
            // 
            // btnMember
            // 
            this.btnMember.Image = global::MemberModule.Properties.Resources._48_Member;
            this.btnMember.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnMember.Location = new System.Drawing.Point(61, 61);
            this.btnMember.Name = "btnMember";
            this.btnMember.Size = new System.Drawing.Size(84, 84);
            this.btnMember.TabIndex = 2;
            this.btnMember.Text = "会员资料";
            this.btnMember.Click += new System.EventHandler(this.menuMember_Click);
            // 
            // frmMemberModuleMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(1114, 714);
            this.Controls.Add(this.menuMainMemberModule);
            this.Name = "frmMemberModuleMain";
            this.Text = "会员管理";
            this.Controls.SetChildIndex(this.pnlContainer, 0);
            this.Controls.SetChildIndex(this.menuMainMemberModule, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlContainer)).EndInit();
            this.pnlContainer.ResumeLayout(false);
            this.menuMainMemberModule.ResumeLayout(false);
            this.menuMainMemberModule.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuMainMemberModule;
        private System.Windows.Forms.ToolStripMenuItem MemberModule;
        private System.Windows.Forms.ToolStripMenuItem menuMember;
        private System.Windows.Forms.ToolStripMenuItem menuMemberReports;
        private System.Windows.Forms.ToolStripMenuItem menuQueryCheckMember;
        private DevExpress.XtraEditors.ImageListBoxControl lbReports;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label labMember;
        private System.Windows.Forms.Label labMemberTip;
        private DevExpress.XtraEditors.SimpleButton btnMember;
    }
}
