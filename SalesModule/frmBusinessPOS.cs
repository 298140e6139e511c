/*
 * Runs a point-of-sale checkout. A code typed or scanned into txtBarcode is matched against goods,
 * then members, then salespeople, and goods are merged into the detail grid by
 * BarcodeScanCallBack. Cell edits pass gvDetail_ValidatingEditor (discount limit, stock) and then
 * OnCellValueChanged, which links Discount, Price and Amount and pushes footer totals into the
 * header. DoSave strips blank rows, validates, collects payment through DoPayMoney and
 * PayMoneyCallBack, then saves, previews the receipt and starts a new sale. DoPutInCart parks the
 * lines in an .xls file that GetFromCartCallBack later re-imports and deletes. The handlers share
 * _BLL.CurrentBusiness, the focused row handle and labDiscount.Text.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using GridLookUpEdit_MultiAutoSearch;
using Business;
using Common;
using Library;
using Models;
using Core.Interfaces;

namespace SalesModule
{
    /// <summary>
    /// Checkout form built on frmBaseDataFormPOS. The base class supplies the _BLL, _buttons and
    /// _UpdateType members used throughout, and this class overrides its Do* button actions (save,
    /// print, park, recall, add row) with point-of-sale behaviour.
    /// </summary>
    public class frmBusinessPOS : frmBaseDataFormPOS
    {
        #region Windows窗体设计器
        /// <summary>
        /// Holds the non-control components created in InitializeComponent, such as imageList1, so
        /// that Dispose can release them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// When called with disposing true, releases the components container first and then lets
        /// the base form release its own resources. When called from a finalizer, only the base
        /// step runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container may still be null if InitializeComponent never ran, so it is checked
            // before use.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always reached, so the base form's cleanup runs whichever branch was taken above.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The top strip pcEdit holds the large barcode box, the checkout and
        /// cancel buttons, and a row of header editors that are created invisible but still bound
        /// in DoBindingSummaryEditor. The navigator strip holds the warehouse, salesman and
        /// customer pickers. gcDetail fills the rest of the form. Only the Discount, Price, Qty,
        /// GoodsID and Remark columns accept input. Qty and Amount have Sum footers, and GoodsID
        /// has a Count footer. The menu strip is invisible, and its items carry the F1 to F4
        /// shortcut keys.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBusinessPOS));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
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
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemLookUpEdit12 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemGridLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemLookUpEdit13 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemGridLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.LookUpEditGoodsID = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.LookUpEditColor = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.customGridView2 = new GridLookUpEdit_MultiAutoSearch.CustomGridView();
            this.customGridView3 = new GridLookUpEdit_MultiAutoSearch.CustomGridView();
            this.customGridView1 = new GridLookUpEdit_MultiAutoSearch.CustomGridView();
            this.repositoryItemGridLookUpEdit3View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pcEdit = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnCollectMoney = new DevExpress.XtraEditors.SimpleButton();
            this.txtCreatedBy = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtBarcode = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtAmount = new DevExpress.XtraEditors.TextEdit();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtQty = new DevExpress.XtraEditors.TextEdit();
            this.txtCreationDate = new DevExpress.XtraEditors.DateEdit();
            this.txtDONO = new DevExpress.XtraEditors.TextEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.txtAppDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.txtAppUser = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.txtHappenDay = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labCustomer = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panelDetailPage = new DevExpress.XtraEditors.PanelControl();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.txtSalesman = new DevExpress.XtraEditors.LookUpEdit();
            this.labSalesman = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.功能ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.结算ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.光标ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.挂单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.取单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.labDiscount = new DevExpress.XtraEditors.LabelControl();
            this.txtWarehouse = new DevExpress.XtraEditors.LookUpEdit();
            this.labWarehouse = new System.Windows.Forms.Label();
            this.txtCustomer = new GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit();
            this.pnlSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcNavigator)).BeginInit();
            this.gcNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomGridLookUpEditGoodsID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCustomGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditGoodsID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit3View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcEdit)).BeginInit();
            this.pcEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreationDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreationDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDONO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHappenDay.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHappenDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDetailPage)).BeginInit();
            this.panelDetailPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesman.Properties)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlSummary
            // 
            this.pnlSummary.Controls.Add(this.gcDetail);
            this.pnlSummary.Controls.Add(this.pcEdit);
            this.pnlSummary.Size = new System.Drawing.Size(1023, 595);
            // 
            // gcNavigator
            // 
            this.gcNavigator.Controls.Add(this.txtCustomer);
            this.gcNavigator.Controls.Add(this.labWarehouse);
            this.gcNavigator.Controls.Add(this.txtWarehouse);
            this.gcNavigator.Controls.Add(this.labCustomer);
            this.gcNavigator.Controls.Add(this.labDiscount);
            this.gcNavigator.Controls.Add(this.labelControl8);
            this.gcNavigator.Controls.Add(this.labSalesman);
            this.gcNavigator.Controls.Add(this.txtSalesman);
            this.gcNavigator.Size = new System.Drawing.Size(1023, 26);
            // 
            // gcDetail
            // 
            this.gcDetail.Dock = System.Windows.Forms.DockStyle.Fill;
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
            this.gcDetail.Location = new System.Drawing.Point(0, 66);
            this.gcDetail.MainView = this.gvDetail;
            this.gcDetail.Name = "gcDetail";
            this.gcDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1,
            this.repositoryItemButtonEdit1,
            this.repositoryItemLookUpEdit2,
            this.repositoryItemLookUpEdit3,
            this.repositoryItemLookUpEdit4,
            this.repositoryItemLookUpEdit5,
            this.repositoryItemLookUpEdit6,
            this.repositoryItemLookUpEdit7,
            this.repositoryItemLookUpEdit8,
            this.repositoryItemLookUpEdit9,
            this.repositoryItemLookUpEdit10,
            this.repositoryItemComboBox1,
            this.repositoryItemDateEdit1,
            this.repositoryItemLookUpEdit12,
            this.repositoryItemGridLookUpEdit1,
            this.repositoryItemLookUpEdit13,
            this.repositoryItemGridLookUpEdit2,
            this.LookUpEditGoodsID,
            this.CustomGridLookUpEditGoodsID,
            this.LookUpEditColor});
            this.gcDetail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gcDetail.Size = new System.Drawing.Size(1023, 529);
            this.gcDetail.TabIndex = 16;
            this.gcDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetail});
            // 
            // gvDetail
            // 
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
            this.colD_GoodsID.Caption = "商品编号";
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
            this.CustomGridLookUpEditGoodsID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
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
            this.colD_TagPrice.Caption = "单价";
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
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            this.repositoryItemLookUpEdit2.NullText = "";
            // 
            // repositoryItemLookUpEdit3
            // 
            this.repositoryItemLookUpEdit3.AutoHeight = false;
            this.repositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit3.Name = "repositoryItemLookUpEdit3";
            this.repositoryItemLookUpEdit3.NullText = "";
            // 
            // repositoryItemLookUpEdit4
            // 
            this.repositoryItemLookUpEdit4.AutoHeight = false;
            this.repositoryItemLookUpEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit4.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SpecName", 40, "编号"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SpecName", 140, "说明")});
            this.repositoryItemLookUpEdit4.Name = "repositoryItemLookUpEdit4";
            this.repositoryItemLookUpEdit4.NullText = "";
            // 
            // repositoryItemLookUpEdit5
            // 
            this.repositoryItemLookUpEdit5.AutoHeight = false;
            this.repositoryItemLookUpEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit5.Name = "repositoryItemLookUpEdit5";
            this.repositoryItemLookUpEdit5.NullText = "";
            // 
            // repositoryItemLookUpEdit6
            // 
            this.repositoryItemLookUpEdit6.AutoHeight = false;
            this.repositoryItemLookUpEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit6.Name = "repositoryItemLookUpEdit6";
            this.repositoryItemLookUpEdit6.NullText = "";
            // 
            // repositoryItemLookUpEdit7
            // 
            this.repositoryItemLookUpEdit7.AutoHeight = false;
            this.repositoryItemLookUpEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit7.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("WID", 60, "仓库号码"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("WName", 200, "仓库名称")});
            this.repositoryItemLookUpEdit7.Name = "repositoryItemLookUpEdit7";
            this.repositoryItemLookUpEdit7.PopupWidth = 200;
            // 
            // repositoryItemLookUpEdit8
            // 
            this.repositoryItemLookUpEdit8.AutoHeight = false;
            this.repositoryItemLookUpEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit8.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CertID", 80, "证明书编号"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PCNO", 80, "申购合约"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TakeNo", 80, "提单号码")});
            this.repositoryItemLookUpEdit8.Name = "repositoryItemLookUpEdit8";
            this.repositoryItemLookUpEdit8.PopupWidth = 250;
            // 
            // repositoryItemLookUpEdit9
            // 
            this.repositoryItemLookUpEdit9.AutoHeight = false;
            this.repositoryItemLookUpEdit9.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit9.Name = "repositoryItemLookUpEdit9";
            this.repositoryItemLookUpEdit9.NullText = "";
            // 
            // repositoryItemLookUpEdit10
            // 
            this.repositoryItemLookUpEdit10.AutoHeight = false;
            this.repositoryItemLookUpEdit10.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit10.Name = "repositoryItemLookUpEdit10";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // repositoryItemLookUpEdit12
            // 
            this.repositoryItemLookUpEdit12.AutoHeight = false;
            this.repositoryItemLookUpEdit12.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit12.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Description")});
            this.repositoryItemLookUpEdit12.Name = "repositoryItemLookUpEdit12";
            this.repositoryItemLookUpEdit12.NullText = "";
            // 
            // repositoryItemGridLookUpEdit1
            // 
            this.repositoryItemGridLookUpEdit1.AutoHeight = false;
            this.repositoryItemGridLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemGridLookUpEdit1.Name = "repositoryItemGridLookUpEdit1";
            // 
            // repositoryItemLookUpEdit13
            // 
            this.repositoryItemLookUpEdit13.AutoHeight = false;
            this.repositoryItemLookUpEdit13.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit13.Name = "repositoryItemLookUpEdit13";
            // 
            // repositoryItemGridLookUpEdit2
            // 
            this.repositoryItemGridLookUpEdit2.AutoHeight = false;
            this.repositoryItemGridLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemGridLookUpEdit2.Name = "repositoryItemGridLookUpEdit2";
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
            // customGridView3
            // 
            this.customGridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridView3.Name = "customGridView3";
            this.customGridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView3.OptionsView.ShowGroupPanel = false;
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
            this.pcEdit.Controls.Add(this.labelControl1);
            this.pcEdit.Controls.Add(this.btnCancel);
            this.pcEdit.Controls.Add(this.btnCollectMoney);
            this.pcEdit.Controls.Add(this.txtCreatedBy);
            this.pcEdit.Controls.Add(this.labelControl3);
            this.pcEdit.Controls.Add(this.txtBarcode);
            this.pcEdit.Controls.Add(this.label3);
            this.pcEdit.Controls.Add(this.labelControl6);
            this.pcEdit.Controls.Add(this.txtAmount);
            this.pcEdit.Controls.Add(this.pictureBox2);
            this.pcEdit.Controls.Add(this.labelControl7);
            this.pcEdit.Controls.Add(this.txtQty);
            this.pcEdit.Controls.Add(this.txtCreationDate);
            this.pcEdit.Controls.Add(this.txtDONO);
            this.pcEdit.Controls.Add(this.labelControl29);
            this.pcEdit.Controls.Add(this.labelControl21);
            this.pcEdit.Controls.Add(this.txtAppDate);
            this.pcEdit.Controls.Add(this.labelControl36);
            this.pcEdit.Controls.Add(this.txtAppUser);
            this.pcEdit.Controls.Add(this.labelControl37);
            this.pcEdit.Controls.Add(this.txtHappenDay);
            this.pcEdit.Controls.Add(this.labelControl4);
            this.pcEdit.Controls.Add(this.txtRemark);
            this.pcEdit.Controls.Add(this.labelControl2);
            this.pcEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.pcEdit.Location = new System.Drawing.Point(0, 0);
            this.pcEdit.Name = "pcEdit";
            this.pcEdit.Size = new System.Drawing.Size(1023, 66);
            this.pcEdit.TabIndex = 15;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(134, 47);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(270, 14);
            this.labelControl1.TabIndex = 291;
            this.labelControl1.Text = "(扫描或输入：条形码/会员卡/手机号/工号/货号等)";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(490, 14);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(64, 32);
            this.btnCancel.TabIndex = 240;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnCollectMoney
            // 
            this.btnCollectMoney.Location = new System.Drawing.Point(420, 14);
            this.btnCollectMoney.Name = "btnCollectMoney";
            this.btnCollectMoney.Size = new System.Drawing.Size(64, 32);
            this.btnCollectMoney.TabIndex = 239;
            this.btnCollectMoney.Text = "结算(F2)";
            this.btnCollectMoney.Click += new System.EventHandler(this.btnCollectMoney_Click);
            // 
            // txtCreatedBy
            // 
            this.txtCreatedBy.Location = new System.Drawing.Point(488, 23);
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
            this.txtCreatedBy.Visible = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(436, 24);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "制单人：";
            this.labelControl3.Visible = false;
            // 
            // txtBarcode
            // 
            this.txtBarcode.EditValue = "";
            this.txtBarcode.Location = new System.Drawing.Point(133, 13);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Properties.Appearance.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBarcode.Properties.Appearance.Options.UseFont = true;
            this.txtBarcode.Properties.MaxLength = 20;
            this.txtBarcode.Properties.NullValuePrompt = "按F1键光标定位到此...";
            this.txtBarcode.Size = new System.Drawing.Size(273, 34);
            this.txtBarcode.TabIndex = 235;
            this.txtBarcode.ToolTip = "请在此扫描条形码，支持[商品条形码]、[贵宾卡]等扫描。";
            this.txtBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(56, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 24);
            this.label3.TabIndex = 237;
            this.label3.Text = "条形码：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(661, 27);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 222;
            this.labelControl6.Text = "金额：";
            this.labelControl6.Visible = false;
            // 
            // txtAmount
            // 
            this.txtAmount.EditValue = "88,888.88";
            this.txtAmount.Location = new System.Drawing.Point(701, 24);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(100, 21);
            this.txtAmount.TabIndex = 221;
            this.txtAmount.Visible = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::SalesModule.Properties.Resources._24_barcode;
            this.pictureBox2.Location = new System.Drawing.Point(26, 20);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(24, 24);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 236;
            this.pictureBox2.TabStop = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(662, 54);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(36, 14);
            this.labelControl7.TabIndex = 234;
            this.labelControl7.Text = "数量：";
            this.labelControl7.Visible = false;
            // 
            // txtQty
            // 
            this.txtQty.EditValue = "66666666";
            this.txtQty.Location = new System.Drawing.Point(701, 51);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(100, 21);
            this.txtQty.TabIndex = 233;
            this.txtQty.Visible = false;
            // 
            // txtCreationDate
            // 
            this.txtCreationDate.EditValue = new System.DateTime(2010, 10, 29, 18, 35, 50, 843);
            this.txtCreationDate.Location = new System.Drawing.Point(690, 77);
            this.txtCreationDate.Name = "txtCreationDate";
            this.txtCreationDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCreationDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtCreationDate.Size = new System.Drawing.Size(100, 21);
            this.txtCreationDate.TabIndex = 215;
            this.txtCreationDate.Visible = false;
            // 
            // txtDONO
            // 
            this.txtDONO.EditValue = "SO20101103";
            this.txtDONO.Location = new System.Drawing.Point(488, 50);
            this.txtDONO.Name = "txtDONO";
            this.txtDONO.Size = new System.Drawing.Size(100, 21);
            this.txtDONO.TabIndex = 1;
            this.txtDONO.Visible = false;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(626, 79);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(60, 14);
            this.labelControl29.TabIndex = 214;
            this.labelControl29.Text = "制单日期：";
            this.labelControl29.Visible = false;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(809, 83);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(60, 14);
            this.labelControl21.TabIndex = 212;
            this.labelControl21.Text = "审批日期：";
            this.labelControl21.Visible = false;
            // 
            // txtAppDate
            // 
            this.txtAppDate.EditValue = new System.DateTime(2010, 10, 29, 0, 0, 0, 0);
            this.txtAppDate.Location = new System.Drawing.Point(873, 77);
            this.txtAppDate.Name = "txtAppDate";
            this.txtAppDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtAppDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtAppDate.Size = new System.Drawing.Size(100, 21);
            this.txtAppDate.TabIndex = 213;
            this.txtAppDate.Visible = false;
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(425, 80);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(60, 14);
            this.labelControl36.TabIndex = 136;
            this.labelControl36.Text = "出库日期：";
            this.labelControl36.Visible = false;
            // 
            // txtAppUser
            // 
            this.txtAppUser.Location = new System.Drawing.Point(873, 53);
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
            this.txtAppUser.Visible = false;
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new System.Drawing.Point(821, 57);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(48, 14);
            this.labelControl37.TabIndex = 135;
            this.labelControl37.Text = "审批人：";
            this.labelControl37.Visible = false;
            // 
            // txtHappenDay
            // 
            this.txtHappenDay.EditValue = new System.DateTime(2010, 10, 1, 0, 0, 0, 0);
            this.txtHappenDay.Location = new System.Drawing.Point(488, 77);
            this.txtHappenDay.Name = "txtHappenDay";
            this.txtHappenDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtHappenDay.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtHappenDay.Size = new System.Drawing.Size(100, 21);
            this.txtHappenDay.TabIndex = 14;
            this.txtHappenDay.Visible = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(449, 101);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "备注：";
            this.labelControl4.Visible = false;
            // 
            // txtRemark
            // 
            this.txtRemark.EditValue = "无备注";
            this.txtRemark.Location = new System.Drawing.Point(488, 101);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(485, 22);
            this.txtRemark.TabIndex = 21;
            this.txtRemark.Visible = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(425, 52);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "订单编号：";
            this.labelControl2.Visible = false;
            // 
            // labCustomer
            // 
            this.labCustomer.Location = new System.Drawing.Point(369, 5);
            this.labCustomer.Name = "labCustomer";
            this.labCustomer.Size = new System.Drawing.Size(67, 14);
            this.labCustomer.TabIndex = 244;
            this.labCustomer.Text = "客户:";
            this.labCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.panelDetailPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDetailPage.Location = new System.Drawing.Point(0, 0);
            this.panelDetailPage.Name = "panelDetailPage";
            this.panelDetailPage.Size = new System.Drawing.Size(808, 355);
            this.panelDetailPage.TabIndex = 17;
            // 
            // panelControl6
            // 
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl6.Location = new System.Drawing.Point(0, 0);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(808, 355);
            this.panelControl6.TabIndex = 17;
            // 
            // txtSalesman
            // 
            this.txtSalesman.Location = new System.Drawing.Point(266, 2);
            this.txtSalesman.Name = "txtSalesman";
            this.txtSalesman.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSalesman.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PersonID", 60, "编号"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PersonName", 100, "员工姓名")});
            this.txtSalesman.Properties.NullText = "";
            this.txtSalesman.Properties.PopupWidth = 160;
            this.txtSalesman.Size = new System.Drawing.Size(100, 21);
            this.txtSalesman.TabIndex = 232;
            // 
            // labSalesman
            // 
            this.labSalesman.Location = new System.Drawing.Point(215, 4);
            this.labSalesman.Name = "labSalesman";
            this.labSalesman.Size = new System.Drawing.Size(48, 14);
            this.labSalesman.TabIndex = 230;
            this.labSalesman.Text = "销售员：";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(382, 5);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(36, 14);
            this.labelControl8.TabIndex = 229;
            this.labelControl8.Text = "会员：";
            this.labelControl8.Visible = false;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.功能ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1023, 25);
            this.menuStrip1.TabIndex = 124;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // 功能ToolStripMenuItem
            // 
            this.功能ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.结算ToolStripMenuItem,
            this.光标ToolStripMenuItem,
            this.挂单ToolStripMenuItem,
            this.取单ToolStripMenuItem});
            this.功能ToolStripMenuItem.Name = "功能ToolStripMenuItem";
            this.功能ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.功能ToolStripMenuItem.Text = "功能";
            // 
            // 结算ToolStripMenuItem
            // 
            this.结算ToolStripMenuItem.Name = "结算ToolStripMenuItem";
            this.结算ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.结算ToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.结算ToolStripMenuItem.Text = "结算";
            this.结算ToolStripMenuItem.Click += new System.EventHandler(this.结算ToolStripMenuItem_Click);
            // 
            // 光标ToolStripMenuItem
            // 
            this.光标ToolStripMenuItem.Name = "光标ToolStripMenuItem";
            this.光标ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.光标ToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.光标ToolStripMenuItem.Text = "光标";
            this.光标ToolStripMenuItem.Click += new System.EventHandler(this.光标ToolStripMenuItem_Click);
            // 
            // 挂单ToolStripMenuItem
            // 
            this.挂单ToolStripMenuItem.Name = "挂单ToolStripMenuItem";
            this.挂单ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.挂单ToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.挂单ToolStripMenuItem.Text = "挂单";
            this.挂单ToolStripMenuItem.Click += new System.EventHandler(this.挂单ToolStripMenuItem_Click);
            // 
            // 取单ToolStripMenuItem
            // 
            this.取单ToolStripMenuItem.Name = "取单ToolStripMenuItem";
            this.取单ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.取单ToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.取单ToolStripMenuItem.Text = "取单";
            this.取单ToolStripMenuItem.Click += new System.EventHandler(this.取单ToolStripMenuItem_Click);
            // 
            // labDiscount
            // 
            this.labDiscount.Location = new System.Drawing.Point(545, 6);
            this.labDiscount.Name = "labDiscount";
            this.labDiscount.Size = new System.Drawing.Size(40, 14);
            this.labDiscount.TabIndex = 243;
            this.labDiscount.Text = "          ";
            // 
            // txtWarehouse
            // 
            this.txtWarehouse.Location = new System.Drawing.Point(86, 2);
            this.txtWarehouse.Name = "txtWarehouse";
            this.txtWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtWarehouse.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("WarehouseID", 60, "编号"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("WarehouseName", 100, "仓库名称")});
            this.txtWarehouse.Properties.NullText = "";
            this.txtWarehouse.Properties.PopupWidth = 160;
            this.txtWarehouse.Size = new System.Drawing.Size(100, 21);
            this.txtWarehouse.TabIndex = 245;
            // 
            // labWarehouse
            // 
            this.labWarehouse.Location = new System.Drawing.Point(7, 6);
            this.labWarehouse.Name = "labWarehouse";
            this.labWarehouse.Size = new System.Drawing.Size(76, 14);
            this.labWarehouse.TabIndex = 246;
            this.labWarehouse.Text = "仓库/店铺:";
            this.labWarehouse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCustomer
            // 
            this.txtCustomer.Location = new System.Drawing.Point(436, 3);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Properties.ActionButtonIndex = 1;
            this.txtCustomer.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtCustomer.Properties.AutoComplete = false;
            this.txtCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "清除内容", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCustomer.Properties.NullText = "";
            this.txtCustomer.Properties.NullValuePrompt = "<未记名>";
            this.txtCustomer.Properties.PopupFormSize = new System.Drawing.Size(281, 210);
            this.txtCustomer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtCustomer.Size = new System.Drawing.Size(100, 21);
            this.txtCustomer.TabIndex = 295;
            // 
            // frmBusinessPOS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(1023, 621);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmBusinessPOS";
            this.Text = "POS收银";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBusinessPOS_FormClosing);
            this.Load += new System.EventHandler(this.frmBusinessPOS_Load);
            this.Controls.SetChildIndex(this.menuStrip1, 0);
            this.Controls.SetChildIndex(this.txtFocusForSave, 0);
            this.Controls.SetChildIndex(this.gcNavigator, 0);
            this.Controls.SetChildIndex(this.pnlSummary, 0);
            this.pnlSummary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcNavigator)).EndInit();
            this.gcNavigator.ResumeLayout(false);
            this.gcNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomGridLookUpEditGoodsID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCustomGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditGoodsID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit3View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcEdit)).EndInit();
            this.pcEdit.ResumeLayout(false);
            this.pcEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreationDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreationDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDONO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHappenDay.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHappenDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDetailPage)).EndInit();
            this.panelDetailPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesman.Properties)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The detail grid. Its data source is the detail table of _BLL.CurrentBusiness, set in
        /// DoBindingDetailGrid.
        /// </summary>
        private GridLookUpEdit_MultiAutoSearch.CustomGridControl gcDetail;
        /// <summary>
        /// Main view of gcDetail. Nearly every detail handler reads and writes the row at
        /// gvDetail.FocusedRowHandle, so the order in which focus moves matters.
        /// </summary>
        private GridLookUpEdit_MultiAutoSearch.CustomGridView gvDetail;
        /// <summary>
        /// Read-only queue column. CreateOneDetail reads its existing values to generate the Queue
        /// number for a new row.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colD_Queue;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit9;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit10;
        private DevExpress.XtraEditors.PanelControl pcEdit;
        private DevExpress.XtraEditors.TextEdit txtDONO;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.DateEdit txtHappenDay;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit txtCreationDate;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.DateEdit txtAppDate;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraGrid.Columns.GridColumn colD_GoodsID;
        /// <summary>
        /// Its Sum footer is read in two forms. UpdateTotalAmountAndQty reads it as SummaryValue,
        /// while DoSave and DoPayMoney read it as SummaryText.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colD_Amount;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Price;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Remark;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraGrid.Columns.GridColumn colD_GoodsName;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        /// <summary>
        /// An invisible editor. DoBindingSummaryEditor binds it to the header Amount field, and
        /// UpdateTotalAmountAndQty writes the footer total through it.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.PanelControl panelDetailPage;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.LookUpEdit txtCreatedBy;
        private DevExpress.XtraEditors.LookUpEdit txtAppUser;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit12;
        /// <summary>
        /// Its Sum footer becomes the header Qty through txtQty.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colD_Qty;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit13;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditGoodsID;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit3View;
        /// <summary>
        /// Editor for the GoodsID column. InitializeForm binds it with GoodsID as both display and
        /// value member, so a row's display text equals its goods code. DoPutInCart and the
        /// duplicate check in OnCellValueChanged rely on that.
        /// </summary>
        private GridLookUpEdit_MultiAutoSearch.RepositoryItemCustomGridLookUpEdit CustomGridLookUpEditGoodsID;
        private GridLookUpEdit_MultiAutoSearch.CustomGridView repositoryItemCustomGridLookUpEdit1View;
        private GridLookUpEdit_MultiAutoSearch.CustomGridView customGridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Specifications;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Discount;
        private DevExpress.XtraGrid.Columns.GridColumn colD_TagPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Color;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditColor;
        private GridLookUpEdit_MultiAutoSearch.CustomGridView customGridView2;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        /// <summary>
        /// An invisible editor bound to the header Qty field. It receives the footer quantity
        /// total.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtQty;
        /// <summary>
        /// Scan box limited to 20 characters. Pressing Enter runs txtBarcode_KeyDown, and
        /// _ActiveEditor points here after InitializeForm.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtBarcode;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox2;
        /// <summary>
        /// The checkout button. It runs the same DoSave path as the F2 menu item.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnCollectMoney;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private GridLookUpEdit_MultiAutoSearch.CustomGridView customGridView3;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labSalesman;
        private DevExpress.XtraEditors.LookUpEdit txtSalesman;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 功能ToolStripMenuItem;
        /// <summary>
        /// Checkout menu item bound to F2. Before saving, it re-applies the salesman value.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 结算ToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Unit;
        /// <summary>
        /// Its Text carries the current member discount as a string, and blank space means none.
        /// SearchStockCallBack, BarcodeScanCallBack and UpdateDiscount use it as the row discount
        /// only when it parses above zero, otherwise 1.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labDiscount;
        private System.Windows.Forms.Label labCustomer;
        private System.Windows.Forms.Label labWarehouse;
        /// <summary>
        /// The warehouse or shop being sold from. A scan is refused without it, and
        /// gvDetail_ValidatingEditor looks up stock and the IsAllowNegative flag by its value.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit txtWarehouse;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Customer picker. Button 0 clears the value, and txtCustomer_EditValueChanged shows that
        /// button only while a customer is set and the editor is enabled.
        /// </summary>
        private GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit txtCustomer;
        /// <summary>
        /// Bound to F1. It puts the cursor back in the barcode box.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 光标ToolStripMenuItem;
        /// <summary>
        /// Bound to F3. It parks the current sale through DoPutInCart.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 挂单ToolStripMenuItem;
        /// <summary>
        /// Bound to F4. It recalls a parked sale through DoGetFromCart.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 取单ToolStripMenuItem;
        #endregion

        #region 定义常量/变量
        /// <summary>
        /// 正在联动更新折扣/价格
        /// </summary>
        bool IsDiscountEvent = false;
        #endregion
        #region 构造方法
        public frmBusinessPOS()
        {
            // Creates the controls only. Data binding and event wiring wait until the Load event,
            // in InitializeForm.
            InitializeComponent();
        }
        private void frmBusinessPOS_Load(object sender, EventArgs e)
        {
            // Runs the form setup once the window handle exists. That setup ends by opening a new
            // sale.
            InitializeForm();

        }

        #endregion

        /// <summary>
        /// The order of setup matters. The business object and active editor come first, then the
        /// base setup, then grid events and lookup sources. The goods Validating hook needs the
        /// lookup bound first, and the final DoAdd needs the business data loaded by
        /// GetBusinessByKey.
        /// </summary>
        protected override void InitializeForm()
        {
            // _BLL and _ActiveEditor are set before base.InitializeForm, which works with them.
            _BLL = new Business.bllPOS(this.Name);
            // Makes the barcode box the editor that the base form treats as active.
            _ActiveEditor = txtBarcode;
            base.InitializeForm();
            //0.控件设置
            //绑定控件DataGridView（此表格的单元格为普通的TextEdit控件）
            gvDetail.KeyDown += new KeyEventHandler(Library.GridMovetor.OnDetailGridViewKeyDown);
            // Draws row numbers in the indicator column, which the designer widened to 30 pixels.
            gvDetail.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(Library.GridMovetor.gvDetail_CustomDrawRowIndicator);
            // Validation runs before a value reaches the data row, so rejected discounts, prices
            // and quantities never reach OnCellValueChanged.
            gvDetail.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(gvDetail_ValidatingEditor);
            //1.登记表格进行列定制
            Library.frmGridCustomize.RegisterGrid(gvDetail);
            //2.设置表格属性
            //设置主表格外观
            Library.DevStyle.SetGridControlLayout(gcDetail, true);
            // 表格控件DataGridView（此表格的单元格为普通的TextEdit控件）
            Library.DevStyle.SetDetailGridViewLayout(gvDetail);
            // The navigator's own buttons are hidden in the designer. This handler still receives
            // its custom button clicks.
            gcDetail.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.OnEmbeddedNavigatorButtonClick);
            // The central recalculation hook for discount, price, quantity and goods code edits on
            // the detail rows.
            gvDetail.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(OnCellValueChanged);
            // Keeps the clear button and the member discount in step with the chosen customer.
            txtCustomer.EditValueChanged += new EventHandler(txtCustomer_EditValueChanged);

            //3.初始化主表、明细表外键控件数据源（为可重用性考虑，此处放置于初始化）
            DataBinder.BindingLookupEditDataSource(txtCreatedBy, DataDictCache.Cache.MyUser, "UserName", "UserID");
            // Approver lookup, shown by user name and stored as UserID.
            DataBinder.BindingLookupEditDataSource(txtAppUser, DataDictCache.Cache.MyUser, "UserName", "UserID");
            // Salesman lookup over the person cache. PersonID is stored, and txtBarcode_KeyDown
            // can also set it from a scanned PersonID or Mobile.
            DataBinder.BindingLookupEditDataSource(txtSalesman, DataDictCache.Cache.Person, "PersonName", "PersonID");
            DataBinder.BindingLookupEditDataSource(txtWarehouse, DataDictCache.Cache.Warehouse, "WarehouseName", "WarehouseID");
            // Both display and value are GoodsID, so the grid cell shows the code itself rather
            // than a name.
            DataBinder.BindingLookupEditDataSource(CustomGridLookUpEditGoodsID, DataDictCache.Cache.Goods, "GoodsID", "GoodsID");
            DataBinder.BindingLookupEditDataSource(this.txtWarehouse, DataDictCache.Cache.Warehouse, "WarehouseName", "WarehouseID");
            // A separate DataView lets the customer list be filtered without filtering the shared
            // trader cache used elsewhere.
            System.Data.DataView dataview = new System.Data.DataView(DataDictCache.Cache.Trader);
            // Only traders in these grades are offered as customers.
            dataview.RowFilter = " TraderGrade in (1,2,4,8,2048,4096,8192,16384) ";
            // Customers show TraderName and store TraderID, which DoBindingSummaryEditor ties to
            // the header TraderID.
            DataBinder.BindingLookupEditDataSource(this.txtCustomer, dataview, "TraderName", "TraderID");

            // 4.绑定明细表取“品名代码”值回调事件
            gvDetail.Columns[colD_GoodsID.FieldName].ColumnEdit.Validating += new System.ComponentModel.CancelEventHandler(OnStockCode_Validating);

            //5.初始化单据数据(设置显示方式/数据源/更新事件/状态更改事件，如Add/Save/Update/Preview等)
            //此代码必须放在新增代码_BLL = new Business.bllPOS(this.Name);之后
            _BLL.GetBusinessByKey("-", true);
            // The form opens straight into a new sale.
            DoAdd(this._buttons.GetButtonByName("btnAdd"));

        }

        #region 明细表表格事件
        /// <summary>
        /// 验证输入的商品编号，存在则填充当前明细行
        /// </summary>
        private void OnStockCode_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Outside add or edit mode the typed code is not checked and the row is not filled.
            if (!IsAddOrEditMode) return;
            // An empty cell passes, so a row can be left blank. DoSave removes such rows before
            // validating.
            if (string.IsNullOrEmpty((sender as DevExpress.XtraEditors.ButtonEdit).Text)) return;
            // Surrounding spaces are removed so a padded entry still matches the cached GoodsID.
            string KeyValue = (sender as DevExpress.XtraEditors.ButtonEdit).Text.Trim();
            // Apostrophes are doubled so the typed code stays one literal in the Select filter.
            System.Data.DataRow[] rows = DataDictCache.Cache.Goods.Select(" GoodsID='" + KeyValue.Replace("'", "''") + "'");
            // When more than one goods row matches, the first returned is used.
            if (rows.Length > 0)
            {
                // Copies the goods details into the row that has focus, which is the row being
                // edited.
                SearchStockCallBack(rows[0]);
            }
            else
            {
                // Cancelling keeps the cell editor open until a known code is entered or the edit
                // is escaped.
                e.Cancel = true;
                Msg.Warning("货品编号不存在！");
            }

        }
        /// <summary>
        /// Fills the focused row from a goods row. For example, with a tag price of 120 and a
        /// member discount of 0.85, Price starts at 120, and the Discount write then makes
        /// OnCellValueChanged set Price to 102 and recompute Amount.
        /// </summary>
        private void SearchStockCallBack(System.Data.DataRow resultRow)
        {
            if (resultRow == null) return;
            // Every cell below is written to this one handle, so focus must not move while the row
            // is filled.
            int k = gvDetail.FocusedRowHandle;
            gvDetail.SetRowCellValue(k, colD_GoodsID, ConvertEx.ToString(resultRow[tb_Goods.GoodsID]));
            gvDetail.SetRowCellValue(k, colD_GoodsName, ConvertEx.ToString(resultRow[tb_Goods.GoodsName]));
            gvDetail.SetRowCellValue(k, colD_Color, ConvertEx.ToString(resultRow[tb_Goods.Color]));
            gvDetail.SetRowCellValue(k, colD_Specifications, ConvertEx.ToString(resultRow[tb_Goods.Specifications]));
            gvDetail.SetRowCellValue(k, colD_Unit, ConvertEx.ToString(resultRow[tb_Goods.Unit]));
            // The label is copied to TagPrice. Price starts equal to it so the row has a valid
            // price before any discount applies.
            gvDetail.SetRowCellValue(k, colD_TagPrice, ConvertEx.ToDecimal(resultRow[tb_Goods.TagPrice]));
            // This Price write runs the Price branch of OnCellValueChanged, which derives a
            // discount of 1 from a price equal to the tag price. The Discount write below then
            // replaces it.
            gvDetail.SetRowCellValue(k, colD_Price, ConvertEx.ToDecimal(resultRow[tb_Goods.TagPrice]));
            // A member discount that is not above zero means full price, so the discount is 1.
            gvDetail.SetRowCellValue(k, colD_Discount, ConvertEx.ToDecimal(labDiscount.Text) > 0 ? ConvertEx.ToDecimal(labDiscount.Text) : 1);
            decimal qty = 0;
            // A picked item starts at quantity 0. ValidatingDetailData rejects zero quantities at
            // save.
            gvDetail.SetRowCellValue(k, colD_Qty, qty);
            // Pushes the edited values into the underlying DataRow so later reads through
            // GetDataRow see them.
            gvDetail.UpdateCurrentRow();
        }

        /// <summary>
        /// Keeps each detail row consistent. Discount and Price are derived from each other through
        /// TagPrice, Amount is Price times Qty, and the header totals follow the footers. A goods
        /// code repeated on another row is refused.
        /// </summary>
        private void OnCellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

            // The Discount and Price handlers below each write the other column, and
            // SetRowCellValue raises this event again. This flag stops that inner call, so
            // Discount → Price → Discount cannot loop. The flag is cleared before the amount
            // block, so the outer call still recomputes the row amount once.
            if (IsDiscountEvent) return;
            // The Discount branch sets IsDiscountEvent so that its own writes to Discount and
            // Price do not re-enter the linkage.
            if (e.Column == colD_Discount)
            {
                IsDiscountEvent = true;
                // Negative discounts skip the price recompute. gvDetail_ValidatingEditor normally
                // rejects them before this point.
                if (ConvertEx.ToDecimal(gvDetail.GetDataRow(gvDetail.FocusedRowHandle)["Discount"]) >= 0)
                {
                    // A discount below the user's limit is pulled up to the limit. This only
                    // happens in add/edit mode and only when the item has a positive TagPrice. A
                    // free item keeps whatever discount was typed.
                    if (IsAddOrEditMode && ConvertEx.ToDecimal(gvDetail.GetDataRow(gvDetail.FocusedRowHandle)["Discount"]) < Common.Loginer.CurrentUser.Discount && ConvertEx.ToDecimal(gvDetail.GetDataRow(gvDetail.FocusedRowHandle)["TagPrice"]) > 0)
                    {
                        // Tells the cashier the limit before the discount is raised to it.
                        Common.Msg.Warning("折扣不能小于您的折扣权限(" + Common.Loginer.CurrentUser.Discount + ")。");
                        // Because IsDiscountEvent is set, this write does not recurse. The new
                        // value is read back on the next line when Price is computed.
                        gvDetail.SetRowCellValue(gvDetail.FocusedRowHandle, colD_Discount, Common.Loginer.CurrentUser.Discount);
                    }
                    // Price = Discount × TagPrice, rounded to SystemOptions.RoundToDecimal places.
                    // For example, 0.85 × 120 = 102 at any setting of 2 or more.
                    gvDetail.SetRowCellValue(gvDetail.FocusedRowHandle, colD_Price, (ConvertEx.ToDecimalRound(ConvertEx.ToDecimal(gvDetail.GetDataRow(gvDetail.FocusedRowHandle)["Discount"]) * ConvertEx.ToDecimal(gvDetail.GetDataRow(gvDetail.FocusedRowHandle)[tb_Goods.TagPrice]), Common.SystemOptions.CurrentOptions.RoundToDecimal)));
                }
                // Cleared here so the Price check and the amount block below still run for this
                // change.
                IsDiscountEvent = false;
            }
            // The Price branch runs when the cashier types a price directly. It recovers the
            // discount that the price implies.
            if (e.Column == colD_Price)
            {
                IsDiscountEvent = true;
                // Negative prices skip the discount recompute.
                if (ConvertEx.ToDecimal(gvDetail.GetDataRow(gvDetail.FocusedRowHandle)[tb_BusinessDetail.Price]) >= 0)
                {
                        // The discount is derived back from the price and rounded to 2 places away
                        // from zero. For example, 99 / 120 = 0.825 gives 0.83. When TagPrice is 0,
                        // the discount is forced to 1 so there is no division by zero.
                        if (ConvertEx.ToDecimal(gvDetail.GetDataRow(gvDetail.FocusedRowHandle)[tb_Goods.TagPrice]) > 0)
                            gvDetail.SetRowCellValue(gvDetail.FocusedRowHandle, colD_Discount, Math.Round(ConvertEx.ToDecimal(gvDetail.GetDataRow(gvDetail.FocusedRowHandle)[tb_BusinessDetail.Price]) / ConvertEx.ToDecimal(gvDetail.GetDataRow(gvDetail.FocusedRowHandle)[tb_Goods.TagPrice]),2,MidpointRounding.AwayFromZero));
                        else 
                            gvDetail.SetRowCellValue(gvDetail.FocusedRowHandle, colD_Discount, 1);
                }
                // Cleared before the amount block, so Amount is recomputed once from the final
                // Price.
                IsDiscountEvent = false;
            }

            #region 折扣金额变化事件
            // Only these three columns affect the line amount. Changes to Remark or GoodsID leave
            // totals untouched.
            if (e.Column == colD_Price || e.Column == colD_Qty || e.Column == colD_Discount)
            {

                // The row amount is written and committed before the totals are read from the
                // footer summaries.
                UpdateDetailAmount();
                UpdateTotalAmountAndQty();
            }
            #endregion
            // A goods code already used on another row is rejected and the focused cell is
            // cleared. Clearing raises this event again. The empty value cannot equal any row
            // whose code is shown, so that second pass ends without a match.
            if (e.Column == colD_GoodsID)
            {
                // Scans every other row for the code now on the focused row.
                for (int i = 0; i < gvDetail.RowCount; i++)
                {
                    // The focused row is skipped, since it always equals itself.
                    if (i != gvDetail.FocusedRowHandle)//去掉当前行
                    {
                        // Only rows whose GoodsID displays text are compared, so blank rows never
                        // count as duplicates.
                        if (gvDetail.GetRowCellDisplayText(i, colD_GoodsID).Trim() != "" && ConvertEx.ToString(gvDetail.GetDataRow(gvDetail.FocusedRowHandle)["GoodsID"]) == gvDetail.GetRowCellValue(i, colD_GoodsID).ToString().Trim())
                        {
                            // The message gives the clashing row as a 1-based number. For example,
                            // index 2 is reported as row 3.
                            Common.Msg.ShowInformation("当前行的商品[" + ConvertEx.ToString(gvDetail.GetDataRow(gvDetail.FocusedRowHandle)["GoodsID"]) + "]与第" + (i + 1).ToString() + "行重复，请注意！");
                            // Clears the code on the focused row, leaving the earlier row with
                            // that code unchanged.
                            gvDetail.SetRowCellValue(gvDetail.FocusedRowHandle, e.Column, null);
                            // Stops at the first clash. Once the cell is cleared there is nothing
                            // more to compare.
                            break;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// 更新总数量、总金额
        /// </summary>
        private void UpdateTotalAmountAndQty()
        {
            // Totals come from the grid footer summaries, both set to Sum in the designer.
            // Changing those summary types changes what is saved as Qty and Amount.
            decimal Amount = ConvertEx.ToDecimal(colD_Amount.SummaryItem.SummaryValue);
            // Writes the total through the invisible txtAmount editor, which
            // DoBindingSummaryEditor binds to the header Amount field.
            SetEditorBindingValue(txtAmount, Amount);
            // The quantity total comes from the Qty footer Sum in the same way. For example, lines
            // of 2 and 3 give 5.
            decimal Qty = ConvertEx.ToDecimal(colD_Qty.SummaryItem.SummaryValue);
            SetEditorBindingValue(txtQty, Qty);
        }
        /// <summary>
        /// Recomputes Amount for the focused row only, from its Price and Qty. OnCellValueChanged
        /// calls it after any change that affects the amount.
        /// </summary>
        private void UpdateDetailAmount()
        {
            // Price already includes the discount, so the amount needs no further discount step.
            decimal unitCost = ConvertEx.ToDecimal(gvDetail.GetDataRow(gvDetail.FocusedRowHandle)[tb_BusinessDetail.Price]);
            decimal qty = ConvertEx.ToDecimal(gvDetail.GetDataRow(gvDetail.FocusedRowHandle)[tb_BusinessDetail.Qty]);
            // Amount is Price × Qty, rounded to 2 places away from zero. For example, 33.335 × 1
            // gives 33.34, and 102 × 3 gives 306.00.
            decimal detailAmount = Math.Round(unitCost * qty, 2, MidpointRounding.AwayFromZero);
            // Writes the amount through the focused-row setter. Amount is not among the columns
            // that trigger recalculation, so this write does not recurse.
            gvDetail.SetFocusedRowCellValue(colD_Amount, detailAmount);
            // Commits the row so the footer sums read next reflect the new amount.
            gvDetail.UpdateCurrentRow();
        }
        #endregion

        #region 保存数据
        /// <summary>
        /// Checks out the current sale in stages. It commits pending edits, refreshes totals,
        /// validates the header, removes rows with no goods code, validates the lines, collects
        /// payment, and saves only when payment was recorded or the total is zero. A successful
        /// save previews the receipt and starts a new sale.
        /// </summary>
        public override void DoSave(Core.Interfaces.IButtonInfo sender)
        {
            // Commits the editor still being typed in, so the last cell's value reaches the data
            // row before totals and checks run.
            UpdateLastControl();

            // Totals are refreshed before validation so the header holds current Qty and Amount
            // even if no cell event ran after the last edit.
            UpdateTotalAmountAndQty();
            // A missing warehouse or salesman stops the save before any rows are removed or
            // payment is requested.
            if (!ValidatingSummaryData(_BLL.CurrentBusiness.Tables[tb_Business.__TableName])) return;

            // 删除空行
            for (int i = 0; i < _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows.Count; i++)
            {
                // Rows are fetched by index because the loop removes rows from the same
                // collection.
                DataRow row = _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows[i];
                // Rows already marked Deleted cannot have their fields read and are left for the
                // save to handle.
                if (row.RowState == DataRowState.Deleted) continue;
                // A blank goods code marks an unfinished line. Such lines are dropped instead of
                // failing validation.
                if (ConvertEx.ToString(row[tb_BusinessDetail.GoodsID]) == string.Empty)
                {
                    // Rows.Remove takes the row out of the table entirely, so no deletion of it is
                    // saved.
                    _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows.Remove(row);
                    // Stepping back re-reads the row that shifted into this index. For example,
                    // with blank rows at 1 and 2, removing row 1 moves the old row 2 into index 1,
                    // and the step back checks it.
                    i--;
                }
            }
            // Runs after the blank rows are gone, so an empty sale is reported as having no items.
            if (!ValidatingDetailData(_BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName])) return;

            // DoSave inspects the account tables right after this returns. A positive total with
            // no account header or no payment lines means payment was not completed, and nothing
            // is saved.
            DoPayMoney();//填充结算表 
            // A sale totalling zero needs no payment rows and is saved directly.
            if ((_BLL.CurrentBusiness.Tables[tb_Account.__TableName].Rows.Count <= 0 || _BLL.CurrentBusiness.Tables[tb_AccountDetail.__TableName].Rows.Count <= 0) && ConvertEx.ToDecimal(colD_Amount.SummaryText) > 0)
            {
                // 未完成收款，不保存
            }
            else
            {
                // Builds the dataset to send, according to whether this is an add or an update.
                DataSet ds = _BLL.CreateSaveData(_BLL.CurrentBusiness, this._UpdateType);

                // A result with Success set means the sale was stored. A new sale's document
                // number comes back in DocNo.
                SaveResult rtn = _BLL.Save(ds);
                if (rtn.Success)
                {
                    // A new sale takes its generated document number as the header key. DoPreview
                    // and DoPrint later read that key to find the receipt.
                    if (this._UpdateType == Common.UpdateType.Add)
                        _BLL.DataBindRow[tb_Business.__KeyName] = rtn.DocNo;
                    // Only an update of an existing sale triggers NotifyUser.
                    if (this._UpdateType == Common.UpdateType.Update)
                        _BLL.NotifyUser();
                    // Rebinds the header editors to the saved row so they show the values stored
                    // with the new key.
                    DoBindingSummaryEditor(_BLL.DataBinder);
                    // Lets the base form finish its save handling after the POS-specific steps.
                    base.DoSave(sender);
                }
                else
                {
                    // On failure the sale stays on screen with its lines and entered payment rows,
                    // and no preview or new sale follows.
                    Common.Msg.Warning("保存失败!");
                    // Leaves before the preview and DoAdd below.
                    return;
                }
                // Reached after a successful save. The receipt preview opens, then a fresh
                // sale starts.
                DoPreview(_buttons.GetButtonByName("btnPreview"));
                DoAdd(_buttons.GetButtonByName("btnAdd"));
            }
        }
        #endregion

        /// <summary>
        /// 读取挂单
        /// </summary>
        /// <param name="resultDataTable"></param>
        public void GetFromCartCallBack(DataTable resultDataTable)
        {
            // A null result or one with no rows means nothing was picked, and the current sale is
            // left alone.
            if (resultDataTable == null || resultDataTable.Rows.Count <= 0) return;

            // Row 0 of the cart picker's result carries the parked file's path and the customer
            // and salesman saved with it.
            string fullFileName = ConvertEx.ToString(resultDataTable.Rows[0]["FullFileName"]);

            // The customer saved with the parked order. It is restored only when not empty.
            string TraderID = ConvertEx.ToString(resultDataTable.Rows[0]["TraderID"]);

            // The salesman saved with the parked order. It is restored the same way.
            string PersonID = ConvertEx.ToString(resultDataTable.Rows[0]["PersonID"]);

            #region 将GridView的标题替换成对应数据库字段名
            // Reads the parked file back into a table. Its headers are the grid's field names, as
            // written by DoPutInCart.
            DataTable dt = NPOIExcelHelper.Import(fullFileName);
            // An unreadable or empty file leaves the current sale unchanged and the file in place.
            if (dt == null || dt.Rows.Count <= 0) return;
            if (dt.Rows.Count > 0)
            {
                // Each file column is checked against every grid column.
                for (int i = 0; i <= dt.Columns.Count - 1; i++)
                {
                    for (int m = 0; m <= gvDetail.Columns.Count - 1; m++)
                    {
                        // Columns headed with a grid caption get a new column named by the grid's
                        // FieldName, defined as an expression over the captioned column. Columns
                        // already named by FieldName are left as they are. TagPrice is skipped
                        // because it is re-read from the goods list below.
                        if (gvDetail.Columns[m].Caption == dt.Columns[i].ColumnName &
                            gvDetail.Columns[m].FieldName != dt.Columns[i].ColumnName &
                            gvDetail.Columns[m].FieldName != "TagPrice")
                        {
                            // Created without a type, so the new column holds strings.
                            dt.Columns.Add(gvDetail.Columns[m].FieldName);//创建列
                            // The expression is simply the source column's name, so the new column
                            // mirrors that column's values.
                            dt.Columns[gvDetail.Columns[m].FieldName].Expression = dt.Columns[i].ColumnName;
                        }
                    }
                }
                #region   验证
                // Ensures these columns exist so the assignments below and BarcodeScanCallBack
                // never hit a missing column.
                if (!dt.Columns.Contains("GoodsName"))
                    dt.Columns.Add("GoodsName", System.Type.GetType("System.String"));
                // TagPrice is added when absent so it can be filled from the goods list below.
                if (!dt.Columns.Contains("TagPrice"))
                    dt.Columns.Add("TagPrice", System.Type.GetType("System.Decimal"));
                // Price is added when absent because it stands in for TagPrice when the current
                // tag price is not positive.
                if (!dt.Columns.Contains("Price"))
                    dt.Columns.Add("Price", System.Type.GetType("System.Decimal"));
                // Collects the captions of required columns that are absent. GoodsID is the only
                // one checked.
                string strMsg = "";

                // The grid caption is shown instead of the field name, so the cashier sees the
                // heading as it appears on screen.
                if (!dt.Columns.Contains("GoodsID"))
                    strMsg += "[" + gvDetail.Columns["GoodsID"].Caption + "],";
                if (strMsg != "")
                {
                    // The file is kept and nothing is loaded when GoodsID is absent.
                    Msg.Warning("数据源中缺少字段:" + strMsg + "请检查！");
                }
                else
                {
                    // Every parked line is refreshed against the goods cache before it is loaded.
                    for (int i = 0; i <= dt.Rows.Count - 1; i++)
                    {
                        System.Data.DataRow[] rows = DataDictCache.Cache.Goods.Select(" GoodsID='" + dt.Rows[i]["GoodsID"].ToString() + "'");
                        if (rows.Length > 0)
                        {
                            // TagPrice is refreshed from the current goods list. If the current
                            // tag price is not above zero, the parked Price stands in. Codes no
                            // longer in the goods list keep the file's value.
                            dt.Rows[i]["TagPrice"] = rows[0]["TagPrice"].ToString();
                            // For example, a current tag price of 0 with a parked Price of 95
                            // makes TagPrice 95 for that line.
                            if (ConvertEx.ToDecimal(dt.Rows[i]["TagPrice"]) <= 0)
                                dt.Rows[i]["TagPrice"] = dt.Rows[i]["Price"];
                        }
                    }
                    // Clears the update state and returns to view mode so DoAdd starts a new sale
                    // before the parked rows are loaded into it.
                    this._UpdateType = Common.UpdateType.None;//兼容以前逻辑
                    // Returns the form to view mode so that the DoAdd below begins a clean new
                    // sale.
                    this.SetViewMode();
                    // Opens a new sale before the parked header values and lines are applied to
                    // it.
                    DoAdd(_buttons.GetButtonByName("btnAdd"));
                    if (!string.IsNullOrEmpty(TraderID) && TraderID != "")
                        this.SetEditorBindingValue(txtCustomer, TraderID);
                    if (!string.IsNullOrEmpty(PersonID) && PersonID != "")
                        this.SetEditorBindingValue(txtSalesman, PersonID);
                    // Loads every parked line through the same merge path as a scan. A line
                    // matching an existing row on GoodsID, Specifications and Color adds its Qty
                    // to that row.
                    BarcodeScanCallBack(dt);
                    // The file is deleted only after its rows are loaded, so a parked order can be
                    // recalled once. It is kept when the GoodsID column is missing.
                    if (System.IO.File.Exists(fullFileName))
                    {
                        // Deleted only after loading, so each parked file is recalled at most
                        // once.
                        System.IO.File.Delete(fullFileName);
                    }
                }
                #endregion
            }
            #endregion
        }
        /// <summary>
        /// Opens the list of parked orders. The chosen one is handed to GetFromCartCallBack.
        /// </summary>
        public override void DoGetFromCart(IButtonInfo button)
        {
            frmBusinessPOS_ReadShoppingCart.Execute(button as DevExpress.XtraEditors.ButtonEdit, _BLL as Core.Interfaces.ISelectBusinessDetailable, new Library.BarcodeScanCallBack(GetFromCartCallBack));
        }

        /// <summary>
        /// 挂单
        /// </summary>
        /// <param name="button"></param>
        public override void DoPutInCart(IButtonInfo button)
        {
            // A sale with no grid rows cannot be parked.
            if (gvDetail.RowCount <= 0)
            {
                Common.Msg.ShowInformation("请扫描条码输入商品后再挂单!");
                return;
            }
            // Holds one row per grid row and one column per visible grid column, typed like that
            // column.
            System.Data.DataTable dtTemp = new System.Data.DataTable();//目标表
            //创建列
            foreach (DevExpress.XtraGrid.Columns.GridColumn gvc in gvDetail.VisibleColumns)
                if (gvc.FieldName != "TraderGrade") dtTemp.Columns.Add(gvc.FieldName, gvc.ColumnType);
            // Rows are copied from the grid rather than the data table, so only rows the grid
            // shows are parked.
            for (int i = 0; i <= gvDetail.RowCount - 1; i++)
            {
                DataRow newRow = dtTemp.NewRow();
                foreach (DataColumn dc in dtTemp.Columns)
                {
                    // The conversion is chosen by the column's type name. Each value starts from
                    // the cell's display text.
                    switch (dc.DataType.ToString())
                    {
                        case "System.String":
                            // Values are taken from display text. The GoodsID lookup displays
                            // GoodsID itself (bound in InitializeForm), so the stored code survives the
                            // round trip.
                            newRow[dc] = ConvertEx.ToString(gvDetail.GetRowCellDisplayText(i, dc.ColumnName));
                            break;
                        // Date text is parsed back into a DateTime by ConvertEx.
                        case "System.DateTime":
                            newRow[dc] = ConvertEx.ToDateTime(gvDetail.GetRowCellDisplayText(i, dc.ColumnName));
                            break;
                        // Boolean cells are parsed from their displayed text.
                        case "System.Boolean":
                            newRow[dc] = ConvertEx.ToBoolean(gvDetail.GetRowCellDisplayText(i, dc.ColumnName));
                            break;
                        case "System.Int16":
                        case "System.Int32":
                        case "System.Int64":
                        case "System.Byte":
                            // All integer widths and Byte go through ConvertEx.ToInt, so each is
                            // stored as that helper's result.
                            newRow[dc] = ConvertEx.ToInt(gvDetail.GetRowCellDisplayText(i, dc.ColumnName));
                            break;
                        case "System.Decimal":
                        case "System.Double":
                            // Double and Decimal columns are both parsed by ConvertEx.ToDecimal.
                            newRow[dc] = ConvertEx.ToDecimal(gvDetail.GetRowCellDisplayText(i, dc.ColumnName));
                            break;
                        // Columns of any other type are stored as null.
                        case "System.DBNull":
                            newRow[dc] = null;
                            break;
                        default:
                            newRow[dc] = null;
                            break;
                    }
                }
                // Adds the finished copy of this grid row to the table.
                dtTemp.Rows.Add(newRow);//新增一行
            }
            // The header row supplies the Amount, TraderID and PersonID written into the file
            // name.
            System.Data.DataRow mainRow = _BLL.CurrentBusiness.Tables[0].Rows[0];
            #region 将表格中的数据写到临时表里
            // The file name records Qty, Amount, TraderID, PersonID and the time. It is written
            // under the application folder so the recall picker can list these values without
            // opening the file.
            string cartFilePath = System.Windows.Forms.Application.StartupPath + @"\Temp_Qty=" + _BLL.CurrentBusiness.Tables[tb_Business.__TableName].Rows[0]["Qty"].ToString().Trim() + "_Amount=" + ConvertEx.ToDecimal(mainRow[tb_Business.Amount]).ToString().Trim()+ "_TraderID=" + ConvertEx.ToString(mainRow[tb_Business.TraderID]).Trim() + "_PersonID=" + ConvertEx.ToString(mainRow[tb_Business.PersonID]).Trim() + "_DateTime=" + ConvertEx.ToDateTimeString(DateTime.Now, "yyyy-MM-ddhhmmss", false) + ".xls";
            // Writes the parked lines to the file whose name was built above. GetFromCartCallBack
            // reads it back with NPOIExcelHelper.Import.
            NPOIExcelHelper.DataTableToExcel(dtTemp, "", cartFilePath);
            #endregion
            // After parking, the screen is cleared to a new empty sale.
            this._UpdateType = Common.UpdateType.None;//兼容以前逻辑
            // Returns to view mode so DoAdd clears the screen for the next customer.
            this.SetViewMode();
            // Opens the new empty sale after the file is written.
            DoAdd(_buttons.GetButtonByName("btnAdd"));
        }

        #region 控件状态改变事件
        protected void ButtonStateChanged(Common.UpdateType currentState)
        {
            SetDetailEditorsAccessable(panelDetailPage, DataChanged);
            SetGridCustomButtonAccessable(gcDetail, DataChanged);

            // These summary fields are always read-only or disabled, whatever the edit state.
            txtDONO.Properties.ReadOnly = true;
            txtAppDate.Enabled = false;
            txtAppUser.Enabled = false;
            txtAmount.Enabled = false;
            txtQty.Enabled = false;
        }
        /// <summary>
        /// Keeps the grid's custom navigator buttons enabled or disabled together with the detail
        /// editors.
        /// </summary>
        protected override void SetDetailEditorsAccessable(Control panel, bool value)
        {
            base.SetDetailEditorsAccessable(panel, value);
            SetGridCustomButtonAccessable(gcDetail, value);
        }

        /// <summary>
        /// 将数据集绑定到控件上
        /// </summary>
        /// <param name="dataSource"></param>
        protected override void DoBindingSummaryEditor(DataTable dataSource)
        {
            // A null source leaves the current bindings in place.
            if (dataSource == null) return;
            // The bindings below cover the invisible editors too. They keep the header row's
            // fields tied to editors that the form writes through SetEditorBindingValue.
            DataBinder.BindingTextEdit(txtHappenDay, dataSource, tb_Business.HappenDay);
            DataBinder.BindingTextEdit(txtQty, dataSource, tb_Business.Qty);
            DataBinder.BindingTextEdit(txtAmount, dataSource, tb_Business.Amount);
            DataBinder.BindingTextEdit(txtAppDate, dataSource, tb_Business.AppDate);
            DataBinder.BindingTextEdit(txtAppUser, dataSource, tb_Business.AppUser);
            DataBinder.BindingTextEdit(txtCreatedBy, dataSource, tb_Business.CreatedBy);
            DataBinder.BindingTextEdit(txtCreationDate, dataSource, tb_Business.CreationDate);
            // The customer picker is tied to the header TraderID, so choosing a customer sets the
            // sale's trader.
            DataBinder.BindingTextEdit(txtCustomer, dataSource, tb_Business.TraderID);
            DataBinder.BindingTextEdit(txtWarehouse, dataSource, tb_Business.WarehouseID);
            DataBinder.BindingTextEdit(txtDONO, dataSource, tb_Business.OrderID);
            DataBinder.BindingTextEdit(txtRemark, dataSource, tb_Business.Remark);
            // The salesman picker is tied to PersonID. ValidatingSummaryData requires it, and
            // PayMoneyCallBack copies it into the account header.
            DataBinder.BindingTextEdit(txtSalesman, dataSource, tb_Business.PersonID);
        }
        #endregion

        /// <summary>
        /// Adds a detail row to the business dataset. Button 0 appends it and focuses the new last
        /// row. Button 1 inserts it at the focused row's table position. In both cases the first
        /// visible column gets focus.
        /// </summary>
        protected override void CreateOneDetail(DevExpress.XtraGrid.Views.Grid.GridView gridView, int buttonIndex)
        {
            // Button 0 appends at the end. Button 1 inserts before the focused row. An empty grid
            // always appends.
            if (buttonIndex == 0) gvDetail.MoveLast();
            // Inserting needs a focused row to insert at, so an empty grid falls back to
            // appending.
            if (gvDetail.RowCount == 0) buttonIndex = 0;
            // Only the detail view is handled. Any other view passed in adds nothing.
            if (gridView == gvDetail)
            {
                // The row takes its columns and defaults from the detail table and is not yet in
                // the table.
                DataRow row = _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].NewRow();
                // The queue number is generated from the values already in the Queue column.
                row[tb_BusinessDetail.Queue] = new GenerateSortID().Generate(gvDetail, colD_Queue);

                if (buttonIndex == 0)
                {
                    _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows.Add(row);
                    // Refreshes the grid so RowCount includes the new row before focus is set from
                    // it.
                    gcDetail.RefreshDataSource();
                    // Focus moves to the new last row so callers can fill it through
                    // FocusedRowHandle.
                    gvDetail.FocusedRowHandle = gvDetail.RowCount - 1;
                }
                else if (buttonIndex == 1)
                {
                    // Uses the focused row handle as the table index, which holds while the grid
                    // shows rows in table order.
                    _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows.InsertAt(row, gvDetail.FocusedRowHandle);
                    gvDetail.FocusedRowHandle = gvDetail.FocusedRowHandle - 1;
                }
                // After either kind of insert, typing continues in the first visible column.
                gvDetail.FocusedColumn = gvDetail.VisibleColumns[0];
            }
        }

        #region 验证数据（公共函数，通常可根据具体业务显示具体提示信息）
        /// <summary>
        /// Checks the header fields needed for a sale. The warehouse is checked before the
        /// salesman, and the first empty one is reported and focused.
        /// </summary>
        private bool ValidatingSummaryData(DataTable summary)
        {
            // Read from the editor rather than the header row, so an unbound value in the editor
            // still counts.
            if (ConvertEx.ToString(txtWarehouse.EditValue) == string.Empty)
            {
                Msg.Warning("销售仓库不能为空!");
                txtWarehouse.Focus();
                return false;
            }
            else if (ConvertEx.ToString(txtSalesman.EditValue) == string.Empty)
            {
                Msg.Warning("销售员不能为空!");
                txtSalesman.Focus();
                return false;
            }
            else
            {
                // Both the warehouse and the salesman are set.
                return true;
            }
        }

        /// <summary>
        /// 验证明细表
        /// </summary>
        /// <param name="detail"></param>
        /// <returns></returns>
        private bool ValidatingDetailData(DataTable detail)
        {
            // Rows.Count includes rows marked deleted, so a table holding only deleted rows passes
            // this check and then the loop finds nothing to reject.
            if (detail.Rows.Count <= 0)
            {
                Msg.Warning("请扫描输入商品!");
                return false;
            }
            // Counts only rows that are not deleted, so the index matches the grid row handle used
            // to focus the bad row.
            int currentRow = 0;
            foreach (DataRow row in detail.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                // A blank code is reported and focused on its row instead of being dropped here.
                if (ConvertEx.ToString(row[tb_BusinessDetail.GoodsID]) == string.Empty)
                {
                    gcDetail.Focus();
                    gvDetail.FocusedRowHandle = currentRow;
                    gvDetail.FocusedColumn = colD_GoodsID;
                    Msg.Warning("商品编号不能为空!");
                    return false;
                }
                else if (ConvertEx.ToDecimal(row[tb_BusinessDetail.Qty]) == 0)
                {
                    gcDetail.Focus();
                    gvDetail.FocusedRowHandle = currentRow;
                    gvDetail.FocusedColumn = colD_Qty;
                    Msg.Warning("数量不能为空!");
                    return false;
                }
                // Advanced only for rows that are not deleted.
                currentRow++;
            }
            // Every remaining row has a goods code and a nonzero quantity.
            return true;
        }
        #endregion
        #region 导入数据
        /// <summary>
        /// Merges incoming lines into the grid. Each line finds or creates a target row, then the
        /// goods details are copied, the price is reset from TagPrice, the member discount is
        /// applied and the quantity is added. Each of these writes passes through
        /// OnCellValueChanged.
        /// </summary>
        public void BarcodeScanCallBack(DataTable resultDataTable)
        {
            // A null or empty table adds nothing.
            if (resultDataTable == null || resultDataTable.Rows.Count <= 0) return;
            for (int i = 0; i <= resultDataTable.Rows.Count - 1; i++)
            {
                // Rows marked deleted are skipped because their fields cannot be read.
                if (resultDataTable.Rows[i].RowState == DataRowState.Deleted) continue;
                // Also focuses the target row. OnCellValueChanged and UpdateDetailAmount depend on
                // that focus.
                int row = GetGvDetailFocusedRowHandle(resultDataTable.Rows[i]);
                // Setting GoodsID runs the duplicate check in OnCellValueChanged against every
                // other row.
                gvDetail.SetRowCellValue(row, colD_GoodsID, resultDataTable.Rows[i]["GoodsID"]);
                gvDetail.SetRowCellValue(row, colD_GoodsName, resultDataTable.Rows[i]["GoodsName"]);
                gvDetail.SetRowCellValue(row, colD_Color, resultDataTable.Rows[i]["Color"]);
                gvDetail.SetRowCellValue(row, colD_Specifications, resultDataTable.Rows[i]["Specifications"]);
                gvDetail.SetRowCellValue(row, colD_Unit, resultDataTable.Rows[i]["Unit"]);
                gvDetail.SetRowCellValue(row, colD_TagPrice, resultDataTable.Rows[i]["TagPrice"]);
                // Price is reset to the tag price before the discount below is applied again.
                gvDetail.SetRowCellValue(row, colD_Price, resultDataTable.Rows[i]["TagPrice"]);
                // Setting Discount last re-enters OnCellValueChanged, which recomputes Price from
                // this discount and clamps it to the user's limit. That handler works on
                // FocusedRowHandle, which is why GetGvDetailFocusedRowHandle moves focus to the
                // target row first.
                gvDetail.SetRowCellValue(row, colD_Discount, ConvertEx.ToDecimal(labDiscount.Text) > 0 ? ConvertEx.ToDecimal(labDiscount.Text) : 1);
                // Quantities accumulate. If the matched row already holds 2 and the incoming row
                // carries 1, the row ends with 3. Price and discount are reset on every merge.
                gvDetail.SetRowCellValue(row, colD_Qty, ConvertEx.ToInt(resultDataTable.Rows[i]["Qty"].ToString()) + ConvertEx.ToInt(gvDetail.GetRowCellValue(row, "Qty").ToString()));
                // Commits the focused row before the next incoming line moves focus elsewhere.
                gvDetail.UpdateCurrentRow();
            }
        }
        #endregion

        #region 根据条件获取GridView行焦点 类似frmPO
        /// <summary>
        /// Returns the handle of the row that should take an incoming line and focuses it. That is
        /// the first blank row or the first row with the same GoodsID, Specifications and Color, or
        /// else a newly appended row.
        /// </summary>
        private int GetGvDetailFocusedRowHandle(System.Data.DataRow row)
        {
            // -1 means no usable row has been found yet.
            int k = -1;//行焦点
            // Rows are checked from the top, so the earliest blank or matching row is chosen.
            for (int i = 0; i < gvDetail.RowCount; i++)
            {
                // The first row that is either blank or matches on GoodsID, Specifications and
                // Color wins. A blank row above a matching row is therefore filled instead of the
                // match being incremented.
                if (ConvertEx.ToString(gvDetail.GetRowCellValue(i, colD_GoodsID)).Trim() == "" || (ConvertEx.ToString(gvDetail.GetRowCellValue(i, colD_GoodsID)).Trim() == row["GoodsID"].ToString() && ConvertEx.ToString(gvDetail.GetRowCellValue(i, colD_Specifications)).Trim() == row["Specifications"].ToString() && ConvertEx.ToString(gvDetail.GetRowCellValue(i, colD_Color)).Trim() == row["Color"].ToString()))
                {
                    // Focus moves here because the cell handlers act on the focused row.
                    gvDetail.FocusedRowHandle = i;
                    k = i;
                    break;
                }
            }
            // No blank or matching row exists, so a new row is appended.
            if (k == -1)
            {
                // With no blank or matching row, a new row is appended. CreateOneDetail leaves
                // focus on it, so the focused handle is the row to fill.
                CreateOneDetail(gvDetail, 0);
                // CreateOneDetail focused the appended row, so its handle is read back from the
                // focus.
                return gvDetail.FocusedRowHandle;
            }
            else
            {
                // The blank or matching row found in the loop.
                return k;
            }
        }
        #endregion

        /// <summary>
        /// Prints the receipt for the current sale's header key using the rptBusinessPS.frx report.
        /// </summary>
        public override void DoPrint(IButtonInfo button)
        {
            // With POSNoPrint set, saved sales print nothing.
            if (SystemConfig.CurrentConfig.POSNoPrint) return;
            // The key is the document number assigned when the sale was saved.
            string orderID = _BLL.CurrentBusiness.Tables[tb_Business.__TableName].Rows[0][tb_Business.__KeyName].ToString();
            // PreviewBeforePrint chooses between an on-screen preview and direct printing of the
            // same report.
            if (SystemConfig.CurrentConfig.PreviewBeforePrint)
                frmPreviewBusiness.Execute(orderID, "rptBusinessPS.frx", Common.PrintPreview.Preview, this);
            else
                frmPreviewBusiness.Execute(orderID, "rptBusinessPS.frx", Common.PrintPreview.Print, this);
        }

        /// <summary>
        /// Always opens the on-screen preview, whatever the print settings. DoSave calls it after
        /// every successful save.
        /// </summary>
        public override void DoPreview(IButtonInfo button)
        {
            // Reads the same header key as DoPrint, so the preview shows the sale just saved.
            string orderID = _BLL.CurrentBusiness.Tables[tb_Business.__TableName].Rows[0][tb_Business.__KeyName].ToString();
            frmPreviewBusiness.Execute(orderID, "rptBusinessPS.frx", Common.PrintPreview.Preview, this);
        }

        /// <summary>
        /// Opens the same receipt report in design mode for the current sale.
        /// </summary>
        public override void DoPrintDesign(IButtonInfo button)
        {
            string orderID = _BLL.CurrentBusiness.Tables[tb_Business.__TableName].Rows[0][tb_Business.__KeyName].ToString();
            frmPreviewBusiness.Execute(orderID, "rptBusinessPS.frx", Common.PrintPreview.Design, this);
        }

        #region 填充明细数据源
        /// <summary>
        /// 填充明细数据源
        /// </summary>
        protected override void DoBindingDetailGrid(DataSet dataSource)
        {
            // Clearing the source first makes the grid rebind even when the same table is assigned
            // again.
            gcDetail.DataSource = null;
            // Binds to the detail table by name, so the grid edits the same rows that DoSave
            // validates and saves.
            gcDetail.DataSource = dataSource.Tables[tb_BusinessDetail.__TableName];
        }

        /// <summary>
        /// Checks a cell value before it is stored. Discounts below the user's limit are refused, a
        /// price that implies a discount below the limit is refused, and a quantity above stock is
        /// refused unless the warehouse allows negative stock. Setting e.Valid to false keeps the
        /// editor open and shows ErrorText.
        /// </summary>
        public void gvDetail_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // The handler is registered only on gvDetail in InitializeForm, so the sender is that
            // grid view.
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Columns are matched by their designer Name, so renaming a column silently disables
            // its check.
            if (view.FocusedColumn.Name == "colD_Discount")
            {
                // Negative discounts are refused outright, before the limit check.
                if (ConvertEx.ToDecimal(e.Value) < 0)
                {
                    Common.Msg.Warning("请输入正确的折扣。价格必须大于0");
                    e.ErrorText = "请输入正确的折扣。(按Esc键取消)";
                    e.Valid = false;
                }
                else if (ConvertEx.ToDecimal(e.Value) < Common.Loginer.CurrentUser.Discount)
                {
                    // Shows the lowest allowed price, TagPrice × limit. For example, a tag price
                    // of 200 with a limit of 0.8 gives 160.00.
                    Msg.Warning("您的最低折扣权限为" + Common.Loginer.CurrentUser.Discount + ",当前货品最低价格为" + Math.Round(ConvertEx.ToDecimal(view.GetDataRow(view.FocusedRowHandle)["TagPrice"]) * Common.Loginer.CurrentUser.Discount, 2, MidpointRounding.AwayFromZero).ToString() + "。");
                    // The cell error repeats the limit and notes that Esc abandons the edit.
                    e.ErrorText = "您的最低折扣权限为" + Common.Loginer.CurrentUser.Discount + "。(按Esc键取消)";
                    e.Valid = false;
                }
            }
            else if (view.FocusedColumn.Name == "colD_Price")
            {
                // Negative prices are refused before any discount is derived.
                if (ConvertEx.ToDecimal(e.Value) < 0)
                {
                    Common.Msg.Warning("请输入正确的价格。价格必须大于0");
                    e.ErrorText = "请输入正确的价格。(按Esc键取消)";
                    e.Valid = false;
                }
                else if (ConvertEx.ToDecimal(e.Value) >= 0)
                {
                    // With no positive tag price, the discount is set to 1 rather than 0.
                    decimal discount = 1;//当价格为0时，不能设置为0，否则商品无法售出
                    // The tag price must be present and positive before a discount can be derived
                    // from the typed price.
                    if (view.Columns.Contains(view.Columns["TagPrice"]) && ConvertEx.ToDecimal(view.GetDataRow(view.FocusedRowHandle)["TagPrice"]) > 0)
                    {
                        // The discount implied by the typed price keeps 5 places for the limit
                        // check. For example, 150 / 200 = 0.75.
                        discount = Math.Round(ConvertEx.ToDecimal(e.Value) / ConvertEx.ToDecimal(view.GetDataRow(view.FocusedRowHandle)["TagPrice"]), 5, MidpointRounding.AwayFromZero);
                        // For example, with a limit of 0.8, a typed price of 150 on a tag price of
                        // 200 gives 0.75 and is refused, since the lowest price allowed is 160.
                        if (discount < Common.Loginer.CurrentUser.Discount)
                        {
                            Msg.Warning("您的最低折扣权限为" + Common.Loginer.CurrentUser.Discount + ",当前货品价格不得低于" + Math.Round(ConvertEx.ToDecimal(view.GetDataRow(view.FocusedRowHandle)["TagPrice"]) * Common.Loginer.CurrentUser.Discount, 2, MidpointRounding.AwayFromZero).ToString() + "。");
                            e.ErrorText = "您的最低折扣权限为" + Common.Loginer.CurrentUser.Discount + "。(按Esc键取消)";
                            e.Valid = false;
                        }
                        else
                        {
                            // Writing Discount here runs the Discount branch of OnCellValueChanged
                            // before the typed price itself is stored.
                            view.SetRowCellValue(view.FocusedRowHandle, "Discount", discount);
                        }
                    }
                    else
                    {
                        // With no positive tag price, the discount is set to 1 and any price of
                        // zero or more is accepted.
                        view.SetRowCellValue(view.FocusedRowHandle, "Discount", discount);
                    }
                }
            }
            else if (view.FocusedColumn.Name == "colD_GoodsID" || view.FocusedColumn.Name == "colD_Qty")
            {
                // Looks up the chosen warehouse to read its IsAllowNegative flag.
                DataRow[] rows = DataDictCache.Cache.Warehouse.Select(" WarehouseID='" + ConvertEx.ToString(txtWarehouse.EditValue) + "'");
                if (rows.Length > 0)
                {
                    // A warehouse flagged IsAllowNegative = "Y" skips every stock check for goods
                    // and quantity.
                    if (ConvertEx.ToString(rows[0]["IsAllowNegative"]) == "Y") return;
                }

                // A positive quantity cannot be entered before a warehouse is chosen.
                if (view.FocusedColumn.Name == "colD_Qty" && ConvertEx.ToString(txtWarehouse.EditValue) == string.Empty)
                {
                    // A quantity of zero or less is allowed without a warehouse.
                    if (ConvertEx.ToDecimal(e.Value) > 0)
                    {
                        Msg.Warning("请先选择仓库后再输入数量！(按Esc键取消)");
                        e.ErrorText = "请先选择仓库后再输入数量！(按Esc键取消)";
                        e.Valid = false;
                    }
                }
                // Both a goods code on the row and a chosen warehouse are needed before stock is
                // checked.
                if (view.FocusedColumn.Name == "colD_Qty" && view.GetRowCellDisplayText(view.FocusedRowHandle, "GoodsID").Trim() != "" & ConvertEx.ToString(txtWarehouse.EditValue).Trim() != "" && ConvertEx.ToDecimal(e.Value) > 0)
                {
                    // A quantity edit is checked against stock for this goods code in the chosen
                    // warehouse.
                    decimal CurrentQty = DataDictCache.GetStockBy(view.GetRowCellValue(view.FocusedRowHandle, "GoodsID").ToString().Trim(), ConvertEx.ToString(txtWarehouse.EditValue).Trim());
                    // A quantity equal to the stock on hand is allowed. Only a larger one is
                    // refused.
                    if (ConvertEx.ToDecimal(e.Value) > 0 && ConvertEx.ToDecimal(e.Value) > CurrentQty)
                    {
                        // This refusal shows only the cell error text, with no message box.
                        e.ErrorText = "该商品库存为:" + CurrentQty + "。(按Esc键取消)";
                        e.Valid = false;
                    }
                }
                else if (view.FocusedColumn.Name == "colD_GoodsID" && ConvertEx.ToString(e.Value).Trim() != "" & ConvertEx.ToDecimal(view.GetDataRow(view.FocusedRowHandle)["Qty"]) > 0 & ConvertEx.ToString(txtWarehouse.EditValue).Trim() != "")
                {
                    // When the goods code changes on a row that already has a quantity, that
                    // quantity is checked against the new item's stock.
                    decimal CurrentQty = DataDictCache.GetStockBy(e.Value.ToString().Trim(), ConvertEx.ToString(txtWarehouse.EditValue).Trim());
                    // The quantity already on the row is compared with stock for the newly typed
                    // code.
                    if (ConvertEx.ToDecimal(view.GetDataRow(view.FocusedRowHandle)["Qty"]) > CurrentQty)
                    {
                        // Reports the stock for the new code. The row keeps its old code until the
                        // edit is escaped or corrected.
                        e.ErrorText = "该商品该颜色库存为:" + CurrentQty + "。(按Esc键取消)";
                        e.Valid = false;
                    }
                }
            }
        }
        #endregion

        #region 结算

        /// <summary>
        /// Starts payment for the current total. Payment lines come back through PayMoneyCallBack
        /// into the account tables that DoSave checks.
        /// </summary>
        public void DoPayMoney()
        {
            // The total is read from the Amount footer text. The payment dialog opens only for a
            // positive total, so zero-value sales never create payment lines here.
            decimal Amount = ConvertEx.ToDecimal(colD_Amount.SummaryText);
            // A total of zero or less skips the payment dialog, so no account rows are added here.
            if (Amount > 0)
            {
                // Passes the form name, the customer's TraderID (empty for an anonymous sale) and
                // the amount due.
                frmPaymentPOS.Execute(new PaymentPOSCallBack(PayMoneyCallBack), this.Name, ConvertEx.ToString(txtCustomer.EditValue),  Amount);
            }
        }

        /// <summary>
        /// 回调函数
        /// </summary>
        /// <param name="resultDataTable"></param>
        public void PayMoneyCallBack(System.Data.DataTable resultDataTable)
        {
            // A null result adds no account rows, so DoSave treats the sale as unpaid and does not
            // save it.
            if (resultDataTable == null) return;
            // Running total of the payment lines kept. It becomes the account header's Amount.
            decimal Amount = 0;
            int i = 0;
            // Running total of points over the lines kept. It is not written to any row below.
            int totalIngegral = 0;
            // One account detail row is added for each nonzero payment line.
            for (i = 0; i <= resultDataTable.Rows.Count - 1; i++)
            {
                // Payment lines with a zero amount are dropped. The header Amount is the sum of
                // the lines kept.
                if (ConvertEx.ToDecimal(resultDataTable.Rows[i]["Amount"]) != 0)
                {
                    // A new row of the account detail table inside the same business dataset, so
                    // it is saved together with the sale.
                    DataRow addRow = _BLL.CurrentBusiness.Tables[tb_AccountDetail.__TableName].NewRow();
                    addRow["Amount"] = resultDataTable.Rows[i]["Amount"];
                    // For example, lines of 80 cash and 20 card give a header Amount of 100.
                    Amount += ConvertEx.ToDecimal(resultDataTable.Rows[i]["Amount"]);
                    // Points = the amount converted by ConvertEx.ToInt × RMBToIngegralRatio. For
                    // example, with a ratio of 2, a 100 payment earns 200.
                    addRow["Integral"] = ConvertEx.ToInt(resultDataTable.Rows[i]["Amount"]) * SystemOptions.CurrentOptions.RMBToIngegralRatio;//积分
                    totalIngegral += ConvertEx.ToInt(resultDataTable.Rows[i]["Amount"]) * SystemOptions.CurrentOptions.RMBToIngegralRatio;//积分
                    // Every payment line gets Queue 1.
                    addRow["Queue"] = 1;
                    addRow["PayType"] = resultDataTable.Rows[i]["PayType"];//支付类型
                    addRow["Account"] = resultDataTable.Rows[i]["Account"];
                    addRow["Remark"] = resultDataTable.Rows[i]["Remark"];//备注
                    _BLL.CurrentBusiness.Tables[tb_AccountDetail.__TableName].Rows.Add(addRow);
                }
            }

            // One account header is added per callback, even if every payment line was zero. It is
            // created already approved (AppFlag "Y") by the current user.
            DataRow addRow1 = _BLL.CurrentBusiness.Tables[tb_Account.__TableName].NewRow();//费用主表赋值
            // Equals the sum of the nonzero payment lines, which may differ from the sale total if
            // the dialog returned a different sum.
            addRow1["Amount"] = Amount;
            // The date only, with no time of day, while the creation and approval stamps below
            // include the time.
            addRow1["HappenDay"] = DateTime.Today;
            // Needs a salesman. ValidatingSummaryData has already rejected an empty one before
            // DoSave reaches the payment step.
            addRow1["PersonID"] = txtSalesman.EditValue.ToString();
            addRow1["CreatedBy"] = Common.Loginer.CurrentUser.UserID;
            addRow1["CreationDate"] = DateTime.Now;
            addRow1["LastUpdatedBy"] = Common.Loginer.CurrentUser.UserID;
            addRow1["LastUpdateDate"] = DateTime.Now;
            // The account is stored already approved, with the current user as approver at the
            // current time.
            addRow1["AppFlag"] = "Y";
            addRow1["AppUser"] = Common.Loginer.CurrentUser.UserID;
            addRow1["AppDate"] = DateTime.Now;
            addRow1["IsAddMoney"] = 1;
            // TraderID is left unset for an anonymous sale.
            if (ConvertEx.ToString(txtCustomer.EditValue) != string.Empty)
                addRow1["TraderID"] = ConvertEx.ToString(txtCustomer.EditValue);

            // Added after the detail rows. DoSave needs both the header and at least one detail
            // row before it saves a positive total.
            _BLL.CurrentBusiness.Tables[tb_Account.__TableName].Rows.Add(addRow1);
        }
        #endregion

        /// <summary>
        /// Handles Enter in the scan box. The code is tried first as a goods barcode or GoodsID,
        /// then as a member's TraderID or Tel, then as a person's PersonID or Mobile. The first
        /// match wins.
        /// </summary>
        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            // Other keys are left to the text box.
            if (e.KeyCode != Keys.Enter) return;
            // A null value cannot be looked up. An empty string still goes through the lookups.
            if (txtBarcode.EditValue == null) return;
            // A warehouse is required before any scan, since the quantity check in
            // gvDetail_ValidatingEditor looks up stock per warehouse.
            if (string.IsNullOrEmpty(ConvertEx.ToString(txtWarehouse.EditValue)))
            {
                Common.Msg.Warning("仓库不能为空!");
                txtWarehouse.Focus();
                return;
            }

            DataTable dt = null;
            dt = new DataTable();
            // These columns are the fields that BarcodeScanCallBack and
            // GetGvDetailFocusedRowHandle read from each incoming row.
            dt.Columns.Add("Barcode", typeof(string));
            dt.Columns.Add("GoodsID", typeof(string));
            dt.Columns.Add("Color", typeof(string));
            dt.Columns.Add("GoodsName", typeof(string));
            dt.Columns.Add("Specifications", typeof(string));
            dt.Columns.Add("TagPrice", typeof(double));
            dt.Columns.Add("Qty", typeof(int));
            dt.Columns.Add("Unit", typeof(string));
            dt.Clear();

            // The escaped value is used for every lookup below, while the raw text is kept for
            // display.
            string barcode = txtBarcode.EditValue.ToString().Replace("'", "''");

            //查找,如果存在条码就取对应列数据
            System.Data.DataTable goods = DataDictCache.Cache.Goods;
            // Apostrophes are doubled so the scanned text stays a single literal in the
            // DataTable.Select filter. A scan matches either a barcode or a goods code.
            System.Data.DataRow[] rowsGoods = goods.Select(" Barcode='" + barcode + "' or GoodsID='" + barcode + "'");
            // Only the first matching goods row is used, because the loop returns after adding it.
            foreach (DataRow rowG in rowsGoods)
            {
                // One incoming row is built for the scanned item.
                DataRow rowN = dt.NewRow();
                // The barcode column keeps the text as typed, not the escaped form.
                rowN["Barcode"] = txtBarcode.Text.Trim();
                rowN["GoodsID"] = ConvertEx.ToString(rowG["GoodsID"]);
                rowN["GoodsName"] = ConvertEx.ToString(rowG["GoodsName"]);
                rowN["Specifications"] = ConvertEx.ToString(rowG["Specifications"]);
                rowN["Color"] = ConvertEx.ToString(rowG["Color"]);
                rowN["TagPrice"] = rowG["TagPrice"];
                // Each scan adds one unit. BarcodeScanCallBack adds it to a matching row's
                // quantity.
                rowN["Qty"] = 1;
                rowN["Unit"] = rowG["Unit"];
                dt.Rows.Add(rowN);
                // The box is cleared before the merge so the next scan starts empty.
                txtBarcode.Text = null;
                // Merges the single scanned item into the grid.
                BarcodeScanCallBack(dt);
                // Emptied after the merge so the table holds no leftover row.
                dt.Clear();
                return;
            }

            //查找会员|
            DataTable trader = DataDictCache.Cache.Trader;
            // Member scans accept a narrower set of trader grades than the customer lookup bound
            // in InitializeForm.
            System.Data.DataRow[] rows = trader.Select(" (TraderID='" + barcode + "' or Tel='" + barcode + "') and  TraderGrade in (1,2,4,8) ");
            // When several members match, the first is taken.
            if (rows.Length > 0)
            {
                // Sets the sale's customer to the scanned member.
                this.SetEditorBindingValue(txtCustomer, rows[0]["TraderID"].ToString());
                txtBarcode.Text = null;
                // Focus returns to the scan box for the next item.
                txtBarcode.Focus();
            }
            else
            {
                //查找人员（销售员）
                DataTable person = DataDictCache.Cache.Person;
                // Person lookups have no grade filter and match PersonID or Mobile.
                System.Data.DataRow[] rows1 = person.Select(" (PersonID='" + barcode + "' or Mobile='" + barcode  + "')  ");
                if (rows1.Length > 0)
                {
                    // Sets the sale's salesman to the scanned person.
                    this.SetEditorBindingValue(txtSalesman, rows1[0]["PersonID"].ToString());
                    txtBarcode.Text = null;
                    txtBarcode.Focus();
                }
                else
                {
                    // Nothing matched, so the cashier is warned and the text is kept.
                    Common.Msg.Warning("条形码:" + txtBarcode.Text.Trim() + "错误或不存在，请检查!");
                    // Selecting the whole text lets the next scan overwrite the bad one.
                    txtBarcode.Select(0, txtBarcode.Text.Length);
                }
            }
        }

        /// <summary>
        /// Checks out through the same DoSave path as F2, without re-applying the salesman value
        /// first.
        /// </summary>
        private void btnCollectMoney_Click(object sender, EventArgs e)
        {
            DoSave(this._buttons.GetButtonByName("btnSave"));
        }

        /// <summary>
        /// Abandons the current sale through the base cancel action.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DoCancel(this._buttons.GetButtonByName("btnCancel"));
            // After cancelling, the cursor returns to the barcode box ready for the next scan.
            光标ToolStripMenuItem_Click(sender,e);
        }

        /// <summary>
        /// The F2 checkout path.
        /// </summary>
        private void 结算ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Re-applies the salesman value so it reaches the bound header row before saving.
            SetEditorBindingValue(txtSalesman, txtSalesman.EditValue);
            DoSave(this._buttons.GetButtonByName("btnSave"));
        }

        private void lookUpEditTempMember_EditValueChanged(object sender, EventArgs e)
        {
            if (txtCustomer.EditValue == null || string.IsNullOrEmpty(txtCustomer.EditValue.ToString())) return;
            this.SetEditorBindingValue(txtCustomer, txtCustomer.EditValue.ToString());
            DataRow[] rows = DataDictCache.Cache.Trader.Select(" TraderID='" + ConvertEx.ToString(txtCustomer.EditValue) + "' and  TraderType='VIP' ");
            if (rows.Length > 0)
            {
                labDiscount.Text = rows[0]["Discount"].ToString();
            }
            else
            {
                labDiscount.Text = " ";
            }
            UpdateDiscount();
        }

        /// <summary>
        /// Applies the current member discount to every row with a goods code. For example, with a
        /// discount of 0.9, a tag price of 100 and a quantity of 2, the row gets Price 90 and
        /// Amount 180.
        /// </summary>
        private void UpdateDiscount()
        {
            // A blank or non-positive label means no member discount, so 1 is used.
            decimal discount = ConvertEx.ToDecimal(labDiscount.Text) > 0 ? ConvertEx.ToDecimal(labDiscount.Text) : 1;
            // Every grid row is visited, not just the focused one.
            for (int i = 0; i < gvDetail.RowCount; i++)
            {
                // Rows without a goods code keep their values.
                if (gvDetail.GetRowCellValue(i, "GoodsID").ToString().Trim() != "")
                {
                    gvDetail.SetRowCellValue(i, colD_Discount, discount);
                    decimal tagPrice = ConvertEx.ToDecimal(gvDetail.GetRowCellValue(i, colD_TagPrice));
                    // This price is not rounded, unlike the rounded value written by
                    // OnCellValueChanged.
                    gvDetail.SetRowCellValue(i, colD_Price, discount * tagPrice);
                    decimal qty = ConvertEx.ToDecimal(gvDetail.GetRowCellValue(i, colD_Qty));
                    // Amount is computed directly here rather than through UpdateDetailAmount.
                    gvDetail.SetRowCellValue(i, colD_Amount, qty * discount * tagPrice);
                }
            }
        }

        /// <summary>
        /// Asks before closing a sale that still has items. Answering No cancels the close.
        /// </summary>
        private void frmBusinessPOS_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The number of rows that still hold a goods code. It is shown in the prompt.
            int j = 0;
            // Counts rows that still hold a goods code, skipping deleted rows.
            for(int i = 0; i < _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows.Count; i++)
            {
                DataRow row = _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows[i];
                // Deleted rows are skipped because their fields cannot be read.
                if (row.RowState == DataRowState.Deleted) continue;
                // Only rows with a goods code are counted, so blank rows alone never trigger the
                // prompt.
                if (ConvertEx.ToString(row[tb_BusinessDetail.GoodsID]) != string.Empty) j++;
            }

            // The exit prompt appears only when there are unsaved changes and at least one real
            // item. The default button is No.
            if (DataChanged&&j>0)
                e.Cancel = DevExpress.XtraEditors.XtraMessageBox.Show("您正在[" + Text + "]操作中还有" + j + "条数据尚未处理，确定要退出吗?", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No;

        }

        /// <summary>
        /// Runs whenever the customer changes. It shows or hides the clear button, then looks up
        /// the trader's Discount, stores it in labDiscount and reapplies it to every line through
        /// UpdateDiscount.
        /// </summary>
        private void txtCustomer_EditValueChanged(object sender, EventArgs e)
        {
            // An empty customer hides the clear button, since there is nothing to clear.
            if ((sender as DevExpress.XtraEditors.ButtonEdit).EditValue == null|| ConvertEx.ToString((sender as DevExpress.XtraEditors.ButtonEdit).EditValue)=="")
            {
                (sender as DevExpress.XtraEditors.ButtonEdit).Properties.Buttons[0].Visible = false;
                // A sale without a member (as each new sale starts) has no member discount.
                labDiscount.Text = " ";
            }
            else
                (sender as DevExpress.XtraEditors.ButtonEdit).Properties.Buttons[0].Visible = (sender as DevExpress.XtraEditors.ButtonEdit).Enabled;

            // With no customer, the lines keep their current discounts.
            if (txtCustomer.EditValue == null || string.IsNullOrEmpty(txtCustomer.EditValue.ToString())) return;
            // Pushes the chosen TraderID into the bound header row.
            this.SetEditorBindingValue(txtCustomer, txtCustomer.EditValue.ToString());
            // Any trader is matched here, with no grade or type filter.
            DataRow[] rows = DataDictCache.Cache.Trader.Select(" TraderID='" + ConvertEx.ToString(txtCustomer.EditValue) + "'");
            if (rows.Length > 0)
            {
                // The trader's Discount becomes the member discount applied below.
                labDiscount.Text = rows[0]["Discount"].ToString();
            }
            else
            {
                // A TraderID not found in the cache gives no member discount.
                labDiscount.Text = " ";
            }
            // Reapplies the discount to every line that has a goods code.
            UpdateDiscount();
        }

        /// <summary>
        /// The F1 action. It puts the cursor in the scan box with its text selected, so the next
        /// scan replaces it.
        /// </summary>
        private void 光标ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            txtBarcode.Focus();
            txtBarcode.SelectAll();
        }

        /// <summary>
        /// The F3 action. It parks the current sale.
        /// </summary>
        private void 挂单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DoPutInCart(this._buttons.GetButtonByName("btnPutInCart")); 
        }

        /// <summary>
        /// The F4 action. It recalls a parked sale.
        /// </summary>
        private void 取单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DoGetFromCart(this._buttons.GetButtonByName("btnGetFromCart")); 
        }
    }
}
