using System;
using System.Windows.Forms;
using System.Resources;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;
using Library.UserControls;
using Library;
using GridLookUpEdit_MultiAutoSearch;
namespace SalesModule
{
    partial class frmBusinessDO
    {
        private bool IsDiscountEvent = false;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;




        #region 窗体设计器生成的代码

        /// <summary>
        /// 释放所有正在使用的资源。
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBusinessDO));
            this.gcSummary = new DevExpress.XtraGrid.GridControl();
            this.gvSummary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDONO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConnectedID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditTraderName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colWarehouseName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditWarehouseID = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colHappenDayDO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalesman = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditPerson = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFlagApp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditFlagApp = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colAppUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditAppUser = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colAppDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditCreatedBy = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcFindGroup = new DevExpress.XtraEditors.PanelControl();
            this.txt_DocNo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lab_Warehouse = new System.Windows.Forms.Label();
            this.lab_Salesman = new System.Windows.Forms.Label();
            this.txt_Salesman = new DevExpress.XtraEditors.LookUpEdit();
            this.txt_Warehouse = new GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit();
            this.lab_CustomerID = new System.Windows.Forms.Label();
            this.lab_DocDateTo = new System.Windows.Forms.Label();
            this.lab_DocDateFrom = new System.Windows.Forms.Label();
            this.lab_DONO = new System.Windows.Forms.Label();
            this.txt_CustomerID = new GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit();
            this.btnEmpty = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.txt_DocDateTo = new DevExpress.XtraEditors.DateEdit();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.txt_DocDateFrom = new DevExpress.XtraEditors.DateEdit();
            this.gcDetail = new GridLookUpEdit_MultiAutoSearch.CustomGridControl();
            this.gvDetail = new GridLookUpEdit_MultiAutoSearch.CustomGridView();
            this.colD_Queue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_GoodsID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CustomGridLookUpEditGoodsID = new GridLookUpEdit_MultiAutoSearch.RepositoryItemCustomGridLookUpEdit();
            this.repositoryItemCustomGridLookUpEdit1View = new GridLookUpEdit_MultiAutoSearch.CustomGridView();
            this.colD_GoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Specifications = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Color = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_TagPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Discount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Remark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditGoodsID = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.LookUpEditColor = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.customGridView2 = new GridLookUpEdit_MultiAutoSearch.CustomGridView();
            this.customGridView1 = new GridLookUpEdit_MultiAutoSearch.CustomGridView();
            this.repositoryItemGridLookUpEdit3View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pcEdit = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.ucAttachment1 = new Library.UserControls.ucAttachment();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labDiscount = new DevExpress.XtraEditors.LabelControl();
            this.labAppDate = new System.Windows.Forms.Label();
            this.labCreationDate = new System.Windows.Forms.Label();
            this.labHappenDay = new System.Windows.Forms.Label();
            this.labConnectedID = new System.Windows.Forms.Label();
            this.labAppUser = new System.Windows.Forms.Label();
            this.labCreatedBy = new System.Windows.Forms.Label();
            this.labSalesman = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.labCustomer = new System.Windows.Forms.Label();
            this.labRemark = new System.Windows.Forms.Label();
            this.labAmount = new System.Windows.Forms.Label();
            this.labQty = new System.Windows.Forms.Label();
            this.labWarehouse = new System.Windows.Forms.Label();
            this.labDONO = new System.Windows.Forms.Label();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtConnectedID = new DevExpress.XtraEditors.ButtonEdit();
            this.txtWarehouse = new GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit();
            this.txtQty = new DevExpress.XtraEditors.TextEdit();
            this.txtCreatedBy = new DevExpress.XtraEditors.LookUpEdit();
            this.txtCreationDate = new DevExpress.XtraEditors.DateEdit();
            this.txtSalesman = new DevExpress.XtraEditors.LookUpEdit();
            this.txtAppUser = new DevExpress.XtraEditors.LookUpEdit();
            this.txtCustomer = new GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit();
            this.txtAmount = new DevExpress.XtraEditors.TextEdit();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.txtHappenDay = new DevExpress.XtraEditors.DateEdit();
            this.txtAppDate = new DevExpress.XtraEditors.DateEdit();
            this.txtDONO = new DevExpress.XtraEditors.TextEdit();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panelDetailPage = new DevExpress.XtraEditors.PanelControl();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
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
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditTraderName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditWarehouseID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditFlagApp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditAppUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditCreatedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindGroup)).BeginInit();
            this.gcFindGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Salesman.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Warehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CustomerID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateTo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomGridLookUpEditGoodsID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCustomGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditGoodsID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit3View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcEdit)).BeginInit();
            this.pcEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtConnectedID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreationDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreationDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesman.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHappenDay.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHappenDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDONO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDetailPage)).BeginInit();
            this.panelDetailPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            this.SuspendLayout();
            // 
            // tpSummary
            // 
            this.tpSummary.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.tpSummary.Appearance.PageClient.Options.UseBackColor = true;
            this.tpSummary.Controls.Add(this.gcSummary);
            this.tpSummary.Controls.Add(this.gcFindGroup);
            // 
            // tpDetail
            // 
            this.tpDetail.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.tpDetail.Appearance.PageClient.Options.UseBackColor = true;
            this.tpDetail.Controls.Add(this.panelDetailPage);
            // 
            // lblPrompt
            // 
            this.lblPrompt.Size = new System.Drawing.Size(136, 14);
            this.lblPrompt.Text = "销售出货(Delivery Out).";
            // 
            // gcSummary
            // 
            this.gcSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.gcSummary.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gcSummary.Location = new System.Drawing.Point(0, 56);
            this.gcSummary.MainView = this.gvSummary;
            this.gcSummary.Name = "gcSummary";
            this.gcSummary.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.LookUpEditWarehouseID,
            this.LookUpEditFlagApp,
            this.LookUpEditTraderName,
            this.LookUpEditPerson,
            this.LookUpEditCreatedBy,
            this.LookUpEditAppUser});
            this.gcSummary.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gcSummary.Size = new System.Drawing.Size(931, 509);
            this.gcSummary.TabIndex = 16;
            this.gcSummary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSummary});
            // 
            // gvSummary
            // 
            this.gvSummary.Appearance.Row.ForeColor = System.Drawing.Color.Empty;
            this.gvSummary.Appearance.Row.Options.UseForeColor = true;
            this.gvSummary.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvSummary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDONO,
            this.colConnectedID,
            this.colCustomerName,
            this.colWarehouseName,
            this.colHappenDayDO,
            this.colSalesman,
            this.colQty,
            this.colAmount,
            this.colPayment,
            this.colPaymentBalance,
            this.colFlagApp,
            this.colAppUser,
            this.colAppDate,
            this.colCreationDate,
            this.colCreatedBy,
            this.colRemark});
            this.gvSummary.GridControl = this.gcSummary;
            this.gvSummary.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "OrderID", null, "包含{0}条明细记录"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", null, "金额小计{0:c2}")});
            this.gvSummary.IndicatorWidth = 30;
            this.gvSummary.Name = "gvSummary";
            this.gvSummary.OptionsView.ColumnAutoWidth = false;
            this.gvSummary.OptionsView.ShowFooter = true;
            this.gvSummary.OptionsView.ShowGroupPanel = false;
            // 
            // colDONO
            // 
            this.colDONO.Caption = "出货单号";
            this.colDONO.FieldName = "OrderID";
            this.colDONO.Name = "colDONO";
            this.colDONO.SummaryItem.DisplayFormat = "记录：{0}";
            this.colDONO.SummaryItem.FieldName = "OrderNo";
            this.colDONO.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colDONO.Visible = true;
            this.colDONO.VisibleIndex = 0;
            this.colDONO.Width = 96;
            // 
            // colConnectedID
            // 
            this.colConnectedID.Caption = "引用订单";
            this.colConnectedID.FieldName = "ConnectedID";
            this.colConnectedID.Name = "colConnectedID";
            this.colConnectedID.Visible = true;
            this.colConnectedID.VisibleIndex = 1;
            this.colConnectedID.Width = 96;
            // 
            // colCustomerName
            // 
            this.colCustomerName.Caption = "客户名称";
            this.colCustomerName.ColumnEdit = this.LookUpEditTraderName;
            this.colCustomerName.FieldName = "TraderID";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 2;
            this.colCustomerName.Width = 142;
            // 
            // LookUpEditTraderName
            // 
            this.LookUpEditTraderName.AutoHeight = false;
            this.LookUpEditTraderName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditTraderName.Name = "LookUpEditTraderName";
            this.LookUpEditTraderName.NullText = "<未记名>";
            // 
            // colWarehouseName
            // 
            this.colWarehouseName.Caption = "仓库";
            this.colWarehouseName.ColumnEdit = this.LookUpEditWarehouseID;
            this.colWarehouseName.FieldName = "WarehouseID";
            this.colWarehouseName.Name = "colWarehouseName";
            this.colWarehouseName.Visible = true;
            this.colWarehouseName.VisibleIndex = 3;
            this.colWarehouseName.Width = 100;
            // 
            // LookUpEditWarehouseID
            // 
            this.LookUpEditWarehouseID.AutoHeight = false;
            this.LookUpEditWarehouseID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditWarehouseID.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TraderName", "TraderName")});
            this.LookUpEditWarehouseID.Name = "LookUpEditWarehouseID";
            this.LookUpEditWarehouseID.NullText = "";
            // 
            // colHappenDayDO
            // 
            this.colHappenDayDO.Caption = "销售日期";
            this.colHappenDayDO.FieldName = "HappenDay";
            this.colHappenDayDO.Name = "colHappenDayDO";
            this.colHappenDayDO.Visible = true;
            this.colHappenDayDO.VisibleIndex = 4;
            // 
            // colSalesman
            // 
            this.colSalesman.Caption = "销售员";
            this.colSalesman.ColumnEdit = this.LookUpEditPerson;
            this.colSalesman.FieldName = "PersonID";
            this.colSalesman.Name = "colSalesman";
            this.colSalesman.Visible = true;
            this.colSalesman.VisibleIndex = 5;
            // 
            // LookUpEditPerson
            // 
            this.LookUpEditPerson.AutoHeight = false;
            this.LookUpEditPerson.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditPerson.Name = "LookUpEditPerson";
            this.LookUpEditPerson.NullText = "";
            // 
            // colQty
            // 
            this.colQty.Caption = "数量";
            this.colQty.FieldName = "Qty";
            this.colQty.Name = "colQty";
            this.colQty.SummaryItem.DisplayFormat = "{0}";
            this.colQty.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQty.Visible = true;
            this.colQty.VisibleIndex = 6;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "金额";
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.SummaryItem.DisplayFormat = "{0}";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 7;
            // 
            // colPayment
            // 
            this.colPayment.Caption = "实付款";
            this.colPayment.FieldName = "Payment";
            this.colPayment.Name = "colPayment";
            this.colPayment.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPayment.Visible = true;
            this.colPayment.VisibleIndex = 8;
            // 
            // colPaymentBalance
            // 
            this.colPaymentBalance.Caption = "欠款";
            this.colPaymentBalance.FieldName = "Balance";
            this.colPaymentBalance.Name = "colPaymentBalance";
            this.colPaymentBalance.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPaymentBalance.Visible = true;
            this.colPaymentBalance.VisibleIndex = 9;
            // 
            // colFlagApp
            // 
            this.colFlagApp.Caption = "审核";
            this.colFlagApp.ColumnEdit = this.LookUpEditFlagApp;
            this.colFlagApp.FieldName = "AppFlag";
            this.colFlagApp.Name = "colFlagApp";
            this.colFlagApp.Visible = true;
            this.colFlagApp.VisibleIndex = 10;
            // 
            // LookUpEditFlagApp
            // 
            this.LookUpEditFlagApp.AutoHeight = false;
            this.LookUpEditFlagApp.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditFlagApp.Name = "LookUpEditFlagApp";
            this.LookUpEditFlagApp.NullText = "";
            // 
            // colAppUser
            // 
            this.colAppUser.Caption = "审批人";
            this.colAppUser.ColumnEdit = this.LookUpEditAppUser;
            this.colAppUser.FieldName = "AppUser";
            this.colAppUser.Name = "colAppUser";
            this.colAppUser.Visible = true;
            this.colAppUser.VisibleIndex = 11;
            // 
            // LookUpEditAppUser
            // 
            this.LookUpEditAppUser.AutoHeight = false;
            this.LookUpEditAppUser.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditAppUser.Name = "LookUpEditAppUser";
            this.LookUpEditAppUser.NullText = "";
            // 
            // colAppDate
            // 
            this.colAppDate.Caption = "审批日期";
            this.colAppDate.FieldName = "AppDate";
            this.colAppDate.Name = "colAppDate";
            this.colAppDate.Visible = true;
            this.colAppDate.VisibleIndex = 12;
            // 
            // colCreationDate
            // 
            this.colCreationDate.Caption = "创建日期";
            this.colCreationDate.FieldName = "CreationDate";
            this.colCreationDate.Name = "colCreationDate";
            this.colCreationDate.Visible = true;
            this.colCreationDate.VisibleIndex = 13;
            // 
            // colCreatedBy
            // 
            this.colCreatedBy.Caption = "创建者";
            this.colCreatedBy.ColumnEdit = this.LookUpEditCreatedBy;
            this.colCreatedBy.FieldName = "CreatedBy";
            this.colCreatedBy.Name = "colCreatedBy";
            this.colCreatedBy.Visible = true;
            this.colCreatedBy.VisibleIndex = 14;
            // 
            // LookUpEditCreatedBy
            // 
            this.LookUpEditCreatedBy.AutoHeight = false;
            this.LookUpEditCreatedBy.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditCreatedBy.Name = "LookUpEditCreatedBy";
            this.LookUpEditCreatedBy.NullText = "";
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 15;
            this.colRemark.Width = 229;
            // 
            // gcFindGroup
            // 
            this.gcFindGroup.Controls.Add(this.txt_DocNo);
            this.gcFindGroup.Controls.Add(this.lab_Warehouse);
            this.gcFindGroup.Controls.Add(this.lab_Salesman);
            this.gcFindGroup.Controls.Add(this.txt_Salesman);
            this.gcFindGroup.Controls.Add(this.txt_Warehouse);
            this.gcFindGroup.Controls.Add(this.lab_CustomerID);
            this.gcFindGroup.Controls.Add(this.lab_DocDateTo);
            this.gcFindGroup.Controls.Add(this.lab_DocDateFrom);
            this.gcFindGroup.Controls.Add(this.lab_DONO);
            this.gcFindGroup.Controls.Add(this.txt_CustomerID);
            this.gcFindGroup.Controls.Add(this.btnEmpty);
            this.gcFindGroup.Controls.Add(this.btnQuery);
            this.gcFindGroup.Controls.Add(this.txt_DocDateTo);
            this.gcFindGroup.Controls.Add(this.pictureBox3);
            this.gcFindGroup.Controls.Add(this.txt_DocDateFrom);
            this.gcFindGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcFindGroup.Location = new System.Drawing.Point(0, 0);
            this.gcFindGroup.Name = "gcFindGroup";
            this.gcFindGroup.Size = new System.Drawing.Size(931, 56);
            this.gcFindGroup.TabIndex = 15;
            // 
            // txt_DocNo
            // 
            this.txt_DocNo.Location = new System.Drawing.Point(142, 5);
            this.txt_DocNo.Name = "txt_DocNo";
            this.txt_DocNo.Properties.ActionButtonIndex = 1;
            this.txt_DocNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_DocNo.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.txt_DocNo.Properties.ImmediatePopup = true;
            this.txt_DocNo.Properties.NullValuePrompt = "(不限)";
            this.txt_DocNo.Size = new System.Drawing.Size(100, 21);
            this.txt_DocNo.TabIndex = 288;
            // 
            // lab_Warehouse
            // 
            this.lab_Warehouse.Location = new System.Drawing.Point(248, 32);
            this.lab_Warehouse.Name = "lab_Warehouse";
            this.lab_Warehouse.Size = new System.Drawing.Size(76, 14);
            this.lab_Warehouse.TabIndex = 246;
            this.lab_Warehouse.Text = "出货仓库:";
            this.lab_Warehouse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_Salesman
            // 
            this.lab_Salesman.Location = new System.Drawing.Point(257, 8);
            this.lab_Salesman.Name = "lab_Salesman";
            this.lab_Salesman.Size = new System.Drawing.Size(67, 14);
            this.lab_Salesman.TabIndex = 245;
            this.lab_Salesman.Text = "销售员:";
            this.lab_Salesman.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_Salesman
            // 
            this.txt_Salesman.Location = new System.Drawing.Point(327, 5);
            this.txt_Salesman.Name = "txt_Salesman";
            this.txt_Salesman.Properties.ActionButtonIndex = 1;
            this.txt_Salesman.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "清除内容", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_Salesman.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PersonID", 60, "编号"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PersonName", 100, "员工姓名")});
            this.txt_Salesman.Properties.NullText = "";
            this.txt_Salesman.Properties.NullValuePrompt = "(不限)";
            this.txt_Salesman.Properties.PopupWidth = 160;
            this.txt_Salesman.Size = new System.Drawing.Size(100, 21);
            this.txt_Salesman.TabIndex = 244;
            // 
            // txt_Warehouse
            // 
            this.txt_Warehouse.Location = new System.Drawing.Point(327, 29);
            this.txt_Warehouse.Name = "txt_Warehouse";
            this.txt_Warehouse.Properties.ActionButtonIndex = 1;
            this.txt_Warehouse.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txt_Warehouse.Properties.AutoComplete = false;
            this.txt_Warehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "清除内容", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_Warehouse.Properties.NullText = "";
            this.txt_Warehouse.Properties.NullValuePrompt = "(不限)";
            this.txt_Warehouse.Properties.PopupFormSize = new System.Drawing.Size(281, 210);
            this.txt_Warehouse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txt_Warehouse.Size = new System.Drawing.Size(100, 21);
            this.txt_Warehouse.TabIndex = 242;
            // 
            // lab_CustomerID
            // 
            this.lab_CustomerID.Location = new System.Drawing.Point(72, 32);
            this.lab_CustomerID.Name = "lab_CustomerID";
            this.lab_CustomerID.Size = new System.Drawing.Size(67, 14);
            this.lab_CustomerID.TabIndex = 241;
            this.lab_CustomerID.Text = "　　客户:";
            this.lab_CustomerID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_DocDateTo
            // 
            this.lab_DocDateTo.Location = new System.Drawing.Point(442, 32);
            this.lab_DocDateTo.Name = "lab_DocDateTo";
            this.lab_DocDateTo.Size = new System.Drawing.Size(67, 14);
            this.lab_DocDateTo.TabIndex = 240;
            this.lab_DocDateTo.Text = "至:";
            this.lab_DocDateTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_DocDateFrom
            // 
            this.lab_DocDateFrom.Location = new System.Drawing.Point(442, 8);
            this.lab_DocDateFrom.Name = "lab_DocDateFrom";
            this.lab_DocDateFrom.Size = new System.Drawing.Size(67, 14);
            this.lab_DocDateFrom.TabIndex = 239;
            this.lab_DocDateFrom.Text = "业务日期:";
            this.lab_DocDateFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_DONO
            // 
            this.lab_DONO.Location = new System.Drawing.Point(72, 8);
            this.lab_DONO.Name = "lab_DONO";
            this.lab_DONO.Size = new System.Drawing.Size(67, 14);
            this.lab_DONO.TabIndex = 238;
            this.lab_DONO.Text = "订单编号:";
            this.lab_DONO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_CustomerID
            // 
            this.txt_CustomerID.Location = new System.Drawing.Point(142, 29);
            this.txt_CustomerID.Name = "txt_CustomerID";
            this.txt_CustomerID.Properties.ActionButtonIndex = 1;
            this.txt_CustomerID.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txt_CustomerID.Properties.AutoComplete = false;
            this.txt_CustomerID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "清除内容", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_CustomerID.Properties.NullText = "";
            this.txt_CustomerID.Properties.NullValuePrompt = "(不限)";
            this.txt_CustomerID.Properties.PopupFormSize = new System.Drawing.Size(281, 210);
            this.txt_CustomerID.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txt_CustomerID.Size = new System.Drawing.Size(100, 21);
            this.txt_CustomerID.TabIndex = 225;
            // 
            // btnEmpty
            // 
            this.btnEmpty.Location = new System.Drawing.Point(700, 5);
            this.btnEmpty.Name = "btnEmpty";
            this.btnEmpty.Size = new System.Drawing.Size(64, 44);
            this.btnEmpty.TabIndex = 6;
            this.btnEmpty.Text = "清空(&E)";
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(630, 5);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(64, 44);
            this.btnQuery.TabIndex = 4;
            this.btnQuery.Text = "查询(&S)";
            // 
            // txt_DocDateTo
            // 
            this.txt_DocDateTo.EditValue = null;
            this.txt_DocDateTo.Location = new System.Drawing.Point(512, 29);
            this.txt_DocDateTo.Name = "txt_DocDateTo";
            this.txt_DocDateTo.Properties.Appearance.Options.Kerning = true;
            this.txt_DocDateTo.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_DocDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_DocDateTo.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.txt_DocDateTo.Properties.NullValuePrompt = "(不限)";
            this.txt_DocDateTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_DocDateTo.Size = new System.Drawing.Size(100, 21);
            this.txt_DocDateTo.TabIndex = 3;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::SalesModule.Properties.Resources.find50x50;
            this.pictureBox3.Location = new System.Drawing.Point(5, 3);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(50, 50);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 6;
            this.pictureBox3.TabStop = false;
            // 
            // txt_DocDateFrom
            // 
            this.txt_DocDateFrom.EditValue = null;
            this.txt_DocDateFrom.Location = new System.Drawing.Point(512, 5);
            this.txt_DocDateFrom.Name = "txt_DocDateFrom";
            this.txt_DocDateFrom.Properties.Appearance.Options.Kerning = true;
            this.txt_DocDateFrom.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_DocDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_DocDateFrom.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.txt_DocDateFrom.Properties.NullValuePrompt = "(不限)";
            this.txt_DocDateFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_DocDateFrom.Size = new System.Drawing.Size(100, 21);
            this.txt_DocDateFrom.TabIndex = 2;
            // 
            // gcDetail
            // 
            this.gcDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.gcDetail.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gcDetail.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gcDetail.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gcDetail.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gcDetail.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gcDetail.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gcDetail.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gcDetail.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gcDetail.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gcDetail.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gcDetail.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gcDetail.EmbeddedNavigator.TextStringFormat = "";
            this.gcDetail.Location = new System.Drawing.Point(0, 0);
            this.gcDetail.MainView = this.gvDetail;
            this.gcDetail.Name = "gcDetail";
            this.gcDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.LookUpEditGoodsID,
            this.CustomGridLookUpEditGoodsID,
            this.LookUpEditColor});
            this.gcDetail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gcDetail.Size = new System.Drawing.Size(931, 400);
            this.gcDetail.TabIndex = 16;
            this.gcDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetail});
            // 
            // gvDetail
            // 
            this.gvDetail.Appearance.Row.ForeColor = System.Drawing.Color.Empty;
            this.gvDetail.Appearance.Row.Options.UseForeColor = true;
            this.gvDetail.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colD_Queue,
            this.colD_GoodsID,
            this.colD_GoodsName,
            this.colD_Specifications,
            this.colD_Unit,
            this.colD_Color,
            this.colD_Qty,
            this.colD_TagPrice,
            this.colD_Discount,
            this.colD_Price,
            this.colD_Amount,
            this.colD_Remark});
            this.gvDetail.GridControl = this.gcDetail;
            this.gvDetail.IndicatorWidth = 30;
            this.gvDetail.Name = "gvDetail";
            this.gvDetail.OptionsView.ColumnAutoWidth = false;
            this.gvDetail.OptionsView.ShowFooter = true;
            this.gvDetail.OptionsView.ShowGroupPanel = false;
            // 
            // colD_Queue
            // 
            this.colD_Queue.Caption = "#";
            this.colD_Queue.FieldName = "Queue";
            this.colD_Queue.Name = "colD_Queue";
            this.colD_Queue.OptionsColumn.AllowEdit = false;
            this.colD_Queue.OptionsColumn.ReadOnly = true;
            // 
            // colD_GoodsID
            // 
            this.colD_GoodsID.Caption = "货号";
            this.colD_GoodsID.ColumnEdit = this.CustomGridLookUpEditGoodsID;
            this.colD_GoodsID.FieldName = "GoodsID";
            this.colD_GoodsID.Name = "colD_GoodsID";
            this.colD_GoodsID.SummaryItem.DisplayFormat = "记录:{0}";
            this.colD_GoodsID.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colD_GoodsID.Visible = true;
            this.colD_GoodsID.VisibleIndex = 0;
            this.colD_GoodsID.Width = 126;
            // 
            // CustomGridLookUpEditGoodsID
            // 
            this.CustomGridLookUpEditGoodsID.AutoComplete = false;
            this.CustomGridLookUpEditGoodsID.AutoHeight = false;
            this.CustomGridLookUpEditGoodsID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CustomGridLookUpEditGoodsID.Name = "CustomGridLookUpEditGoodsID";
            this.CustomGridLookUpEditGoodsID.NullText = "";
            this.CustomGridLookUpEditGoodsID.PopupFormSize = new System.Drawing.Size(552, 0);
            this.CustomGridLookUpEditGoodsID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CustomGridLookUpEditGoodsID.View = this.repositoryItemCustomGridLookUpEdit1View;
            // 
            // repositoryItemCustomGridLookUpEdit1View
            // 
            this.repositoryItemCustomGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemCustomGridLookUpEdit1View.Name = "repositoryItemCustomGridLookUpEdit1View";
            this.repositoryItemCustomGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemCustomGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colD_GoodsName
            // 
            this.colD_GoodsName.Caption = "商品名称";
            this.colD_GoodsName.FieldName = "GoodsName";
            this.colD_GoodsName.Name = "colD_GoodsName";
            this.colD_GoodsName.OptionsColumn.AllowEdit = false;
            this.colD_GoodsName.OptionsColumn.ReadOnly = true;
            this.colD_GoodsName.Visible = true;
            this.colD_GoodsName.VisibleIndex = 1;
            this.colD_GoodsName.Width = 126;
            // 
            // colD_Specifications
            // 
            this.colD_Specifications.Caption = "规格型号";
            this.colD_Specifications.FieldName = "Specifications";
            this.colD_Specifications.Name = "colD_Specifications";
            this.colD_Specifications.OptionsColumn.AllowEdit = false;
            this.colD_Specifications.OptionsColumn.ReadOnly = true;
            this.colD_Specifications.Visible = true;
            this.colD_Specifications.VisibleIndex = 2;
            this.colD_Specifications.Width = 96;
            // 
            // colD_Unit
            // 
            this.colD_Unit.Caption = "单位";
            this.colD_Unit.FieldName = "Unit";
            this.colD_Unit.Name = "colD_Unit";
            this.colD_Unit.OptionsColumn.AllowEdit = false;
            this.colD_Unit.OptionsColumn.ReadOnly = true;
            this.colD_Unit.Visible = true;
            this.colD_Unit.VisibleIndex = 3;
            this.colD_Unit.Width = 60;
            // 
            // colD_Color
            // 
            this.colD_Color.Caption = "颜色";
            this.colD_Color.FieldName = "Color";
            this.colD_Color.Name = "colD_Color";
            this.colD_Color.OptionsColumn.AllowEdit = false;
            this.colD_Color.OptionsColumn.ReadOnly = true;
            this.colD_Color.Visible = true;
            this.colD_Color.VisibleIndex = 4;
            // 
            // colD_Qty
            // 
            this.colD_Qty.Caption = "数量";
            this.colD_Qty.FieldName = "Qty";
            this.colD_Qty.Name = "colD_Qty";
            this.colD_Qty.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colD_Qty.Visible = true;
            this.colD_Qty.VisibleIndex = 8;
            // 
            // colD_TagPrice
            // 
            this.colD_TagPrice.Caption = "零售价";
            this.colD_TagPrice.FieldName = "TagPrice";
            this.colD_TagPrice.Name = "colD_TagPrice";
            this.colD_TagPrice.OptionsColumn.AllowEdit = false;
            this.colD_TagPrice.OptionsColumn.ReadOnly = true;
            this.colD_TagPrice.Visible = true;
            this.colD_TagPrice.VisibleIndex = 5;
            // 
            // colD_Discount
            // 
            this.colD_Discount.Caption = "折扣";
            this.colD_Discount.FieldName = "Discount";
            this.colD_Discount.Name = "colD_Discount";
            this.colD_Discount.Visible = true;
            this.colD_Discount.VisibleIndex = 6;
            // 
            // colD_Price
            // 
            this.colD_Price.Caption = "折后价";
            this.colD_Price.FieldName = "Price";
            this.colD_Price.Name = "colD_Price";
            this.colD_Price.Visible = true;
            this.colD_Price.VisibleIndex = 7;
            // 
            // colD_Amount
            // 
            this.colD_Amount.Caption = "金额";
            this.colD_Amount.FieldName = "Amount";
            this.colD_Amount.Name = "colD_Amount";
            this.colD_Amount.OptionsColumn.AllowEdit = false;
            this.colD_Amount.OptionsColumn.ReadOnly = true;
            this.colD_Amount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colD_Amount.Visible = true;
            this.colD_Amount.VisibleIndex = 9;
            // 
            // colD_Remark
            // 
            this.colD_Remark.Caption = "备注";
            this.colD_Remark.FieldName = "Remark";
            this.colD_Remark.Name = "colD_Remark";
            this.colD_Remark.Visible = true;
            this.colD_Remark.VisibleIndex = 10;
            this.colD_Remark.Width = 307;
            // 
            // LookUpEditGoodsID
            // 
            this.LookUpEditGoodsID.AutoHeight = false;
            this.LookUpEditGoodsID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditGoodsID.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("GoodsID", 10, "商品编号"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("GoodsName", "商品名称")});
            this.LookUpEditGoodsID.Name = "LookUpEditGoodsID";
            this.LookUpEditGoodsID.NullText = "";
            // 
            // LookUpEditColor
            // 
            this.LookUpEditColor.AutoHeight = false;
            this.LookUpEditColor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditColor.Name = "LookUpEditColor";
            this.LookUpEditColor.NullText = "";
            // 
            // customGridView2
            // 
            this.customGridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridView2.Name = "customGridView2";
            this.customGridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView2.OptionsView.ShowGroupPanel = false;
            // 
            // customGridView1
            // 
            this.customGridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridView1.Name = "customGridView1";
            this.customGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemGridLookUpEdit3View
            // 
            this.repositoryItemGridLookUpEdit3View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit3View.Name = "repositoryItemGridLookUpEdit3View";
            this.repositoryItemGridLookUpEdit3View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit3View.OptionsView.ShowGroupPanel = false;
            // 
            // pcEdit
            // 
            this.pcEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcEdit.Controls.Add(this.xtraTabControl1);
            this.pcEdit.Controls.Add(this.panelControl1);
            this.pcEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.pcEdit.Location = new System.Drawing.Point(0, 0);
            this.pcEdit.Name = "pcEdit";
            this.pcEdit.Size = new System.Drawing.Size(931, 165);
            this.pcEdit.TabIndex = 15;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(582, 4);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(240, 152);
            this.xtraTabControl1.TabIndex = 231;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            this.xtraTabControl1.Visible = false;
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.ucAttachment1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(233, 122);
            this.xtraTabPage1.Text = "附件";
            // 
            // ucAttachment1
            // 
            this.ucAttachment1.BackColor = System.Drawing.SystemColors.Info;
            this.ucAttachment1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAttachment1.Location = new System.Drawing.Point(0, 0);
            this.ucAttachment1.MinimumSize = new System.Drawing.Size(233, 93);
            this.ucAttachment1.Name = "ucAttachment1";
            this.ucAttachment1.Padding = new System.Windows.Forms.Padding(2);
            this.ucAttachment1.Size = new System.Drawing.Size(233, 122);
            this.ucAttachment1.StorateStrategy = null;
            this.ucAttachment1.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.labDiscount);
            this.panelControl1.Controls.Add(this.labAppDate);
            this.panelControl1.Controls.Add(this.labCreationDate);
            this.panelControl1.Controls.Add(this.labHappenDay);
            this.panelControl1.Controls.Add(this.labConnectedID);
            this.panelControl1.Controls.Add(this.labAppUser);
            this.panelControl1.Controls.Add(this.labCreatedBy);
            this.panelControl1.Controls.Add(this.labSalesman);
            this.panelControl1.Controls.Add(this.button1);
            this.panelControl1.Controls.Add(this.labCustomer);
            this.panelControl1.Controls.Add(this.labRemark);
            this.panelControl1.Controls.Add(this.labAmount);
            this.panelControl1.Controls.Add(this.labQty);
            this.panelControl1.Controls.Add(this.labWarehouse);
            this.panelControl1.Controls.Add(this.labDONO);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txtConnectedID);
            this.panelControl1.Controls.Add(this.txtWarehouse);
            this.panelControl1.Controls.Add(this.txtQty);
            this.panelControl1.Controls.Add(this.txtCreatedBy);
            this.panelControl1.Controls.Add(this.txtCreationDate);
            this.panelControl1.Controls.Add(this.txtSalesman);
            this.panelControl1.Controls.Add(this.txtAppUser);
            this.panelControl1.Controls.Add(this.txtCustomer);
            this.panelControl1.Controls.Add(this.txtAmount);
            this.panelControl1.Controls.Add(this.txtRemark);
            this.panelControl1.Controls.Add(this.txtHappenDay);
            this.panelControl1.Controls.Add(this.txtAppDate);
            this.panelControl1.Controls.Add(this.txtDONO);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(576, 165);
            this.panelControl1.TabIndex = 224;
            // 
            // labDiscount
            // 
            this.labDiscount.Location = new System.Drawing.Point(374, 11);
            this.labDiscount.Name = "labDiscount";
            this.labDiscount.Size = new System.Drawing.Size(8, 14);
            this.labDiscount.TabIndex = 250;
            this.labDiscount.Text = "  ";
            // 
            // labAppDate
            // 
            this.labAppDate.Location = new System.Drawing.Point(392, 82);
            this.labAppDate.Name = "labAppDate";
            this.labAppDate.Size = new System.Drawing.Size(67, 14);
            this.labAppDate.TabIndex = 249;
            this.labAppDate.Text = "审核日期:";
            this.labAppDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labCreationDate
            // 
            this.labCreationDate.Location = new System.Drawing.Point(392, 59);
            this.labCreationDate.Name = "labCreationDate";
            this.labCreationDate.Size = new System.Drawing.Size(67, 14);
            this.labCreationDate.TabIndex = 248;
            this.labCreationDate.Text = "制单日期:";
            this.labCreationDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labHappenDay
            // 
            this.labHappenDay.Location = new System.Drawing.Point(392, 35);
            this.labHappenDay.Name = "labHappenDay";
            this.labHappenDay.Size = new System.Drawing.Size(67, 14);
            this.labHappenDay.TabIndex = 247;
            this.labHappenDay.Text = "业务日期:";
            this.labHappenDay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labConnectedID
            // 
            this.labConnectedID.Location = new System.Drawing.Point(392, 10);
            this.labConnectedID.Name = "labConnectedID";
            this.labConnectedID.Size = new System.Drawing.Size(67, 14);
            this.labConnectedID.TabIndex = 246;
            this.labConnectedID.Text = "引用单据:";
            this.labConnectedID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labAppUser
            // 
            this.labAppUser.Location = new System.Drawing.Point(199, 82);
            this.labAppUser.Name = "labAppUser";
            this.labAppUser.Size = new System.Drawing.Size(67, 14);
            this.labAppUser.TabIndex = 245;
            this.labAppUser.Text = "审核人:";
            this.labAppUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labCreatedBy
            // 
            this.labCreatedBy.Location = new System.Drawing.Point(199, 59);
            this.labCreatedBy.Name = "labCreatedBy";
            this.labCreatedBy.Size = new System.Drawing.Size(67, 14);
            this.labCreatedBy.TabIndex = 244;
            this.labCreatedBy.Text = "制单人:";
            this.labCreatedBy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labSalesman
            // 
            this.labSalesman.Location = new System.Drawing.Point(199, 35);
            this.labSalesman.Name = "labSalesman";
            this.labSalesman.Size = new System.Drawing.Size(67, 14);
            this.labSalesman.TabIndex = 243;
            this.labSalesman.Text = "销售员:";
            this.labSalesman.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(206, 6);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(25, 25);
            this.button1.TabIndex = 232;
            this.button1.Text = "+";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // labCustomer
            // 
            this.labCustomer.Location = new System.Drawing.Point(199, 10);
            this.labCustomer.Name = "labCustomer";
            this.labCustomer.Size = new System.Drawing.Size(67, 14);
            this.labCustomer.TabIndex = 242;
            this.labCustomer.Text = "客户:";
            this.labCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labRemark
            // 
            this.labRemark.Location = new System.Drawing.Point(7, 107);
            this.labRemark.Name = "labRemark";
            this.labRemark.Size = new System.Drawing.Size(67, 14);
            this.labRemark.TabIndex = 241;
            this.labRemark.Text = "备注:";
            this.labRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labAmount
            // 
            this.labAmount.Location = new System.Drawing.Point(7, 82);
            this.labAmount.Name = "labAmount";
            this.labAmount.Size = new System.Drawing.Size(67, 14);
            this.labAmount.TabIndex = 240;
            this.labAmount.Text = "金额:";
            this.labAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labQty
            // 
            this.labQty.Location = new System.Drawing.Point(7, 59);
            this.labQty.Name = "labQty";
            this.labQty.Size = new System.Drawing.Size(67, 14);
            this.labQty.TabIndex = 239;
            this.labQty.Text = "数量:";
            this.labQty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labWarehouse
            // 
            this.labWarehouse.Location = new System.Drawing.Point(-2, 35);
            this.labWarehouse.Name = "labWarehouse";
            this.labWarehouse.Size = new System.Drawing.Size(76, 14);
            this.labWarehouse.TabIndex = 238;
            this.labWarehouse.Text = "出货仓库:";
            this.labWarehouse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labDONO
            // 
            this.labDONO.Location = new System.Drawing.Point(7, 10);
            this.labDONO.Name = "labDONO";
            this.labDONO.Size = new System.Drawing.Size(67, 14);
            this.labDONO.TabIndex = 237;
            this.labDONO.Text = "订单编号:";
            this.labDONO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(182, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(7, 14);
            this.labelControl2.TabIndex = 235;
            this.labelControl2.Text = "*";
            // 
            // txtConnectedID
            // 
            this.txtConnectedID.EditValue = "";
            this.txtConnectedID.Location = new System.Drawing.Point(462, 8);
            this.txtConnectedID.Name = "txtConnectedID";
            this.txtConnectedID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtConnectedID.Size = new System.Drawing.Size(100, 21);
            this.txtConnectedID.TabIndex = 230;
            this.txtConnectedID.ToolTip = "引用[采购订单]并导入单据明细";
            // 
            // txtWarehouse
            // 
            this.txtWarehouse.Location = new System.Drawing.Point(77, 32);
            this.txtWarehouse.Name = "txtWarehouse";
            this.txtWarehouse.Properties.AutoComplete = false;
            this.txtWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtWarehouse.Properties.NullText = "";
            this.txtWarehouse.Properties.PopupFormSize = new System.Drawing.Size(289, 210);
            this.txtWarehouse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtWarehouse.Size = new System.Drawing.Size(100, 21);
            this.txtWarehouse.TabIndex = 234;
            // 
            // txtQty
            // 
            this.txtQty.EditValue = "66666666";
            this.txtQty.Location = new System.Drawing.Point(77, 56);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(100, 21);
            this.txtQty.TabIndex = 233;
            this.txtQty.EditValueChanged += new System.EventHandler(this.txtQty_EditValueChanged);
            // 
            // txtCreatedBy
            // 
            this.txtCreatedBy.Location = new System.Drawing.Point(270, 56);
            this.txtCreatedBy.Name = "txtCreatedBy";
            this.txtCreatedBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCreatedBy.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserID", 80, "用户帐号"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserName", 100, "用户名")});
            this.txtCreatedBy.Properties.NullText = "";
            this.txtCreatedBy.Properties.PopupWidth = 180;
            this.txtCreatedBy.Size = new System.Drawing.Size(100, 21);
            this.txtCreatedBy.TabIndex = 224;
            // 
            // txtCreationDate
            // 
            this.txtCreationDate.EditValue = new System.DateTime(2010, 10, 29, 18, 35, 50, 843);
            this.txtCreationDate.Location = new System.Drawing.Point(462, 56);
            this.txtCreationDate.Name = "txtCreationDate";
            this.txtCreationDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCreationDate.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.txtCreationDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtCreationDate.Size = new System.Drawing.Size(100, 21);
            this.txtCreationDate.TabIndex = 215;
            // 
            // txtSalesman
            // 
            this.txtSalesman.Location = new System.Drawing.Point(270, 32);
            this.txtSalesman.Name = "txtSalesman";
            this.txtSalesman.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSalesman.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PersonID", 60, "编号"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PersonName", 100, "员工姓名")});
            this.txtSalesman.Properties.NullText = "";
            this.txtSalesman.Properties.PopupWidth = 160;
            this.txtSalesman.Size = new System.Drawing.Size(100, 21);
            this.txtSalesman.TabIndex = 228;
            // 
            // txtAppUser
            // 
            this.txtAppUser.Location = new System.Drawing.Point(270, 80);
            this.txtAppUser.Name = "txtAppUser";
            this.txtAppUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtAppUser.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserID", 80, "用户帐号"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserName", 100, "用户名")});
            this.txtAppUser.Properties.NullText = "";
            this.txtAppUser.Properties.PopupWidth = 180;
            this.txtAppUser.Size = new System.Drawing.Size(100, 21);
            this.txtAppUser.TabIndex = 225;
            // 
            // txtCustomer
            // 
            this.txtCustomer.Location = new System.Drawing.Point(270, 8);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtCustomer.Properties.AutoComplete = false;
            this.txtCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCustomer.Properties.NullText = "<未记名>";
            this.txtCustomer.Properties.PopupFormSize = new System.Drawing.Size(289, 210);
            this.txtCustomer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtCustomer.Size = new System.Drawing.Size(100, 21);
            this.txtCustomer.TabIndex = 223;
            this.txtCustomer.EditValueChanged += new System.EventHandler(this.txtCustomer_EditValueChanged);
            // 
            // txtAmount
            // 
            this.txtAmount.EditValue = "88,888.88";
            this.txtAmount.Location = new System.Drawing.Point(77, 80);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(100, 21);
            this.txtAmount.TabIndex = 221;
            // 
            // txtRemark
            // 
            this.txtRemark.EditValue = "无备注";
            this.txtRemark.Location = new System.Drawing.Point(77, 104);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(485, 52);
            this.txtRemark.TabIndex = 21;
            // 
            // txtHappenDay
            // 
            this.txtHappenDay.EditValue = new System.DateTime(2010, 10, 1, 0, 0, 0, 0);
            this.txtHappenDay.Location = new System.Drawing.Point(462, 32);
            this.txtHappenDay.Name = "txtHappenDay";
            this.txtHappenDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtHappenDay.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.txtHappenDay.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtHappenDay.Size = new System.Drawing.Size(100, 21);
            this.txtHappenDay.TabIndex = 14;
            // 
            // txtAppDate
            // 
            this.txtAppDate.EditValue = new System.DateTime(2010, 10, 29, 0, 0, 0, 0);
            this.txtAppDate.Location = new System.Drawing.Point(462, 80);
            this.txtAppDate.Name = "txtAppDate";
            this.txtAppDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtAppDate.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.txtAppDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtAppDate.Size = new System.Drawing.Size(100, 21);
            this.txtAppDate.TabIndex = 213;
            // 
            // txtDONO
            // 
            this.txtDONO.EditValue = "SO20101103";
            this.txtDONO.Location = new System.Drawing.Point(77, 8);
            this.txtDONO.Name = "txtDONO";
            this.txtDONO.Size = new System.Drawing.Size(100, 21);
            this.txtDONO.TabIndex = 1;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "258-2.ico");
            this.imageList1.Images.SetKeyName(1, "393.ico");
            this.imageList1.Images.SetKeyName(2, "1403.ico");
            this.imageList1.Images.SetKeyName(3, "211.ico");
            // 
            // panelDetailPage
            // 
            this.panelDetailPage.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelDetailPage.Controls.Add(this.panelControl6);
            this.panelDetailPage.Controls.Add(this.pcEdit);
            this.panelDetailPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDetailPage.Location = new System.Drawing.Point(0, 0);
            this.panelDetailPage.Name = "panelDetailPage";
            this.panelDetailPage.Size = new System.Drawing.Size(931, 565);
            this.panelDetailPage.TabIndex = 17;
            // 
            // panelControl6
            // 
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.gcDetail);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl6.Location = new System.Drawing.Point(0, 165);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(931, 400);
            this.panelControl6.TabIndex = 17;
            // 
            // frmBusinessDO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(938, 621);
            this.Name = "frmBusinessDO";
            this.Text = "销售出货";
            this.Load += new System.EventHandler(this.frmBusinessDO_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditTraderName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditWarehouseID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditFlagApp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditAppUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditCreatedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindGroup)).EndInit();
            this.gcFindGroup.ResumeLayout(false);
            this.gcFindGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Salesman.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Warehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CustomerID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateTo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateFrom.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomGridLookUpEditGoodsID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCustomGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditGoodsID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit3View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcEdit)).EndInit();
            this.pcEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtConnectedID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreationDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreationDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesman.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHappenDay.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHappenDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDONO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDetailPage)).EndInit();
            this.panelDetailPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraGrid.GridControl gcSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSummary;
        private DevExpress.XtraEditors.PanelControl gcFindGroup;
        private DevExpress.XtraEditors.SimpleButton btnEmpty;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.DateEdit txt_DocDateTo;
        private System.Windows.Forms.PictureBox pictureBox3;
        private DevExpress.XtraEditors.DateEdit txt_DocDateFrom;
        private CustomGridControl gcDetail;
        private CustomGridView gvDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Queue;
        private DevExpress.XtraEditors.PanelControl pcEdit;
        private TextEdit txtDONO;
        private DateEdit txtHappenDay;
        private MemoEdit txtRemark;
        private DateEdit txtCreationDate;
        private DateEdit txtAppDate;
        private DevExpress.XtraGrid.Columns.GridColumn colD_GoodsID;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Amount;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Price;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Remark;
        private DevExpress.XtraGrid.Columns.GridColumn colDONO;
        private DevExpress.XtraGrid.Columns.GridColumn colHappenDayDO;
        private DevExpress.XtraGrid.Columns.GridColumn colSalesman;
        private DevExpress.XtraGrid.Columns.GridColumn colFlagApp;
        private DevExpress.XtraGrid.Columns.GridColumn colAppUser;
        private DevExpress.XtraGrid.Columns.GridColumn colAppDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCreationDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedBy;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraGrid.Columns.GridColumn colD_GoodsName;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private TextEdit txtAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraEditors.PanelControl panelDetailPage;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.LookUpEdit txtCreatedBy;
        private DevExpress.XtraEditors.LookUpEdit txtAppUser;
        private DevExpress.XtraEditors.LookUpEdit txtSalesman;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditWarehouseID;
        private CustomGridLookUpEdit txtCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Qty;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditGoodsID;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit3View;
        private RepositoryItemCustomGridLookUpEdit CustomGridLookUpEditGoodsID;
        private CustomGridView repositoryItemCustomGridLookUpEdit1View;
        private CustomGridView customGridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditFlagApp;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Specifications;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditTraderName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditPerson;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditAppUser;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditCreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Discount;
        private DevExpress.XtraGrid.Columns.GridColumn colD_TagPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Color;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditColor;
        private CustomGridView customGridView2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private Library.UserControls.ucAttachment ucAttachment1;
        private DevExpress.XtraEditors.TextEdit txtQty;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        private DevExpress.XtraEditors.ButtonEdit txtConnectedID;
        private DevExpress.XtraGrid.Columns.GridColumn colConnectedID;
        private System.Windows.Forms.Button button1;
        private CustomGridLookUpEdit txt_CustomerID;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Unit;
        private CustomGridLookUpEdit txtWarehouse;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.Label labDONO;
        private System.Windows.Forms.Label labWarehouse;
        private System.Windows.Forms.Label labAmount;
        private System.Windows.Forms.Label labQty;
        private System.Windows.Forms.Label labRemark;
        private System.Windows.Forms.Label labCustomer;
        private System.Windows.Forms.Label labSalesman;
        private System.Windows.Forms.Label labAppUser;
        private System.Windows.Forms.Label labCreatedBy;
        private System.Windows.Forms.Label labAppDate;
        private System.Windows.Forms.Label labCreationDate;
        private System.Windows.Forms.Label labHappenDay;
        private System.Windows.Forms.Label labConnectedID;
        private System.Windows.Forms.Label lab_DONO;
        private System.Windows.Forms.Label lab_DocDateFrom;
        private System.Windows.Forms.Label lab_DocDateTo;
        private System.Windows.Forms.Label lab_CustomerID;
        private CustomGridLookUpEdit txt_Warehouse;
        private DevExpress.XtraEditors.LookUpEdit txt_Salesman;
        private System.Windows.Forms.Label lab_Warehouse;
        private System.Windows.Forms.Label lab_Salesman;
        private DevExpress.XtraEditors.ComboBoxEdit txt_DocNo;
        private DevExpress.XtraEditors.LabelControl labDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colPayment;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentBalance;
    }
}
