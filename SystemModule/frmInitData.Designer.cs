namespace SystemModule
{
    partial class frmInitData
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label labInitTip;
        private DevExpress.XtraEditors.SimpleButton btnInit;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labInitTip = new System.Windows.Forms.Label();
            this.btnInit = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1.BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labInitTip);
            this.panelControl1.Location = new System.Drawing.Point(12, 12);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(396, 112);
            this.panelControl1.TabIndex = 0;
            // 
            // labInitTip
            // 
            this.labInitTip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labInitTip.Name = "labInitTip";
            this.labInitTip.Padding = new System.Windows.Forms.Padding(8);
            this.labInitTip.Text = "数据清理将删除所有业务单据（进销存单据、财务单据及其明细、附件）并重新开始单据编号。\n基础资料、用户权限与系统设置保留。\n\n请在正式使用系统前进行，清理后数据不能恢复！";
            // 
            // btnInit
            // 
            this.btnInit.Location = new System.Drawing.Point(214, 136);
            this.btnInit.Name = "btnInit";
            this.btnInit.Size = new System.Drawing.Size(94, 31);
            this.btnInit.TabIndex = 1;
            this.btnInit.Text = "开始清理";
            this.btnInit.Click += new System.EventHandler(this.btnInit_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(314, 136);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(94, 31);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmInitData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 180);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.btnInit);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInitData";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据清理";
            this.panelControl1.EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
