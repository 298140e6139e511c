namespace DataDictionary
{
    partial class frmSupplier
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gcSummary = new DevExpress.XtraGrid.GridControl();
            this.gvSummary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTraderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTraderName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactPerson = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTradeTimes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTradeAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBank = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditBank = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colBankAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBankAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInUse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditInUse = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.LookUpEditTraderGrade = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.LookUpEditSex = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.LookUpEditMaritalStatus = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcDetailEditor = new DevExpress.XtraEditors.PanelControl();
            this.labBalance = new System.Windows.Forms.Label();
            this.labTradeAmount = new System.Windows.Forms.Label();
            this.labTradeTimes = new System.Windows.Forms.Label();
            this.labEmail = new System.Windows.Forms.Label();
            this.labContactPerson = new System.Windows.Forms.Label();
            this.labMobile = new System.Windows.Forms.Label();
            this.labBankAccount = new System.Windows.Forms.Label();
            this.txtBankAccount = new DevExpress.XtraEditors.TextEdit();
            this.labAddress = new System.Windows.Forms.Label();
            this.labCity = new System.Windows.Forms.Label();
            this.labRegion = new System.Windows.Forms.Label();
            this.labFax = new System.Windows.Forms.Label();
            this.labRemark = new System.Windows.Forms.Label();
            this.labBankAddress = new System.Windows.Forms.Label();
            this.labBank = new System.Windows.Forms.Label();
            this.labTel = new System.Windows.Forms.Label();
            this.labSupplierName = new System.Windows.Forms.Label();
            this.labSupplierID = new System.Windows.Forms.Label();
            this.txtHistory_Balance = new DevExpress.XtraEditors.TextEdit();
            this.lab_History_Balance = new DevExpress.XtraEditors.LabelControl();
            this.lab_History_BalanceDate = new DevExpress.XtraEditors.LabelControl();
            this.txtHistory_BalanceDate = new DevExpress.XtraEditors.DateEdit();
            this.txtCity = new DevExpress.XtraEditors.TextEdit();
            this.txtBalance = new DevExpress.XtraEditors.ButtonEdit();
            this.txtTradeAmount = new DevExpress.XtraEditors.ButtonEdit();
            this.txtTradeTimes = new DevExpress.XtraEditors.ButtonEdit();
            this.txtMobile = new DevExpress.XtraEditors.TextEdit();
            this.cmbBank = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.chkInUse = new DevExpress.XtraEditors.CheckEdit();
            this.txtBankAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.txtWebAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtTel = new DevExpress.XtraEditors.TextEdit();
            this.txtFax = new DevExpress.XtraEditors.TextEdit();
            this.txtRegion = new DevExpress.XtraEditors.TextEdit();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtEnglishName = new DevExpress.XtraEditors.TextEdit();
            this.txtTraderName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.txtTraderID = new DevExpress.XtraEditors.TextEdit();
            this.txtTraderGrade = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.gcFindGroup = new DevExpress.XtraEditors.PanelControl();
            this.lab_CreationDateFrom = new System.Windows.Forms.Label();
            this.lab_CreationDateTo = new System.Windows.Forms.Label();
            this.txt_DocDateTo = new DevExpress.XtraEditors.DateEdit();
            this.txt_DocDateFrom = new DevExpress.XtraEditors.DateEdit();
            this.labKeyword = new System.Windows.Forms.Label();
            this.txt_Attr = new DevExpress.XtraEditors.LookUpEdit();
            this.btnEmpty = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.txt_keyString = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tpSummary.SuspendLayout();
            this.pnlSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tcBusiness)).BeginInit();
            this.tcBusiness.SuspendLayout();
            this.tpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcNavigator)).BeginInit();
            this.gcNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditBank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditInUse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditTraderGrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditSex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditMaritalStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetailEditor)).BeginInit();
            this.gcDetailEditor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHistory_Balance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHistory_BalanceDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHistory_BalanceDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTradeAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTradeTimes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInUse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnglishName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTraderName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTraderID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTraderGrade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindGroup)).BeginInit();
            this.gcFindGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateTo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Attr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_keyString.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tpSummary
            // 
            this.tpSummary.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.tpSummary.Appearance.PageClient.Options.UseBackColor = true;
            this.tpSummary.Controls.Add(this.gcSummary);
            this.tpSummary.Controls.Add(this.gcFindGroup);
            this.tpSummary.Size = new System.Drawing.Size(838, 594);
            // 
            // pnlSummary
            // 
            this.pnlSummary.Size = new System.Drawing.Size(845, 624);
            // 
            // tcBusiness
            // 
            this.tcBusiness.Size = new System.Drawing.Size(845, 624);
            // 
            // tpDetail
            // 
            this.tpDetail.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.tpDetail.Appearance.PageClient.Options.UseBackColor = true;
            this.tpDetail.Controls.Add(this.gcDetailEditor);
            this.tpDetail.Size = new System.Drawing.Size(838, 594);
            // 
            // gcNavigator
            // 
            this.gcNavigator.Size = new System.Drawing.Size(845, 26);
            // 
            // lblPrompt
            // 
            this.lblPrompt.Size = new System.Drawing.Size(146, 14);
            this.lblPrompt.Text = "供应商资料(Supplier Info)";
            // 
            // gcSummary
            // 
            this.gcSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSummary.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gcSummary.Location = new System.Drawing.Point(0, 56);
            this.gcSummary.MainView = this.gvSummary;
            this.gcSummary.Name = "gcSummary";
            this.gcSummary.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.LookUpEditTraderGrade,
            this.LookUpEditSex,
            this.LookUpEditMaritalStatus,
            this.LookUpEditBank,
            this.LookUpEditInUse});
            this.gcSummary.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gcSummary.Size = new System.Drawing.Size(838, 538);
            this.gcSummary.TabIndex = 10;
            this.gcSummary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSummary});
            // 
            // gvSummary
            // 
            this.gvSummary.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvSummary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTraderID,
            this.colTraderName,
            this.colContactPerson,
            this.colMobile,
            this.colTel,
            this.colBalance,
            this.colTradeTimes,
            this.colTradeAmount,
            this.colAddress,
            this.colRegion,
            this.colFax,
            this.colEmail,
            this.colBank,
            this.colBankAccount,
            this.colBankAddress,
            this.colCreationDate,
            this.colRemark,
            this.colInUse});
            this.gvSummary.GridControl = this.gcSummary;
            this.gvSummary.IndicatorWidth = 30;
            this.gvSummary.Name = "gvSummary";
            this.gvSummary.OptionsView.ColumnAutoWidth = false;
            this.gvSummary.OptionsView.ShowFooter = true;
            this.gvSummary.OptionsView.ShowGroupPanel = false;
            // 
            // colTraderID
            // 
            this.colTraderID.Caption = "单位编号";
            this.colTraderID.FieldName = "TraderID";
            this.colTraderID.Name = "colTraderID";
            this.colTraderID.Visible = true;
            this.colTraderID.VisibleIndex = 0;
            // 
            // colTraderName
            // 
            this.colTraderName.Caption = "单位名称";
            this.colTraderName.FieldName = "TraderName";
            this.colTraderName.Name = "colTraderName";
            this.colTraderName.SummaryItem.DisplayFormat = "总计:{0}";
            this.colTraderName.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colTraderName.Visible = true;
            this.colTraderName.VisibleIndex = 1;
            this.colTraderName.Width = 161;
            // 
            // colContactPerson
            // 
            this.colContactPerson.Caption = "联系人";
            this.colContactPerson.FieldName = "EnglishName";
            this.colContactPerson.Name = "colContactPerson";
            this.colContactPerson.Visible = true;
            this.colContactPerson.VisibleIndex = 2;
            this.colContactPerson.Width = 100;
            // 
            // colMobile
            // 
            this.colMobile.Caption = "手机";
            this.colMobile.FieldName = "Mobile";
            this.colMobile.Name = "colMobile";
            this.colMobile.Visible = true;
            this.colMobile.VisibleIndex = 3;
            this.colMobile.Width = 100;
            // 
            // colTel
            // 
            this.colTel.Caption = "电话号码";
            this.colTel.FieldName = "Tel";
            this.colTel.Name = "colTel";
            this.colTel.Visible = true;
            this.colTel.VisibleIndex = 4;
            this.colTel.Width = 103;
            // 
            // colBalance
            // 
            this.colBalance.Caption = "账户余额";
            this.colBalance.FieldName = "Balance";
            this.colBalance.Name = "colBalance";
            this.colBalance.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBalance.Visible = true;
            this.colBalance.VisibleIndex = 8;
            // 
            // colTradeTimes
            // 
            this.colTradeTimes.Caption = "交易次数";
            this.colTradeTimes.FieldName = "TradeTimes";
            this.colTradeTimes.Name = "colTradeTimes";
            this.colTradeTimes.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTradeTimes.Visible = true;
            this.colTradeTimes.VisibleIndex = 6;
            // 
            // colTradeAmount
            // 
            this.colTradeAmount.Caption = "消费金额";
            this.colTradeAmount.FieldName = "TradeAmount";
            this.colTradeAmount.Name = "colTradeAmount";
            this.colTradeAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTradeAmount.Visible = true;
            this.colTradeAmount.VisibleIndex = 7;
            // 
            // colAddress
            // 
            this.colAddress.Caption = "地址";
            this.colAddress.FieldName = "Address";
            this.colAddress.Name = "colAddress";
            this.colAddress.Visible = true;
            this.colAddress.VisibleIndex = 9;
            this.colAddress.Width = 168;
            // 
            // colRegion
            // 
            this.colRegion.Caption = "省/地区";
            this.colRegion.FieldName = "Region";
            this.colRegion.Name = "colRegion";
            this.colRegion.Visible = true;
            this.colRegion.VisibleIndex = 10;
            this.colRegion.Width = 107;
            // 
            // colFax
            // 
            this.colFax.Caption = "传真";
            this.colFax.FieldName = "Fax";
            this.colFax.Name = "colFax";
            this.colFax.Visible = true;
            this.colFax.VisibleIndex = 5;
            this.colFax.Width = 107;
            // 
            // colEmail
            // 
            this.colEmail.Caption = "电邮";
            this.colEmail.FieldName = "Email";
            this.colEmail.Name = "colEmail";
            this.colEmail.Visible = true;
            this.colEmail.VisibleIndex = 11;
            this.colEmail.Width = 118;
            // 
            // colBank
            // 
            this.colBank.Caption = "银行";
            this.colBank.ColumnEdit = this.LookUpEditBank;
            this.colBank.FieldName = "Bank";
            this.colBank.Name = "colBank";
            this.colBank.Visible = true;
            this.colBank.VisibleIndex = 12;
            // 
            // LookUpEditBank
            // 
            this.LookUpEditBank.AutoHeight = false;
            this.LookUpEditBank.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditBank.Name = "LookUpEditBank";
            this.LookUpEditBank.NullText = "";
            // 
            // colBankAccount
            // 
            this.colBankAccount.Caption = "银行帐号";
            this.colBankAccount.FieldName = "BankAccount";
            this.colBankAccount.Name = "colBankAccount";
            this.colBankAccount.Visible = true;
            this.colBankAccount.VisibleIndex = 13;
            this.colBankAccount.Width = 114;
            // 
            // colBankAddress
            // 
            this.colBankAddress.Caption = "分行地址";
            this.colBankAddress.FieldName = "BankAddress";
            this.colBankAddress.Name = "colBankAddress";
            this.colBankAddress.Visible = true;
            this.colBankAddress.VisibleIndex = 14;
            // 
            // colCreationDate
            // 
            this.colCreationDate.Caption = "建档日期";
            this.colCreationDate.FieldName = "CreationDate";
            this.colCreationDate.Name = "colCreationDate";
            this.colCreationDate.Visible = true;
            this.colCreationDate.VisibleIndex = 15;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 17;
            // 
            // colInUse
            // 
            this.colInUse.Caption = "是否在用";
            this.colInUse.ColumnEdit = this.LookUpEditInUse;
            this.colInUse.FieldName = "InUse";
            this.colInUse.Name = "colInUse";
            this.colInUse.Visible = true;
            this.colInUse.VisibleIndex = 16;
            this.colInUse.Width = 70;
            // 
            // LookUpEditInUse
            // 
            this.LookUpEditInUse.AutoHeight = false;
            this.LookUpEditInUse.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditInUse.Name = "LookUpEditInUse";
            this.LookUpEditInUse.NullText = "";
            // 
            // LookUpEditTraderGrade
            // 
            this.LookUpEditTraderGrade.AutoHeight = false;
            this.LookUpEditTraderGrade.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditTraderGrade.Name = "LookUpEditTraderGrade";
            this.LookUpEditTraderGrade.NullText = "";
            // 
            // LookUpEditSex
            // 
            this.LookUpEditSex.AutoHeight = false;
            this.LookUpEditSex.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditSex.Name = "LookUpEditSex";
            this.LookUpEditSex.NullText = "";
            // 
            // LookUpEditMaritalStatus
            // 
            this.LookUpEditMaritalStatus.AutoHeight = false;
            this.LookUpEditMaritalStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditMaritalStatus.Name = "LookUpEditMaritalStatus";
            this.LookUpEditMaritalStatus.NullText = "";
            // 
            // gcDetailEditor
            // 
            this.gcDetailEditor.Controls.Add(this.labBalance);
            this.gcDetailEditor.Controls.Add(this.labTradeAmount);
            this.gcDetailEditor.Controls.Add(this.labTradeTimes);
            this.gcDetailEditor.Controls.Add(this.labEmail);
            this.gcDetailEditor.Controls.Add(this.labContactPerson);
            this.gcDetailEditor.Controls.Add(this.labMobile);
            this.gcDetailEditor.Controls.Add(this.labBankAccount);
            this.gcDetailEditor.Controls.Add(this.txtBankAccount);
            this.gcDetailEditor.Controls.Add(this.labAddress);
            this.gcDetailEditor.Controls.Add(this.labCity);
            this.gcDetailEditor.Controls.Add(this.labRegion);
            this.gcDetailEditor.Controls.Add(this.labFax);
            this.gcDetailEditor.Controls.Add(this.labRemark);
            this.gcDetailEditor.Controls.Add(this.labBankAddress);
            this.gcDetailEditor.Controls.Add(this.labBank);
            this.gcDetailEditor.Controls.Add(this.labTel);
            this.gcDetailEditor.Controls.Add(this.labSupplierName);
            this.gcDetailEditor.Controls.Add(this.labSupplierID);
            this.gcDetailEditor.Controls.Add(this.txtHistory_Balance);
            this.gcDetailEditor.Controls.Add(this.lab_History_Balance);
            this.gcDetailEditor.Controls.Add(this.lab_History_BalanceDate);
            this.gcDetailEditor.Controls.Add(this.txtHistory_BalanceDate);
            this.gcDetailEditor.Controls.Add(this.txtCity);
            this.gcDetailEditor.Controls.Add(this.txtBalance);
            this.gcDetailEditor.Controls.Add(this.txtTradeAmount);
            this.gcDetailEditor.Controls.Add(this.txtTradeTimes);
            this.gcDetailEditor.Controls.Add(this.txtMobile);
            this.gcDetailEditor.Controls.Add(this.cmbBank);
            this.gcDetailEditor.Controls.Add(this.labelControl4);
            this.gcDetailEditor.Controls.Add(this.txtRemark);
            this.gcDetailEditor.Controls.Add(this.chkInUse);
            this.gcDetailEditor.Controls.Add(this.txtBankAddress);
            this.gcDetailEditor.Controls.Add(this.txtEmail);
            this.gcDetailEditor.Controls.Add(this.txtWebAddress);
            this.gcDetailEditor.Controls.Add(this.txtTel);
            this.gcDetailEditor.Controls.Add(this.txtFax);
            this.gcDetailEditor.Controls.Add(this.txtRegion);
            this.gcDetailEditor.Controls.Add(this.txtAddress);
            this.gcDetailEditor.Controls.Add(this.txtEnglishName);
            this.gcDetailEditor.Controls.Add(this.txtTraderName);
            this.gcDetailEditor.Controls.Add(this.labelControl18);
            this.gcDetailEditor.Controls.Add(this.txtTraderID);
            this.gcDetailEditor.Controls.Add(this.txtTraderGrade);
            this.gcDetailEditor.Controls.Add(this.labelControl20);
            this.gcDetailEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDetailEditor.Location = new System.Drawing.Point(0, 0);
            this.gcDetailEditor.Name = "gcDetailEditor";
            this.gcDetailEditor.Size = new System.Drawing.Size(838, 594);
            this.gcDetailEditor.TabIndex = 0;
            this.gcDetailEditor.Paint += new System.Windows.Forms.PaintEventHandler(this.gcDetailEditor_Paint);
            // 
            // labBalance
            // 
            this.labBalance.Location = new System.Drawing.Point(232, 160);
            this.labBalance.Name = "labBalance";
            this.labBalance.Size = new System.Drawing.Size(67, 14);
            this.labBalance.TabIndex = 364;
            this.labBalance.Text = "账户余额:";
            this.labBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labTradeAmount
            // 
            this.labTradeAmount.Location = new System.Drawing.Point(231, 134);
            this.labTradeAmount.Name = "labTradeAmount";
            this.labTradeAmount.Size = new System.Drawing.Size(67, 14);
            this.labTradeAmount.TabIndex = 363;
            this.labTradeAmount.Text = "消费金额:";
            this.labTradeAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labTradeTimes
            // 
            this.labTradeTimes.Location = new System.Drawing.Point(215, 108);
            this.labTradeTimes.Name = "labTradeTimes";
            this.labTradeTimes.Size = new System.Drawing.Size(84, 14);
            this.labTradeTimes.TabIndex = 362;
            this.labTradeTimes.Text = "交易次数:";
            this.labTradeTimes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labEmail
            // 
            this.labEmail.Location = new System.Drawing.Point(232, 80);
            this.labEmail.Name = "labEmail";
            this.labEmail.Size = new System.Drawing.Size(67, 14);
            this.labEmail.TabIndex = 361;
            this.labEmail.Text = "电邮:";
            this.labEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labContactPerson
            // 
            this.labContactPerson.Location = new System.Drawing.Point(232, 26);
            this.labContactPerson.Name = "labContactPerson";
            this.labContactPerson.Size = new System.Drawing.Size(67, 14);
            this.labContactPerson.TabIndex = 360;
            this.labContactPerson.Text = "联系人:";
            this.labContactPerson.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labMobile
            // 
            this.labMobile.Location = new System.Drawing.Point(232, 53);
            this.labMobile.Name = "labMobile";
            this.labMobile.Size = new System.Drawing.Size(67, 14);
            this.labMobile.TabIndex = 359;
            this.labMobile.Text = "手机:";
            this.labMobile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labBankAccount
            // 
            this.labBankAccount.Location = new System.Drawing.Point(218, 232);
            this.labBankAccount.Name = "labBankAccount";
            this.labBankAccount.Size = new System.Drawing.Size(60, 14);
            this.labBankAccount.TabIndex = 358;
            this.labBankAccount.Text = "账号:";
            this.labBankAccount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBankAccount
            // 
            this.txtBankAccount.EditValue = "";
            this.txtBankAccount.Location = new System.Drawing.Point(278, 229);
            this.txtBankAccount.Name = "txtBankAccount";
            this.txtBankAccount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBankAccount.Properties.Appearance.Options.UseFont = true;
            this.txtBankAccount.Size = new System.Drawing.Size(147, 21);
            this.txtBankAccount.TabIndex = 357;
            // 
            // labAddress
            // 
            this.labAddress.Location = new System.Drawing.Point(19, 188);
            this.labAddress.Name = "labAddress";
            this.labAddress.Size = new System.Drawing.Size(67, 14);
            this.labAddress.TabIndex = 356;
            this.labAddress.Text = "地址:";
            this.labAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labCity
            // 
            this.labCity.Location = new System.Drawing.Point(19, 161);
            this.labCity.Name = "labCity";
            this.labCity.Size = new System.Drawing.Size(67, 14);
            this.labCity.TabIndex = 355;
            this.labCity.Text = "城市:";
            this.labCity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labRegion
            // 
            this.labRegion.Location = new System.Drawing.Point(19, 134);
            this.labRegion.Name = "labRegion";
            this.labRegion.Size = new System.Drawing.Size(67, 14);
            this.labRegion.TabIndex = 354;
            this.labRegion.Text = "省/地区:";
            this.labRegion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labFax
            // 
            this.labFax.Location = new System.Drawing.Point(19, 108);
            this.labFax.Name = "labFax";
            this.labFax.Size = new System.Drawing.Size(67, 14);
            this.labFax.TabIndex = 353;
            this.labFax.Text = "传真:";
            this.labFax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labRemark
            // 
            this.labRemark.Location = new System.Drawing.Point(18, 286);
            this.labRemark.Name = "labRemark";
            this.labRemark.Size = new System.Drawing.Size(67, 14);
            this.labRemark.TabIndex = 352;
            this.labRemark.Text = "备注:";
            this.labRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labBankAddress
            // 
            this.labBankAddress.Location = new System.Drawing.Point(2, 259);
            this.labBankAddress.Name = "labBankAddress";
            this.labBankAddress.Size = new System.Drawing.Size(84, 14);
            this.labBankAddress.TabIndex = 351;
            this.labBankAddress.Text = "分行地址:";
            this.labBankAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labBank
            // 
            this.labBank.Location = new System.Drawing.Point(19, 232);
            this.labBank.Name = "labBank";
            this.labBank.Size = new System.Drawing.Size(67, 14);
            this.labBank.TabIndex = 350;
            this.labBank.Text = "开户银行:";
            this.labBank.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labTel
            // 
            this.labTel.Location = new System.Drawing.Point(19, 80);
            this.labTel.Name = "labTel";
            this.labTel.Size = new System.Drawing.Size(67, 14);
            this.labTel.TabIndex = 349;
            this.labTel.Text = "电话号码:";
            this.labTel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labSupplierName
            // 
            this.labSupplierName.Location = new System.Drawing.Point(9, 53);
            this.labSupplierName.Name = "labSupplierName";
            this.labSupplierName.Size = new System.Drawing.Size(77, 14);
            this.labSupplierName.TabIndex = 348;
            this.labSupplierName.Text = "供应商名称:";
            this.labSupplierName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labSupplierID
            // 
            this.labSupplierID.Location = new System.Drawing.Point(9, 26);
            this.labSupplierID.Name = "labSupplierID";
            this.labSupplierID.Size = new System.Drawing.Size(77, 14);
            this.labSupplierID.TabIndex = 347;
            this.labSupplierID.Text = "编号:";
            this.labSupplierID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHistory_Balance
            // 
            this.txtHistory_Balance.Location = new System.Drawing.Point(304, 132);
            this.txtHistory_Balance.Name = "txtHistory_Balance";
            this.txtHistory_Balance.Properties.NullValuePrompt = "(期初余额)";
            this.txtHistory_Balance.Size = new System.Drawing.Size(121, 21);
            this.txtHistory_Balance.TabIndex = 346;
            // 
            // lab_History_Balance
            // 
            this.lab_History_Balance.Location = new System.Drawing.Point(242, 134);
            this.lab_History_Balance.Name = "lab_History_Balance";
            this.lab_History_Balance.Size = new System.Drawing.Size(60, 14);
            this.lab_History_Balance.TabIndex = 345;
            this.lab_History_Balance.Text = "初始余额：";
            // 
            // lab_History_BalanceDate
            // 
            this.lab_History_BalanceDate.Location = new System.Drawing.Point(242, 160);
            this.lab_History_BalanceDate.Name = "lab_History_BalanceDate";
            this.lab_History_BalanceDate.Size = new System.Drawing.Size(52, 14);
            this.lab_History_BalanceDate.TabIndex = 344;
            this.lab_History_BalanceDate.Text = "初始结存:";
            // 
            // txtHistory_BalanceDate
            // 
            this.txtHistory_BalanceDate.EditValue = new System.DateTime(2010, 10, 1, 0, 0, 0, 0);
            this.txtHistory_BalanceDate.Location = new System.Drawing.Point(304, 158);
            this.txtHistory_BalanceDate.Name = "txtHistory_BalanceDate";
            this.txtHistory_BalanceDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtHistory_BalanceDate.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.txtHistory_BalanceDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtHistory_BalanceDate.Size = new System.Drawing.Size(121, 21);
            this.txtHistory_BalanceDate.TabIndex = 343;
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(91, 158);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(121, 21);
            this.txtCity.TabIndex = 8;
            // 
            // txtBalance
            // 
            this.txtBalance.EditValue = "0";
            this.txtBalance.Location = new System.Drawing.Point(304, 158);
            this.txtBalance.Name = "txtBalance";
            this.txtBalance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtBalance.Size = new System.Drawing.Size(121, 21);
            this.txtBalance.TabIndex = 17;
            // 
            // txtTradeAmount
            // 
            this.txtTradeAmount.EditValue = "0";
            this.txtTradeAmount.Location = new System.Drawing.Point(304, 132);
            this.txtTradeAmount.Name = "txtTradeAmount";
            this.txtTradeAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtTradeAmount.Size = new System.Drawing.Size(121, 21);
            this.txtTradeAmount.TabIndex = 16;
            // 
            // txtTradeTimes
            // 
            this.txtTradeTimes.EditValue = "0";
            this.txtTradeTimes.Location = new System.Drawing.Point(304, 105);
            this.txtTradeTimes.Name = "txtTradeTimes";
            this.txtTradeTimes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtTradeTimes.Size = new System.Drawing.Size(121, 21);
            this.txtTradeTimes.TabIndex = 15;
            // 
            // txtMobile
            // 
            this.txtMobile.EditValue = "12345678901";
            this.txtMobile.Location = new System.Drawing.Point(304, 50);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(121, 21);
            this.txtMobile.TabIndex = 4;
            // 
            // cmbBank
            // 
            this.cmbBank.Location = new System.Drawing.Point(91, 229);
            this.cmbBank.Name = "cmbBank";
            this.cmbBank.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBank.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.cmbBank.Properties.ImmediatePopup = true;
            this.cmbBank.Properties.NullValuePrompt = "(自动记忆)";
            this.cmbBank.Size = new System.Drawing.Size(121, 21);
            this.cmbBank.TabIndex = 11;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(421, 270);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(148, 14);
            this.labelControl4.TabIndex = 50;
            this.labelControl4.Text = "《-客户类型在备注控制底下";
            this.labelControl4.Visible = false;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(91, 283);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(334, 65);
            this.txtRemark.TabIndex = 14;
            // 
            // chkInUse
            // 
            this.chkInUse.Location = new System.Drawing.Point(339, 354);
            this.chkInUse.Name = "chkInUse";
            this.chkInUse.Properties.Caption = "在用状态";
            this.chkInUse.Properties.ValueChecked = "Y";
            this.chkInUse.Properties.ValueGrayed = "";
            this.chkInUse.Properties.ValueUnchecked = "N";
            this.chkInUse.Size = new System.Drawing.Size(80, 19);
            this.chkInUse.TabIndex = 18;
            // 
            // txtBankAddress
            // 
            this.txtBankAddress.Location = new System.Drawing.Point(91, 256);
            this.txtBankAddress.Name = "txtBankAddress";
            this.txtBankAddress.Size = new System.Drawing.Size(334, 21);
            this.txtBankAddress.TabIndex = 13;
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(304, 78);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(121, 21);
            this.txtEmail.TabIndex = 6;
            // 
            // txtWebAddress
            // 
            this.txtWebAddress.EditValue = "www.baidu.com";
            this.txtWebAddress.Location = new System.Drawing.Point(279, 431);
            this.txtWebAddress.Name = "txtWebAddress";
            this.txtWebAddress.Size = new System.Drawing.Size(121, 21);
            this.txtWebAddress.TabIndex = 9;
            this.txtWebAddress.Visible = false;
            // 
            // txtTel
            // 
            this.txtTel.Location = new System.Drawing.Point(91, 77);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(121, 21);
            this.txtTel.TabIndex = 3;
            // 
            // txtFax
            // 
            this.txtFax.Location = new System.Drawing.Point(91, 104);
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(121, 21);
            this.txtFax.TabIndex = 5;
            // 
            // txtRegion
            // 
            this.txtRegion.Location = new System.Drawing.Point(91, 131);
            this.txtRegion.Name = "txtRegion";
            this.txtRegion.Size = new System.Drawing.Size(121, 21);
            this.txtRegion.TabIndex = 7;
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(91, 185);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(334, 21);
            this.txtAddress.TabIndex = 10;
            // 
            // txtEnglishName
            // 
            this.txtEnglishName.Location = new System.Drawing.Point(304, 23);
            this.txtEnglishName.Name = "txtEnglishName";
            this.txtEnglishName.Size = new System.Drawing.Size(121, 21);
            this.txtEnglishName.TabIndex = 2;
            // 
            // txtTraderName
            // 
            this.txtTraderName.Location = new System.Drawing.Point(91, 50);
            this.txtTraderName.Name = "txtTraderName";
            this.txtTraderName.Size = new System.Drawing.Size(121, 21);
            this.txtTraderName.TabIndex = 1;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(240, 434);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(36, 14);
            this.labelControl18.TabIndex = 16;
            this.labelControl18.Text = "网址：";
            this.labelControl18.Visible = false;
            // 
            // txtTraderID
            // 
            this.txtTraderID.Location = new System.Drawing.Point(91, 23);
            this.txtTraderID.Name = "txtTraderID";
            this.txtTraderID.Size = new System.Drawing.Size(121, 21);
            this.txtTraderID.TabIndex = 0;
            // 
            // txtTraderGrade
            // 
            this.txtTraderGrade.Location = new System.Drawing.Point(237, 316);
            this.txtTraderGrade.Name = "txtTraderGrade";
            this.txtTraderGrade.Size = new System.Drawing.Size(121, 21);
            this.txtTraderGrade.TabIndex = 295;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(195, 319);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(36, 14);
            this.labelControl20.TabIndex = 294;
            this.labelControl20.Text = "级别：";
            // 
            // gcFindGroup
            // 
            this.gcFindGroup.Controls.Add(this.txt_keyString);
            this.gcFindGroup.Controls.Add(this.lab_CreationDateFrom);
            this.gcFindGroup.Controls.Add(this.lab_CreationDateTo);
            this.gcFindGroup.Controls.Add(this.txt_DocDateTo);
            this.gcFindGroup.Controls.Add(this.txt_DocDateFrom);
            this.gcFindGroup.Controls.Add(this.labKeyword);
            this.gcFindGroup.Controls.Add(this.txt_Attr);
            this.gcFindGroup.Controls.Add(this.btnEmpty);
            this.gcFindGroup.Controls.Add(this.btnQuery);
            this.gcFindGroup.Controls.Add(this.pictureBox3);
            this.gcFindGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcFindGroup.Location = new System.Drawing.Point(0, 0);
            this.gcFindGroup.Name = "gcFindGroup";
            this.gcFindGroup.Size = new System.Drawing.Size(838, 56);
            this.gcFindGroup.TabIndex = 12;
            // 
            // lab_CreationDateFrom
            // 
            this.lab_CreationDateFrom.Location = new System.Drawing.Point(61, 33);
            this.lab_CreationDateFrom.Name = "lab_CreationDateFrom";
            this.lab_CreationDateFrom.Size = new System.Drawing.Size(77, 14);
            this.lab_CreationDateFrom.TabIndex = 285;
            this.lab_CreationDateFrom.Text = "DateFrom:";
            this.lab_CreationDateFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_CreationDateTo
            // 
            this.lab_CreationDateTo.Location = new System.Drawing.Point(259, 33);
            this.lab_CreationDateTo.Name = "lab_CreationDateTo";
            this.lab_CreationDateTo.Size = new System.Drawing.Size(67, 14);
            this.lab_CreationDateTo.TabIndex = 284;
            this.lab_CreationDateTo.Text = "至:";
            this.lab_CreationDateTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_DocDateTo
            // 
            this.txt_DocDateTo.EditValue = null;
            this.txt_DocDateTo.Location = new System.Drawing.Point(327, 29);
            this.txt_DocDateTo.Name = "txt_DocDateTo";
            this.txt_DocDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_DocDateTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_DocDateTo.Size = new System.Drawing.Size(100, 21);
            this.txt_DocDateTo.TabIndex = 283;
            // 
            // txt_DocDateFrom
            // 
            this.txt_DocDateFrom.EditValue = null;
            this.txt_DocDateFrom.Location = new System.Drawing.Point(142, 30);
            this.txt_DocDateFrom.Name = "txt_DocDateFrom";
            this.txt_DocDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_DocDateFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_DocDateFrom.Size = new System.Drawing.Size(100, 21);
            this.txt_DocDateFrom.TabIndex = 282;
            // 
            // labKeyword
            // 
            this.labKeyword.Location = new System.Drawing.Point(71, 7);
            this.labKeyword.Name = "labKeyword";
            this.labKeyword.Size = new System.Drawing.Size(67, 14);
            this.labKeyword.TabIndex = 278;
            this.labKeyword.Text = "单位名称:";
            this.labKeyword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_Attr
            // 
            this.txt_Attr.Location = new System.Drawing.Point(731, 24);
            this.txt_Attr.Name = "txt_Attr";
            this.txt_Attr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_Attr.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AttributeCode", 50, "编号"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TraderName", 100, "名称"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("EnglishName", 100, "名称(英)")});
            this.txt_Attr.Properties.NullText = "";
            this.txt_Attr.Size = new System.Drawing.Size(100, 21);
            this.txt_Attr.TabIndex = 29;
            this.txt_Attr.Visible = false;
            // 
            // btnEmpty
            // 
            this.btnEmpty.Location = new System.Drawing.Point(523, 5);
            this.btnEmpty.Name = "btnEmpty";
            this.btnEmpty.Size = new System.Drawing.Size(72, 44);
            this.btnEmpty.TabIndex = 21;
            this.btnEmpty.Text = "清空(&E)";
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(445, 5);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(72, 44);
            this.btnQuery.TabIndex = 20;
            this.btnQuery.Text = "查询(&S)";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::DataDictionary.Properties.Resources.find50x50;
            this.pictureBox3.Location = new System.Drawing.Point(5, 2);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(50, 50);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 22;
            this.pictureBox3.TabStop = false;
            // 
            // txt_keyString
            // 
            this.txt_keyString.Location = new System.Drawing.Point(142, 5);
            this.txt_keyString.Name = "txt_keyString";
            this.txt_keyString.Properties.ActionButtonIndex = 1;
            this.txt_keyString.Properties.AutoComplete = false;
            this.txt_keyString.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_keyString.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.txt_keyString.Properties.ImmediatePopup = true;
            this.txt_keyString.Properties.NullValuePrompt = "会员编号/会员姓名/电话号码...";
            this.txt_keyString.Size = new System.Drawing.Size(285, 21);
            this.txt_keyString.TabIndex = 296;
            // 
            // frmSupplier
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(845, 650);
            this.EnterFocusNextControl = true;
            this.Name = "frmSupplier";
            this.Text = "供应商资料";
            this.Load += new System.EventHandler(this.frmSupplier_Load);
            this.tpSummary.ResumeLayout(false);
            this.pnlSummary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tcBusiness)).EndInit();
            this.tcBusiness.ResumeLayout(false);
            this.tpDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcNavigator)).EndInit();
            this.gcNavigator.ResumeLayout(false);
            this.gcNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditBank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditInUse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditTraderGrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditSex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditMaritalStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetailEditor)).EndInit();
            this.gcDetailEditor.ResumeLayout(false);
            this.gcDetailEditor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHistory_Balance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHistory_BalanceDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHistory_BalanceDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTradeAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTradeTimes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInUse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnglishName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTraderName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTraderID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTraderGrade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindGroup)).EndInit();
            this.gcFindGroup.ResumeLayout(false);
            this.gcFindGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateTo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateFrom.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Attr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_keyString.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSummary;
        private DevExpress.XtraGrid.Columns.GridColumn colTraderName;
        private DevExpress.XtraGrid.Columns.GridColumn colContactPerson;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colRegion;
        private DevExpress.XtraGrid.Columns.GridColumn colTel;
        private DevExpress.XtraGrid.Columns.GridColumn colFax;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colBankAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colBankAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colInUse;
        private DevExpress.XtraEditors.PanelControl gcDetailEditor;
        private DevExpress.XtraEditors.TextEdit txtTraderID;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private DevExpress.XtraEditors.TextEdit txtEnglishName;
        private DevExpress.XtraEditors.TextEdit txtTraderName;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.TextEdit txtWebAddress;
        private DevExpress.XtraEditors.TextEdit txtTel;
        private DevExpress.XtraEditors.TextEdit txtFax;
        private DevExpress.XtraEditors.TextEdit txtRegion;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraEditors.TextEdit txtBankAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colBank;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditTraderGrade;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditSex;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditMaritalStatus;
        private DevExpress.XtraEditors.PanelControl gcFindGroup;
        private DevExpress.XtraEditors.LookUpEdit txt_Attr;
        private DevExpress.XtraEditors.SimpleButton btnEmpty;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private System.Windows.Forms.PictureBox pictureBox3;
        private DevExpress.XtraEditors.CheckEdit chkInUse;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditBank;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditInUse;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit cmbBank;
        private DevExpress.XtraGrid.Columns.GridColumn colCreationDate;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit txtTraderGrade;
        private DevExpress.XtraGrid.Columns.GridColumn colBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colTradeTimes;
        private DevExpress.XtraGrid.Columns.GridColumn colTradeAmount;
        private DevExpress.XtraEditors.TextEdit txtMobile;
        private DevExpress.XtraGrid.Columns.GridColumn colMobile;
        private DevExpress.XtraEditors.ButtonEdit txtBalance;
        private DevExpress.XtraEditors.ButtonEdit txtTradeAmount;
        private DevExpress.XtraEditors.ButtonEdit txtTradeTimes;
        private DevExpress.XtraEditors.TextEdit txtCity;
        private DevExpress.XtraGrid.Columns.GridColumn colTraderID;
        private DevExpress.XtraEditors.TextEdit txtHistory_Balance;
        private DevExpress.XtraEditors.LabelControl lab_History_Balance;
        private DevExpress.XtraEditors.LabelControl lab_History_BalanceDate;
        private DevExpress.XtraEditors.DateEdit txtHistory_BalanceDate;
        private System.Windows.Forms.Label labAddress;
        private System.Windows.Forms.Label labCity;
        private System.Windows.Forms.Label labRegion;
        private System.Windows.Forms.Label labFax;
        private System.Windows.Forms.Label labRemark;
        private System.Windows.Forms.Label labBankAddress;
        private System.Windows.Forms.Label labBank;
        private System.Windows.Forms.Label labTel;
        private System.Windows.Forms.Label labSupplierName;
        private System.Windows.Forms.Label labSupplierID;
        private System.Windows.Forms.Label labBankAccount;
        private DevExpress.XtraEditors.TextEdit txtBankAccount;
        private System.Windows.Forms.Label labBalance;
        private System.Windows.Forms.Label labTradeAmount;
        private System.Windows.Forms.Label labTradeTimes;
        private System.Windows.Forms.Label labEmail;
        private System.Windows.Forms.Label labContactPerson;
        private System.Windows.Forms.Label labMobile;
        private System.Windows.Forms.Label labKeyword;
        private System.Windows.Forms.Label lab_CreationDateFrom;
        private System.Windows.Forms.Label lab_CreationDateTo;
        private DevExpress.XtraEditors.DateEdit txt_DocDateTo;
        private DevExpress.XtraEditors.DateEdit txt_DocDateFrom;
        private DevExpress.XtraEditors.ComboBoxEdit txt_keyString;
    }
}
