namespace DataDictionary
{
    partial class frmDataDictionaryMain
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDataDictionaryMain));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.DataDictionary = new System.Windows.Forms.ToolStripMenuItem();
            this.menuGoods = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCategory = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSupplier = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemCustomer = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSales = new System.Windows.Forms.ToolStripMenuItem();
            this.menuWarehouse = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMyAccount = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPayType = new System.Windows.Forms.ToolStripMenuItem();
            this.menuService = new System.Windows.Forms.ToolStripMenuItem();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.labGoodsTip = new System.Windows.Forms.Label();
            this.labGoods = new System.Windows.Forms.Label();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labSupplierTip = new System.Windows.Forms.Label();
            this.labSupplier = new System.Windows.Forms.Label();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.labSalesTip = new System.Windows.Forms.Label();
            this.labSales = new System.Windows.Forms.Label();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.labWarehouseTip = new System.Windows.Forms.Label();
            this.labWarehouse = new System.Windows.Forms.Label();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.labCategoryTip = new System.Windows.Forms.Label();
            this.labCategory = new System.Windows.Forms.Label();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labCustomerTip = new System.Windows.Forms.Label();
            this.labCustomer = new System.Windows.Forms.Label();
            this.btnItemCustomerInfo = new DevExpress.XtraEditors.SimpleButton();
            this.btnWarehouse = new DevExpress.XtraEditors.SimpleButton();
            this.btnCategory = new DevExpress.XtraEditors.SimpleButton();
            this.btnGoods = new DevExpress.XtraEditors.SimpleButton();
            this.btnSales = new DevExpress.XtraEditors.SimpleButton();
            this.btnSupplier = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContainer)).BeginInit();
            this.pnlContainer.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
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
            this.pnlContainer.Controls.Add(this.panelControl2);
            this.pnlContainer.Controls.Add(this.btnItemCustomerInfo);
            this.pnlContainer.Controls.Add(this.panelControl7);
            this.pnlContainer.Controls.Add(this.panelControl6);
            this.pnlContainer.Controls.Add(this.btnWarehouse);
            this.pnlContainer.Controls.Add(this.btnCategory);
            this.pnlContainer.Controls.Add(this.panelControl5);
            this.pnlContainer.Controls.Add(this.panelControl1);
            this.pnlContainer.Controls.Add(this.panelControl4);
            this.pnlContainer.Controls.Add(this.btnGoods);
            this.pnlContainer.Controls.Add(this.btnSales);
            this.pnlContainer.Controls.Add(this.btnSupplier);
            this.pnlContainer.Size = new System.Drawing.Size(1030, 631);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DataDictionary});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(1030, 25);
            this.menuStrip1.TabIndex = 27;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // DataDictionary
            // 
            this.DataDictionary.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuGoods,
            this.menuCategory,
            this.menuItemSupplier,
            this.menuItemCustomer,
            this.menuSales,
            this.menuWarehouse,
            this.menuMyAccount,
            this.menuPayType,
            this.menuService});
            this.DataDictionary.Image = global::DataDictionary.Properties.Resources._16_Connets;
            this.DataDictionary.Name = "DataDictionary";
            this.DataDictionary.Size = new System.Drawing.Size(84, 21);
            this.DataDictionary.Tag = "menuMainDataDict";
            this.DataDictionary.Text = "基础资料";
            // 
            // menuGoods
            // 
            this.menuGoods.Image = global::DataDictionary.Properties.Resources._16_Barcode;
            this.menuGoods.Name = "menuGoods";
            this.menuGoods.Size = new System.Drawing.Size(152, 22);
            this.menuGoods.Text = "商品资料";
            this.menuGoods.Click += new System.EventHandler(this.menuGoods_Click);
            // 
            // menuCategory
            // 
            this.menuCategory.Image = global::DataDictionary.Properties.Resources._16_Category;
            this.menuCategory.Name = "menuCategory";
            this.menuCategory.Size = new System.Drawing.Size(152, 22);
            this.menuCategory.Text = "商品类别";
            this.menuCategory.Click += new System.EventHandler(this.menuCategory_Click);
            // 
            // menuItemSupplier
            // 
            this.menuItemSupplier.Image = global::DataDictionary.Properties.Resources._16_Supplier;
            this.menuItemSupplier.Name = "menuItemSupplier";
            this.menuItemSupplier.Size = new System.Drawing.Size(152, 22);
            this.menuItemSupplier.Text = "供应商资料";
            this.menuItemSupplier.Click += new System.EventHandler(this.menuItemSupplier_Click);
            // 
            // menuItemCustomer
            // 
            this.menuItemCustomer.Image = global::DataDictionary.Properties.Resources._16_Customer;
            this.menuItemCustomer.Name = "menuItemCustomer";
            this.menuItemCustomer.Size = new System.Drawing.Size(152, 22);
            this.menuItemCustomer.Text = "客户资料";
            this.menuItemCustomer.Click += new System.EventHandler(this.menuItemCustomer_Click);
            // 
            // menuSales
            // 
            this.menuSales.Image = global::DataDictionary.Properties.Resources._16_Empolyee;
            this.menuSales.Name = "menuSales";
            this.menuSales.Size = new System.Drawing.Size(152, 22);
            this.menuSales.Text = "员工资料";
            this.menuSales.Click += new System.EventHandler(this.menuSales_Click);
            // 
            // menuWarehouse
            // 
            this.menuWarehouse.Name = "menuWarehouse";
            this.menuWarehouse.Size = new System.Drawing.Size(152, 22);
            this.menuWarehouse.Text = "仓库资料";
            this.menuWarehouse.Click += new System.EventHandler(this.menuWarehouse_Click);
            // 
            // menuMyAccount
            // 
            this.menuMyAccount.Name = "menuMyAccount";
            this.menuMyAccount.Size = new System.Drawing.Size(152, 22);
            this.menuMyAccount.Text = "资金账户";
            this.menuMyAccount.Click += new System.EventHandler(this.menuMyAccount_Click);
            // 
            // menuPayType
            // 
            this.menuPayType.Name = "menuPayType";
            this.menuPayType.Size = new System.Drawing.Size(152, 22);
            this.menuPayType.Text = "支付方式";
            this.menuPayType.Click += new System.EventHandler(this.menuPayType_Click);
            // 
            // menuService
            // 
            this.menuService.Name = "menuService";
            this.menuService.Size = new System.Drawing.Size(152, 22);
            this.menuService.Text = "服务项目";
            this.menuService.Click += new System.EventHandler(this.menuService_Click);
            // 
            // panelControl4
            // 
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.labGoodsTip);
            this.panelControl4.Controls.Add(this.labGoods);
            this.panelControl4.Location = new System.Drawing.Point(151, 85);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(199, 60);
            this.panelControl4.TabIndex = 52;
            // 
            // labGoodsTip
            // 
            this.labGoodsTip.AutoSize = true;
            this.labGoodsTip.ForeColor = System.Drawing.Color.Gray;
            this.labGoodsTip.Location = new System.Drawing.Point(3, 25);
            this.labGoodsTip.Name = "labGoodsTip";
            this.labGoodsTip.Size = new System.Drawing.Size(108, 14);
            this.labGoodsTip.TabIndex = 27;
            this.labGoodsTip.Text = "商品/物料数据定义";
            // 
            // labGoods
            // 
            this.labGoods.AutoSize = true;
            this.labGoods.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labGoods.ForeColor = System.Drawing.Color.OrangeRed;
            this.labGoods.Location = new System.Drawing.Point(3, 3);
            this.labGoods.Name = "labGoods";
            this.labGoods.Size = new System.Drawing.Size(59, 14);
            this.labGoods.TabIndex = 26;
            this.labGoods.Text = "商品资料";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.labSupplierTip);
            this.panelControl1.Controls.Add(this.labSupplier);
            this.panelControl1.Location = new System.Drawing.Point(151, 187);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(199, 60);
            this.panelControl1.TabIndex = 53;
            // 
            // labSupplierTip
            // 
            this.labSupplierTip.AutoSize = true;
            this.labSupplierTip.ForeColor = System.Drawing.Color.Gray;
            this.labSupplierTip.Location = new System.Drawing.Point(3, 25);
            this.labSupplierTip.Name = "labSupplierTip";
            this.labSupplierTip.Size = new System.Drawing.Size(91, 14);
            this.labSupplierTip.TabIndex = 27;
            this.labSupplierTip.Text = "供应商资料管理";
            // 
            // labSupplier
            // 
            this.labSupplier.AutoSize = true;
            this.labSupplier.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labSupplier.ForeColor = System.Drawing.Color.OrangeRed;
            this.labSupplier.Location = new System.Drawing.Point(3, 3);
            this.labSupplier.Name = "labSupplier";
            this.labSupplier.Size = new System.Drawing.Size(72, 14);
            this.labSupplier.TabIndex = 26;
            this.labSupplier.Text = "供应商资料";
            // 
            // panelControl5
            // 
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Controls.Add(this.labSalesTip);
            this.panelControl5.Controls.Add(this.labSales);
            this.panelControl5.Location = new System.Drawing.Point(151, 289);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(199, 60);
            this.panelControl5.TabIndex = 55;
            // 
            // labSalesTip
            // 
            this.labSalesTip.AutoSize = true;
            this.labSalesTip.ForeColor = System.Drawing.Color.Gray;
            this.labSalesTip.Location = new System.Drawing.Point(3, 25);
            this.labSalesTip.Name = "labSalesTip";
            this.labSalesTip.Size = new System.Drawing.Size(151, 14);
            this.labSalesTip.TabIndex = 27;
            this.labSalesTip.Text = "企业内部工作人员资料管理";
            // 
            // labSales
            // 
            this.labSales.AutoSize = true;
            this.labSales.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labSales.ForeColor = System.Drawing.Color.OrangeRed;
            this.labSales.Location = new System.Drawing.Point(3, 3);
            this.labSales.Name = "labSales";
            this.labSales.Size = new System.Drawing.Size(59, 14);
            this.labSales.TabIndex = 26;
            this.labSales.Text = "员工资料";
            // 
            // panelControl6
            // 
            this.panelControl6.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.labWarehouseTip);
            this.panelControl6.Controls.Add(this.labWarehouse);
            this.panelControl6.Location = new System.Drawing.Point(151, 391);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(199, 60);
            this.panelControl6.TabIndex = 62;
            // 
            // labWarehouseTip
            // 
            this.labWarehouseTip.AutoSize = true;
            this.labWarehouseTip.ForeColor = System.Drawing.Color.Gray;
            this.labWarehouseTip.Location = new System.Drawing.Point(3, 25);
            this.labWarehouseTip.Name = "labWarehouseTip";
            this.labWarehouseTip.Size = new System.Drawing.Size(115, 14);
            this.labWarehouseTip.TabIndex = 23;
            this.labWarehouseTip.Text = "仓库定义及档案管理";
            // 
            // labWarehouse
            // 
            this.labWarehouse.AutoSize = true;
            this.labWarehouse.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labWarehouse.ForeColor = System.Drawing.Color.OrangeRed;
            this.labWarehouse.Location = new System.Drawing.Point(3, 3);
            this.labWarehouse.Name = "labWarehouse";
            this.labWarehouse.Size = new System.Drawing.Size(59, 14);
            this.labWarehouse.TabIndex = 22;
            this.labWarehouse.Text = "仓库资料";
            // 
            // panelControl7
            // 
            this.panelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl7.Controls.Add(this.labCategoryTip);
            this.panelControl7.Controls.Add(this.labCategory);
            this.panelControl7.Location = new System.Drawing.Point(525, 85);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(199, 60);
            this.panelControl7.TabIndex = 65;
            // 
            // labCategoryTip
            // 
            this.labCategoryTip.AutoSize = true;
            this.labCategoryTip.ForeColor = System.Drawing.Color.Gray;
            this.labCategoryTip.Location = new System.Drawing.Point(3, 25);
            this.labCategoryTip.Name = "labCategoryTip";
            this.labCategoryTip.Size = new System.Drawing.Size(103, 14);
            this.labCategoryTip.TabIndex = 27;
            this.labCategoryTip.Text = "定义商品类别资料";
            // 
            // labCategory
            // 
            this.labCategory.AutoSize = true;
            this.labCategory.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labCategory.ForeColor = System.Drawing.Color.OrangeRed;
            this.labCategory.Location = new System.Drawing.Point(3, 3);
            this.labCategory.Name = "labCategory";
            this.labCategory.Size = new System.Drawing.Size(59, 14);
            this.labCategory.TabIndex = 26;
            this.labCategory.Text = "商品类别";
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.labCustomerTip);
            this.panelControl2.Controls.Add(this.labCustomer);
            this.panelControl2.Location = new System.Drawing.Point(525, 187);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(199, 60);
            this.panelControl2.TabIndex = 71;
            // 
            // labCustomerTip
            // 
            this.labCustomerTip.AutoSize = true;
            this.labCustomerTip.ForeColor = System.Drawing.Color.Gray;
            this.labCustomerTip.Location = new System.Drawing.Point(3, 25);
            this.labCustomerTip.Name = "labCustomerTip";
            this.labCustomerTip.Size = new System.Drawing.Size(79, 14);
            this.labCustomerTip.TabIndex = 27;
            this.labCustomerTip.Text = "客户资料管理";
            // 
            // labCustomer
            // 
            this.labCustomer.AutoSize = true;
            this.labCustomer.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labCustomer.ForeColor = System.Drawing.Color.OrangeRed;
            this.labCustomer.Location = new System.Drawing.Point(3, 3);
            this.labCustomer.Name = "labCustomer";
            this.labCustomer.Size = new System.Drawing.Size(59, 14);
            this.labCustomer.TabIndex = 26;
            this.labCustomer.Text = "客户资料";
            // 
            // btnItemCustomerInfo
            // 
            this.btnItemCustomerInfo.Image = global::DataDictionary.Properties.Resources._48_Supplier;
            this.btnItemCustomerInfo.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnItemCustomerInfo.Location = new System.Drawing.Point(435, 163);
            this.btnItemCustomerInfo.Name = "btnItemCustomerInfo";
            this.btnItemCustomerInfo.Size = new System.Drawing.Size(84, 84);
            this.btnItemCustomerInfo.TabIndex = 70;
            this.btnItemCustomerInfo.Text = "客户资料";
            this.btnItemCustomerInfo.Click += new System.EventHandler(this.menuItemCustomer_Click);
            // 
            // btnWarehouse
            // 
            this.btnWarehouse.Image = global::DataDictionary.Properties.Resources._48_Warehouse;
            this.btnWarehouse.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnWarehouse.Location = new System.Drawing.Point(61, 367);
            this.btnWarehouse.Name = "btnWarehouse";
            this.btnWarehouse.Size = new System.Drawing.Size(84, 84);
            this.btnWarehouse.TabIndex = 59;
            this.btnWarehouse.Text = "仓库资料";
            this.btnWarehouse.Click += new System.EventHandler(this.menuWarehouse_Click);
            // 
            // btnCategory
            // 
            this.btnCategory.Enabled = false;
            this.btnCategory.Image = global::DataDictionary.Properties.Resources._48_IssueFactory;
            this.btnCategory.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnCategory.Location = new System.Drawing.Point(435, 61);
            this.btnCategory.Name = "btnCategory";
            this.btnCategory.Size = new System.Drawing.Size(84, 84);
            this.btnCategory.TabIndex = 56;
            this.btnCategory.Text = "商品类别";
            this.btnCategory.Click += new System.EventHandler(this.menuCategory_Click);
            // 
            // btnGoods
            // 
            this.btnGoods.Image = global::DataDictionary.Properties.Resources._48_Barcode;
            this.btnGoods.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnGoods.Location = new System.Drawing.Point(61, 61);
            this.btnGoods.Name = "btnGoods";
            this.btnGoods.Size = new System.Drawing.Size(84, 84);
            this.btnGoods.TabIndex = 50;
            this.btnGoods.Text = "商品资料";
            this.btnGoods.Click += new System.EventHandler(this.menuGoods_Click);
            // 
            // btnSales
            // 
            this.btnSales.Enabled = false;
            this.btnSales.Image = global::DataDictionary.Properties.Resources._48_Job;
            this.btnSales.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnSales.Location = new System.Drawing.Point(61, 265);
            this.btnSales.Name = "btnSales";
            this.btnSales.Size = new System.Drawing.Size(84, 84);
            this.btnSales.TabIndex = 46;
            this.btnSales.Text = "员工资料";
            this.btnSales.Click += new System.EventHandler(this.menuSales_Click);
            // 
            // btnSupplier
            // 
            this.btnSupplier.Image = global::DataDictionary.Properties.Resources._48_Customer;
            this.btnSupplier.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnSupplier.Location = new System.Drawing.Point(61, 163);
            this.btnSupplier.Name = "btnSupplier";
            this.btnSupplier.Size = new System.Drawing.Size(84, 84);
            this.btnSupplier.TabIndex = 42;
            this.btnSupplier.Text = "供应商资料";
            this.btnSupplier.Click += new System.EventHandler(this.menuItemSupplier_Click);
            // 
            // frmDataDictionaryMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(1030, 631);
            this.Controls.Add(this.menuStrip1);
            this.Name = "frmDataDictionaryMain";
            this.Text = "";
            this.Controls.SetChildIndex(this.pnlContainer, 0);
            this.Controls.SetChildIndex(this.menuStrip1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlContainer)).EndInit();
            this.pnlContainer.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.panelControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            this.panelControl7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem DataDictionary;
        private DevExpress.XtraEditors.SimpleButton btnSupplier;
        private System.Windows.Forms.ToolStripMenuItem menuItemSupplier;
        private DevExpress.XtraEditors.SimpleButton btnSales;
        private System.Windows.Forms.ToolStripMenuItem menuSales;
        private DevExpress.XtraEditors.SimpleButton btnGoods;
        private System.Windows.Forms.ToolStripMenuItem menuGoods;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private System.Windows.Forms.Label labGoodsTip;
        private System.Windows.Forms.Label labGoods;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private System.Windows.Forms.Label labSalesTip;
        private System.Windows.Forms.Label labSales;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label labSupplierTip;
        private System.Windows.Forms.Label labSupplier;
        private DevExpress.XtraEditors.SimpleButton btnCategory;
        private System.Windows.Forms.ToolStripMenuItem menuCategory;
        private DevExpress.XtraEditors.SimpleButton btnWarehouse;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private System.Windows.Forms.Label labWarehouseTip;
        private System.Windows.Forms.Label labWarehouse;
        private System.Windows.Forms.ToolStripMenuItem menuWarehouse;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private System.Windows.Forms.Label labCategoryTip;
        private System.Windows.Forms.Label labCategory;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.Label labCustomerTip;
        private System.Windows.Forms.Label labCustomer;
        private DevExpress.XtraEditors.SimpleButton btnItemCustomerInfo;
        private System.Windows.Forms.ToolStripMenuItem menuItemCustomer;
        private System.Windows.Forms.ToolStripMenuItem menuPayType;
        private System.Windows.Forms.ToolStripMenuItem menuMyAccount;
        private System.Windows.Forms.ToolStripMenuItem menuService;
    }
}
