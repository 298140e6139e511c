namespace AccountModule
{
    partial class frmQueryCheck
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
            this.labOutstandingType = new System.Windows.Forms.Label();
            this.txtOutstandingType = new DevExpress.XtraEditors.LookUpEdit();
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
            this.colOrderHeader = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaidAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditTrader = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.LookUpEditOrderHeader = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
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
            this.lblPrompt.Text = "应收应付明细表(Account Check)";
            // 
            // gcFindGroup
            // 
            this.gcFindGroup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gcFindGroup.Controls.Add(this.pictureBox2);
            this.gcFindGroup.Controls.Add(this.labCustomer);
            this.gcFindGroup.Controls.Add(this.txtCustomer);
            this.gcFindGroup.Controls.Add(this.labOutstandingType);
            this.gcFindGroup.Controls.Add(this.txtOutstandingType);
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
            this.labCustomer.Text = "往来单位:";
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
            // labOutstandingType
            // 
            this.labOutstandingType.Location = new System.Drawing.Point(58, 33);
            this.labOutstandingType.Name = "labOutstandingType";
            this.labOutstandingType.Size = new System.Drawing.Size(75, 14);
            this.labOutstandingType.Text = "类型:";
            this.labOutstandingType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOutstandingType
            // 
            this.txtOutstandingType.Location = new System.Drawing.Point(136, 30);
            this.txtOutstandingType.Name = "txtOutstandingType";
            this.txtOutstandingType.Properties.NullText = "";
            this.txtOutstandingType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtOutstandingType.Size = new System.Drawing.Size(140, 21);
            this.txtOutstandingType.TabIndex = 1;
            // 
            // lab_DocDateFrom
            // 
            this.lab_DocDateFrom.Location = new System.Drawing.Point(288, 8);
            this.lab_DocDateFrom.Name = "lab_DocDateFrom";
            this.lab_DocDateFrom.Size = new System.Drawing.Size(75, 14);
            this.lab_DocDateFrom.Text = "业务日期:";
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
            this.LookUpEditTrader,
            this.LookUpEditOrderHeader});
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
            this.colOrderHeader,
            this.colAmount,
            this.colPaidAmount,
            this.colBalance,
            this.colRemark});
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
            this.colHappenDay.Caption = "业务日期";
            this.colHappenDay.FieldName = "HappenDay";
            this.colHappenDay.Name = "colHappenDay";
            this.colHappenDay.Visible = true;
            this.colHappenDay.VisibleIndex = 1;
            this.colHappenDay.Width = 90;
            // 
            // colTraderID
            // 
            this.colTraderID.Caption = "往来单位";
            this.colTraderID.ColumnEdit = this.LookUpEditTrader;
            this.colTraderID.FieldName = "TraderID";
            this.colTraderID.Name = "colTraderID";
            this.colTraderID.Visible = true;
            this.colTraderID.VisibleIndex = 2;
            this.colTraderID.Width = 130;
            // 
            // colOrderHeader
            // 
            this.colOrderHeader.Caption = "业务类型";
            this.colOrderHeader.ColumnEdit = this.LookUpEditOrderHeader;
            this.colOrderHeader.FieldName = "OrderHeader";
            this.colOrderHeader.Name = "colOrderHeader";
            this.colOrderHeader.Visible = true;
            this.colOrderHeader.VisibleIndex = 3;
            this.colOrderHeader.Width = 80;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "业务金额";
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.SummaryItem.DisplayFormat = "{0:n2}";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 4;
            this.colAmount.Width = 100;
            // 
            // colPaidAmount
            // 
            this.colPaidAmount.Caption = "实收/实付";
            this.colPaidAmount.FieldName = "PaidAmount";
            this.colPaidAmount.Name = "colPaidAmount";
            this.colPaidAmount.SummaryItem.DisplayFormat = "{0:n2}";
            this.colPaidAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPaidAmount.Visible = true;
            this.colPaidAmount.VisibleIndex = 5;
            this.colPaidAmount.Width = 100;
            // 
            // colBalance
            // 
            this.colBalance.Caption = "欠款/余额";
            this.colBalance.FieldName = "Balance";
            this.colBalance.Name = "colBalance";
            this.colBalance.SummaryItem.DisplayFormat = "{0:n2}";
            this.colBalance.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBalance.Visible = true;
            this.colBalance.VisibleIndex = 6;
            this.colBalance.Width = 100;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 7;
            this.colRemark.Width = 160;
            // 
            // LookUpEditTrader
            // 
            this.LookUpEditTrader.Name = "LookUpEditTrader";
            this.LookUpEditTrader.NullText = "";
            // 
            // LookUpEditOrderHeader
            // 
            this.LookUpEditOrderHeader.Name = "LookUpEditOrderHeader";
            this.LookUpEditOrderHeader.NullText = "";
            // 
            // frmQueryCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(938, 621);
            this.Name = "frmQueryCheck";
            this.Text = "应收应付明细表";
            this.Load += new System.EventHandler(this.frmQueryCheck_Load);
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
        private System.Windows.Forms.Label labOutstandingType;
        private DevExpress.XtraEditors.LookUpEdit txtOutstandingType;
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
        private DevExpress.XtraGrid.Columns.GridColumn colOrderHeader;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colPaidAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditTrader;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditOrderHeader;
    }
}
