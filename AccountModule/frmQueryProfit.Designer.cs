namespace AccountModule
{
    partial class frmQueryProfit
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
            this.gcFindGroup = new DevExpress.XtraEditors.PanelControl();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.labCustomer = new System.Windows.Forms.Label();
            this.txtCustomer = new GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit();
            this.lab_DocNo = new System.Windows.Forms.Label();
            this.txt_DocNo = new DevExpress.XtraEditors.TextEdit();
            this.lab_DocDateFrom = new System.Windows.Forms.Label();
            this.txt_DocDateFrom = new DevExpress.XtraEditors.DateEdit();
            this.lab_DocDateTo = new System.Windows.Forms.Label();
            this.txt_DocDateTo = new DevExpress.XtraEditors.DateEdit();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.btnEmpty = new DevExpress.XtraEditors.SimpleButton();
            this.gcSummary = new DevExpress.XtraGrid.GridControl();
            this.gvSummary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHappenDay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTraderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditTrader = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.pnlSummary.SuspendLayout();
            this.gcNavigator.BeginInit();
            this.gcNavigator.SuspendLayout();
            this.pictureBox1.BeginInit();
            this.gcFindGroup.BeginInit();
            this.gcFindGroup.SuspendLayout();
            this.gcSummary.BeginInit();
            this.gvSummary.BeginInit();
            this.SuspendLayout();
            // 
            // pnlSummary
            // 
            this.pnlSummary.Controls.Add(this.gcSummary);
            this.pnlSummary.Controls.Add(this.gcFindGroup);
            // 
            // lblPrompt
            // 
            this.lblPrompt.Size = new System.Drawing.Size(160, 14);
            this.lblPrompt.Text = "毛利统计报表(Gross Profit)";
            // 
            // gcFindGroup
            // 
            this.gcFindGroup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gcFindGroup.Controls.Add(this.pictureBox2);
            this.gcFindGroup.Controls.Add(this.labCustomer);
            this.gcFindGroup.Controls.Add(this.txtCustomer);
            this.gcFindGroup.Controls.Add(this.lab_DocNo);
            this.gcFindGroup.Controls.Add(this.txt_DocNo);
            this.gcFindGroup.Controls.Add(this.lab_DocDateFrom);
            this.gcFindGroup.Controls.Add(this.txt_DocDateFrom);
            this.gcFindGroup.Controls.Add(this.lab_DocDateTo);
            this.gcFindGroup.Controls.Add(this.txt_DocDateTo);
            this.gcFindGroup.Controls.Add(this.btnQuery);
            this.gcFindGroup.Controls.Add(this.btnEmpty);
            this.gcFindGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcFindGroup.Location = new System.Drawing.Point(0, 0);
            this.gcFindGroup.Name = "gcFindGroup";
            this.gcFindGroup.Size = new System.Drawing.Size(938, 56);
            this.gcFindGroup.TabIndex = 19;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::AccountModule.Properties.Resources.find50x50;
            this.pictureBox2.Location = new System.Drawing.Point(3, 1);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(50, 50);
            this.pictureBox2.TabStop = false;
            // 
            // labCustomer
            // 
            this.labCustomer.Location = new System.Drawing.Point(58, 8);
            this.labCustomer.Name = "labCustomer";
            this.labCustomer.Size = new System.Drawing.Size(75, 14);
            this.labCustomer.Text = "客户:";
            this.labCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCustomer
            // 
            this.txtCustomer.Location = new System.Drawing.Point(136, 5);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Properties.NullText = "";
            this.txtCustomer.Properties.PopupFormSize = new System.Drawing.Size(280, 210);
            this.txtCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCustomer.Size = new System.Drawing.Size(140, 21);
            this.txtCustomer.TabIndex = 0;
            // 
            // lab_DocNo
            // 
            this.lab_DocNo.Location = new System.Drawing.Point(58, 33);
            this.lab_DocNo.Name = "lab_DocNo";
            this.lab_DocNo.Size = new System.Drawing.Size(75, 14);
            this.lab_DocNo.Text = "单据号码:";
            this.lab_DocNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_DocNo
            // 
            this.txt_DocNo.Location = new System.Drawing.Point(136, 30);
            this.txt_DocNo.Name = "txt_DocNo";
            this.txt_DocNo.Size = new System.Drawing.Size(140, 21);
            this.txt_DocNo.TabIndex = 1;
            // 
            // lab_DocDateFrom
            // 
            this.lab_DocDateFrom.Location = new System.Drawing.Point(288, 8);
            this.lab_DocDateFrom.Name = "lab_DocDateFrom";
            this.lab_DocDateFrom.Size = new System.Drawing.Size(75, 14);
            this.lab_DocDateFrom.Text = "销售日期:";
            this.lab_DocDateFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_DocDateFrom
            // 
            this.txt_DocDateFrom.Location = new System.Drawing.Point(366, 5);
            this.txt_DocDateFrom.Name = "txt_DocDateFrom";
            this.txt_DocDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_DocDateFrom.Size = new System.Drawing.Size(140, 21);
            this.txt_DocDateFrom.TabIndex = 2;
            // 
            // lab_DocDateTo
            // 
            this.lab_DocDateTo.Location = new System.Drawing.Point(288, 33);
            this.lab_DocDateTo.Name = "lab_DocDateTo";
            this.lab_DocDateTo.Size = new System.Drawing.Size(75, 14);
            this.lab_DocDateTo.Text = "至:";
            this.lab_DocDateTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_DocDateTo
            // 
            this.txt_DocDateTo.Location = new System.Drawing.Point(366, 30);
            this.txt_DocDateTo.Name = "txt_DocDateTo";
            this.txt_DocDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_DocDateTo.Size = new System.Drawing.Size(140, 21);
            this.txt_DocDateTo.TabIndex = 3;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(528, 5);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(64, 44);
            this.btnQuery.TabIndex = 4;
            this.btnQuery.Text = "查询(&S)";
            // 
            // btnEmpty
            // 
            this.btnEmpty.Location = new System.Drawing.Point(598, 5);
            this.btnEmpty.Name = "btnEmpty";
            this.btnEmpty.Size = new System.Drawing.Size(64, 44);
            this.btnEmpty.TabIndex = 5;
            this.btnEmpty.Text = "清空(&E)";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // gcSummary
            // 
            this.gcSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSummary.Location = new System.Drawing.Point(0, 56);
            this.gcSummary.MainView = this.gvSummary;
            this.gcSummary.Name = "gcSummary";
            this.gcSummary.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.LookUpEditTrader});
            this.gcSummary.Size = new System.Drawing.Size(938, 539);
            this.gcSummary.TabIndex = 20;
            this.gcSummary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSummary});
            // 
            // gvSummary
            // 
            this.gvSummary.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvSummary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrderID,
            this.colHappenDay,
            this.colTraderID,
            this.colGoodsID,
            this.colGoodsName,
            this.colQty,
            this.colPrice,
            this.colAmount,
            this.colCost,
            this.colProfit});
            this.gvSummary.GridControl = this.gcSummary;
            this.gvSummary.IndicatorWidth = 30;
            this.gvSummary.Name = "gvSummary";
            this.gvSummary.OptionsBehavior.Editable = false;
            this.gvSummary.OptionsView.ColumnAutoWidth = false;
            this.gvSummary.OptionsView.ShowFooter = true;
            this.gvSummary.OptionsView.ShowGroupPanel = false;
            // 
            // colOrderID
            // 
            this.colOrderID.Caption = "单据号码";
            this.colOrderID.FieldName = "OrderID";
            this.colOrderID.Name = "colOrderID";
            this.colOrderID.SummaryItem.DisplayFormat = "共{0}条";
            this.colOrderID.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colOrderID.Visible = true;
            this.colOrderID.VisibleIndex = 0;
            this.colOrderID.Width = 120;
            // 
            // colHappenDay
            // 
            this.colHappenDay.Caption = "销售日期";
            this.colHappenDay.FieldName = "HappenDay";
            this.colHappenDay.Name = "colHappenDay";
            this.colHappenDay.Visible = true;
            this.colHappenDay.VisibleIndex = 1;
            this.colHappenDay.Width = 90;
            // 
            // colTraderID
            // 
            this.colTraderID.Caption = "客户";
            this.colTraderID.ColumnEdit = this.LookUpEditTrader;
            this.colTraderID.FieldName = "TraderID";
            this.colTraderID.Name = "colTraderID";
            this.colTraderID.Visible = true;
            this.colTraderID.VisibleIndex = 2;
            this.colTraderID.Width = 130;
            // 
            // colGoodsID
            // 
            this.colGoodsID.Caption = "商品编号";
            this.colGoodsID.FieldName = "GoodsID";
            this.colGoodsID.Name = "colGoodsID";
            this.colGoodsID.Visible = true;
            this.colGoodsID.VisibleIndex = 3;
            this.colGoodsID.Width = 90;
            // 
            // colGoodsName
            // 
            this.colGoodsName.Caption = "商品名称";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 4;
            this.colGoodsName.Width = 130;
            // 
            // colQty
            // 
            this.colQty.Caption = "数量";
            this.colQty.FieldName = "Qty";
            this.colQty.Name = "colQty";
            this.colQty.SummaryItem.DisplayFormat = "{0:n2}";
            this.colQty.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQty.Visible = true;
            this.colQty.VisibleIndex = 5;
            this.colQty.Width = 70;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "售价";
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 6;
            this.colPrice.Width = 80;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "销售金额";
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.SummaryItem.DisplayFormat = "{0:n2}";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 7;
            this.colAmount.Width = 100;
            // 
            // colCost
            // 
            this.colCost.Caption = "成本";
            this.colCost.FieldName = "Cost";
            this.colCost.Name = "colCost";
            this.colCost.SummaryItem.DisplayFormat = "{0:n2}";
            this.colCost.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCost.Visible = true;
            this.colCost.VisibleIndex = 8;
            this.colCost.Width = 100;
            // 
            // colProfit
            // 
            this.colProfit.Caption = "毛利";
            this.colProfit.FieldName = "Profit";
            this.colProfit.Name = "colProfit";
            this.colProfit.SummaryItem.DisplayFormat = "{0:n2}";
            this.colProfit.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colProfit.Visible = true;
            this.colProfit.VisibleIndex = 9;
            this.colProfit.Width = 100;
            // 
            // LookUpEditTrader
            // 
            this.LookUpEditTrader.Name = "LookUpEditTrader";
            this.LookUpEditTrader.NullText = "";
            // 
            // frmQueryProfit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(938, 621);
            this.Name = "frmQueryProfit";
            this.Text = "毛利统计报表";
            this.Load += new System.EventHandler(this.frmQueryProfit_Load);
            this.pnlSummary.ResumeLayout(false);
            this.gcNavigator.EndInit();
            this.gcNavigator.ResumeLayout(false);
            this.gcNavigator.PerformLayout();
            this.pictureBox1.EndInit();
            this.gcFindGroup.EndInit();
            this.gcFindGroup.ResumeLayout(false);
            this.gcSummary.EndInit();
            this.gvSummary.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.PanelControl gcFindGroup;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label labCustomer;
        private GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit txtCustomer;
        private System.Windows.Forms.Label lab_DocNo;
        private DevExpress.XtraEditors.TextEdit txt_DocNo;
        private System.Windows.Forms.Label lab_DocDateFrom;
        private DevExpress.XtraEditors.DateEdit txt_DocDateFrom;
        private System.Windows.Forms.Label lab_DocDateTo;
        private DevExpress.XtraEditors.DateEdit txt_DocDateTo;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.SimpleButton btnEmpty;
        private DevExpress.XtraGrid.GridControl gcSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSummary;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderID;
        private DevExpress.XtraGrid.Columns.GridColumn colHappenDay;
        private DevExpress.XtraGrid.Columns.GridColumn colTraderID;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsID;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private DevExpress.XtraGrid.Columns.GridColumn colProfit;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditTrader;
    }
}
