namespace DataDictionary
{
    partial class frmCustomer
    {
        private DevExpress.XtraGrid.GridControl gcSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSummary;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colCompany;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colIDCard;
        private DevExpress.XtraGrid.Columns.GridColumn colRegion;
        private DevExpress.XtraGrid.Columns.GridColumn colCity;
        private DevExpress.XtraGrid.Columns.GridColumn colTel;
        private DevExpress.XtraGrid.Columns.GridColumn colFax;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colBankAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colBankAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colInUse;
        private DevExpress.XtraEditors.PanelControl gcDetailEditor;
        private DevExpress.XtraEditors.TextEdit txtTraderID;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txtIDCard;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private DevExpress.XtraEditors.TextEdit txtEnglishName;
        private DevExpress.XtraEditors.TextEdit txtTraderName;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.TextEdit txtTel;
        private DevExpress.XtraEditors.TextEdit txtPostalCode;
        private DevExpress.XtraEditors.TextEdit txtCity;
        private DevExpress.XtraEditors.TextEdit txtFax;
        private DevExpress.XtraEditors.TextEdit txtRegion;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraEditors.TextEdit txtBankAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colBank;
        private DevExpress.XtraEditors.LookUpEdit txtTraderGrade;
        private DevExpress.XtraGrid.Columns.GridColumn colTraderGrade;
        private GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit txtIntroducePerson;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditTraderGrade;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DateEdit txtJoinIn;
        private DevExpress.XtraEditors.TextEdit txtMobile;
        private DevExpress.XtraGrid.Columns.GridColumn colSex;
        private DevExpress.XtraGrid.Columns.GridColumn colNativePlace;
        private DevExpress.XtraEditors.PanelControl gcFindGroup;
        private DevExpress.XtraEditors.LookUpEdit txt_Attr;
        private DevExpress.XtraEditors.SimpleButton btnEmpty;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private System.Windows.Forms.PictureBox pictureBox3;
        private DevExpress.XtraEditors.CheckEdit chkInUse;
        private DevExpress.XtraEditors.TextEdit txtQQ;
        private DevExpress.XtraGrid.Columns.GridColumn colQQ;
        private DevExpress.XtraEditors.PictureEdit picPhoto;
        private DevExpress.XtraEditors.SimpleButton btnClearImage;
        private DevExpress.XtraEditors.SimpleButton btnSelectImage;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditInUse;
        private DevExpress.XtraEditors.ComboBoxEdit txtSex;
        private DevExpress.XtraEditors.ComboBoxEdit cmbBank;
        private DevExpress.XtraGrid.Columns.GridColumn colCreationDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colTradeTimes;
        private DevExpress.XtraGrid.Columns.GridColumn colTradeAmount;
        private DevExpress.XtraEditors.ButtonEdit txtTradeAmount;
        private DevExpress.XtraEditors.ButtonEdit txtTradeTimes;
        private DevExpress.XtraEditors.ButtonEdit txtBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerID;
        private DevExpress.XtraEditors.TextEdit txtHistory_Balance;
        private DevExpress.XtraEditors.DateEdit txtHistory_BalanceDate;
        private System.Windows.Forms.Label labRemark;
        private System.Windows.Forms.Label labBankAddress;
        private System.Windows.Forms.Label labBank;
        private System.Windows.Forms.Label labAddress;
        private System.Windows.Forms.Label labCity;
        private System.Windows.Forms.Label labRegion;
        private System.Windows.Forms.Label labQQ;
        private System.Windows.Forms.Label labTel;
        private System.Windows.Forms.Label labMobile;
        private System.Windows.Forms.Label labSex;
        private System.Windows.Forms.Label labCustomerName;
        private System.Windows.Forms.Label labCustomerID;
        private System.Windows.Forms.Label labEmail;
        private System.Windows.Forms.Label labFax;
        private System.Windows.Forms.Label labJoinIn;
        private System.Windows.Forms.Label labCompanyName;
        private System.Windows.Forms.Label labTraderGrade;
        private System.Windows.Forms.Label labTradeTimes;
        private System.Windows.Forms.Label labBalance;
        private System.Windows.Forms.Label labTradeAmount;
        private System.Windows.Forms.Label labBankAccount;
        private DevExpress.XtraEditors.TextEdit txtBankAccount;
        private System.Windows.Forms.Label lab_History_BalanceDate;
        private System.Windows.Forms.Label lab_History_Balance;
        private System.Windows.Forms.Label lab_CreationDateFrom;
        private System.Windows.Forms.Label lab_CreationDateTo;
        private DevExpress.XtraEditors.DateEdit txt_DocDateTo;
        private DevExpress.XtraEditors.DateEdit txt_DocDateFrom;
        private System.Windows.Forms.Label labKeyword;
        private DevExpress.XtraEditors.ComboBoxEdit txt_keyString;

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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gcSummary = new DevExpress.XtraGrid.GridControl();
            this.gvSummary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCustomerID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNativePlace = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTradeTimes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTradeAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTraderGrade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditTraderGrade = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colQQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDCard = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBank = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBankAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBankAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInUse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditInUse = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcDetailEditor = new DevExpress.XtraEditors.PanelControl();
            this.lab_History_BalanceDate = new System.Windows.Forms.Label();
            this.lab_History_Balance = new System.Windows.Forms.Label();
            this.labBankAccount = new System.Windows.Forms.Label();
            this.txtBankAccount = new DevExpress.XtraEditors.TextEdit();
            this.txtRegion = new DevExpress.XtraEditors.TextEdit();
            this.labBalance = new System.Windows.Forms.Label();
            this.labTradeAmount = new System.Windows.Forms.Label();
            this.labTradeTimes = new System.Windows.Forms.Label();
            this.labEmail = new System.Windows.Forms.Label();
            this.labFax = new System.Windows.Forms.Label();
            this.labJoinIn = new System.Windows.Forms.Label();
            this.labCompanyName = new System.Windows.Forms.Label();
            this.labTraderGrade = new System.Windows.Forms.Label();
            this.labRemark = new System.Windows.Forms.Label();
            this.labBankAddress = new System.Windows.Forms.Label();
            this.labBank = new System.Windows.Forms.Label();
            this.labAddress = new System.Windows.Forms.Label();
            this.labCity = new System.Windows.Forms.Label();
            this.labRegion = new System.Windows.Forms.Label();
            this.labQQ = new System.Windows.Forms.Label();
            this.labTel = new System.Windows.Forms.Label();
            this.labMobile = new System.Windows.Forms.Label();
            this.labSex = new System.Windows.Forms.Label();
            this.labCustomerName = new System.Windows.Forms.Label();
            this.labCustomerID = new System.Windows.Forms.Label();
            this.txtHistory_Balance = new DevExpress.XtraEditors.TextEdit();
            this.txtHistory_BalanceDate = new DevExpress.XtraEditors.DateEdit();
            this.txtBalance = new DevExpress.XtraEditors.ButtonEdit();
            this.txtTradeAmount = new DevExpress.XtraEditors.ButtonEdit();
            this.txtTradeTimes = new DevExpress.XtraEditors.ButtonEdit();
            this.cmbBank = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtSex = new DevExpress.XtraEditors.ComboBoxEdit();
            this.picPhoto = new DevExpress.XtraEditors.PictureEdit();
            this.btnClearImage = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectImage = new DevExpress.XtraEditors.SimpleButton();
            this.txtQQ = new DevExpress.XtraEditors.TextEdit();
            this.chkInUse = new DevExpress.XtraEditors.CheckEdit();
            this.txtMobile = new DevExpress.XtraEditors.TextEdit();
            this.txtJoinIn = new DevExpress.XtraEditors.DateEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtIntroducePerson = new GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit();
            this.txtTraderGrade = new DevExpress.XtraEditors.LookUpEdit();
            this.txtBankAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.txtTel = new DevExpress.XtraEditors.TextEdit();
            this.txtPostalCode = new DevExpress.XtraEditors.TextEdit();
            this.txtCity = new DevExpress.XtraEditors.TextEdit();
            this.txtFax = new DevExpress.XtraEditors.TextEdit();
            this.txtIDCard = new DevExpress.XtraEditors.TextEdit();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtEnglishName = new DevExpress.XtraEditors.TextEdit();
            this.txtTraderName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtTraderID = new DevExpress.XtraEditors.TextEdit();
            this.gcFindGroup = new DevExpress.XtraEditors.PanelControl();
            this.txt_keyString = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labKeyword = new System.Windows.Forms.Label();
            this.lab_CreationDateFrom = new System.Windows.Forms.Label();
            this.lab_CreationDateTo = new System.Windows.Forms.Label();
            this.txt_DocDateTo = new DevExpress.XtraEditors.DateEdit();
            this.txt_DocDateFrom = new DevExpress.XtraEditors.DateEdit();
            this.txt_Attr = new DevExpress.XtraEditors.LookUpEdit();
            this.btnEmpty = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditTraderGrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditInUse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetailEditor)).BeginInit();
            this.gcDetailEditor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHistory_Balance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHistory_BalanceDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHistory_BalanceDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTradeAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTradeTimes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQQ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInUse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJoinIn.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJoinIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntroducePerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTraderGrade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostalCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnglishName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTraderName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTraderID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindGroup)).BeginInit();
            this.gcFindGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_keyString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateTo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Attr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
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
            this.tcBusiness.SelectedTabPage = this.tpSummary;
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
            this.lblPrompt.Size = new System.Drawing.Size(143, 14);
            this.lblPrompt.Text = "客户资料(Customer Info)";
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
            this.colCustomerID,
            this.colCustomerName,
            this.colSex,
            this.colNativePlace,
            this.colCompany,
            this.colBalance,
            this.colTradeTimes,
            this.colTradeAmount,
            this.colTraderGrade,
            this.colQQ,
            this.colIDCard,
            this.colAddress,
            this.colRegion,
            this.colCity,
            this.colTel,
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
            // colCustomerID
            // 
            this.colCustomerID.Caption = "客户编号";
            this.colCustomerID.FieldName = "TraderID";
            this.colCustomerID.Name = "colCustomerID";
            this.colCustomerID.Visible = true;
            this.colCustomerID.VisibleIndex = 0;
            // 
            // colCustomerName
            // 
            this.colCustomerName.Caption = "姓名";
            this.colCustomerName.FieldName = "TraderName";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.SummaryItem.DisplayFormat = "总计:{0}";
            this.colCustomerName.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 1;
            this.colCustomerName.Width = 100;
            // 
            // colSex
            // 
            this.colSex.Caption = "性别";
            this.colSex.FieldName = "Sex";
            this.colSex.Name = "colSex";
            this.colSex.Visible = true;
            this.colSex.VisibleIndex = 2;
            // 
            // colNativePlace
            // 
            this.colNativePlace.Caption = "手机";
            this.colNativePlace.FieldName = "Mobile";
            this.colNativePlace.Name = "colNativePlace";
            this.colNativePlace.Visible = true;
            this.colNativePlace.VisibleIndex = 3;
            this.colNativePlace.Width = 100;
            // 
            // colCompany
            // 
            this.colCompany.Caption = "单位名称";
            this.colCompany.FieldName = "EnglishName";
            this.colCompany.Name = "colCompany";
            this.colCompany.Visible = true;
            this.colCompany.VisibleIndex = 5;
            this.colCompany.Width = 97;
            // 
            // colBalance
            // 
            this.colBalance.Caption = "账户余额";
            this.colBalance.FieldName = "Balance";
            this.colBalance.Name = "colBalance";
            this.colBalance.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBalance.Visible = true;
            this.colBalance.VisibleIndex = 10;
            // 
            // colTradeTimes
            // 
            this.colTradeTimes.Caption = "交易次数";
            this.colTradeTimes.FieldName = "TradeTimes";
            this.colTradeTimes.Name = "colTradeTimes";
            this.colTradeTimes.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTradeTimes.Visible = true;
            this.colTradeTimes.VisibleIndex = 8;
            // 
            // colTradeAmount
            // 
            this.colTradeAmount.Caption = "交易总额";
            this.colTradeAmount.FieldName = "TradeAmount";
            this.colTradeAmount.Name = "colTradeAmount";
            this.colTradeAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTradeAmount.Visible = true;
            this.colTradeAmount.VisibleIndex = 9;
            // 
            // colTraderGrade
            // 
            this.colTraderGrade.Caption = "客户级别";
            this.colTraderGrade.ColumnEdit = this.LookUpEditTraderGrade;
            this.colTraderGrade.FieldName = "TraderGrade";
            this.colTraderGrade.Name = "colTraderGrade";
            this.colTraderGrade.Visible = true;
            this.colTraderGrade.VisibleIndex = 4;
            // 
            // LookUpEditTraderGrade
            // 
            this.LookUpEditTraderGrade.AutoHeight = false;
            this.LookUpEditTraderGrade.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditTraderGrade.Name = "LookUpEditTraderGrade";
            this.LookUpEditTraderGrade.NullText = "";
            // 
            // colQQ
            // 
            this.colQQ.Caption = "QQ号码";
            this.colQQ.FieldName = "QQ";
            this.colQQ.Name = "colQQ";
            this.colQQ.Visible = true;
            this.colQQ.VisibleIndex = 11;
            // 
            // colIDCard
            // 
            this.colIDCard.Caption = "身份证号";
            this.colIDCard.FieldName = "IDCard";
            this.colIDCard.Name = "colIDCard";
            this.colIDCard.Visible = true;
            this.colIDCard.VisibleIndex = 12;
            this.colIDCard.Width = 151;
            // 
            // colAddress
            // 
            this.colAddress.Caption = "地址";
            this.colAddress.FieldName = "Address";
            this.colAddress.Name = "colAddress";
            this.colAddress.Visible = true;
            this.colAddress.VisibleIndex = 13;
            this.colAddress.Width = 168;
            // 
            // colRegion
            // 
            this.colRegion.Caption = "省/地区";
            this.colRegion.FieldName = "Region";
            this.colRegion.Name = "colRegion";
            this.colRegion.Visible = true;
            this.colRegion.VisibleIndex = 14;
            this.colRegion.Width = 107;
            // 
            // colCity
            // 
            this.colCity.Caption = "城市";
            this.colCity.FieldName = "City";
            this.colCity.Name = "colCity";
            this.colCity.Visible = true;
            this.colCity.VisibleIndex = 15;
            this.colCity.Width = 91;
            // 
            // colTel
            // 
            this.colTel.Caption = "电话号码";
            this.colTel.FieldName = "Tel";
            this.colTel.Name = "colTel";
            this.colTel.Visible = true;
            this.colTel.VisibleIndex = 6;
            this.colTel.Width = 103;
            // 
            // colFax
            // 
            this.colFax.Caption = "传真";
            this.colFax.FieldName = "Fax";
            this.colFax.Name = "colFax";
            this.colFax.Visible = true;
            this.colFax.VisibleIndex = 7;
            this.colFax.Width = 107;
            // 
            // colEmail
            // 
            this.colEmail.Caption = "电邮";
            this.colEmail.FieldName = "Email";
            this.colEmail.Name = "colEmail";
            this.colEmail.Visible = true;
            this.colEmail.VisibleIndex = 16;
            this.colEmail.Width = 118;
            // 
            // colBank
            // 
            this.colBank.Caption = "银行";
            this.colBank.FieldName = "Bank";
            this.colBank.Name = "colBank";
            this.colBank.Visible = true;
            this.colBank.VisibleIndex = 17;
            // 
            // colBankAccount
            // 
            this.colBankAccount.Caption = "银行帐号";
            this.colBankAccount.FieldName = "BankAccount";
            this.colBankAccount.Name = "colBankAccount";
            this.colBankAccount.Visible = true;
            this.colBankAccount.VisibleIndex = 18;
            this.colBankAccount.Width = 114;
            // 
            // colBankAddress
            // 
            this.colBankAddress.Caption = "分行地址";
            this.colBankAddress.FieldName = "BankAddress";
            this.colBankAddress.Name = "colBankAddress";
            this.colBankAddress.Visible = true;
            this.colBankAddress.VisibleIndex = 19;
            // 
            // colCreationDate
            // 
            this.colCreationDate.Caption = "建档日期";
            this.colCreationDate.FieldName = "CreationDate";
            this.colCreationDate.Name = "colCreationDate";
            this.colCreationDate.Visible = true;
            this.colCreationDate.VisibleIndex = 20;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 22;
            // 
            // colInUse
            // 
            this.colInUse.Caption = "是否在用";
            this.colInUse.ColumnEdit = this.LookUpEditInUse;
            this.colInUse.FieldName = "InUse";
            this.colInUse.Name = "colInUse";
            this.colInUse.Visible = true;
            this.colInUse.VisibleIndex = 21;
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
            // gcDetailEditor
            // 
            this.gcDetailEditor.Controls.Add(this.lab_History_BalanceDate);
            this.gcDetailEditor.Controls.Add(this.lab_History_Balance);
            this.gcDetailEditor.Controls.Add(this.labBankAccount);
            this.gcDetailEditor.Controls.Add(this.txtBankAccount);
            this.gcDetailEditor.Controls.Add(this.txtRegion);
            this.gcDetailEditor.Controls.Add(this.labBalance);
            this.gcDetailEditor.Controls.Add(this.labTradeAmount);
            this.gcDetailEditor.Controls.Add(this.labTradeTimes);
            this.gcDetailEditor.Controls.Add(this.labEmail);
            this.gcDetailEditor.Controls.Add(this.labFax);
            this.gcDetailEditor.Controls.Add(this.labJoinIn);
            this.gcDetailEditor.Controls.Add(this.labCompanyName);
            this.gcDetailEditor.Controls.Add(this.labTraderGrade);
            this.gcDetailEditor.Controls.Add(this.labRemark);
            this.gcDetailEditor.Controls.Add(this.labBankAddress);
            this.gcDetailEditor.Controls.Add(this.labBank);
            this.gcDetailEditor.Controls.Add(this.labAddress);
            this.gcDetailEditor.Controls.Add(this.labCity);
            this.gcDetailEditor.Controls.Add(this.labRegion);
            this.gcDetailEditor.Controls.Add(this.labQQ);
            this.gcDetailEditor.Controls.Add(this.labTel);
            this.gcDetailEditor.Controls.Add(this.labMobile);
            this.gcDetailEditor.Controls.Add(this.labSex);
            this.gcDetailEditor.Controls.Add(this.labCustomerName);
            this.gcDetailEditor.Controls.Add(this.labCustomerID);
            this.gcDetailEditor.Controls.Add(this.txtHistory_Balance);
            this.gcDetailEditor.Controls.Add(this.txtHistory_BalanceDate);
            this.gcDetailEditor.Controls.Add(this.txtBalance);
            this.gcDetailEditor.Controls.Add(this.txtTradeAmount);
            this.gcDetailEditor.Controls.Add(this.txtTradeTimes);
            this.gcDetailEditor.Controls.Add(this.cmbBank);
            this.gcDetailEditor.Controls.Add(this.txtSex);
            this.gcDetailEditor.Controls.Add(this.picPhoto);
            this.gcDetailEditor.Controls.Add(this.btnClearImage);
            this.gcDetailEditor.Controls.Add(this.btnSelectImage);
            this.gcDetailEditor.Controls.Add(this.txtQQ);
            this.gcDetailEditor.Controls.Add(this.chkInUse);
            this.gcDetailEditor.Controls.Add(this.txtMobile);
            this.gcDetailEditor.Controls.Add(this.txtJoinIn);
            this.gcDetailEditor.Controls.Add(this.labelControl6);
            this.gcDetailEditor.Controls.Add(this.txtIntroducePerson);
            this.gcDetailEditor.Controls.Add(this.txtTraderGrade);
            this.gcDetailEditor.Controls.Add(this.txtBankAddress);
            this.gcDetailEditor.Controls.Add(this.txtRemark);
            this.gcDetailEditor.Controls.Add(this.txtEmail);
            this.gcDetailEditor.Controls.Add(this.txtTel);
            this.gcDetailEditor.Controls.Add(this.txtPostalCode);
            this.gcDetailEditor.Controls.Add(this.txtCity);
            this.gcDetailEditor.Controls.Add(this.txtFax);
            this.gcDetailEditor.Controls.Add(this.txtIDCard);
            this.gcDetailEditor.Controls.Add(this.txtAddress);
            this.gcDetailEditor.Controls.Add(this.txtEnglishName);
            this.gcDetailEditor.Controls.Add(this.txtTraderName);
            this.gcDetailEditor.Controls.Add(this.labelControl11);
            this.gcDetailEditor.Controls.Add(this.labelControl4);
            this.gcDetailEditor.Controls.Add(this.txtTraderID);
            this.gcDetailEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDetailEditor.Location = new System.Drawing.Point(0, 0);
            this.gcDetailEditor.Name = "gcDetailEditor";
            this.gcDetailEditor.Size = new System.Drawing.Size(838, 594);
            this.gcDetailEditor.TabIndex = 0;
            this.gcDetailEditor.Paint += new System.Windows.Forms.PaintEventHandler(this.gcDetailEditor_Paint);
            // 
            // lab_History_BalanceDate
            // 
            this.lab_History_BalanceDate.Location = new System.Drawing.Point(217, 215);
            this.lab_History_BalanceDate.Name = "lab_History_BalanceDate";
            this.lab_History_BalanceDate.Size = new System.Drawing.Size(82, 14);
            this.lab_History_BalanceDate.TabIndex = 366;
            this.lab_History_BalanceDate.Text = "初始结存:";
            this.lab_History_BalanceDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_History_Balance
            // 
            this.lab_History_Balance.Location = new System.Drawing.Point(217, 188);
            this.lab_History_Balance.Name = "lab_History_Balance";
            this.lab_History_Balance.Size = new System.Drawing.Size(82, 14);
            this.lab_History_Balance.TabIndex = 365;
            this.lab_History_Balance.Text = "初始余额:";
            this.lab_History_Balance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labBankAccount
            // 
            this.labBankAccount.Location = new System.Drawing.Point(231, 279);
            this.labBankAccount.Name = "labBankAccount";
            this.labBankAccount.Size = new System.Drawing.Size(46, 14);
            this.labBankAccount.TabIndex = 364;
            this.labBankAccount.Text = "账号:";
            this.labBankAccount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBankAccount
            // 
            this.txtBankAccount.EditValue = "";
            this.txtBankAccount.Location = new System.Drawing.Point(277, 276);
            this.txtBankAccount.Name = "txtBankAccount";
            this.txtBankAccount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBankAccount.Properties.Appearance.Options.UseFont = true;
            this.txtBankAccount.Size = new System.Drawing.Size(147, 21);
            this.txtBankAccount.TabIndex = 363;
            // 
            // txtRegion
            // 
            this.txtRegion.Location = new System.Drawing.Point(90, 185);
            this.txtRegion.Name = "txtRegion";
            this.txtRegion.Size = new System.Drawing.Size(121, 21);
            this.txtRegion.TabIndex = 17;
            // 
            // labBalance
            // 
            this.labBalance.Location = new System.Drawing.Point(232, 215);
            this.labBalance.Name = "labBalance";
            this.labBalance.Size = new System.Drawing.Size(67, 14);
            this.labBalance.TabIndex = 362;
            this.labBalance.Text = "账户余额:";
            this.labBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labTradeAmount
            // 
            this.labTradeAmount.Location = new System.Drawing.Point(217, 188);
            this.labTradeAmount.Name = "labTradeAmount";
            this.labTradeAmount.Size = new System.Drawing.Size(82, 14);
            this.labTradeAmount.TabIndex = 361;
            this.labTradeAmount.Text = "Amount:";
            this.labTradeAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labTradeTimes
            // 
            this.labTradeTimes.Location = new System.Drawing.Point(218, 161);
            this.labTradeTimes.Name = "labTradeTimes";
            this.labTradeTimes.Size = new System.Drawing.Size(81, 14);
            this.labTradeTimes.TabIndex = 360;
            this.labTradeTimes.Text = "Trade Times:";
            this.labTradeTimes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labEmail
            // 
            this.labEmail.Location = new System.Drawing.Point(232, 134);
            this.labEmail.Name = "labEmail";
            this.labEmail.Size = new System.Drawing.Size(67, 14);
            this.labEmail.TabIndex = 359;
            this.labEmail.Text = "电邮:";
            this.labEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labFax
            // 
            this.labFax.Location = new System.Drawing.Point(232, 107);
            this.labFax.Name = "labFax";
            this.labFax.Size = new System.Drawing.Size(67, 14);
            this.labFax.TabIndex = 358;
            this.labFax.Text = "传真:";
            this.labFax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labJoinIn
            // 
            this.labJoinIn.Location = new System.Drawing.Point(232, 80);
            this.labJoinIn.Name = "labJoinIn";
            this.labJoinIn.Size = new System.Drawing.Size(67, 14);
            this.labJoinIn.TabIndex = 357;
            this.labJoinIn.Text = "加入日期:";
            this.labJoinIn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labCompanyName
            // 
            this.labCompanyName.Location = new System.Drawing.Point(232, 53);
            this.labCompanyName.Name = "labCompanyName";
            this.labCompanyName.Size = new System.Drawing.Size(67, 14);
            this.labCompanyName.TabIndex = 356;
            this.labCompanyName.Text = "单位名称:";
            this.labCompanyName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labTraderGrade
            // 
            this.labTraderGrade.Location = new System.Drawing.Point(232, 26);
            this.labTraderGrade.Name = "labTraderGrade";
            this.labTraderGrade.Size = new System.Drawing.Size(67, 14);
            this.labTraderGrade.TabIndex = 355;
            this.labTraderGrade.Text = "客户级别:";
            this.labTraderGrade.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labRemark
            // 
            this.labRemark.Location = new System.Drawing.Point(19, 337);
            this.labRemark.Name = "labRemark";
            this.labRemark.Size = new System.Drawing.Size(67, 14);
            this.labRemark.TabIndex = 354;
            this.labRemark.Text = "备注:";
            this.labRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labBankAddress
            // 
            this.labBankAddress.Location = new System.Drawing.Point(2, 306);
            this.labBankAddress.Name = "labBankAddress";
            this.labBankAddress.Size = new System.Drawing.Size(84, 14);
            this.labBankAddress.TabIndex = 353;
            this.labBankAddress.Text = "分行地址:";
            this.labBankAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labBank
            // 
            this.labBank.Location = new System.Drawing.Point(19, 279);
            this.labBank.Name = "labBank";
            this.labBank.Size = new System.Drawing.Size(67, 14);
            this.labBank.TabIndex = 352;
            this.labBank.Text = "开户银行:";
            this.labBank.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labAddress
            // 
            this.labAddress.Location = new System.Drawing.Point(19, 241);
            this.labAddress.Name = "labAddress";
            this.labAddress.Size = new System.Drawing.Size(67, 14);
            this.labAddress.TabIndex = 351;
            this.labAddress.Text = "地址:";
            this.labAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labCity
            // 
            this.labCity.Location = new System.Drawing.Point(19, 215);
            this.labCity.Name = "labCity";
            this.labCity.Size = new System.Drawing.Size(67, 14);
            this.labCity.TabIndex = 350;
            this.labCity.Text = "城市:";
            this.labCity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labRegion
            // 
            this.labRegion.Location = new System.Drawing.Point(19, 188);
            this.labRegion.Name = "labRegion";
            this.labRegion.Size = new System.Drawing.Size(67, 14);
            this.labRegion.TabIndex = 349;
            this.labRegion.Text = "省/地区:";
            this.labRegion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labQQ
            // 
            this.labQQ.Location = new System.Drawing.Point(19, 161);
            this.labQQ.Name = "labQQ";
            this.labQQ.Size = new System.Drawing.Size(67, 14);
            this.labQQ.TabIndex = 348;
            this.labQQ.Text = "QQ号码:";
            this.labQQ.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labTel
            // 
            this.labTel.Location = new System.Drawing.Point(19, 134);
            this.labTel.Name = "labTel";
            this.labTel.Size = new System.Drawing.Size(67, 14);
            this.labTel.TabIndex = 347;
            this.labTel.Text = "电话号码:";
            this.labTel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labMobile
            // 
            this.labMobile.Location = new System.Drawing.Point(19, 107);
            this.labMobile.Name = "labMobile";
            this.labMobile.Size = new System.Drawing.Size(67, 14);
            this.labMobile.TabIndex = 346;
            this.labMobile.Text = "手机:";
            this.labMobile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labSex
            // 
            this.labSex.Location = new System.Drawing.Point(19, 80);
            this.labSex.Name = "labSex";
            this.labSex.Size = new System.Drawing.Size(67, 14);
            this.labSex.TabIndex = 345;
            this.labSex.Text = "性別:";
            this.labSex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labCustomerName
            // 
            this.labCustomerName.Location = new System.Drawing.Point(19, 53);
            this.labCustomerName.Name = "labCustomerName";
            this.labCustomerName.Size = new System.Drawing.Size(67, 14);
            this.labCustomerName.TabIndex = 344;
            this.labCustomerName.Text = "姓名:";
            this.labCustomerName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labCustomerID
            // 
            this.labCustomerID.Location = new System.Drawing.Point(19, 26);
            this.labCustomerID.Name = "labCustomerID";
            this.labCustomerID.Size = new System.Drawing.Size(67, 14);
            this.labCustomerID.TabIndex = 343;
            this.labCustomerID.Text = "编号:";
            this.labCustomerID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHistory_Balance
            // 
            this.txtHistory_Balance.Location = new System.Drawing.Point(303, 185);
            this.txtHistory_Balance.Name = "txtHistory_Balance";
            this.txtHistory_Balance.Properties.NullValuePrompt = "(期初余额)";
            this.txtHistory_Balance.Size = new System.Drawing.Size(121, 21);
            this.txtHistory_Balance.TabIndex = 342;
            // 
            // txtHistory_BalanceDate
            // 
            this.txtHistory_BalanceDate.EditValue = new System.DateTime(2010, 10, 1, 0, 0, 0, 0);
            this.txtHistory_BalanceDate.Location = new System.Drawing.Point(303, 211);
            this.txtHistory_BalanceDate.Name = "txtHistory_BalanceDate";
            this.txtHistory_BalanceDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtHistory_BalanceDate.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.txtHistory_BalanceDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtHistory_BalanceDate.Size = new System.Drawing.Size(121, 21);
            this.txtHistory_BalanceDate.TabIndex = 339;
            // 
            // txtBalance
            // 
            this.txtBalance.EditValue = "0";
            this.txtBalance.Location = new System.Drawing.Point(303, 211);
            this.txtBalance.Name = "txtBalance";
            this.txtBalance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtBalance.Size = new System.Drawing.Size(121, 21);
            this.txtBalance.TabIndex = 306;
            // 
            // txtTradeAmount
            // 
            this.txtTradeAmount.EditValue = "0";
            this.txtTradeAmount.Location = new System.Drawing.Point(303, 185);
            this.txtTradeAmount.Name = "txtTradeAmount";
            this.txtTradeAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtTradeAmount.Size = new System.Drawing.Size(121, 21);
            this.txtTradeAmount.TabIndex = 303;
            // 
            // txtTradeTimes
            // 
            this.txtTradeTimes.EditValue = "0";
            this.txtTradeTimes.Location = new System.Drawing.Point(303, 158);
            this.txtTradeTimes.Name = "txtTradeTimes";
            this.txtTradeTimes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtTradeTimes.Size = new System.Drawing.Size(121, 21);
            this.txtTradeTimes.TabIndex = 302;
            // 
            // cmbBank
            // 
            this.cmbBank.Location = new System.Drawing.Point(90, 276);
            this.cmbBank.Name = "cmbBank";
            this.cmbBank.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBank.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.cmbBank.Properties.ImmediatePopup = true;
            this.cmbBank.Properties.NullValuePrompt = "(自动记忆)";
            this.cmbBank.Size = new System.Drawing.Size(121, 21);
            this.cmbBank.TabIndex = 291;
            // 
            // txtSex
            // 
            this.txtSex.Location = new System.Drawing.Point(90, 77);
            this.txtSex.Name = "txtSex";
            this.txtSex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSex.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.txtSex.Properties.ImmediatePopup = true;
            this.txtSex.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtSex.Size = new System.Drawing.Size(121, 21);
            this.txtSex.TabIndex = 4;
            // 
            // picPhoto
            // 
            this.picPhoto.Location = new System.Drawing.Point(440, 23);
            this.picPhoto.Name = "picPhoto";
            this.picPhoto.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.ByteArray;
            this.picPhoto.Properties.ShowMenu = false;
            this.picPhoto.Size = new System.Drawing.Size(134, 143);
            this.picPhoto.TabIndex = 251;
            // 
            // btnClearImage
            // 
            this.btnClearImage.Location = new System.Drawing.Point(508, 176);
            this.btnClearImage.Name = "btnClearImage";
            this.btnClearImage.Size = new System.Drawing.Size(66, 22);
            this.btnClearImage.TabIndex = 250;
            this.btnClearImage.Text = "清除照片";
            this.btnClearImage.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // btnSelectImage
            // 
            this.btnSelectImage.Location = new System.Drawing.Point(440, 176);
            this.btnSelectImage.Name = "btnSelectImage";
            this.btnSelectImage.Size = new System.Drawing.Size(66, 22);
            this.btnSelectImage.TabIndex = 249;
            this.btnSelectImage.Text = "选择照片";
            this.btnSelectImage.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // txtQQ
            // 
            this.txtQQ.EditValue = "10000";
            this.txtQQ.Location = new System.Drawing.Point(90, 158);
            this.txtQQ.Name = "txtQQ";
            this.txtQQ.Size = new System.Drawing.Size(121, 21);
            this.txtQQ.TabIndex = 14;
            // 
            // chkInUse
            // 
            this.chkInUse.Location = new System.Drawing.Point(339, 401);
            this.chkInUse.Name = "chkInUse";
            this.chkInUse.Properties.Caption = "在用状态";
            this.chkInUse.Properties.ValueChecked = "Y";
            this.chkInUse.Properties.ValueGrayed = "";
            this.chkInUse.Properties.ValueUnchecked = "N";
            this.chkInUse.Size = new System.Drawing.Size(80, 19);
            this.chkInUse.TabIndex = 25;
            // 
            // txtMobile
            // 
            this.txtMobile.EditValue = "13800000000";
            this.txtMobile.Location = new System.Drawing.Point(90, 104);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(121, 21);
            this.txtMobile.TabIndex = 11;
            // 
            // txtJoinIn
            // 
            this.txtJoinIn.EditValue = new System.DateTime(2010, 10, 1, 0, 0, 0, 0);
            this.txtJoinIn.Location = new System.Drawing.Point(303, 77);
            this.txtJoinIn.Name = "txtJoinIn";
            this.txtJoinIn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtJoinIn.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.txtJoinIn.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtJoinIn.Size = new System.Drawing.Size(121, 21);
            this.txtJoinIn.TabIndex = 9;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(533, 279);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 225;
            this.labelControl6.Text = "介绍人：";
            this.labelControl6.Visible = false;
            // 
            // txtIntroducePerson
            // 
            this.txtIntroducePerson.Location = new System.Drawing.Point(584, 276);
            this.txtIntroducePerson.Name = "txtIntroducePerson";
            this.txtIntroducePerson.Properties.AutoComplete = false;
            this.txtIntroducePerson.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtIntroducePerson.Properties.NullText = "";
            this.txtIntroducePerson.Properties.PopupFormSize = new System.Drawing.Size(320, 0);
            this.txtIntroducePerson.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtIntroducePerson.Size = new System.Drawing.Size(121, 21);
            this.txtIntroducePerson.TabIndex = 8;
            this.txtIntroducePerson.Visible = false;
            // 
            // txtTraderGrade
            // 
            this.txtTraderGrade.Location = new System.Drawing.Point(303, 23);
            this.txtTraderGrade.Name = "txtTraderGrade";
            this.txtTraderGrade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTraderGrade.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("GradeValue", "GradeValue", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("GradeName", 60, "级别"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Remark", 100, "备注")});
            this.txtTraderGrade.Properties.NullText = "";
            this.txtTraderGrade.Properties.PopupWidth = 120;
            this.txtTraderGrade.Size = new System.Drawing.Size(121, 21);
            this.txtTraderGrade.TabIndex = 1;
            // 
            // txtBankAddress
            // 
            this.txtBankAddress.Location = new System.Drawing.Point(90, 303);
            this.txtBankAddress.Name = "txtBankAddress";
            this.txtBankAddress.Size = new System.Drawing.Size(334, 21);
            this.txtBankAddress.TabIndex = 25;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(90, 330);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(334, 65);
            this.txtRemark.TabIndex = 28;
            // 
            // txtEmail
            // 
            this.txtEmail.EditValue = "support@demo-shop.example";
            this.txtEmail.Location = new System.Drawing.Point(303, 131);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(121, 21);
            this.txtEmail.TabIndex = 15;
            // 
            // txtTel
            // 
            this.txtTel.Location = new System.Drawing.Point(90, 131);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(121, 21);
            this.txtTel.TabIndex = 12;
            // 
            // txtPostalCode
            // 
            this.txtPostalCode.Location = new System.Drawing.Point(584, 330);
            this.txtPostalCode.Name = "txtPostalCode";
            this.txtPostalCode.Size = new System.Drawing.Size(121, 21);
            this.txtPostalCode.TabIndex = 19;
            this.txtPostalCode.Visible = false;
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(90, 212);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(121, 21);
            this.txtCity.TabIndex = 18;
            // 
            // txtFax
            // 
            this.txtFax.Location = new System.Drawing.Point(303, 104);
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(121, 21);
            this.txtFax.TabIndex = 13;
            // 
            // txtIDCard
            // 
            this.txtIDCard.Location = new System.Drawing.Point(584, 303);
            this.txtIDCard.Name = "txtIDCard";
            this.txtIDCard.Size = new System.Drawing.Size(320, 21);
            this.txtIDCard.TabIndex = 21;
            this.txtIDCard.Visible = false;
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(90, 238);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(334, 21);
            this.txtAddress.TabIndex = 22;
            // 
            // txtEnglishName
            // 
            this.txtEnglishName.Location = new System.Drawing.Point(303, 50);
            this.txtEnglishName.Name = "txtEnglishName";
            this.txtEnglishName.Size = new System.Drawing.Size(121, 21);
            this.txtEnglishName.TabIndex = 3;
            // 
            // txtTraderName
            // 
            this.txtTraderName.Location = new System.Drawing.Point(90, 50);
            this.txtTraderName.Name = "txtTraderName";
            this.txtTraderName.Size = new System.Drawing.Size(121, 21);
            this.txtTraderName.TabIndex = 2;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(522, 332);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(60, 14);
            this.labelControl11.TabIndex = 14;
            this.labelControl11.Text = "邮政区号：";
            this.labelControl11.Visible = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(522, 306);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "身份证号：";
            this.labelControl4.Visible = false;
            // 
            // txtTraderID
            // 
            this.txtTraderID.Location = new System.Drawing.Point(90, 23);
            this.txtTraderID.Name = "txtTraderID";
            this.txtTraderID.Size = new System.Drawing.Size(121, 21);
            this.txtTraderID.TabIndex = 0;
            // 
            // gcFindGroup
            // 
            this.gcFindGroup.Controls.Add(this.txt_keyString);
            this.gcFindGroup.Controls.Add(this.labKeyword);
            this.gcFindGroup.Controls.Add(this.lab_CreationDateFrom);
            this.gcFindGroup.Controls.Add(this.lab_CreationDateTo);
            this.gcFindGroup.Controls.Add(this.txt_DocDateTo);
            this.gcFindGroup.Controls.Add(this.txt_DocDateFrom);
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
            // txt_keyString
            // 
            this.txt_keyString.Location = new System.Drawing.Point(142, 4);
            this.txt_keyString.Name = "txt_keyString";
            this.txt_keyString.Properties.ActionButtonIndex = 1;
            this.txt_keyString.Properties.AutoComplete = false;
            this.txt_keyString.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_keyString.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.txt_keyString.Properties.ImmediatePopup = true;
            this.txt_keyString.Properties.NullValuePrompt = "会员编号/会员姓名/电话号码...";
            this.txt_keyString.Size = new System.Drawing.Size(285, 21);
            this.txt_keyString.TabIndex = 296;
            // 
            // labKeyword
            // 
            this.labKeyword.Location = new System.Drawing.Point(71, 7);
            this.labKeyword.Name = "labKeyword";
            this.labKeyword.Size = new System.Drawing.Size(67, 14);
            this.labKeyword.TabIndex = 290;
            this.labKeyword.Text = "单位名称:";
            this.labKeyword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_CreationDateFrom
            // 
            this.lab_CreationDateFrom.Location = new System.Drawing.Point(61, 33);
            this.lab_CreationDateFrom.Name = "lab_CreationDateFrom";
            this.lab_CreationDateFrom.Size = new System.Drawing.Size(77, 14);
            this.lab_CreationDateFrom.TabIndex = 289;
            this.lab_CreationDateFrom.Text = "建档日期:";
            this.lab_CreationDateFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_CreationDateTo
            // 
            this.lab_CreationDateTo.Location = new System.Drawing.Point(259, 33);
            this.lab_CreationDateTo.Name = "lab_CreationDateTo";
            this.lab_CreationDateTo.Size = new System.Drawing.Size(67, 14);
            this.lab_CreationDateTo.TabIndex = 288;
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
            this.txt_DocDateTo.TabIndex = 287;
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
            this.txt_DocDateFrom.TabIndex = 286;
            // 
            // txt_Attr
            // 
            this.txt_Attr.Location = new System.Drawing.Point(635, 23);
            this.txt_Attr.Name = "txt_Attr";
            this.txt_Attr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_Attr.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AttributeCode", 50, "编号"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TraderName", 100, "名称"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("EnglishName", 100, "名称(英)")});
            this.txt_Attr.Properties.NullText = "";
            this.txt_Attr.Size = new System.Drawing.Size(114, 21);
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
            // frmCustomer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(845, 650);
            this.EnterFocusNextControl = true;
            this.Name = "frmCustomer";
            this.Text = "客户资料";
            this.Load += new System.EventHandler(this.frmCustomer_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditTraderGrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditInUse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetailEditor)).EndInit();
            this.gcDetailEditor.ResumeLayout(false);
            this.gcDetailEditor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHistory_Balance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHistory_BalanceDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHistory_BalanceDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTradeAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTradeTimes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQQ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInUse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJoinIn.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJoinIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntroducePerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTraderGrade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostalCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnglishName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTraderName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTraderID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindGroup)).EndInit();
            this.gcFindGroup.ResumeLayout(false);
            this.gcFindGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_keyString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateTo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateFrom.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Attr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
