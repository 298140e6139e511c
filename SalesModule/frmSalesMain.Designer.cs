namespace SalesModule
{
    partial class frmSalesMain
    {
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

        #region 窗体设计器代码
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSalesMain));
            this.menuMainSalesModule = new System.Windows.Forms.MenuStrip();
            this.SalesModule = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSalesOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemStockOut = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemPOS = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemStockSaleBack = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemRepair = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemReports = new System.Windows.Forms.ToolStripMenuItem();
            this.menuQuerySO = new System.Windows.Forms.ToolStripMenuItem();
            this.menuQueryDO = new System.Windows.Forms.ToolStripMenuItem();
            this.menuQueryDR = new System.Windows.Forms.ToolStripMenuItem();
            this.lbReports = new DevExpress.XtraEditors.ImageListBoxControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labSalesOrder = new System.Windows.Forms.Label();
            this.labSalesOrderTip = new System.Windows.Forms.Label();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.labPOS = new System.Windows.Forms.Label();
            this.labPOSTip = new System.Windows.Forms.Label();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.labStockOutTip = new System.Windows.Forms.Label();
            this.labStockOut = new System.Windows.Forms.Label();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.labStockSaleBackTip = new System.Windows.Forms.Label();
            this.labStockSaleBack = new System.Windows.Forms.Label();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.labRepairTip = new System.Windows.Forms.Label();
            this.labRepair = new System.Windows.Forms.Label();
            this.btnRepair = new DevExpress.XtraEditors.SimpleButton();
            this.btnStockSaleBack = new DevExpress.XtraEditors.SimpleButton();
            this.btnStockOut = new DevExpress.XtraEditors.SimpleButton();
            this.btnPOS = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalesOrder = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContainer)).BeginInit();
            this.pnlContainer.SuspendLayout();
            this.menuMainSalesModule.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            this.SuspendLayout();
            // 
            // ilReports
            // 
            this.ilReports.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilReports.ImageStream")));
            this.ilReports.Images.SetKeyName(0, "16_ArrayWhite.bmp");
            // 
            // pnlContainer
            // 
            this.pnlContainer.Controls.Add(this.btnRepair);
            this.pnlContainer.Controls.Add(this.panelControl4);
            this.pnlContainer.Controls.Add(this.panelControl7);
            this.pnlContainer.Controls.Add(this.btnStockSaleBack);
            this.pnlContainer.Controls.Add(this.panelControl6);
            this.pnlContainer.Controls.Add(this.btnStockOut);
            this.pnlContainer.Controls.Add(this.panelControl3);
            this.pnlContainer.Controls.Add(this.btnPOS);
            this.pnlContainer.Controls.Add(this.lbReports);
            this.pnlContainer.Controls.Add(this.panelControl1);
            this.pnlContainer.Controls.Add(this.btnSalesOrder);
            this.pnlContainer.Size = new System.Drawing.Size(1114, 714);
            // 
            // menuMainSalesModule
            // 
            this.menuMainSalesModule.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SalesModule});
            this.menuMainSalesModule.Location = new System.Drawing.Point(0, 0);
            this.menuMainSalesModule.Name = "menuMainSalesModule";
            this.menuMainSalesModule.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.menuMainSalesModule.Size = new System.Drawing.Size(1114, 25);
            this.menuMainSalesModule.TabIndex = 30;
            // 
            // SalesModule
            // 
            this.SalesModule.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuSalesOrder,
            this.menuItemStockOut,
            this.menuItemPOS,
            this.menuItemStockSaleBack,
            this.menuItemRepair,
            this.menuItemReports});
            this.SalesModule.Name = "SalesModule";
            this.SalesModule.Size = new System.Drawing.Size(68, 21);
            this.SalesModule.Tag = "menuMainSalesSystem";
            this.SalesModule.Text = "销售管理";
            // 
            // menuSalesOrder
            // 
            this.menuSalesOrder.Name = "menuSalesOrder";
            this.menuSalesOrder.Size = new System.Drawing.Size(124, 22);
            this.menuSalesOrder.Text = "销售订单";
            this.menuSalesOrder.Click += new System.EventHandler(this.menuSalesOrder_Click);
            // 
            // menuItemStockOut
            // 
            this.menuItemStockOut.Name = "menuItemStockOut";
            this.menuItemStockOut.Size = new System.Drawing.Size(124, 22);
            this.menuItemStockOut.Text = "销售出货";
            this.menuItemStockOut.Click += new System.EventHandler(this.menuItemStockOut_Click);
            // 
            // menuItemPOS
            // 
            this.menuItemPOS.Image = global::SalesModule.Properties.Resources._16_POS;
            this.menuItemPOS.Name = "menuItemPOS";
            this.menuItemPOS.Size = new System.Drawing.Size(124, 22);
            this.menuItemPOS.Tag = "IsSystemMenu";
            this.menuItemPOS.Text = "POS收银";
            this.menuItemPOS.Click += new System.EventHandler(this.menuItemPOS_Click);
            // 
            // menuItemStockSaleBack
            // 
            this.menuItemStockSaleBack.Name = "menuItemStockSaleBack";
            this.menuItemStockSaleBack.Size = new System.Drawing.Size(124, 22);
            this.menuItemStockSaleBack.Text = "客户退货";
            this.menuItemStockSaleBack.Click += new System.EventHandler(this.menuItemStockSaleBack_Click);
            // 
            // menuItemRepair
            // 
            this.menuItemRepair.Name = "menuItemRepair";
            this.menuItemRepair.Size = new System.Drawing.Size(124, 22);
            this.menuItemRepair.Text = "售后服务";
            this.menuItemRepair.Click += new System.EventHandler(this.menuItemRepair_Click);
            // 
            // menuItemReports
            // 
            this.menuItemReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuQuerySO,
            this.menuQueryDO,
            this.menuQueryDR});
            this.menuItemReports.Image = global::SalesModule.Properties.Resources._16_Query;
            this.menuItemReports.Name = "menuItemReports";
            this.menuItemReports.Size = new System.Drawing.Size(124, 22);
            this.menuItemReports.Text = "报表";
            // 
            // menuQuerySO
            // 
            this.menuQuerySO.Image = ((System.Drawing.Image)(resources.GetObject("menuQuerySO.Image")));
            this.menuQuerySO.Name = "menuQuerySO";
            this.menuQuerySO.Size = new System.Drawing.Size(148, 22);
            this.menuQuerySO.Text = "销售订单统计";
            this.menuQuerySO.Click += new System.EventHandler(this.menuQuerySO_Click);
            // 
            // menuQueryDO
            // 
            this.menuQueryDO.Image = ((System.Drawing.Image)(resources.GetObject("menuQueryDO.Image")));
            this.menuQueryDO.Name = "menuQueryDO";
            this.menuQueryDO.Size = new System.Drawing.Size(148, 22);
            this.menuQueryDO.Text = "销售出货统计";
            this.menuQueryDO.Click += new System.EventHandler(this.menuQueryDO_Click);
            // 
            // menuQueryDR
            // 
            this.menuQueryDR.Image = ((System.Drawing.Image)(resources.GetObject("menuQueryDR.Image")));
            this.menuQueryDR.Name = "menuQueryDR";
            this.menuQueryDR.Size = new System.Drawing.Size(148, 22);
            this.menuQueryDR.Text = "客户退货统计";
            this.menuQueryDR.Click += new System.EventHandler(this.menuQueryDR_Click);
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
            this.panelControl1.Controls.Add(this.labSalesOrder);
            this.panelControl1.Controls.Add(this.labSalesOrderTip);
            this.panelControl1.Location = new System.Drawing.Point(151, 85);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(199, 60);
            this.panelControl1.TabIndex = 39;
            // 
            // labSalesOrder
            // 
            this.labSalesOrder.AutoSize = true;
            this.labSalesOrder.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labSalesOrder.ForeColor = System.Drawing.Color.OrangeRed;
            this.labSalesOrder.Location = new System.Drawing.Point(3, 3);
            this.labSalesOrder.Name = "labSalesOrder";
            this.labSalesOrder.Size = new System.Drawing.Size(59, 14);
            this.labSalesOrder.TabIndex = 24;
            this.labSalesOrder.Text = "销售订单";
            // 
            // labSalesOrderTip
            // 
            this.labSalesOrderTip.ForeColor = System.Drawing.Color.Gray;
            this.labSalesOrderTip.Location = new System.Drawing.Point(3, 25);
            this.labSalesOrderTip.Name = "labSalesOrderTip";
            this.labSalesOrderTip.Size = new System.Drawing.Size(189, 32);
            this.labSalesOrderTip.TabIndex = 25;
            this.labSalesOrderTip.Text = "客户订单管理。客户在购买前可以先订货。";
            // 
            // panelControl3
            // 
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.labPOS);
            this.panelControl3.Controls.Add(this.labPOSTip);
            this.panelControl3.Location = new System.Drawing.Point(525, 187);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(199, 60);
            this.panelControl3.TabIndex = 49;
            // 
            // labPOS
            // 
            this.labPOS.AutoSize = true;
            this.labPOS.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labPOS.ForeColor = System.Drawing.Color.OrangeRed;
            this.labPOS.Location = new System.Drawing.Point(3, 3);
            this.labPOS.Name = "labPOS";
            this.labPOS.Size = new System.Drawing.Size(84, 14);
            this.labPOS.TabIndex = 24;
            this.labPOS.Text = "POS收银系统";
            // 
            // labPOSTip
            // 
            this.labPOSTip.ForeColor = System.Drawing.Color.Gray;
            this.labPOSTip.Location = new System.Drawing.Point(3, 25);
            this.labPOSTip.Name = "labPOSTip";
            this.labPOSTip.Size = new System.Drawing.Size(189, 32);
            this.labPOSTip.TabIndex = 25;
            this.labPOSTip.Text = "POS销售系统，用于专卖店等销售。";
            // 
            // panelControl6
            // 
            this.panelControl6.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.labStockOutTip);
            this.panelControl6.Controls.Add(this.labStockOut);
            this.panelControl6.Location = new System.Drawing.Point(151, 187);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(199, 60);
            this.panelControl6.TabIndex = 51;
            // 
            // labStockOutTip
            // 
            this.labStockOutTip.ForeColor = System.Drawing.Color.Gray;
            this.labStockOutTip.Location = new System.Drawing.Point(3, 25);
            this.labStockOutTip.Name = "labStockOutTip";
            this.labStockOutTip.Size = new System.Drawing.Size(189, 32);
            this.labStockOutTip.TabIndex = 48;
            this.labStockOutTip.Text = "商品销售出货给客户，库存减少。";
            // 
            // labStockOut
            // 
            this.labStockOut.AutoSize = true;
            this.labStockOut.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labStockOut.ForeColor = System.Drawing.Color.OrangeRed;
            this.labStockOut.Location = new System.Drawing.Point(3, 3);
            this.labStockOut.Name = "labStockOut";
            this.labStockOut.Size = new System.Drawing.Size(59, 14);
            this.labStockOut.TabIndex = 26;
            this.labStockOut.Text = "销售出货";
            // 
            // panelControl7
            // 
            this.panelControl7.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl7.Controls.Add(this.labStockSaleBackTip);
            this.panelControl7.Controls.Add(this.labStockSaleBack);
            this.panelControl7.Location = new System.Drawing.Point(151, 289);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(199, 60);
            this.panelControl7.TabIndex = 61;
            // 
            // labStockSaleBackTip
            // 
            this.labStockSaleBackTip.ForeColor = System.Drawing.Color.Gray;
            this.labStockSaleBackTip.Location = new System.Drawing.Point(3, 25);
            this.labStockSaleBackTip.Name = "labStockSaleBackTip";
            this.labStockSaleBackTip.Size = new System.Drawing.Size(189, 32);
            this.labStockSaleBackTip.TabIndex = 48;
            this.labStockSaleBackTip.Text = "客户退货回来，库存增加。";
            // 
            // labStockSaleBack
            // 
            this.labStockSaleBack.AutoSize = true;
            this.labStockSaleBack.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labStockSaleBack.ForeColor = System.Drawing.Color.OrangeRed;
            this.labStockSaleBack.Location = new System.Drawing.Point(3, 3);
            this.labStockSaleBack.Name = "labStockSaleBack";
            this.labStockSaleBack.Size = new System.Drawing.Size(59, 14);
            this.labStockSaleBack.TabIndex = 26;
            this.labStockSaleBack.Text = "客户退货";
            // 
            // panelControl4
            // 
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.labRepairTip);
            this.panelControl4.Controls.Add(this.labRepair);
            this.panelControl4.Location = new System.Drawing.Point(151, 391);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(199, 60);
            this.panelControl4.TabIndex = 69;
            // 
            // labRepairTip
            // 
            this.labRepairTip.ForeColor = System.Drawing.Color.Gray;
            this.labRepairTip.Location = new System.Drawing.Point(3, 25);
            this.labRepairTip.Name = "labRepairTip";
            this.labRepairTip.Size = new System.Drawing.Size(189, 32);
            this.labRepairTip.TabIndex = 48;
            this.labRepairTip.Text = "售后、维修、保养等服务。";
            // 
            // labRepair
            // 
            this.labRepair.AutoSize = true;
            this.labRepair.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labRepair.ForeColor = System.Drawing.Color.OrangeRed;
            this.labRepair.Location = new System.Drawing.Point(3, 3);
            this.labRepair.Name = "labRepair";
            this.labRepair.Size = new System.Drawing.Size(59, 14);
            this.labRepair.TabIndex = 26;
            this.labRepair.Text = "售后服务";
            // 
            // btnRepair
            // 
            this.btnRepair.Image = ((System.Drawing.Image)(resources.GetObject("btnRepair.Image")));
            this.btnRepair.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRepair.Location = new System.Drawing.Point(61, 367);
            this.btnRepair.Name = "btnRepair";
            this.btnRepair.Size = new System.Drawing.Size(84, 84);
            this.btnRepair.TabIndex = 68;
            this.btnRepair.Text = "售后服务";
            this.btnRepair.Click += new System.EventHandler(this.menuItemRepair_Click);
            // 
            // btnStockSaleBack
            // 
            this.btnStockSaleBack.Image = ((System.Drawing.Image)(resources.GetObject("btnStockSaleBack.Image")));
            this.btnStockSaleBack.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnStockSaleBack.Location = new System.Drawing.Point(61, 265);
            this.btnStockSaleBack.Name = "btnStockSaleBack";
            this.btnStockSaleBack.Size = new System.Drawing.Size(84, 84);
            this.btnStockSaleBack.TabIndex = 60;
            this.btnStockSaleBack.Text = "客户退货";
            this.btnStockSaleBack.Click += new System.EventHandler(this.menuItemStockSaleBack_Click);
            // 
            // btnStockOut
            // 
            this.btnStockOut.Image = ((System.Drawing.Image)(resources.GetObject("btnStockOut.Image")));
            this.btnStockOut.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnStockOut.Location = new System.Drawing.Point(61, 163);
            this.btnStockOut.Name = "btnStockOut";
            this.btnStockOut.Size = new System.Drawing.Size(84, 84);
            this.btnStockOut.TabIndex = 50;
            this.btnStockOut.Text = "销售出货";
            this.btnStockOut.Click += new System.EventHandler(this.menuItemStockOut_Click);
            // 
            // btnPOS
            // 
            this.btnPOS.Image = global::SalesModule.Properties.Resources._48_PosSales;
            this.btnPOS.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnPOS.Location = new System.Drawing.Point(435, 163);
            this.btnPOS.Name = "btnPOS";
            this.btnPOS.Size = new System.Drawing.Size(84, 84);
            this.btnPOS.TabIndex = 48;
            this.btnPOS.Text = "POS收银";
            this.btnPOS.Click += new System.EventHandler(this.menuItemPOS_Click);
            // 
            // btnSalesOrder
            // 
            this.btnSalesOrder.Image = global::SalesModule.Properties.Resources._48_SalesOrder;
            this.btnSalesOrder.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSalesOrder.Location = new System.Drawing.Point(61, 61);
            this.btnSalesOrder.Name = "btnSalesOrder";
            this.btnSalesOrder.Size = new System.Drawing.Size(84, 84);
            this.btnSalesOrder.TabIndex = 2;
            this.btnSalesOrder.Text = "销售订单";
            this.btnSalesOrder.Click += new System.EventHandler(this.menuSalesOrder_Click);
            // 
            // frmSalesMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(1114, 714);
            this.Controls.Add(this.menuMainSalesModule);
            this.Name = "frmSalesMain";
            this.Controls.SetChildIndex(this.pnlContainer, 0);
            this.Controls.SetChildIndex(this.menuMainSalesModule, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlContainer)).EndInit();
            this.pnlContainer.ResumeLayout(false);
            this.menuMainSalesModule.ResumeLayout(false);
            this.menuMainSalesModule.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.panelControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            this.panelControl7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

        private System.Windows.Forms.MenuStrip menuMainSalesModule;
        private System.Windows.Forms.ToolStripMenuItem SalesModule;
        private DevExpress.XtraEditors.SimpleButton btnSalesOrder;
        private System.Windows.Forms.ToolStripMenuItem menuSalesOrder;
        private DevExpress.XtraEditors.ImageListBoxControl lbReports;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label labSalesOrder;
        private System.Windows.Forms.Label labSalesOrderTip;
        private System.Windows.Forms.ToolStripMenuItem menuItemReports;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private System.Windows.Forms.Label labPOS;
        private System.Windows.Forms.Label labPOSTip;
        private DevExpress.XtraEditors.SimpleButton btnPOS;
        private System.Windows.Forms.ToolStripMenuItem menuItemPOS;
        private System.Windows.Forms.ToolStripMenuItem menuItemStockOut;
        private System.Windows.Forms.ToolStripMenuItem menuItemStockSaleBack;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private System.Windows.Forms.Label labStockOutTip;
        private System.Windows.Forms.Label labStockOut;
        private DevExpress.XtraEditors.SimpleButton btnStockOut;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private System.Windows.Forms.Label labStockSaleBackTip;
        private System.Windows.Forms.Label labStockSaleBack;
        private DevExpress.XtraEditors.SimpleButton btnStockSaleBack;
        private System.Windows.Forms.ToolStripMenuItem menuQueryDO;
        private System.Windows.Forms.ToolStripMenuItem menuQueryDR;
        private System.Windows.Forms.ToolStripMenuItem menuQuerySO;
        private DevExpress.XtraEditors.SimpleButton btnRepair;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private System.Windows.Forms.Label labRepairTip;
        private System.Windows.Forms.Label labRepair;
        private System.Windows.Forms.ToolStripMenuItem menuItemRepair;
    }
}
