/*
 * Runs a sales delivery document form with two pages: a summary grid of documents found through a
 * filter panel, and a detail page whose header editors and line grid are bound to the business
 * object's current DataSet. On Load the form wires grid events and lookup sources, then hands over
 * to the base form. Line edits go through OnCellValueChanged and gvDetail_ValidatingEditor, which
 * keep discount, price and amount in step, hold the user's minimum discount, apply optional stock
 * limits and push footer totals into the header. Lines can also come from goods-code entry,
 * barcode scans or a referenced order, and the customer discount held in labDiscount seeds each
 * new line. Saving drops empty lines, validates, saves through the business object and then posts
 * attachments under the returned document number.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Resources;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

using Core.Interfaces;
using Business;
using Library;
using Library.UserControls;
using Common;
using GridLookUpEdit_MultiAutoSearch;

using Models;
using DevExpress.XtraEditors.Repository;

namespace SalesModule
{
    public partial class frmBusinessDO : frmBaseBusinessForm
    {
        #region 构造

        /// <summary>
        /// Only builds the designer controls; data sources, event hooks and lookups are set up
        /// later by InitializeForm when the form loads.
        /// </summary>
        public frmBusinessDO()
            : base()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        private void frmBusinessDO_Load(object sender, EventArgs e)
        {
            InitializeForm();
        }

        /// <summary>
        /// Sets the base form's shared state first (_BLL, _SummaryView, _DetailView,
        /// _ActiveEditor), then hooks grid and editor events and fills every lookup from
        /// DataDictCache. base.InitializeForm is called last, so the base runs with all of this
        /// already in place.
        /// </summary>
        protected override void InitializeForm()
        {
            _BLL = new bllBusiness(this.Name, -1);
            _SummaryView = new DevGridView(gvSummary);
            _DetailView = gvDetail;
            _ActiveEditor = txtCustomer;
            BindingSummarySearchPanel(btnQuery, btnEmpty, null, gcFindGroup);
            gvSummary.FocusedRowChanged += gvSummary_FocusedRowChanged;
            // One row-indicator drawing handler serves both the summary and the detail grid.
            gvSummary.CustomDrawRowIndicator += GridMovetor.gvDetail_CustomDrawRowIndicator;
            gvDetail.KeyDown += GridMovetor.OnDetailGridViewKeyDown;
            gvDetail.CustomDrawRowIndicator += GridMovetor.gvDetail_CustomDrawRowIndicator;
            frmGridCustomize.RegisterGrid(gvDetail);
            DevStyle.SetGridControlLayout(gcDetail, true);
            DevStyle.SetDetailGridViewLayout(gvDetail);
            gcDetail.EmbeddedNavigator.ButtonClick += OnEmbeddedNavigatorButtonClick;
            gvDetail.CellValueChanged += OnCellValueChanged;
            gvDetail.ValidatingEditor += gvDetail_ValidatingEditor;
            txtConnectedID.ButtonClick += txtConnectedID_ButtonClick;
            // Typed goods codes are turned into full goods rows in this Validating handler; see
            // OnStockCode_Validating.
            colD_GoodsID.ColumnEdit.Validating += OnStockCode_Validating;
            ucAttachment1.OnPostAttachmentData += ucAttachment1_OnPostAttachmentData;

            // The line grid's goods lookup both shows and stores GoodsID.
            DataBinder.BindingLookupEditDataSource(CustomGridLookUpEditGoodsID, DataDictCache.Cache.Goods, "GoodsID", "GoodsID");
            DataView customers = new DataView(DataDictCache.Cache.Trader);
            // Only traders whose TraderGrade is in this list are offered as customers in the
            // header editor and the filter editor. A grade missing from the list never appears in
            // either.
            customers.RowFilter = " TraderGrade in (1,2,4,8,2048,4096,8192,16384) ";
            DataBinder.BindingLookupEditDataSource(txtCustomer, customers, "TraderName", "TraderID");
            DataBinder.BindingLookupEditDataSource(txt_CustomerID, customers, "TraderName", "TraderID");
            // The summary grid column uses the unfiltered trader table, so documents whose trader
            // is outside the customer filter still show a name.
            DataBinder.BindingLookupEditDataSource(LookUpEditTraderName, DataDictCache.Cache.Trader, "TraderName", "TraderID");
            DataBinder.BindingLookupEditDataSource(txtWarehouse, DataDictCache.Cache.Warehouse, "WarehouseName", "WarehouseID");
            DataBinder.BindingLookupEditDataSource(txt_Warehouse, DataDictCache.Cache.Warehouse, "WarehouseName", "WarehouseID");
            DataBinder.BindingLookupEditDataSource(LookUpEditWarehouseID, DataDictCache.Cache.Warehouse, "WarehouseName", "WarehouseID");
            DataBinder.BindingLookupEditDataSource(txtSalesman, DataDictCache.Cache.Person, "PersonName", "PersonID");
            DataBinder.BindingLookupEditDataSource(txt_Salesman, DataDictCache.Cache.Person, "PersonName", "PersonID");
            DataBinder.BindingLookupEditDataSource(LookUpEditPerson, DataDictCache.Cache.Person, "PersonName", "PersonID");
            DataBinder.BindingLookupEditDataSource(txtCreatedBy, DataDictCache.Cache.MyUser, "UserName", "UserID");
            DataBinder.BindingLookupEditDataSource(txtAppUser, DataDictCache.Cache.MyUser, "UserName", "UserID");
            DataBinder.BindingLookupEditDataSource(LookUpEditCreatedBy, DataDictCache.Cache.MyUser, "UserName", "UserID");
            DataBinder.BindingLookupEditDataSource(LookUpEditAppUser, DataDictCache.Cache.MyUser, "UserName", "UserID");
            DataBinder.BindingLookupEditDataSource(LookUpEditFlagApp, DataDictCache.Cache.AppFlag, "FlagState", "AppFlag");
            base.InitializeForm();
        }

        #endregion

        #region 事件
        /// <summary>
        /// Appends a voucher-print button to the list it is given and returns that same list;
        /// ButtonAuthorized decides whether the button is enabled.
        /// </summary>
        public override List<IButtonInfo> GetPrintableBarcodeButtons(List<IButtonInfo> buttons)
        {
            buttons.Add(ToolbarRegister.CreateButton("btnPrintVoucher", LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, "btnPrintVoucher"), Properties.Resources._16_PageSetup, new Size(57, 28), this.ButtonAuthorized(32), new OnButtonClick(DoPrintVoucher)));
            return buttons;
        }
        public virtual void DoPrintVoucher(IButtonInfo button)
        {
            // Uses the key of the focused summary row. The voucher report uses a different report
            // file from DoPrint and only opens a preview.
            string docNo = base.GetSummaryFieldValue(tb_Business.__KeyName);
            frmPreviewBusiness.Execute(docNo, "rptBusinessPS.frx", PrintPreview.Preview, this);
        }
        //条码打印
        private void OnStockCode_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Outside add or edit mode, or when the code is empty, the editor passes without any
            // lookup.
            if (!this.IsAddOrEditMode) return;
            if (string.IsNullOrEmpty((sender as ButtonEdit).Text)) return;
            string goodsID = (sender as ButtonEdit).EditValue.ToString().Trim();
            // Single quotes are doubled so that a code containing a quote stays inside the
            // DataTable.Select string literal; for example A'1 becomes A''1.
            DataRow[] dr1 = DataDictCache.Cache.Goods.Select(" GoodsID='" + goodsID.Replace("'", "''") + "'");
            if (dr1.Length > 0)
            {
                this.SearchStockCallBack(dr1[0]);
            }
            else
            {
                // Cancelling keeps focus in the goods-code editor until a known code is entered or
                // the edit is abandoned.
                e.Cancel = true;
                Msg.Warning("商品编号不存在！");
            }

        }
        //条码返回值
        private void SearchStockCallBack(DataRow resultRow)
        {
            if (resultRow == null) return;


            // Every value is written into the focused detail row, so the caller must already have
            // focus on the row being filled.
            int FocusedRowHandle = gvDetail.FocusedRowHandle;
            gvDetail.SetRowCellValue(FocusedRowHandle, colD_GoodsID, ConvertEx.ToString(resultRow[tb_Goods.GoodsID]));
            gvDetail.SetRowCellValue(FocusedRowHandle, colD_GoodsName, ConvertEx.ToString(resultRow[tb_Goods.GoodsName]));
            gvDetail.SetRowCellValue(FocusedRowHandle, colD_Color, ConvertEx.ToString(resultRow[tb_Goods.Color]));
            gvDetail.SetRowCellValue(FocusedRowHandle, colD_Specifications, ConvertEx.ToString(resultRow[tb_Goods.Specifications]));
            gvDetail.SetRowCellValue(FocusedRowHandle, colD_Unit, ConvertEx.ToString(resultRow[tb_Goods.Unit]));
            gvDetail.SetRowCellValue(FocusedRowHandle, colD_TagPrice, Common.ConvertEx.ToDecimal(resultRow[tb_Goods.TagPrice]));
            
            // The line discount is the customer discount held in labDiscount when it parses to a
            // positive number, otherwise 1; an empty label gives 1.
            gvDetail.SetRowCellValue(FocusedRowHandle, colD_Discount, Common.ConvertEx.ToDecimal(labDiscount.Text) > 0 ? Common.ConvertEx.ToDecimal(labDiscount.Text) : 1);
            // The price list depends on the header customer's TraderGrade. The 零售商 grade and grade
            // 2048 take TagPrice, 代理商 takes WholeSalePrice and 经销商 takes AgentPrice. Any other
            // grade leaves Price untouched.
            DataRow[] dr = DataDictCache.Cache.Trader.Select(" TraderID='" + ConvertEx.ToString(txtCustomer.EditValue).Replace("'", "''") + "'");
            if (dr.Length > 0)
            {
                if (ConvertEx.ToInt(dr[0][tb_Trader.TraderGrade]) == (int)TraderGradeOptions.零售商 || ConvertEx.ToInt(dr[0][tb_Trader.TraderGrade]) == 2048)
                    gvDetail.SetRowCellValue(FocusedRowHandle, colD_Price, Common.ConvertEx.ToDecimal(resultRow[tb_Goods.TagPrice]));
                else if (ConvertEx.ToInt(dr[0][tb_Trader.TraderGrade]) == (int)TraderGradeOptions.代理商)
                    gvDetail.SetRowCellValue(FocusedRowHandle, colD_Price, Common.ConvertEx.ToDecimal(resultRow[tb_Goods.WholeSalePrice]));
                else if (ConvertEx.ToInt(dr[0][tb_Trader.TraderGrade]) == (int)TraderGradeOptions.经销商)
                    gvDetail.SetRowCellValue(FocusedRowHandle, colD_Price, Common.ConvertEx.ToDecimal(resultRow[tb_Goods.AgentPrice]));
            }
            else
            {
                // When no trader matches the header customer, for example before one is chosen,
                // the tag price is used.
                gvDetail.SetRowCellValue(FocusedRowHandle, colD_Price, Common.ConvertEx.ToDecimal(resultRow[tb_Goods.TagPrice]));
            }
            decimal Qty = 0;
            // Quantity restarts at 0 for a newly resolved goods code, so the amount is
            // recalculated once a quantity is typed.
            gvDetail.SetRowCellValue(FocusedRowHandle, colD_Qty, Qty);
            // Commits the row so these values are in the bound DataRow before later reads through
            // GetDataRow.
            gvDetail.UpdateCurrentRow();
        }
        //数量改变后重新计算
        private void OnCellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // IsDiscountEvent is set while this handler writes Discount or Price itself. The
            // nested CellValueChanged raised by those writes returns here at once, so the price
            // and discount branches cannot keep triggering each other.
            if (IsDiscountEvent) return;
            if (e.Column == colD_Discount)//如果改的是折扣
            {
                IsDiscountEvent = true;
                // A negative discount is left as it is and no repricing happens.
                if (ConvertEx.ToDecimal(gvDetail.GetDataRow(gvDetail.FocusedRowHandle)["Discount"]) >= 0)
                {
                    // In add or edit mode, a discount below the user's limit on a line with a
                    // positive tag price triggers a warning. The discount is then raised to the
                    // limit before the price is worked out.
                    if (this.IsAddOrEditMode && ConvertEx.ToDecimal(gvDetail.GetDataRow(gvDetail.FocusedRowHandle)["Discount"]) < Loginer.CurrentUser.Discount &&
                        ConvertEx.ToDecimal(gvDetail.GetDataRow(gvDetail.FocusedRowHandle)["TagPrice"]) > 0)
                    {
                        Msg.Warning("折扣不能小于您的折扣权限(" + Loginer.CurrentUser.Discount.ToString() + ")。");
                        gvDetail.SetRowCellValue(gvDetail.FocusedRowHandle, colD_Discount, Loginer.CurrentUser.Discount);
                    }
                    // Price = Discount × TagPrice, rounded to
                    // SystemOptions.CurrentOptions.RoundToDecimal places; for example 0.85 × 200
                    // gives 170.
                    gvDetail.SetRowCellValue(gvDetail.FocusedRowHandle, colD_Price, ConvertEx.ToDecimalRound(ConvertEx.ToDecimal(gvDetail.GetDataRow(gvDetail.FocusedRowHandle)["Discount"]) * ConvertEx.ToDecimal(gvDetail.GetDataRow(gvDetail.FocusedRowHandle)[tb_Goods.TagPrice]), SystemOptions.CurrentOptions.RoundToDecimal));
                }
                IsDiscountEvent = false;
            }
            else if (e.Column == colD_Price)//如果改的是价格
            {
                IsDiscountEvent = true;
                // This branch works in the reverse direction: the discount is derived from a typed
                // price.
                if (ConvertEx.ToDecimal(gvDetail.GetDataRow(gvDetail.FocusedRowHandle)[tb_BusinessDetail.Price]) >= 0)
                {
                    // Discount = Price / TagPrice to 2 places, midpoint away from zero; for
                    // example 150 / 200 gives 0.75. Without a positive tag price the discount is
                    // set to 1, so there is no division by zero.
                    if (ConvertEx.ToDecimal(gvDetail.GetDataRow(gvDetail.FocusedRowHandle)[tb_Goods.TagPrice]) > 0)
                        gvDetail.SetRowCellValue(gvDetail.FocusedRowHandle, colD_Discount, Math.Round(ConvertEx.ToDecimal(gvDetail.GetDataRow(gvDetail.FocusedRowHandle)[tb_BusinessDetail.Price]) / ConvertEx.ToDecimal(gvDetail.GetDataRow(gvDetail.FocusedRowHandle)[tb_Goods.TagPrice]), 2, MidpointRounding.AwayFromZero));
                    else
                        gvDetail.SetRowCellValue(gvDetail.FocusedRowHandle, colD_Discount, 1);

                }
                IsDiscountEvent = false;
            }
            // This runs only for the outer event, because the nested writes above returned early.
            // Amount and header totals are therefore recomputed once, from the final price and
            // quantity.
            if (e.Column == colD_Price || e.Column == colD_Qty || e.Column == colD_Discount)//如果改的是价格或数量
            {
                UpdateDetailAmount();
                UpdateTotalAmountAndQty();
            }
            // A goods code already used on another row is reported with that row's 1-based number
            // and cleared from the focused row. Only the first clash is reported, because the loop
            // breaks there.
            if (e.Column == colD_GoodsID)
            {
                for (int i = 0; i < gvDetail.RowCount; i++)
                {
                    if (i != gvDetail.FocusedRowHandle)
                    {
                        // Rows with a blank code are skipped, so empty new lines never count as
                        // duplicates.
                        if (gvDetail.GetRowCellDisplayText(i, "GoodsID").Trim() != "")
                        {
                            if (ConvertEx.ToString(gvDetail.GetDataRow(gvDetail.FocusedRowHandle)["GoodsID"]) == gvDetail.GetRowCellValue(i, "GoodsID").ToString().Trim())
                            {
                                Msg.ShowInformation("当前行的商品[" + ConvertEx.ToString(gvDetail.GetDataRow(gvDetail.FocusedRowHandle)["GoodsID"]) + "]与第" + (i + 1).ToString() + "行重复，请注意！");
                                gvDetail.SetRowCellValue(gvDetail.FocusedRowHandle, e.Column, null);

                                break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 修改数量，金额后更新汇总区
        /// </summary>
        private void UpdateTotalAmountAndQty()
        {
            // Reads the detail footer sums (the Amount and Qty columns have Sum summaries) and
            // writes them into the bound header editors. The footer must already reflect the
            // latest row edits.
            decimal TotalAmount = Common.ConvertEx.ToDecimal(colD_Amount.SummaryItem.SummaryValue);
            this.SetEditorBindingValue(txtAmount, TotalAmount);
            decimal TotalQty = Common.ConvertEx.ToDecimal(colD_Qty.SummaryItem.SummaryValue);
            this.SetEditorBindingValue(txtQty, TotalQty);
        }
        /// <summary>
        /// 明细区修改后计算
        /// </summary>
        private void UpdateDetailAmount()
        {
            // Amount = Price × Qty rounded to 2 places, midpoint away from zero; for example
            // 12.345 × 3 = 37.035 gives 37.04.
            decimal Price = Common.ConvertEx.ToDecimal(gvDetail.GetDataRow(gvDetail.FocusedRowHandle)[tb_BusinessDetail.Price]);
            decimal Qty = Common.ConvertEx.ToDecimal(gvDetail.GetDataRow(gvDetail.FocusedRowHandle)[tb_BusinessDetail.Qty]);
            decimal Amount = Math.Round(Price * Qty, 2, MidpointRounding.AwayFromZero);
            gvDetail.SetFocusedRowCellValue(colD_Amount, Amount);
            // Commits the focused row so that the footer sum read next includes the new amount.
            gvDetail.UpdateCurrentRow();
        }

        /// <summary>
        /// 保存按钮事件响应。
        /// </summary>
        /// <param name="sender"></param>
        public override void DoSave(IButtonInfo sender)
        {
            // Commits any value still open in an editor before validation reads the data.
            UpdateLastControl();
            // Refreshes the header Qty and Amount from the grid footer so the saved header matches
            // the lines.
            UpdateTotalAmountAndQty();
            if (!ValidatingSummaryData(_BLL.CurrentBusiness.Tables[tb_Business.__TableName])) return;
            // Lines with no goods code are dropped before validation; i-- keeps the index on the
            // row that moved into the removed slot. Deleted rows are skipped because their field
            // values cannot be read.
            for (int i = 0; i < _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows.Count; i++)//检查子表中是否有空的
            {
                DataRow row = _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows[i];
                if (row.RowState == DataRowState.Deleted) continue;
                if (ConvertEx.ToString(row[tb_BusinessDetail.GoodsID]) == string.Empty)
                {
                    _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows.Remove(row);
                    i--;
                }
            }
            // Every remaining grid row needs a goods code and a nonzero quantity.
            if (!ValidatingDetailData(_BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName])) return;
            // Modify saves write a log entry through the business object before the data is sent.
            if (_UpdateType == UpdateType.Modify)
                _BLL.WriteLog();

            System.Data.DataSet ds = _BLL.CreateSaveData(_BLL.CurrentBusiness, this._UpdateType);
            // CreateSaveData builds the dataset for the current update type; Save returns the
            // outcome together with the document number.
            SaveResult result = _BLL.Save(ds);
            if (result.Success)
            {
                // Attachments are posted only after a successful save, because a new document gets
                // its number from this result. This is where attachments added in Add mode are
                // stored.
                PostAttachFiles(this.ucAttachment1.StorateStrategy.AttachmentStorage, result.DocNo);

                // A new document stores the returned number in the bound row's key, so the summary
                // row and later prints can find it.
                if (_UpdateType == UpdateType.Add)
                    _BLL.DataBindRow[tb_Business.__KeyName] = result.DocNo;
                if (_UpdateType == UpdateType.Modify)
                    _BLL.NotifyUser();

                // The summary row and header editors are refreshed from the bound row before the
                // base save handling runs.
                this.UpdateSummaryRow(_BLL.DataBindRow);
                this.DoBindingSummaryEditor(_BLL.DataBinder);
                base.DoSave(sender);
            }
            else
                Msg.Warning("保存失败!");
        }
        public void gvDetail_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // Setting e.Valid to false with an e.ErrorText keeps the cell editor open until a
            // valid value is entered or Esc is pressed.
            GridView gv = sender as GridView;
            decimal discount = 0;
            ///添加当折扣小于折扣控制时不能保存
            if (gv.FocusedColumn.Name == "colD_Discount")
            {
                // Discount column: negative values are rejected, and so are values below the
                // user's minimum. The warning quotes the lowest allowed price, TagPrice × minimum
                // to 2 places; for example 200 × 0.7 gives 140.
                if (ConvertEx.ToDecimal(e.Value) < 0)
                {
                    Msg.Warning("请输入正确的折扣。价格必须大于0");
                    e.ErrorText = "请输入正确的折扣。(按Esc键取消)";
                    e.Valid = false;
                }
                else
                    if (ConvertEx.ToDecimal(e.Value) < Loginer.CurrentUser.Discount)
                    {
                        Msg.Warning("您的最低折扣权限为" + Loginer.CurrentUser.Discount.ToString() + ",当前商品最低价格为" + Math.Round(
                           ConvertEx.ToDecimal(gv.GetDataRow(gv.FocusedRowHandle)[tb_Goods.TagPrice]) * Loginer.CurrentUser.Discount, 2, MidpointRounding.AwayFromZero).ToString() + "。");
                        e.ErrorText = "您的最低折扣权限为" + Loginer.CurrentUser.Discount.ToString() + "。(按Esc键取消)";
                        e.Valid = false;
                    }
            }
            ///添加当折扣小于折扣控制时不能保存
            else if (gv.FocusedColumn.Name == "colD_Price")
            {
                // Price column: negative prices are rejected; any other price has a discount
                // derived from it, which is checked against the user's minimum.
                if (ConvertEx.ToDecimal(e.Value) < 0)
                {
                    Msg.Warning("请输入正确的价格。价格必须大于0");
                    e.ErrorText = "请输入正确的价格。(按Esc键取消)";
                    e.Valid = false;
                }
                else
                    if (ConvertEx.ToDecimal(e.Value) >= 0)
                    {
                        // Without a TagPrice column or a positive tag price, the discount written
                        // is 1.
                        discount = 1;
                        if (gv.Columns.Contains(gv.Columns["TagPrice"]) && ConvertEx.ToDecimal(gv.GetDataRow(gv.FocusedRowHandle)[tb_Goods.TagPrice]) > 0)
                        {
                            // Discount = Price / TagPrice to 5 places. For example, 130 / 200 =
                            // 0.65 is rejected for a minimum of 0.7, while 150 / 200 = 0.75 is
                            // accepted and written to Discount.
                            discount = Math.Round(Common.ConvertEx.ToDecimal(e.Value) / ConvertEx.ToDecimal(gv.GetDataRow(gv.FocusedRowHandle)[tb_Goods.TagPrice]), 5, MidpointRounding.AwayFromZero);
                            if (discount < Loginer.CurrentUser.Discount)
                            {
                                Msg.Warning("您的最低折扣权限为" + Loginer.CurrentUser.Discount.ToString() + ",当前商品价格不得低于" + Math.Round(
                               ConvertEx.ToDecimal(gv.GetDataRow(gv.FocusedRowHandle)[tb_Goods.TagPrice]) * Loginer.CurrentUser.Discount, 2, MidpointRounding.AwayFromZero).ToString() + "。");
                                e.ErrorText = "您的最低折扣权限为" + Loginer.CurrentUser.Discount.ToString() + "。(按Esc键取消)";
                                e.Valid = false;
                            }
                            else gv.SetRowCellValue(gv.FocusedRowHandle, "Discount", discount);
                        }
                        else gv.SetRowCellValue(gv.FocusedRowHandle, "Discount", discount);
                    }
            }
            else if (SystemConfig.CurrentConfig.IsCheckStockWhenOut && (gv.FocusedColumn.Name == "colD_GoodsID" || gv.FocusedColumn.Name == "colD_Qty"))
            {
                // Stock checks run only when the config flag is set and the goods code or the
                // quantity is being edited. A header warehouse marked IsAllowNegative "Y" skips
                // them.
                DataRow[] rows = DataDictCache.Cache.Warehouse.Select(" WarehouseID='" + ConvertEx.ToString(txtWarehouse.EditValue).Replace("'", "''") + "'");
                if (rows.Length > 0)
                {
                    if (ConvertEx.ToString(rows[0]["IsAllowNegative"]) == "Y") return;
                }
                // A positive quantity needs a warehouse first; zero or negative quantities pass.
                if (gv.FocusedColumn.Name == "colD_Qty" && ConvertEx.ToString(txtWarehouse.EditValue) == string.Empty)
                {
                    if (ConvertEx.ToDecimal(e.Value) > 0)
                    {
                        Msg.Warning("请先选择仓库后再输入数量！(按Esc键取消)");
                        e.ErrorText = "请先选择仓库后再输入数量！(按Esc键取消)";
                        e.Valid = false;
                    }
                }
                if (gv.FocusedColumn.Name == "colD_Qty" && gv.GetRowCellDisplayText(gv.FocusedRowHandle, "GoodsID").Trim() != "" &
                            txtWarehouse.EditValue.ToString().Trim() != "" & ConvertEx.ToDecimal(e.Value) > 0)
                {
                    // Quantity edit: the typed quantity is compared with DataDictCache.GetStockBy
                    // for the row's goods code and the header warehouse; for example typing 5
                    // against a stock of 3 is rejected.
                    decimal _stock = DataDictCache.GetStockBy(gv.GetRowCellValue(gv.FocusedRowHandle, "GoodsID").ToString().Trim(), txtWarehouse.EditValue.ToString().Trim());
                    if (ConvertEx.ToDecimal(e.Value) > 0 && ConvertEx.ToDecimal(e.Value) > _stock)
                    {
                        e.ErrorText = "该商品库存为:" + _stock.ToString() + "。(按Esc键取消)";
                        e.Valid = false;
                    }
                }
                else if (gv.FocusedColumn.Name == "colD_GoodsID" && ConvertEx.ToString(e.Value).Trim() != "" & ConvertEx.ToDecimal(gv.GetDataRow(gv.FocusedRowHandle)["Qty"]) > 0 &
                    txtWarehouse.EditValue.ToString().Trim() != "")
                {
                    // Goods-code edit: the row's existing quantity is compared with GetStockBy for
                    // the goods code read from the row through GetRowCellValue and for the header
                    // warehouse.
                    decimal _stock = DataDictCache.GetStockBy(gv.GetRowCellValue(gv.FocusedRowHandle, "GoodsID").ToString().Trim(), txtWarehouse.EditValue.ToString().Trim());
                    if (ConvertEx.ToDecimal(gv.GetDataRow(gv.FocusedRowHandle)["Qty"]) > _stock)
                    {
                        e.ErrorText = "该商品该颜色库存为:" + _stock.ToString() + "。(按Esc键取消)";
                        e.Valid = false;
                    }
                }
            }
        }
        /// <summary>
        /// 导入数据
        /// </summary>
        /// <param name="sender"></param>
        public override void DoImport(IButtonInfo sender)
        {
            // Import requires a header warehouse; without one, only an information message is
            // shown.
            if (ConvertEx.ToString(txtWarehouse.EditValue) == string.Empty)
            {
                Msg.ShowInformation("请先选择仓库后再导入数据！");
            }
            else
                base.DoImport(sender);
        }
        /// <summary>
        /// 扫描条码
        /// </summary>
        /// <param name="sender"></param>
        public override void DoBarcode(IButtonInfo sender)
        {
            // Barcode scanning has the same warehouse requirement as DoImport.
            if (ConvertEx.ToString(txtWarehouse.EditValue) == string.Empty)
            {
                Msg.ShowInformation("请先选择仓库后再扫描条码！");
            }
            else
                base.DoBarcode(sender);
        }
        public override void BarcodeScanCallBack(System.Data.DataTable resultDataTable)
        {
            // A null or empty scan result changes nothing.
            if (resultDataTable == null || resultDataTable.Rows.Count <= 0) return;
            for (int i = 0; i < resultDataTable.Rows.Count; i++)
            {
                DataRow row = resultDataTable.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    // Picks the target row and focuses it: an empty line, a line with the same
                    // goods code and specifications, or a newly appended line.
                    int rowIndex = GetGvDetailFocusedRowHandle(row);
                    gvDetail.SetRowCellValue(rowIndex, colD_GoodsID, row["GoodsID"]);
                    gvDetail.SetRowCellValue(rowIndex, colD_GoodsName, row["GoodsName"]);
                    gvDetail.SetRowCellValue(rowIndex, colD_Color, row["Color"]);
                   
                    gvDetail.SetRowCellValue(rowIndex, colD_Specifications, row["Specifications"]);
                    gvDetail.SetRowCellValue(rowIndex, colD_Unit, row["Unit"]);
                    gvDetail.SetRowCellValue(rowIndex, colD_TagPrice, row["TagPrice"]);

                    // The default discount comes from labDiscount, as in SearchStockCallBack.
                    gvDetail.SetRowCellValue(rowIndex, colD_Discount, Common.ConvertEx.ToDecimal(labDiscount.Text) > 0 ? Common.ConvertEx.ToDecimal(labDiscount.Text) : 1);
                    // A positive Price in the scan result is used as it is; otherwise the price
                    // follows the customer-grade rules used in SearchStockCallBack.
                    if (ConvertEx.ToDecimal(row["Price"].ToString()) > 0)
                    {
                        gvDetail.SetRowCellValue(rowIndex, colD_Price, Common.ConvertEx.ToDecimal(row["Price"]));
                    }
                    else
                    {
                        DataRow[] dr = DataDictCache.Cache.Trader.Select(" TraderID='" + ConvertEx.ToString(txtCustomer.EditValue).Replace("'", "''") + "'");
                        if (dr.Length > 0)
                        {
                            if (ConvertEx.ToInt(dr[0]["TraderGrade"]) == (int)TraderGradeOptions.零售商 || ConvertEx.ToInt(dr[0]["TraderGrade"]) == 2048)
                                gvDetail.SetRowCellValue(rowIndex, colD_Price, Common.ConvertEx.ToDecimal(row[tb_Goods.TagPrice]));
                            else if (ConvertEx.ToInt(dr[0]["TraderGrade"]) == (int)TraderGradeOptions.代理商)
                                gvDetail.SetRowCellValue(rowIndex, colD_Price, Common.ConvertEx.ToDecimal(row[tb_Goods.WholeSalePrice]));
                            else if (ConvertEx.ToInt(dr[0]["TraderGrade"]) == (int)TraderGradeOptions.经销商)
                                gvDetail.SetRowCellValue(rowIndex, colD_Price, Common.ConvertEx.ToDecimal(row[tb_Goods.AgentPrice]));
                        }
                        else
                        {
                            gvDetail.SetRowCellValue(rowIndex, colD_Price, Common.ConvertEx.ToDecimal(row[tb_Goods.TagPrice]));
                        }
                    }
                    // The scanned quantity is added to what the row already holds, so scanning a
                    // code again on a matched row adds up; for example 2 + 1 gives 3.
                    gvDetail.SetRowCellValue(rowIndex, colD_Qty, ConvertEx.ToInt(row["Qty"].ToString()) + ConvertEx.ToInt(gvDetail.GetRowCellValue(rowIndex, "Qty").ToString()));
                    // Commits the focused row, which GetGvDetailFocusedRowHandle has set to
                    // rowIndex.
                    gvDetail.UpdateCurrentRow();
                }
            }
        }
        private int GetGvDetailFocusedRowHandle(DataRow row)
        {
            // Scans from the top and stops at the first row that either has a blank goods code or
            // matches both GoodsID and Specifications, moving focus there. A blank row earlier in
            // the grid wins over a matching row further down.
            int result = -1;
            for (int i = 0; i < gvDetail.RowCount; i++)
            {

                if (gvDetail.GetRowCellValue(i, "GoodsID").ToString().Trim() == ""
                    || (gvDetail.GetRowCellValue(i, "GoodsID").ToString().Trim() == row["GoodsID"].ToString()
                    && gvDetail.GetRowCellValue(i, "Specifications").ToString().Trim() == row["Specifications"].ToString()))
                {
                    gvDetail.FocusedRowHandle = i;
                    result = i; break;
                }
            }
            if (result == -1)
            {
                // When nothing is found, CreateOneDetail(0) appends and focuses a new line, and
                // its handle is returned.
                CreateOneDetail(0);
                return gvDetail.FocusedRowHandle;
            }
            else
            {
                return result;
            }
        }
        /// <summary>
        /// 查看修改记录
        /// </summary>
        /// <param name="button"></param>
        public override void DoShowModifyHistory(IButtonInfo button)
        {
            // Needs a focused summary row; the log form opens as an MDI child and is filtered by
            // this form's Name.
            base.AssertFocusedRow();

            Form frm = MdiTools.OpenChildForm(this.MdiParent as IMdiForm, typeof(Library.frmModifyLog));
            (frm as frmModifyLog).ShowModifyLog(this.Name);
        }
        protected override void ButtonStateChanged(UpdateType currentState)
        {
            // Detail editors and the grid's custom buttons follow DataChanged. The lines below
            // then override specific editors, so they must stay after these two calls.
            base.SetDetailEditorsAccessable(this.panelDetailPage, this.DataChanged);
            base.SetGridCustomButtonAccessable(gcDetail, this.DataChanged);
            // The document number, approval fields and totals are never user-editable here; the
            // totals come from UpdateTotalAmountAndQty.
            this.txtDONO.Properties.ReadOnly = true;
            txtAppDate.Enabled = false;
            txtAppUser.Enabled = false;
            txtAmount.Enabled = false;
            txtQty.Enabled = false;
            // The creator and creation date are editable only for admins.
            txtCreatedBy.Enabled = Loginer.CurrentUser.IsAdmin();
            txtCreationDate.Enabled = Loginer.CurrentUser.IsAdmin();
            this.lbStateName.Text = this.UpdateTypeName;
            ucAttachment1.DoSetButtonState(this._UpdateType);
        }
        protected override void DoBindingSummaryEditor(DataTable dataSource)
        {
            // Binds each header editor to its tb_Business column; a null source leaves the
            // existing bindings as they are.
            if (dataSource == null) return;
            DataBinder.BindingTextEdit(this.txtHappenDay, dataSource, tb_Business.HappenDay);
            DataBinder.BindingTextEdit(this.txtQty, dataSource, tb_Business.Qty);
            DataBinder.BindingTextEdit(this.txtAmount, dataSource, tb_Business.Amount);
            DataBinder.BindingTextEdit(this.txtAppDate, dataSource, tb_Business.AppDate);
            DataBinder.BindingTextEdit(this.txtAppUser, dataSource, tb_Business.AppUser);
            DataBinder.BindingTextEdit(this.txtCreatedBy, dataSource, tb_Business.CreatedBy);
            DataBinder.BindingTextEdit(this.txtCreationDate, dataSource, tb_Business.CreationDate);
            DataBinder.BindingTextEdit(this.txtCustomer, dataSource, tb_Business.TraderID);
            DataBinder.BindingTextEdit(this.txtWarehouse, dataSource, tb_Business.WarehouseID);
            DataBinder.BindingTextEdit(this.txtConnectedID, dataSource, tb_Business.ConnectedID);
            DataBinder.BindingTextEdit(this.txtDONO, dataSource, tb_Business.OrderID);
            DataBinder.BindingTextEdit(this.txtRemark, dataSource, tb_Business.Remark);
            DataBinder.BindingTextEdit(this.txtSalesman, dataSource, tb_Business.PersonID);
        }
        protected override void CreateOneDetail(int buttonIndex)
        {
            // buttonIndex 0 appends at the end and 1 inserts at the focused position; an empty
            // grid always appends.
            if (buttonIndex == 0)
                this.gvDetail.MoveLast();
            if (gvDetail.RowCount == 0) buttonIndex = 0;
            DataRow row = _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].NewRow();
            // Queue gets the next sort number generated from the grid's colD_Queue values.
            row[tb_BusinessDetail.Queue] = new GenerateSortID().Generate(this.gvDetail, this.colD_Queue);
            if (buttonIndex == 0)
            {
                _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows.Add(row);
                // RefreshDataSource makes the new DataRow show in the grid before focus moves to
                // the last row.
                this.gcDetail.RefreshDataSource();
                this.gvDetail.FocusedRowHandle = this.gvDetail.RowCount - 1;
            }
            else if (buttonIndex == 1)
            {
                // InsertAt places the new row at the focused row's index in the table.
                _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows.InsertAt(row, gvDetail.FocusedRowHandle);
                gvDetail.FocusedRowHandle = gvDetail.FocusedRowHandle - 1;
            }
            // Focus moves to the first visible column, the goods code, so typing starts there.
            this.gvDetail.FocusedColumn = this.gvDetail.VisibleColumns[0];
        }

        private bool ValidatingSummaryData(DataTable summary)
        {

            // Header checks for customer, warehouse and salesman go through
            // Assertion.AssertEditorEmpty; the method returns true whenever those calls return
            // normally.
            Assertion.AssertEditorEmpty(this.txtCustomer, "客户不能为空!", true);
            Assertion.AssertEditorEmpty(this.txtWarehouse, "出货仓库不能为空!", true);
            Assertion.AssertEditorEmpty(this.txtSalesman, "经办人不能为空!", true);

            return true;
        }
        private bool ValidatingDetailData(DataTable detail)
        {
            int i = 0;
            // Checks rows in grid order and stops at the first problem, focusing its cell. A blank
            // goods code is checked first, then a quantity whose display text converts to 0.
            for (i = 0; i < gvDetail.RowCount; i++)
            {
                if (ConvertEx.ToString(gvDetail.GetRowCellDisplayText(i, tb_BusinessDetail.GoodsID)) == string.Empty)
                {
                    gcDetail.Focus();
                    gvDetail.FocusedRowHandle = i;
                    gvDetail.FocusedColumn = colD_GoodsID;
                    Msg.Warning("货号不能为空!");
                    return false;
                }
                if (ConvertEx.ToDecimal(gvDetail.GetRowCellDisplayText(i, tb_BusinessDetail.Qty)) == 0)
                {
                    gcDetail.Focus();
                    gvDetail.FocusedRowHandle = i;
                    gvDetail.FocusedColumn = colD_Qty;
                    Msg.Warning("数量不能为空!");
                    return false;
                }
            }
            return true;
        }
        protected override bool DoSearchSummary()
        {
            // Filters come from the search panel: document number text, customer, warehouse,
            // salesman and a date range.
            DataTable dtbSummary = ((bllBusiness)_BLL).GetSummaryByParam(this.txt_DocNo.Text, ConvertEx.ToString(this.txt_CustomerID.EditValue), ConvertEx.ToString(this.txt_Warehouse.EditValue),
                ConvertEx.ToString(this.txt_Salesman.EditValue), this.txt_DocDateFrom.DateTime, this.txt_DocDateTo.DateTime);

            this.DoBindingSummaryGrid(dtbSummary);
            ShowSummaryPage(true);
            // A nonblank document number is added to the combo's history list, and only once.
            if (!this.txt_DocNo.Properties.Items.Contains(this.txt_DocNo.Text.Trim()) && this.txt_DocNo.Text.Trim() != "")
                this.txt_DocNo.Properties.Items.Add(this.txt_DocNo.Text.Trim());
            // Returns true when at least one summary row was found.
            return (dtbSummary != null && dtbSummary.Rows.Count > 0);

        }
        protected override void DoBindingDetailGrid(DataSet dataSource)
        {
            // Clearing DataSource first makes the grid rebind from scratch to the detail table.
            gcDetail.DataSource = null;
            this.gcDetail.DataSource = dataSource.Tables[tb_BusinessDetail.__TableName];
            // Attachment rows travel in the same DataSet, in the tb_AttachFile table, and are
            // handed to the attachment control.
            ucAttachment1.StorateStrategy.AttachmentStorage = dataSource.Tables[tb_AttachFile.__TableName];
            ucAttachment1.DoBindDataSource();
        }
        /// <summary>
        /// 使用 FastReport 打印当前的销售单据
        /// </summary>
        public override void DoPrint(IButtonInfo button)
        {
            // Print, preview and design all open rptBusinessDO.frx for the focused summary
            // document; only the PrintPreview mode differs.
            string docNo = base.GetSummaryFieldValue(_BLL.KeyFieldName);
            frmPreviewBusiness.Execute(docNo, "rptBusinessDO.frx", PrintPreview.Print, this);
        }
        public override void DoPreview(IButtonInfo button)
        {
            string docNo = base.GetSummaryFieldValue(_BLL.KeyFieldName);
            frmPreviewBusiness.Execute(docNo, "rptBusinessDO.frx", PrintPreview.Preview, this);
        }
        public override void DoPrintDesign(IButtonInfo button)
        {
            string docNo = base.GetSummaryFieldValue(_BLL.KeyFieldName);
            frmPreviewBusiness.Execute(docNo, "rptBusinessDO.frx", PrintPreview.Design, this);
        }
        public override void DoExport(IButtonInfo button)
        {
            // Exports the summary grid, not the lines, and passes the export result to OpenSelect.
            base.OpenSelect(ExcelHelp.ExportGridViewToExcel(gvSummary, this.Text));
        }
        private void ucAttachment1_OnPostAttachmentData(object data)
        {
            // In Add mode there is no document number yet, so nothing is posted here; DoSave posts
            // those attachments once the save returns the number.
            base.AssertFocusedRow();
            if (_UpdateType == UpdateType.Add) return;
            string docNo = base.GetSummaryFieldValue(tb_Business.__KeyName);
            PostAttachFiles(data as DataTable, docNo);
        }
        private void PostAttachFiles(DataTable files, string docNo)
        {
            // An empty document number posts nothing. Only Added rows get DocID stamped, and
            // AcceptChanges after saving clears their Added state, so the next post does not send
            // them again.
            if (docNo == string.Empty) return;
            foreach (DataRow row in files.Rows)
            {
                if (row.RowState == DataRowState.Added)
                    row[tb_AttachFile.DocID] = docNo;
            }
            _BLL.SaveAttachedFile(files);
            files.AcceptChanges();
        }

        #endregion


        #region 语言设置
        public override void SetLanguage()
        {
            // Sets the base texts first, then this form's captions. Some keys are prefixed with
            // the form Name, so the same label can read differently per form.
            base.SetLanguage();
            btnQuery.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, btnQuery.Name);
            btnEmpty.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, btnEmpty.Name);

            // lab_DONO is looked up with labDONO's key and lab_DocDateFrom with labHappenDay's
            // key, so the search labels match the header labels.
            lab_DONO.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labDONO.Name);
            lab_CustomerID.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, lab_CustomerID.Name);
            lab_DocDateFrom.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.Name + "." + labHappenDay.Name);
            lab_DocDateTo.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, lab_DocDateTo.Name);
            this.colDONO.SummaryItem.DisplayFormat = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, "OrderID.SummaryItem.DisplayFormat");
            this.lblPrompt.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.Name + "." + this.lblPrompt.Name);
            labWarehouse.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.Name + "." + labWarehouse.Name);
            
            // SetLanToGrid translates grid column captions, including those of the goods lookup's
            // popup view.
            LanguageProvider.SetLanToGrid(gvSummary);
            LanguageProvider.SetLanToGrid(gvDetail);
            LanguageProvider.SetLanToGrid(this.CustomGridLookUpEditGoodsID.View);



            labDONO.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labDONO.Name);
            labSalesman.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labSalesman.Name);
            labHappenDay.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.Name + "." + labHappenDay.Name);
            labRemark.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labRemark.Name);
            labCustomer.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labCustomer.Name);
            labCreatedBy.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labCreatedBy.Name);
            labCreationDate.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labCreationDate.Name);
            labConnectedID.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labConnectedID.Name);
            labAppUser.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labAppUser.Name);
            labAppDate.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labAppDate.Name);
            labQty.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labQty.Name);
            labAmount.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labAmount.Name);
            txtConnectedID.ToolTip = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.Name + ".txtConnectedID.ToolTip");

        }
        #endregion

        #region 付款
        public override void DoPayment()
        {
            // Needs a focused summary row. Payment opens only for a positive amount, with the
            // customer taken from the header editor.
            base.AssertFocusedRow();
            DataRow row = this._SummaryView.GetDataRow(this._SummaryView.FocusedRowHandle);
            decimal SumAmount = ConvertEx.ToDecimal(row[tb_Business.Amount]);
            string OrderID = ConvertEx.ToString(row[tb_Business.OrderID]);
            if (SumAmount > 0)
            {
                frmPayment.Execute(new PaymentCallBack(PaymentCallBack), this.Name, SumAmount, OrderID, this.txtCustomer.EditValue.ToString());
            }
        }
        #endregion

        private void txtConnectedID_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            // Opens the selection of lines from a referenced document; the chosen rows come back
            // through BusinessDetailCallBack.
            frmSelectBusinessDetail.Execute(sender as ButtonEdit, _BLL as ISelectBusinessDetailable, new BusinessDetailCallBack(BusinessDetailCallBack), this.Name);
        }

        private void BusinessDetailCallBack(DataTable resultDataTable)
        {
            // A null or empty selection changes nothing and keeps the current lines.
            if (resultDataTable == null || resultDataTable.Rows.Count <= 0) return;
            // All existing lines are removed first; i-- is needed because each Remove shifts the
            // remaining rows down.
            for (int i = 0; i < _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows.Count; i++)
            {
                DataRow row = _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows[i];
                _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows.Remove(row);
                i--;
            }
            // The reference number and customer are taken from the first returned row only.
            SetEditorBindingValue(txtConnectedID, resultDataTable.Rows[0]["OrderID"]);
            SetEditorBindingValue(txtCustomer, resultDataTable.Rows[0]["TraderID"]);
            for (int i = 0; i < resultDataTable.Rows.Count; i++)
            {
                DataRow row = resultDataTable.Rows[i];
                // Lines with zero quantity are skipped. Each other line is appended and filled
                // with the goods fields, price and quantity as returned.
                if (ConvertEx.ToDecimal(row["Qty"].ToString()) == 0)
                {
                    continue;
                }
                else
                {
                    CreateOneDetail(0);
                    int rowIndex = gvDetail.FocusedRowHandle;
                    gvDetail.SetRowCellValue(rowIndex, colD_GoodsID, row["GoodsID"]);
                    gvDetail.SetRowCellValue(rowIndex, colD_GoodsName, row["GoodsName"]);
                    gvDetail.SetRowCellValue(rowIndex, colD_Specifications, row["Specifications"]);
                    gvDetail.SetRowCellValue(rowIndex, colD_Unit, row["Unit"]);
                    gvDetail.SetRowCellValue(rowIndex, colD_Color, row["Color"]);
                    gvDetail.SetRowCellValue(rowIndex, colD_TagPrice, row["TagPrice"]);
                    gvDetail.SetRowCellValue(rowIndex, colD_Qty, row["Qty"]);
                    gvDetail.SetRowCellValue(rowIndex, colD_Price, row["Price"]);

                    gvDetail.UpdateCurrentRow();
                }
            }
        }
        public override int LocateFocusedRowHandleByDisplay(string docNo)
        {
            // Finds the summary row whose document-number column displays docNo, searching from
            // row 0.
            return this.gvSummary.LocateByDisplayText(0, this.colDONO, docNo);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Opens quick customer entry; button1 is created hidden in the designer.
            frmCustomerAddNew.Execute(new CustomerAddNewCallBack(this.CustomerAddNewCallBack), this.Name);
        }

        /// <summary>
        /// 回调函数：快速添加客户信息后返回
        /// </summary>
        /// <param name="resultDataRow"></param>
        public void CustomerAddNewCallBack(DataRow resultDataRow)
        {
            if (resultDataRow == null) return;
            // Saves the new trader and refreshes the trader cache so lookups include it, then
            // selects it in the header.
            _BLL.AddNewTrader(resultDataRow);
            DataDictCache.RefreshCache(tb_Trader.__TableName);
            SetEditorBindingValue(txtCustomer, resultDataRow["TraderID"].ToString());
        }

        private void txtQty_EditValueChanged(object sender, EventArgs e)
        {
            // With stock checking on, the warehouse editor is locked while the header quantity is
            // above 0. The stock checks in gvDetail_ValidatingEditor read that warehouse, so it
            // stays fixed once lines have quantities.
            if (SystemConfig.CurrentConfig.IsCheckStockWhenOut)
                this.txtWarehouse.Enabled = ConvertEx.ToInt(this.txtQty.EditValue) <= 0;
        }

        private void txtCustomer_EditValueChanged(object sender, EventArgs e)
        {
            // A null or empty customer leaves labDiscount and the lines as they are.
            if (this.txtCustomer.EditValue == null || string.IsNullOrEmpty(this.txtCustomer.EditValue.ToString())) return;
            SetEditorBindingValue(txtCustomer, this.txtCustomer.EditValue.ToString());
            DataRow[] dr = DataDictCache.Cache.Trader.Select(" TraderID='" + this.txtCustomer.EditValue.ToString().Replace("'", "''") + "'");
            if (dr.Length > 0)
            {
                // The trader's Discount goes into labDiscount, which new lines read as their
                // default discount; an unknown trader clears the label.
                labDiscount.Text = dr[0]["Discount"].ToString();
            }
            else
            {
                labDiscount.Text = "";
            }
            UpdateDiscount();
        }
        private void UpdateDiscount()
        {
            // Reprices every line that has a goods code: Price = discount × TagPrice and Amount =
            // Qty × discount × TagPrice. For example, discount 0.9, TagPrice 100 and Qty 3 give
            // Price 90 and Amount 270. A missing or nonpositive customer discount counts as 1.
            decimal discount = ConvertEx.ToDecimal(labDiscount.Text) > 0 ? ConvertEx.ToDecimal(labDiscount.Text) : 1;
            for (int i = 0; i < gvDetail.RowCount; i++)
            {
                if (gvDetail.GetRowCellValue(i, "GoodsID").ToString().Trim() != "")
                {
                    gvDetail.SetRowCellValue(i, colD_Discount, discount);
                    decimal TagPrice = Common.ConvertEx.ToDecimal(gvDetail.GetRowCellValue(i, colD_TagPrice));
                    gvDetail.SetRowCellValue(i, colD_Price, discount * TagPrice);
                    decimal Qty = Common.ConvertEx.ToDecimal(gvDetail.GetRowCellValue(i, colD_Qty));
                    gvDetail.SetRowCellValue(i, colD_Amount, Qty * discount * TagPrice);
                }

            }
        }

    }
}
