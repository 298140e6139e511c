using System;
using System.Collections.Generic;
using Library;

namespace MemberModule
{
    partial class frmMember
    {
        private DevExpress.XtraGrid.GridControl gcSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSummary;
        private DevExpress.XtraGrid.Columns.GridColumn colMemberID;
        private DevExpress.XtraGrid.Columns.GridColumn colMemberName;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colIDCard;
        private DevExpress.XtraGrid.Columns.GridColumn colRegion;
        private DevExpress.XtraGrid.Columns.GridColumn colTel;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colInUse;
        private DevExpress.XtraEditors.PanelControl gcDetailEditor;
        private DevExpress.XtraEditors.TextEdit txtTraderID;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit txtIDCard;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private DevExpress.XtraEditors.TextEdit txtTraderName;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.TextEdit txtTel;
        private DevExpress.XtraEditors.TextEdit txtRegion;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraEditors.DateEdit txtBirthday;
        private GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit txtIntroducePerson;
        private DevExpress.XtraGrid.Columns.GridColumn colIntroducePerson;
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
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditTrader;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditInUse;
        private DevExpress.XtraEditors.ComboBoxEdit txtSex;
        private DevExpress.XtraEditors.LookUpEdit txtGradeValue;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.ButtonEdit txtBalance;
        private DevExpress.XtraEditors.ButtonEdit txtIntegral;
        private DevExpress.XtraEditors.ButtonEdit txtTradeAmount;
        private DevExpress.XtraEditors.ButtonEdit txtTradeTimes;
        private DevExpress.XtraGrid.Columns.GridColumn colIntegral;
        private DevExpress.XtraGrid.Columns.GridColumn colBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colTradeTimes;
        private DevExpress.XtraGrid.Columns.GridColumn colTradeAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCreationDate;
        private DevExpress.XtraGrid.Columns.GridColumn colMemberType;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscount;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTraderType;
        private DevExpress.XtraEditors.TextEdit txtDiscount;
        private DevExpress.XtraEditors.TextEdit txtHistory_Integral;
        private DevExpress.XtraEditors.TextEdit txtHistory_TradeTimes;
        private DevExpress.XtraEditors.TextEdit txtHistory_Balance;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.DateEdit txtHistory_BalanceDate;
        private System.Windows.Forms.Label labRemark;
        private System.Windows.Forms.Label labAddress;
        private System.Windows.Forms.Label labIDCard;
        private System.Windows.Forms.Label labRegion;
        private System.Windows.Forms.Label labQQ;
        private System.Windows.Forms.Label labBirthday;
        private System.Windows.Forms.Label labTel;
        private System.Windows.Forms.Label labMobile;
        private System.Windows.Forms.Label labSex;
        private System.Windows.Forms.Label labMemberName;
        private System.Windows.Forms.Label labMemberID;
        private System.Windows.Forms.Label labIntroducePerson;
        private System.Windows.Forms.Label labJoinIn;
        private System.Windows.Forms.Label labTradeAmount;
        private System.Windows.Forms.Label labTradeTimes;
        private System.Windows.Forms.Label labBalance;
        private System.Windows.Forms.Label labIntegral;
        private System.Windows.Forms.Label labTraderGrade;
        private System.Windows.Forms.Label labDiscount;
        private System.Windows.Forms.Label lab_History_Integral;
        private System.Windows.Forms.Label lab_History_BalanceDate;
        private System.Windows.Forms.Label lab_History_Balance;
        private System.Windows.Forms.Label lab_CreationDateFrom;
        private System.Windows.Forms.Label lab_CreationDateTo;
        private DevExpress.XtraEditors.DateEdit txt_DocDateTo;
        private DevExpress.XtraEditors.DateEdit txt_DocDateFrom;
        private System.Windows.Forms.Label labKeyword;
        private DevExpress.XtraEditors.ComboBoxEdit txt_keyString;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Windows.Forms.Label lab__FutureBirthday;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_TraderType;
        private System.Windows.Forms.Label lab_TraderGrade;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_FutureBirthday;

        #region Instance Variables
        private Business.bllTrader _BllCustomer;

        #endregion

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gcSummary = new DevExpress.XtraGrid.GridControl();
            this.gvSummary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMemberID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemberName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemberType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIntegral = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTradeTimes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTradeAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNativePlace = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDCard = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIntroducePerson = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditTrader = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInUse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditInUse = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcDetailEditor = new DevExpress.XtraEditors.PanelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lab_History_BalanceDate = new System.Windows.Forms.Label();
            this.lab_History_Balance = new System.Windows.Forms.Label();
            this.lab_History_Integral = new System.Windows.Forms.Label();
            this.labDiscount = new System.Windows.Forms.Label();
            this.labIntroducePerson = new System.Windows.Forms.Label();
            this.labJoinIn = new System.Windows.Forms.Label();
            this.labTradeAmount = new System.Windows.Forms.Label();
            this.labTradeTimes = new System.Windows.Forms.Label();
            this.labBalance = new System.Windows.Forms.Label();
            this.labIntegral = new System.Windows.Forms.Label();
            this.labTraderGrade = new System.Windows.Forms.Label();
            this.labRemark = new System.Windows.Forms.Label();
            this.labAddress = new System.Windows.Forms.Label();
            this.labIDCard = new System.Windows.Forms.Label();
            this.labRegion = new System.Windows.Forms.Label();
            this.labQQ = new System.Windows.Forms.Label();
            this.labBirthday = new System.Windows.Forms.Label();
            this.labTel = new System.Windows.Forms.Label();
            this.labMobile = new System.Windows.Forms.Label();
            this.labSex = new System.Windows.Forms.Label();
            this.labMemberName = new System.Windows.Forms.Label();
            this.labMemberID = new System.Windows.Forms.Label();
            this.txtHistory_Integral = new DevExpress.XtraEditors.TextEdit();
            this.txtHistory_Balance = new DevExpress.XtraEditors.TextEdit();
            this.txtHistory_BalanceDate = new DevExpress.XtraEditors.DateEdit();
            this.txtHistory_TradeTimes = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.txtDiscount = new DevExpress.XtraEditors.TextEdit();
            this.cmbTraderType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtTradeAmount = new DevExpress.XtraEditors.ButtonEdit();
            this.txtTradeTimes = new DevExpress.XtraEditors.ButtonEdit();
            this.txtBalance = new DevExpress.XtraEditors.ButtonEdit();
            this.txtIntegral = new DevExpress.XtraEditors.ButtonEdit();
            this.txtSex = new DevExpress.XtraEditors.ComboBoxEdit();
            this.picPhoto = new DevExpress.XtraEditors.PictureEdit();
            this.btnClearImage = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectImage = new DevExpress.XtraEditors.SimpleButton();
            this.txtQQ = new DevExpress.XtraEditors.TextEdit();
            this.chkInUse = new DevExpress.XtraEditors.CheckEdit();
            this.txtMobile = new DevExpress.XtraEditors.TextEdit();
            this.txtJoinIn = new DevExpress.XtraEditors.DateEdit();
            this.txtIntroducePerson = new GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit();
            this.txtBirthday = new DevExpress.XtraEditors.DateEdit();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.txtTel = new DevExpress.XtraEditors.TextEdit();
            this.txtRegion = new DevExpress.XtraEditors.TextEdit();
            this.txtIDCard = new DevExpress.XtraEditors.TextEdit();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtTraderName = new DevExpress.XtraEditors.TextEdit();
            this.txtTraderID = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.txtGradeValue = new DevExpress.XtraEditors.LookUpEdit();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.gcFindGroup = new DevExpress.XtraEditors.PanelControl();
            this.cmb_FutureBirthday = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lab_TraderGrade = new System.Windows.Forms.Label();
            this.cmb_TraderType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lab__FutureBirthday = new System.Windows.Forms.Label();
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
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditTrader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditInUse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetailEditor)).BeginInit();
            this.gcDetailEditor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHistory_Integral.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHistory_Balance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHistory_BalanceDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHistory_BalanceDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHistory_TradeTimes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTraderType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTradeAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTradeTimes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntegral.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQQ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInUse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJoinIn.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJoinIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntroducePerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirthday.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirthday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTraderName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTraderID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGradeValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindGroup)).BeginInit();
            this.gcFindGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_FutureBirthday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_TraderType.Properties)).BeginInit();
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
            this.lblPrompt.Size = new System.Drawing.Size(176, 14);
            this.lblPrompt.Text = "会员资料(Member Information)";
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
            this.gcSummary.Location = new System.Drawing.Point(0, 54);
            this.gcSummary.MainView = this.gvSummary;
            this.gcSummary.Name = "gcSummary";
            this.gcSummary.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.LookUpEditTrader,
            this.LookUpEditInUse});
            this.gcSummary.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gcSummary.Size = new System.Drawing.Size(838, 540);
            this.gcSummary.TabIndex = 10;
            this.gcSummary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSummary});
            // 
            // gvSummary
            // 
            this.gvSummary.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvSummary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMemberID,
            this.colMemberName,
            this.colSex,
            this.colMemberType,
            this.colDiscount,
            this.colIntegral,
            this.colBalance,
            this.colTradeTimes,
            this.colTradeAmount,
            this.colNativePlace,
            this.colQQ,
            this.colIDCard,
            this.colIntroducePerson,
            this.colAddress,
            this.colRegion,
            this.colTel,
            this.colEmail,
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
            // colMemberID
            // 
            this.colMemberID.Caption = "会员编号";
            this.colMemberID.FieldName = "TraderID";
            this.colMemberID.Name = "colMemberID";
            this.colMemberID.Visible = true;
            this.colMemberID.VisibleIndex = 0;
            this.colMemberID.Width = 86;
            // 
            // colMemberName
            // 
            this.colMemberName.Caption = "会员姓名";
            this.colMemberName.FieldName = "TraderName";
            this.colMemberName.Name = "colMemberName";
            this.colMemberName.SummaryItem.DisplayFormat = "总计:{0}";
            this.colMemberName.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colMemberName.Visible = true;
            this.colMemberName.VisibleIndex = 1;
            this.colMemberName.Width = 100;
            // 
            // colSex
            // 
            this.colSex.Caption = "性别";
            this.colSex.FieldName = "Sex";
            this.colSex.Name = "colSex";
            this.colSex.Visible = true;
            this.colSex.VisibleIndex = 2;
            // 
            // colMemberType
            // 
            this.colMemberType.Caption = "会员分类";
            this.colMemberType.FieldName = "TraderType";
            this.colMemberType.Name = "colMemberType";
            this.colMemberType.Visible = true;
            this.colMemberType.VisibleIndex = 3;
            // 
            // colDiscount
            // 
            this.colDiscount.Caption = "折扣";
            this.colDiscount.FieldName = "Discount";
            this.colDiscount.Name = "colDiscount";
            this.colDiscount.Visible = true;
            this.colDiscount.VisibleIndex = 4;
            this.colDiscount.Width = 50;
            // 
            // colIntegral
            // 
            this.colIntegral.Caption = "累计积分";
            this.colIntegral.FieldName = "Integral";
            this.colIntegral.Name = "colIntegral";
            this.colIntegral.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colIntegral.Visible = true;
            this.colIntegral.VisibleIndex = 8;
            // 
            // colBalance
            // 
            this.colBalance.Caption = "账户余额";
            this.colBalance.FieldName = "Balance";
            this.colBalance.Name = "colBalance";
            this.colBalance.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBalance.Visible = true;
            this.colBalance.VisibleIndex = 7;
            // 
            // colTradeTimes
            // 
            this.colTradeTimes.Caption = "交易次数";
            this.colTradeTimes.FieldName = "TradeTimes";
            this.colTradeTimes.Name = "colTradeTimes";
            this.colTradeTimes.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTradeTimes.Visible = true;
            this.colTradeTimes.VisibleIndex = 5;
            // 
            // colTradeAmount
            // 
            this.colTradeAmount.Caption = "交易总额";
            this.colTradeAmount.FieldName = "TradeAmount";
            this.colTradeAmount.Name = "colTradeAmount";
            this.colTradeAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTradeAmount.Visible = true;
            this.colTradeAmount.VisibleIndex = 6;
            // 
            // colNativePlace
            // 
            this.colNativePlace.Caption = "手机";
            this.colNativePlace.FieldName = "Mobile";
            this.colNativePlace.Name = "colNativePlace";
            this.colNativePlace.Visible = true;
            this.colNativePlace.VisibleIndex = 9;
            // 
            // colQQ
            // 
            this.colQQ.Caption = "QQ号码";
            this.colQQ.FieldName = "QQ";
            this.colQQ.Name = "colQQ";
            this.colQQ.Visible = true;
            this.colQQ.VisibleIndex = 10;
            // 
            // colIDCard
            // 
            this.colIDCard.Caption = "身份证号";
            this.colIDCard.FieldName = "IDCard";
            this.colIDCard.Name = "colIDCard";
            this.colIDCard.Visible = true;
            this.colIDCard.VisibleIndex = 11;
            this.colIDCard.Width = 151;
            // 
            // colIntroducePerson
            // 
            this.colIntroducePerson.Caption = "介绍人";
            this.colIntroducePerson.ColumnEdit = this.LookUpEditTrader;
            this.colIntroducePerson.FieldName = "IntroducePerson";
            this.colIntroducePerson.Name = "colIntroducePerson";
            this.colIntroducePerson.Visible = true;
            this.colIntroducePerson.VisibleIndex = 12;
            // 
            // LookUpEditTrader
            // 
            this.LookUpEditTrader.AutoHeight = false;
            this.LookUpEditTrader.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditTrader.Name = "LookUpEditTrader";
            this.LookUpEditTrader.NullText = "";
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
            // colTel
            // 
            this.colTel.Caption = "电话号码";
            this.colTel.FieldName = "Tel";
            this.colTel.Name = "colTel";
            this.colTel.Visible = true;
            this.colTel.VisibleIndex = 15;
            this.colTel.Width = 103;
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
            // colCreationDate
            // 
            this.colCreationDate.Caption = "建档日期";
            this.colCreationDate.FieldName = "CreationDate";
            this.colCreationDate.Name = "colCreationDate";
            this.colCreationDate.Visible = true;
            this.colCreationDate.VisibleIndex = 17;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 19;
            // 
            // colInUse
            // 
            this.colInUse.Caption = "是否在用";
            this.colInUse.ColumnEdit = this.LookUpEditInUse;
            this.colInUse.FieldName = "InUse";
            this.colInUse.Name = "colInUse";
            this.colInUse.Visible = true;
            this.colInUse.VisibleIndex = 18;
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
            this.gcDetailEditor.Controls.Add(this.labelControl5);
            this.gcDetailEditor.Controls.Add(this.labelControl3);
            this.gcDetailEditor.Controls.Add(this.labelControl1);
            this.gcDetailEditor.Controls.Add(this.labelControl2);
            this.gcDetailEditor.Controls.Add(this.lab_History_BalanceDate);
            this.gcDetailEditor.Controls.Add(this.lab_History_Balance);
            this.gcDetailEditor.Controls.Add(this.lab_History_Integral);
            this.gcDetailEditor.Controls.Add(this.labDiscount);
            this.gcDetailEditor.Controls.Add(this.labIntroducePerson);
            this.gcDetailEditor.Controls.Add(this.labJoinIn);
            this.gcDetailEditor.Controls.Add(this.labTradeAmount);
            this.gcDetailEditor.Controls.Add(this.labTradeTimes);
            this.gcDetailEditor.Controls.Add(this.labBalance);
            this.gcDetailEditor.Controls.Add(this.labIntegral);
            this.gcDetailEditor.Controls.Add(this.labTraderGrade);
            this.gcDetailEditor.Controls.Add(this.labRemark);
            this.gcDetailEditor.Controls.Add(this.labAddress);
            this.gcDetailEditor.Controls.Add(this.labIDCard);
            this.gcDetailEditor.Controls.Add(this.labRegion);
            this.gcDetailEditor.Controls.Add(this.labQQ);
            this.gcDetailEditor.Controls.Add(this.labBirthday);
            this.gcDetailEditor.Controls.Add(this.labTel);
            this.gcDetailEditor.Controls.Add(this.labMobile);
            this.gcDetailEditor.Controls.Add(this.labSex);
            this.gcDetailEditor.Controls.Add(this.labMemberName);
            this.gcDetailEditor.Controls.Add(this.labMemberID);
            this.gcDetailEditor.Controls.Add(this.txtHistory_Integral);
            this.gcDetailEditor.Controls.Add(this.txtHistory_Balance);
            this.gcDetailEditor.Controls.Add(this.txtHistory_BalanceDate);
            this.gcDetailEditor.Controls.Add(this.txtHistory_TradeTimes);
            this.gcDetailEditor.Controls.Add(this.labelControl21);
            this.gcDetailEditor.Controls.Add(this.txtDiscount);
            this.gcDetailEditor.Controls.Add(this.cmbTraderType);
            this.gcDetailEditor.Controls.Add(this.txtTradeAmount);
            this.gcDetailEditor.Controls.Add(this.txtTradeTimes);
            this.gcDetailEditor.Controls.Add(this.txtBalance);
            this.gcDetailEditor.Controls.Add(this.txtIntegral);
            this.gcDetailEditor.Controls.Add(this.txtSex);
            this.gcDetailEditor.Controls.Add(this.picPhoto);
            this.gcDetailEditor.Controls.Add(this.btnClearImage);
            this.gcDetailEditor.Controls.Add(this.btnSelectImage);
            this.gcDetailEditor.Controls.Add(this.txtQQ);
            this.gcDetailEditor.Controls.Add(this.chkInUse);
            this.gcDetailEditor.Controls.Add(this.txtMobile);
            this.gcDetailEditor.Controls.Add(this.txtJoinIn);
            this.gcDetailEditor.Controls.Add(this.txtIntroducePerson);
            this.gcDetailEditor.Controls.Add(this.txtBirthday);
            this.gcDetailEditor.Controls.Add(this.txtRemark);
            this.gcDetailEditor.Controls.Add(this.txtTel);
            this.gcDetailEditor.Controls.Add(this.txtRegion);
            this.gcDetailEditor.Controls.Add(this.txtIDCard);
            this.gcDetailEditor.Controls.Add(this.txtAddress);
            this.gcDetailEditor.Controls.Add(this.txtTraderName);
            this.gcDetailEditor.Controls.Add(this.txtTraderID);
            this.gcDetailEditor.Controls.Add(this.labelControl20);
            this.gcDetailEditor.Controls.Add(this.txtGradeValue);
            this.gcDetailEditor.Controls.Add(this.txtEmail);
            this.gcDetailEditor.Controls.Add(this.labelControl17);
            this.gcDetailEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDetailEditor.Location = new System.Drawing.Point(0, 0);
            this.gcDetailEditor.Name = "gcDetailEditor";
            this.gcDetailEditor.Size = new System.Drawing.Size(838, 594);
            this.gcDetailEditor.TabIndex = 0;
            this.gcDetailEditor.Paint += new System.Windows.Forms.PaintEventHandler(this.gcDetailEditor_Paint);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(427, 57);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(7, 14);
            this.labelControl5.TabIndex = 368;
            this.labelControl5.Text = "*";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(215, 111);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(7, 14);
            this.labelControl3.TabIndex = 366;
            this.labelControl3.Text = "*";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(215, 84);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(7, 14);
            this.labelControl1.TabIndex = 365;
            this.labelControl1.Text = "*";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(215, 57);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(7, 14);
            this.labelControl2.TabIndex = 364;
            this.labelControl2.Text = "*";
            // 
            // lab_History_BalanceDate
            // 
            this.lab_History_BalanceDate.Location = new System.Drawing.Point(232, 134);
            this.lab_History_BalanceDate.Name = "lab_History_BalanceDate";
            this.lab_History_BalanceDate.Size = new System.Drawing.Size(67, 14);
            this.lab_History_BalanceDate.TabIndex = 363;
            this.lab_History_BalanceDate.Text = "初始结存:";
            this.lab_History_BalanceDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_History_Balance
            // 
            this.lab_History_Balance.Location = new System.Drawing.Point(232, 107);
            this.lab_History_Balance.Name = "lab_History_Balance";
            this.lab_History_Balance.Size = new System.Drawing.Size(67, 14);
            this.lab_History_Balance.TabIndex = 362;
            this.lab_History_Balance.Text = "初始余额:";
            this.lab_History_Balance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_History_Integral
            // 
            this.lab_History_Integral.Location = new System.Drawing.Point(232, 80);
            this.lab_History_Integral.Name = "lab_History_Integral";
            this.lab_History_Integral.Size = new System.Drawing.Size(67, 14);
            this.lab_History_Integral.TabIndex = 361;
            this.lab_History_Integral.Text = "初始积分:";
            this.lab_History_Integral.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labDiscount
            // 
            this.labDiscount.Location = new System.Drawing.Point(232, 53);
            this.labDiscount.Name = "labDiscount";
            this.labDiscount.Size = new System.Drawing.Size(67, 14);
            this.labDiscount.TabIndex = 360;
            this.labDiscount.Text = "折扣:";
            this.labDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labIntroducePerson
            // 
            this.labIntroducePerson.Location = new System.Drawing.Point(232, 214);
            this.labIntroducePerson.Name = "labIntroducePerson";
            this.labIntroducePerson.Size = new System.Drawing.Size(67, 14);
            this.labIntroducePerson.TabIndex = 359;
            this.labIntroducePerson.Text = "介绍人:";
            this.labIntroducePerson.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labJoinIn
            // 
            this.labJoinIn.Location = new System.Drawing.Point(232, 188);
            this.labJoinIn.Name = "labJoinIn";
            this.labJoinIn.Size = new System.Drawing.Size(67, 14);
            this.labJoinIn.TabIndex = 358;
            this.labJoinIn.Text = "加入日期:";
            this.labJoinIn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labTradeAmount
            // 
            this.labTradeAmount.Location = new System.Drawing.Point(232, 161);
            this.labTradeAmount.Name = "labTradeAmount";
            this.labTradeAmount.Size = new System.Drawing.Size(67, 14);
            this.labTradeAmount.TabIndex = 357;
            this.labTradeAmount.Text = "交易总额:";
            this.labTradeAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labTradeTimes
            // 
            this.labTradeTimes.Location = new System.Drawing.Point(215, 134);
            this.labTradeTimes.Name = "labTradeTimes";
            this.labTradeTimes.Size = new System.Drawing.Size(84, 14);
            this.labTradeTimes.TabIndex = 356;
            this.labTradeTimes.Text = "交易次数:";
            this.labTradeTimes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labBalance
            // 
            this.labBalance.Location = new System.Drawing.Point(232, 107);
            this.labBalance.Name = "labBalance";
            this.labBalance.Size = new System.Drawing.Size(67, 14);
            this.labBalance.TabIndex = 355;
            this.labBalance.Text = "账户余额:";
            this.labBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labIntegral
            // 
            this.labIntegral.Location = new System.Drawing.Point(232, 80);
            this.labIntegral.Name = "labIntegral";
            this.labIntegral.Size = new System.Drawing.Size(67, 14);
            this.labIntegral.TabIndex = 354;
            this.labIntegral.Text = "会员积分:";
            this.labIntegral.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labTraderGrade
            // 
            this.labTraderGrade.Location = new System.Drawing.Point(232, 26);
            this.labTraderGrade.Name = "labTraderGrade";
            this.labTraderGrade.Size = new System.Drawing.Size(67, 14);
            this.labTraderGrade.TabIndex = 353;
            this.labTraderGrade.Text = "会员等级:";
            this.labTraderGrade.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labRemark
            // 
            this.labRemark.Location = new System.Drawing.Point(19, 296);
            this.labRemark.Name = "labRemark";
            this.labRemark.Size = new System.Drawing.Size(67, 14);
            this.labRemark.TabIndex = 352;
            this.labRemark.Text = "备注:";
            this.labRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labAddress
            // 
            this.labAddress.Location = new System.Drawing.Point(19, 269);
            this.labAddress.Name = "labAddress";
            this.labAddress.Size = new System.Drawing.Size(67, 14);
            this.labAddress.TabIndex = 351;
            this.labAddress.Text = "地址:";
            this.labAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labIDCard
            // 
            this.labIDCard.Location = new System.Drawing.Point(19, 242);
            this.labIDCard.Name = "labIDCard";
            this.labIDCard.Size = new System.Drawing.Size(67, 14);
            this.labIDCard.TabIndex = 350;
            this.labIDCard.Text = "身份证号:";
            this.labIDCard.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labRegion
            // 
            this.labRegion.Location = new System.Drawing.Point(19, 215);
            this.labRegion.Name = "labRegion";
            this.labRegion.Size = new System.Drawing.Size(67, 14);
            this.labRegion.TabIndex = 349;
            this.labRegion.Text = "省/地区:";
            this.labRegion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labQQ
            // 
            this.labQQ.Location = new System.Drawing.Point(19, 188);
            this.labQQ.Name = "labQQ";
            this.labQQ.Size = new System.Drawing.Size(67, 14);
            this.labQQ.TabIndex = 348;
            this.labQQ.Text = "QQ号码:";
            this.labQQ.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labBirthday
            // 
            this.labBirthday.Location = new System.Drawing.Point(19, 161);
            this.labBirthday.Name = "labBirthday";
            this.labBirthday.Size = new System.Drawing.Size(67, 14);
            this.labBirthday.TabIndex = 347;
            this.labBirthday.Text = "出生日期:";
            this.labBirthday.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labTel
            // 
            this.labTel.Location = new System.Drawing.Point(19, 134);
            this.labTel.Name = "labTel";
            this.labTel.Size = new System.Drawing.Size(67, 14);
            this.labTel.TabIndex = 346;
            this.labTel.Text = "电话号码:";
            this.labTel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labMobile
            // 
            this.labMobile.Location = new System.Drawing.Point(19, 107);
            this.labMobile.Name = "labMobile";
            this.labMobile.Size = new System.Drawing.Size(67, 14);
            this.labMobile.TabIndex = 345;
            this.labMobile.Text = "手机:";
            this.labMobile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labSex
            // 
            this.labSex.Location = new System.Drawing.Point(19, 80);
            this.labSex.Name = "labSex";
            this.labSex.Size = new System.Drawing.Size(67, 14);
            this.labSex.TabIndex = 344;
            this.labSex.Text = "性別:";
            this.labSex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labMemberName
            // 
            this.labMemberName.Location = new System.Drawing.Point(19, 53);
            this.labMemberName.Name = "labMemberName";
            this.labMemberName.Size = new System.Drawing.Size(67, 14);
            this.labMemberName.TabIndex = 343;
            this.labMemberName.Text = "会员姓名:";
            this.labMemberName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labMemberID
            // 
            this.labMemberID.Location = new System.Drawing.Point(19, 26);
            this.labMemberID.Name = "labMemberID";
            this.labMemberID.Size = new System.Drawing.Size(67, 14);
            this.labMemberID.TabIndex = 342;
            this.labMemberID.Text = "会员编号:";
            this.labMemberID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHistory_Integral
            // 
            this.txtHistory_Integral.Location = new System.Drawing.Point(304, 77);
            this.txtHistory_Integral.Name = "txtHistory_Integral";
            this.txtHistory_Integral.Properties.NullValuePrompt = "(期初积分)";
            this.txtHistory_Integral.Size = new System.Drawing.Size(121, 21);
            this.txtHistory_Integral.TabIndex = 5;
            // 
            // txtHistory_Balance
            // 
            this.txtHistory_Balance.Location = new System.Drawing.Point(304, 104);
            this.txtHistory_Balance.Name = "txtHistory_Balance";
            this.txtHistory_Balance.Properties.NullValuePrompt = "(期初余额)";
            this.txtHistory_Balance.Size = new System.Drawing.Size(121, 21);
            this.txtHistory_Balance.TabIndex = 7;
            // 
            // txtHistory_BalanceDate
            // 
            this.txtHistory_BalanceDate.EditValue = new System.DateTime(2010, 10, 1, 0, 0, 0, 0);
            this.txtHistory_BalanceDate.Location = new System.Drawing.Point(304, 131);
            this.txtHistory_BalanceDate.Name = "txtHistory_BalanceDate";
            this.txtHistory_BalanceDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtHistory_BalanceDate.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.txtHistory_BalanceDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtHistory_BalanceDate.Size = new System.Drawing.Size(121, 21);
            this.txtHistory_BalanceDate.TabIndex = 9;
            // 
            // txtHistory_TradeTimes
            // 
            this.txtHistory_TradeTimes.Location = new System.Drawing.Point(545, 249);
            this.txtHistory_TradeTimes.Name = "txtHistory_TradeTimes";
            this.txtHistory_TradeTimes.Properties.NullValuePrompt = "期初次数";
            this.txtHistory_TradeTimes.Size = new System.Drawing.Size(93, 21);
            this.txtHistory_TradeTimes.TabIndex = 339;
            this.txtHistory_TradeTimes.Visible = false;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(455, 252);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(84, 14);
            this.labelControl21.TabIndex = 336;
            this.labelControl21.Text = "上期交易次数：";
            this.labelControl21.Visible = false;
            // 
            // txtDiscount
            // 
            this.txtDiscount.Location = new System.Drawing.Point(304, 50);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Properties.NullValuePrompt = "(0~1)";
            this.txtDiscount.Size = new System.Drawing.Size(121, 21);
            this.txtDiscount.TabIndex = 3;
            // 
            // cmbTraderType
            // 
            this.cmbTraderType.Location = new System.Drawing.Point(304, 23);
            this.cmbTraderType.Name = "cmbTraderType";
            this.cmbTraderType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTraderType.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.cmbTraderType.Properties.ImmediatePopup = true;
            this.cmbTraderType.Properties.NullValuePrompt = "(自动记忆)";
            this.cmbTraderType.Size = new System.Drawing.Size(121, 21);
            this.cmbTraderType.TabIndex = 1;
            // 
            // txtTradeAmount
            // 
            this.txtTradeAmount.EditValue = "0";
            this.txtTradeAmount.Location = new System.Drawing.Point(304, 158);
            this.txtTradeAmount.Name = "txtTradeAmount";
            this.txtTradeAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtTradeAmount.Size = new System.Drawing.Size(121, 21);
            this.txtTradeAmount.TabIndex = 11;
            // 
            // txtTradeTimes
            // 
            this.txtTradeTimes.EditValue = "0";
            this.txtTradeTimes.Location = new System.Drawing.Point(304, 131);
            this.txtTradeTimes.Name = "txtTradeTimes";
            this.txtTradeTimes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtTradeTimes.Size = new System.Drawing.Size(121, 21);
            this.txtTradeTimes.TabIndex = 298;
            // 
            // txtBalance
            // 
            this.txtBalance.EditValue = "0";
            this.txtBalance.Location = new System.Drawing.Point(304, 104);
            this.txtBalance.Name = "txtBalance";
            this.txtBalance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtBalance.Size = new System.Drawing.Size(121, 21);
            this.txtBalance.TabIndex = 295;
            // 
            // txtIntegral
            // 
            this.txtIntegral.EditValue = "0";
            this.txtIntegral.Location = new System.Drawing.Point(304, 77);
            this.txtIntegral.Name = "txtIntegral";
            this.txtIntegral.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtIntegral.Size = new System.Drawing.Size(121, 21);
            this.txtIntegral.TabIndex = 294;
            // 
            // txtSex
            // 
            this.txtSex.Location = new System.Drawing.Point(91, 77);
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
            this.txtQQ.EditValue = "10000000";
            this.txtQQ.Location = new System.Drawing.Point(91, 185);
            this.txtQQ.Name = "txtQQ";
            this.txtQQ.Size = new System.Drawing.Size(120, 21);
            this.txtQQ.TabIndex = 12;
            // 
            // chkInUse
            // 
            this.chkInUse.Location = new System.Drawing.Point(339, 364);
            this.chkInUse.Name = "chkInUse";
            this.chkInUse.Properties.Caption = "在用状态";
            this.chkInUse.Properties.ValueChecked = "Y";
            this.chkInUse.Properties.ValueGrayed = "";
            this.chkInUse.Properties.ValueUnchecked = "N";
            this.chkInUse.Size = new System.Drawing.Size(80, 19);
            this.chkInUse.TabIndex = 19;
            // 
            // txtMobile
            // 
            this.txtMobile.EditValue = "13800000000";
            this.txtMobile.Location = new System.Drawing.Point(91, 104);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(120, 21);
            this.txtMobile.TabIndex = 6;
            // 
            // txtJoinIn
            // 
            this.txtJoinIn.EditValue = new System.DateTime(2010, 10, 1, 0, 0, 0, 0);
            this.txtJoinIn.Location = new System.Drawing.Point(304, 185);
            this.txtJoinIn.Name = "txtJoinIn";
            this.txtJoinIn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtJoinIn.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.txtJoinIn.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtJoinIn.Size = new System.Drawing.Size(121, 21);
            this.txtJoinIn.TabIndex = 13;
            // 
            // txtIntroducePerson
            // 
            this.txtIntroducePerson.Location = new System.Drawing.Point(304, 212);
            this.txtIntroducePerson.Name = "txtIntroducePerson";
            this.txtIntroducePerson.Properties.AutoComplete = false;
            this.txtIntroducePerson.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtIntroducePerson.Properties.NullText = "";
            this.txtIntroducePerson.Properties.PopupFormSize = new System.Drawing.Size(320, 0);
            this.txtIntroducePerson.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtIntroducePerson.Size = new System.Drawing.Size(121, 21);
            this.txtIntroducePerson.TabIndex = 15;
            // 
            // txtBirthday
            // 
            this.txtBirthday.EditValue = new System.DateTime(2010, 10, 1, 0, 0, 0, 0);
            this.txtBirthday.Location = new System.Drawing.Point(91, 158);
            this.txtBirthday.Name = "txtBirthday";
            this.txtBirthday.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBirthday.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.txtBirthday.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtBirthday.Size = new System.Drawing.Size(120, 21);
            this.txtBirthday.TabIndex = 10;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(91, 293);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(334, 65);
            this.txtRemark.TabIndex = 18;
            // 
            // txtTel
            // 
            this.txtTel.Location = new System.Drawing.Point(91, 131);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(120, 21);
            this.txtTel.TabIndex = 8;
            // 
            // txtRegion
            // 
            this.txtRegion.Location = new System.Drawing.Point(91, 212);
            this.txtRegion.Name = "txtRegion";
            this.txtRegion.Size = new System.Drawing.Size(121, 21);
            this.txtRegion.TabIndex = 14;
            // 
            // txtIDCard
            // 
            this.txtIDCard.Location = new System.Drawing.Point(91, 239);
            this.txtIDCard.Name = "txtIDCard";
            this.txtIDCard.Size = new System.Drawing.Size(334, 21);
            this.txtIDCard.TabIndex = 16;
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(91, 266);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(334, 21);
            this.txtAddress.TabIndex = 17;
            // 
            // txtTraderName
            // 
            this.txtTraderName.Location = new System.Drawing.Point(91, 50);
            this.txtTraderName.Name = "txtTraderName";
            this.txtTraderName.Size = new System.Drawing.Size(121, 21);
            this.txtTraderName.TabIndex = 2;
            // 
            // txtTraderID
            // 
            this.txtTraderID.Location = new System.Drawing.Point(91, 23);
            this.txtTraderID.Name = "txtTraderID";
            this.txtTraderID.Size = new System.Drawing.Size(121, 21);
            this.txtTraderID.TabIndex = 0;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(188, 306);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(60, 14);
            this.labelControl20.TabIndex = 293;
            this.labelControl20.Text = "会员等级：";
            // 
            // txtGradeValue
            // 
            this.txtGradeValue.Location = new System.Drawing.Point(250, 303);
            this.txtGradeValue.Name = "txtGradeValue";
            this.txtGradeValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtGradeValue.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("GradeValue", "GradeValue", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("GradeName", 60, "等级"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Discount", 25, "折扣"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("GradeAmount", 60, "升级金额")});
            this.txtGradeValue.Properties.NullText = "";
            this.txtGradeValue.Properties.PopupWidth = 120;
            this.txtGradeValue.Size = new System.Drawing.Size(121, 21);
            this.txtGradeValue.TabIndex = 292;
            // 
            // txtEmail
            // 
            this.txtEmail.EditValue = "contact@vendor.example";
            this.txtEmail.Location = new System.Drawing.Point(250, 329);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(121, 21);
            this.txtEmail.TabIndex = 15;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(211, 332);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(36, 14);
            this.labelControl17.TabIndex = 17;
            this.labelControl17.Text = "电邮：";
            // 
            // gcFindGroup
            // 
            this.gcFindGroup.Controls.Add(this.cmb_FutureBirthday);
            this.gcFindGroup.Controls.Add(this.lab_TraderGrade);
            this.gcFindGroup.Controls.Add(this.cmb_TraderType);
            this.gcFindGroup.Controls.Add(this.lab__FutureBirthday);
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
            this.gcFindGroup.Size = new System.Drawing.Size(838, 54);
            this.gcFindGroup.TabIndex = 12;
            // 
            // cmb_FutureBirthday
            // 
            this.cmb_FutureBirthday.Location = new System.Drawing.Point(512, 29);
            this.cmb_FutureBirthday.Name = "cmb_FutureBirthday";
            this.cmb_FutureBirthday.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_FutureBirthday.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.cmb_FutureBirthday.Properties.ImmediatePopup = true;
            this.cmb_FutureBirthday.Properties.NullValuePrompt = "(日期天数)";
            this.cmb_FutureBirthday.Size = new System.Drawing.Size(100, 21);
            this.cmb_FutureBirthday.TabIndex = 356;
            // 
            // lab_TraderGrade
            // 
            this.lab_TraderGrade.Location = new System.Drawing.Point(442, 8);
            this.lab_TraderGrade.Name = "lab_TraderGrade";
            this.lab_TraderGrade.Size = new System.Drawing.Size(67, 14);
            this.lab_TraderGrade.TabIndex = 355;
            this.lab_TraderGrade.Text = "会员类别:";
            this.lab_TraderGrade.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmb_TraderType
            // 
            this.cmb_TraderType.Location = new System.Drawing.Point(512, 5);
            this.cmb_TraderType.Name = "cmb_TraderType";
            this.cmb_TraderType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_TraderType.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.cmb_TraderType.Properties.ImmediatePopup = true;
            this.cmb_TraderType.Properties.NullValuePrompt = "(自动记忆)";
            this.cmb_TraderType.Size = new System.Drawing.Size(100, 21);
            this.cmb_TraderType.TabIndex = 354;
            // 
            // lab__FutureBirthday
            // 
            this.lab__FutureBirthday.Location = new System.Drawing.Point(442, 32);
            this.lab__FutureBirthday.Name = "lab__FutureBirthday";
            this.lab__FutureBirthday.Size = new System.Drawing.Size(67, 14);
            this.lab__FutureBirthday.TabIndex = 346;
            this.lab__FutureBirthday.Text = "近期生日:";
            this.lab__FutureBirthday.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            // labKeyword
            // 
            this.labKeyword.Location = new System.Drawing.Point(71, 7);
            this.labKeyword.Name = "labKeyword";
            this.labKeyword.Size = new System.Drawing.Size(67, 14);
            this.labKeyword.TabIndex = 294;
            this.labKeyword.Text = "单位名称:";
            this.labKeyword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_CreationDateFrom
            // 
            this.lab_CreationDateFrom.Location = new System.Drawing.Point(61, 33);
            this.lab_CreationDateFrom.Name = "lab_CreationDateFrom";
            this.lab_CreationDateFrom.Size = new System.Drawing.Size(77, 14);
            this.lab_CreationDateFrom.TabIndex = 293;
            this.lab_CreationDateFrom.Text = "建档日期:";
            this.lab_CreationDateFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_CreationDateTo
            // 
            this.lab_CreationDateTo.Location = new System.Drawing.Point(259, 33);
            this.lab_CreationDateTo.Name = "lab_CreationDateTo";
            this.lab_CreationDateTo.Size = new System.Drawing.Size(67, 14);
            this.lab_CreationDateTo.TabIndex = 292;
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
            this.txt_DocDateTo.TabIndex = 291;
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
            this.txt_DocDateFrom.TabIndex = 290;
            // 
            // txt_Attr
            // 
            this.txt_Attr.Location = new System.Drawing.Point(719, 5);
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
            this.btnEmpty.Location = new System.Drawing.Point(708, 5);
            this.btnEmpty.Name = "btnEmpty";
            this.btnEmpty.Size = new System.Drawing.Size(72, 44);
            this.btnEmpty.TabIndex = 21;
            this.btnEmpty.Text = "清空(&E)";
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(630, 5);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(72, 44);
            this.btnQuery.TabIndex = 20;
            this.btnQuery.Text = "查询(&S)";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::MemberModule.Properties.Resources.find50x50;
            this.pictureBox3.Location = new System.Drawing.Point(5, 2);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(50, 50);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 22;
            this.pictureBox3.TabStop = false;
            // 
            // frmMember
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(845, 650);
            this.EnterFocusNextControl = true;
            this.Name = "frmMember";
            this.Text = "会员资料";
            this.Load += new System.EventHandler(this.frmMember_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditTrader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditInUse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetailEditor)).EndInit();
            this.gcDetailEditor.ResumeLayout(false);
            this.gcDetailEditor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHistory_Integral.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHistory_Balance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHistory_BalanceDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHistory_BalanceDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHistory_TradeTimes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTraderType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTradeAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTradeTimes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntegral.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQQ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInUse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJoinIn.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJoinIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntroducePerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirthday.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirthday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTraderName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTraderID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGradeValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindGroup)).EndInit();
            this.gcFindGroup.ResumeLayout(false);
            this.gcFindGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_FutureBirthday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_TraderType.Properties)).EndInit();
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

        #endregion
    }
}
