namespace AccountModule
{
    partial class frmQueryAccountDetail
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
            this.labAccount = new System.Windows.Forms.Label();
            this.txtAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.labBalance = new System.Windows.Forms.Label();
            this.txtBalance = new DevExpress.XtraEditors.TextEdit();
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
            this.colAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTraderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConnectedID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditAccount = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.LookUpEditPayType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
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
            this.lblPrompt.Text = "账户流水账报表(Account Journal)";
            // 
            // gcFindGroup
            // 
            this.gcFindGroup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gcFindGroup.Controls.Add(this.pictureBox2);
            this.gcFindGroup.Controls.Add(this.labAccount);
            this.gcFindGroup.Controls.Add(this.txtAccount);
            this.gcFindGroup.Controls.Add(this.labBalance);
            this.gcFindGroup.Controls.Add(this.txtBalance);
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
            // labAccount
            // 
            this.labAccount.Location = new System.Drawing.Point(58, 8);
            this.labAccount.Name = "labAccount";
            this.labAccount.Size = new System.Drawing.Size(75, 14);
            this.labAccount.Text = "资金帐户:";
            this.labAccount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAccount
            // 
            this.txtAccount.Location = new System.Drawing.Point(136, 5);
            this.txtAccount.Name = "txtAccount";
            this.txtAccount.Properties.NullText = "";
            this.txtAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtAccount.Size = new System.Drawing.Size(140, 21);
            this.txtAccount.TabIndex = 0;
            // 
            // labBalance
            // 
            this.labBalance.Location = new System.Drawing.Point(58, 33);
            this.labBalance.Name = "labBalance";
            this.labBalance.Size = new System.Drawing.Size(75, 14);
            this.labBalance.Text = "当前余额:";
            this.labBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBalance
            // 
            this.txtBalance.Location = new System.Drawing.Point(136, 30);
            this.txtBalance.Name = "txtBalance";
            this.txtBalance.Size = new System.Drawing.Size(140, 21);
            this.txtBalance.TabIndex = 1;
            // 
            // lab_DocDateFrom
            // 
            this.lab_DocDateFrom.Location = new System.Drawing.Point(288, 8);
            this.lab_DocDateFrom.Name = "lab_DocDateFrom";
            this.lab_DocDateFrom.Size = new System.Drawing.Size(75, 14);
            this.lab_DocDateFrom.Text = "单据日期:";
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
            this.LookUpEditAccount,
            this.LookUpEditPayType,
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
            this.colAccount,
            this.colPayType,
            this.colAmount,
            this.colTraderID,
            this.colConnectedID,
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
            this.colHappenDay.Caption = "单据日期";
            this.colHappenDay.FieldName = "HappenDay";
            this.colHappenDay.Name = "colHappenDay";
            this.colHappenDay.Visible = true;
            this.colHappenDay.VisibleIndex = 1;
            this.colHappenDay.Width = 90;
            // 
            // colAccount
            // 
            this.colAccount.Caption = "资金帐户";
            this.colAccount.ColumnEdit = this.LookUpEditAccount;
            this.colAccount.FieldName = "Account";
            this.colAccount.Name = "colAccount";
            this.colAccount.Visible = true;
            this.colAccount.VisibleIndex = 2;
            this.colAccount.Width = 100;
            // 
            // colPayType
            // 
            this.colPayType.Caption = "支付方式";
            this.colPayType.ColumnEdit = this.LookUpEditPayType;
            this.colPayType.FieldName = "PayType";
            this.colPayType.Name = "colPayType";
            this.colPayType.Visible = true;
            this.colPayType.VisibleIndex = 3;
            this.colPayType.Width = 100;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "收支金额";
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.SummaryItem.DisplayFormat = "{0:n2}";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 4;
            this.colAmount.Width = 100;
            // 
            // colTraderID
            // 
            this.colTraderID.Caption = "往来单位";
            this.colTraderID.ColumnEdit = this.LookUpEditTrader;
            this.colTraderID.FieldName = "TraderID";
            this.colTraderID.Name = "colTraderID";
            this.colTraderID.Visible = true;
            this.colTraderID.VisibleIndex = 5;
            this.colTraderID.Width = 130;
            // 
            // colConnectedID
            // 
            this.colConnectedID.Caption = "关联单号";
            this.colConnectedID.FieldName = "ConnectedID";
            this.colConnectedID.Name = "colConnectedID";
            this.colConnectedID.Visible = true;
            this.colConnectedID.VisibleIndex = 6;
            this.colConnectedID.Width = 110;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "摘要";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 7;
            this.colRemark.Width = 160;
            // 
            // LookUpEditAccount
            // 
            this.LookUpEditAccount.Name = "LookUpEditAccount";
            this.LookUpEditAccount.NullText = "";
            // 
            // LookUpEditPayType
            // 
            this.LookUpEditPayType.Name = "LookUpEditPayType";
            this.LookUpEditPayType.NullText = "";
            // 
            // LookUpEditTrader
            // 
            this.LookUpEditTrader.Name = "LookUpEditTrader";
            this.LookUpEditTrader.NullText = "";
            // 
            // frmQueryAccountDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(938, 621);
            this.Name = "frmQueryAccountDetail";
            this.Text = "账户流水账报表";
            this.Load += new System.EventHandler(this.frmQueryAccountDetail_Load);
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
        private System.Windows.Forms.Label labAccount;
        private DevExpress.XtraEditors.LookUpEdit txtAccount;
        private System.Windows.Forms.Label labBalance;
        private DevExpress.XtraEditors.TextEdit txtBalance;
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
        private DevExpress.XtraGrid.Columns.GridColumn colAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colPayType;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colTraderID;
        private DevExpress.XtraGrid.Columns.GridColumn colConnectedID;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditAccount;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditPayType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditTrader;
    }
}
