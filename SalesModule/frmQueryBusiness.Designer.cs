namespace SalesModule
{
    partial class frmQueryBusiness
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl gcFindGroup;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.SimpleButton btnEmpty;
        private System.Windows.Forms.Label lab_DocNo;
        private DevExpress.XtraEditors.TextEdit txt_DocNo;
        private System.Windows.Forms.Label lab_CustomerID;
        private DevExpress.XtraEditors.LookUpEdit txt_CustomerID;
        private System.Windows.Forms.Label lab_DocDateFrom;
        private DevExpress.XtraEditors.DateEdit txt_DocDateFrom;
        private System.Windows.Forms.Label lab_DocDateTo;
        private DevExpress.XtraEditors.DateEdit txt_DocDateTo;
        private DevExpress.XtraGrid.GridControl gcSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSummary;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderID;
        private DevExpress.XtraGrid.Columns.GridColumn colHappenDay;
        private DevExpress.XtraGrid.Columns.GridColumn colTraderID;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseID;
        private DevExpress.XtraGrid.Columns.GridColumn colPersonID;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colAppFlag;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditTrader;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditWarehouseID;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditPerson;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditFlagApp;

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
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.btnEmpty = new DevExpress.XtraEditors.SimpleButton();
            this.lab_DocNo = new System.Windows.Forms.Label();
            this.txt_DocNo = new DevExpress.XtraEditors.TextEdit();
            this.lab_CustomerID = new System.Windows.Forms.Label();
            this.txt_CustomerID = new DevExpress.XtraEditors.LookUpEdit();
            this.lab_DocDateFrom = new System.Windows.Forms.Label();
            this.txt_DocDateFrom = new DevExpress.XtraEditors.DateEdit();
            this.lab_DocDateTo = new System.Windows.Forms.Label();
            this.txt_DocDateTo = new DevExpress.XtraEditors.DateEdit();
            this.gcSummary = new DevExpress.XtraGrid.GridControl();
            this.gvSummary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHappenDay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTraderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarehouseID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPersonID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAppFlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditTrader = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.LookUpEditWarehouseID = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.LookUpEditPerson = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.LookUpEditFlagApp = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.pnlSummary.SuspendLayout();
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
            // gcFindGroup
            // 
            this.gcFindGroup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gcFindGroup.Controls.Add(this.lab_DocNo);
            this.gcFindGroup.Controls.Add(this.txt_DocNo);
            this.gcFindGroup.Controls.Add(this.lab_CustomerID);
            this.gcFindGroup.Controls.Add(this.txt_CustomerID);
            this.gcFindGroup.Controls.Add(this.lab_DocDateFrom);
            this.gcFindGroup.Controls.Add(this.txt_DocDateFrom);
            this.gcFindGroup.Controls.Add(this.lab_DocDateTo);
            this.gcFindGroup.Controls.Add(this.txt_DocDateTo);
            this.gcFindGroup.Controls.Add(this.btnQuery);
            this.gcFindGroup.Controls.Add(this.btnEmpty);
            this.gcFindGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcFindGroup.Location = new System.Drawing.Point(0, 0);
            this.gcFindGroup.Name = "gcFindGroup";
            this.gcFindGroup.Size = new System.Drawing.Size(900, 56);
            this.gcFindGroup.TabIndex = 0;
            // 
            // lab_DocNo
            // 
            this.lab_DocNo.Location = new System.Drawing.Point(60, 8);
            this.lab_DocNo.Name = "lab_DocNo";
            this.lab_DocNo.Size = new System.Drawing.Size(65, 14);
            this.lab_DocNo.Text = "单号:";
            this.lab_DocNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_DocNo
            // 
            this.txt_DocNo.Location = new System.Drawing.Point(130, 5);
            this.txt_DocNo.Name = "txt_DocNo";
            this.txt_DocNo.Size = new System.Drawing.Size(110, 21);
            this.txt_DocNo.TabIndex = 0;
            // 
            // lab_CustomerID
            // 
            this.lab_CustomerID.Location = new System.Drawing.Point(60, 32);
            this.lab_CustomerID.Name = "lab_CustomerID";
            this.lab_CustomerID.Size = new System.Drawing.Size(65, 14);
            this.lab_CustomerID.Text = "客户:";
            this.lab_CustomerID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_CustomerID
            // 
            this.txt_CustomerID.Location = new System.Drawing.Point(130, 29);
            this.txt_CustomerID.Name = "txt_CustomerID";
            this.txt_CustomerID.Size = new System.Drawing.Size(110, 21);
            this.txt_CustomerID.TabIndex = 1;
            this.txt_CustomerID.Properties.NullText = "";
            // 
            // lab_DocDateFrom
            // 
            this.lab_DocDateFrom.Location = new System.Drawing.Point(250, 8);
            this.lab_DocDateFrom.Name = "lab_DocDateFrom";
            this.lab_DocDateFrom.Size = new System.Drawing.Size(65, 14);
            this.lab_DocDateFrom.Text = "日期:";
            this.lab_DocDateFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_DocDateFrom
            // 
            this.txt_DocDateFrom.Location = new System.Drawing.Point(320, 5);
            this.txt_DocDateFrom.Name = "txt_DocDateFrom";
            this.txt_DocDateFrom.Size = new System.Drawing.Size(110, 21);
            this.txt_DocDateFrom.TabIndex = 2;
            this.txt_DocDateFrom.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            // 
            // lab_DocDateTo
            // 
            this.lab_DocDateTo.Location = new System.Drawing.Point(250, 32);
            this.lab_DocDateTo.Name = "lab_DocDateTo";
            this.lab_DocDateTo.Size = new System.Drawing.Size(65, 14);
            this.lab_DocDateTo.Text = "至:";
            this.lab_DocDateTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_DocDateTo
            // 
            this.txt_DocDateTo.Location = new System.Drawing.Point(320, 29);
            this.txt_DocDateTo.Name = "txt_DocDateTo";
            this.txt_DocDateTo.Size = new System.Drawing.Size(110, 21);
            this.txt_DocDateTo.TabIndex = 3;
            this.txt_DocDateTo.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(450, 5);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(64, 44);
            this.btnQuery.TabIndex = 4;
            this.btnQuery.Text = "查询(&S)";
            // 
            // btnEmpty
            // 
            this.btnEmpty.Location = new System.Drawing.Point(520, 5);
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
            this.LookUpEditTrader,
            this.LookUpEditWarehouseID,
            this.LookUpEditPerson,
            this.LookUpEditFlagApp});
            this.gcSummary.Size = new System.Drawing.Size(900, 480);
            this.gcSummary.TabIndex = 1;
            this.gcSummary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSummary});
            // 
            // gvSummary
            // 
            this.gvSummary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrderID,
            this.colHappenDay,
            this.colTraderID,
            this.colWarehouseID,
            this.colPersonID,
            this.colQty,
            this.colAmount,
            this.colAppFlag,
            this.colRemark});
            this.gvSummary.GridControl = this.gcSummary;
            this.gvSummary.Name = "gvSummary";
            this.gvSummary.OptionsView.ColumnAutoWidth = false;
            this.gvSummary.OptionsView.ShowFooter = true;
            this.gvSummary.OptionsView.ShowGroupPanel = false;
            // 
            // colOrderID
            // 
            this.colOrderID.Caption = "单据编号";
            this.colOrderID.FieldName = "OrderID";
            this.colOrderID.Name = "colOrderID";
            this.colOrderID.SummaryItem.DisplayFormat = "记录：{0}";
            this.colOrderID.SummaryItem.FieldName = "OrderID";
            this.colOrderID.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colOrderID.Visible = true;
            this.colOrderID.VisibleIndex = 0;
            this.colOrderID.Width = 130;
            // 
            // colHappenDay
            // 
            this.colHappenDay.Caption = "业务日期";
            this.colHappenDay.FieldName = "HappenDay";
            this.colHappenDay.Name = "colHappenDay";
            this.colHappenDay.Visible = true;
            this.colHappenDay.VisibleIndex = 1;
            this.colHappenDay.Width = 80;
            // 
            // colTraderID
            // 
            this.colTraderID.Caption = "客户";
            this.colTraderID.ColumnEdit = this.LookUpEditTrader;
            this.colTraderID.FieldName = "TraderID";
            this.colTraderID.Name = "colTraderID";
            this.colTraderID.Visible = true;
            this.colTraderID.VisibleIndex = 2;
            this.colTraderID.Width = 150;
            // 
            // colWarehouseID
            // 
            this.colWarehouseID.Caption = "仓库";
            this.colWarehouseID.ColumnEdit = this.LookUpEditWarehouseID;
            this.colWarehouseID.FieldName = "WarehouseID";
            this.colWarehouseID.Name = "colWarehouseID";
            this.colWarehouseID.Visible = true;
            this.colWarehouseID.VisibleIndex = 3;
            this.colWarehouseID.Width = 90;
            // 
            // colPersonID
            // 
            this.colPersonID.Caption = "经办人";
            this.colPersonID.ColumnEdit = this.LookUpEditPerson;
            this.colPersonID.FieldName = "PersonID";
            this.colPersonID.Name = "colPersonID";
            this.colPersonID.Visible = true;
            this.colPersonID.VisibleIndex = 4;
            this.colPersonID.Width = 80;
            // 
            // colQty
            // 
            this.colQty.Caption = "数量";
            this.colQty.FieldName = "Qty";
            this.colQty.Name = "colQty";
            this.colQty.SummaryItem.DisplayFormat = "{0:0.##}";
            this.colQty.SummaryItem.FieldName = "Qty";
            this.colQty.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQty.Visible = true;
            this.colQty.VisibleIndex = 5;
            this.colQty.Width = 70;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "金额";
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.SummaryItem.DisplayFormat = "{0:0.00}";
            this.colAmount.SummaryItem.FieldName = "Amount";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 6;
            this.colAmount.Width = 90;
            // 
            // colAppFlag
            // 
            this.colAppFlag.Caption = "审核";
            this.colAppFlag.ColumnEdit = this.LookUpEditFlagApp;
            this.colAppFlag.FieldName = "AppFlag";
            this.colAppFlag.Name = "colAppFlag";
            this.colAppFlag.Visible = true;
            this.colAppFlag.VisibleIndex = 7;
            this.colAppFlag.Width = 60;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 8;
            this.colRemark.Width = 200;
            // 
            // LookUpEditTrader
            // 
            this.LookUpEditTrader.AutoHeight = false;
            this.LookUpEditTrader.Name = "LookUpEditTrader";
            this.LookUpEditTrader.NullText = "";
            // 
            // LookUpEditWarehouseID
            // 
            this.LookUpEditWarehouseID.AutoHeight = false;
            this.LookUpEditWarehouseID.Name = "LookUpEditWarehouseID";
            this.LookUpEditWarehouseID.NullText = "";
            // 
            // LookUpEditPerson
            // 
            this.LookUpEditPerson.AutoHeight = false;
            this.LookUpEditPerson.Name = "LookUpEditPerson";
            this.LookUpEditPerson.NullText = "";
            // 
            // LookUpEditFlagApp
            // 
            this.LookUpEditFlagApp.AutoHeight = false;
            this.LookUpEditFlagApp.Name = "LookUpEditFlagApp";
            this.LookUpEditFlagApp.NullText = "";
            // 
            // frmQueryBusiness
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Name = "frmQueryBusiness";
            this.Text = "销售统计";
            this.Load += new System.EventHandler(this.frmQueryBusiness_Load);
            this.pnlSummary.ResumeLayout(false);
            this.gcFindGroup.EndInit();
            this.gcFindGroup.ResumeLayout(false);
            this.gcSummary.EndInit();
            this.gvSummary.EndInit();
            this.ResumeLayout(false);
        }
    }
}
