/*
 * Drives a sales order form with a summary grid filled by a search and a detail page where one
 * order's header and item lines are edited and saved through a bllBusiness object. Picking or
 * scanning goods fills a line with name, unit, tag price and a price chosen by the customer's
 * trader grade. Editing Discount, Price or Qty then re-derives the other value, the line Amount
 * and the header totals in OnCellValueChanged, with IsDiscountEvent stopping the derived writes
 * from re-entering. Saving commits the focused editor, drops lines without goods, validates, saves
 * through _BLL, and only then posts attachments under the returned order number. Print, preview
 * and design pass the focused order number to one report file.
 */
using System;
using System.Data;
using System.Windows.Forms;
 
using Library;
using Common;
using Models;
using DevExpress.XtraEditors.Repository;
using Business;
using Core.Interfaces;
using Core.DataAccess;
 
namespace SalesModule
{
	/// <summary>
	/// Sales order form: header editing, item lines with grade-based pricing and a discount floor,
	/// scan import, attachments and printing, on top of the shared business form base.
	/// </summary>
	public class frmBusinessSO : Library.frmBaseBusinessForm
	{
		/// <summary>
		/// Only builds the designer controls. Data sources and event handlers are attached later,
		/// when the Load event calls InitializeForm.
		/// </summary>
		public frmBusinessSO()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Set only while OnCellValueChanged writes a derived Discount or Price value. It must be
		/// cleared again in the same branch, or every later cell edit is ignored.
		/// </summary>
		private bool IsDiscountEvent = false;
		/// <summary>
		/// Runs once the designer controls exist, so the lookups and grid handlers set up in
		/// InitializeForm have controls to bind to.
		/// </summary>
		private void frmBusinessSO_Load(object sender, EventArgs e)
		{
			InitializeForm();
		}

		/// <summary>
		/// Creates the business object, registers the summary and detail views, wires the grid and
		/// editor handlers, then binds the lookup editors to cached dictionary tables.
		/// base.InitializeForm is called last, after _BLL, _SummaryView, _DetailView and
		/// _ActiveEditor have been assigned.
		/// </summary>
		protected override void InitializeForm()
		{
			_BLL = new bllBusiness(this.Name, 0);
			// Only the summary view is wrapped in DevGridView. The detail view is assigned as the
			// grid view itself.
			_SummaryView = new DevGridView(gvSummary);
			_DetailView = gvDetail;
			_ActiveEditor = txtCustomer;
			BindingSummarySearchPanel(btnQuery, btnEmpty, null, gcFindGroup);
			gvSummary.FocusedRowChanged += gvSummary_FocusedRowChanged;
			gvSummary.CustomDrawRowIndicator += GridMovetor.gvDetail_CustomDrawRowIndicator;
			gvDetail.KeyDown += GridMovetor.OnDetailGridViewKeyDown;
			gvDetail.CustomDrawRowIndicator += GridMovetor.gvDetail_CustomDrawRowIndicator;
			frmGridCustomize.RegisterGrid(gvDetail);
			DevStyle.SetGridControlLayout(gcDetail, true);
			DevStyle.SetDetailGridViewLayout(gvDetail);
			gcDetail.EmbeddedNavigator.ButtonClick += OnEmbeddedNavigatorButtonClick;
			// Every edit of a detail cell passes through OnCellValueChanged, including values
			// written by code through SetRowCellValue.
			gvDetail.CellValueChanged += OnCellValueChanged;
			// ColumnEdit is the repository item shared by all cells of the goods column, so this
			// one handler checks the code typed on any line.
			colD_GoodsID.ColumnEdit.Validating += OnStockCode_Validating;
			// Attachment changes made in edit mode are posted straight away through this callback.
			ucAttachment1.OnPostAttachmentData += ucAttachment1_OnPostAttachmentData;

			// Both the display and the value member are GoodsID, so the cell holds the code
			// itself, which OnStockCode_Validating looks up again in the same cached table.
			DataBinder.BindingLookupEditDataSource(CustomGridLookUpEditGoodsID, DataDictCache.Cache.Goods, "GoodsID", "GoodsID");
			// Only traders in these grades are offered as customers.
			DataView customers = new DataView(DataDictCache.Cache.Trader);
			// The filter is applied to a DataView over the cached table, so the cache itself is
			// not narrowed. LookUpEditTraderName below still uses the full table.
			customers.RowFilter = " TraderGrade in (1,2,4,8,2048,4096,8192,16384) ";
			// The header customer editor and the search customer editor share one filtered view.
			DataBinder.BindingLookupEditDataSource(txtCustomer, customers, "TraderName", "TraderID");
			DataBinder.BindingLookupEditDataSource(txt_CustomerID, customers, "TraderName", "TraderID");
			// The summary grid's trader column uses the unfiltered table, so it can show the name
			// of a trader of any grade.
			DataBinder.BindingLookupEditDataSource(LookUpEditTraderName, DataDictCache.Cache.Trader, "TraderName", "TraderID");
			DataBinder.BindingLookupEditDataSource(txt_Warehouse, DataDictCache.Cache.Warehouse, "WarehouseName", "WarehouseID");
			DataBinder.BindingLookupEditDataSource(txtSalesman, DataDictCache.Cache.Person, "PersonName", "PersonID");
			DataBinder.BindingLookupEditDataSource(txt_Salesman, DataDictCache.Cache.Person, "PersonName", "PersonID");
			DataBinder.BindingLookupEditDataSource(LookUpEditPerson, DataDictCache.Cache.Person, "PersonName", "PersonID");
			DataBinder.BindingLookupEditDataSource(txtCreatedBy, DataDictCache.Cache.MyUser, "UserName", "UserID");
			DataBinder.BindingLookupEditDataSource(txtAppUser, DataDictCache.Cache.MyUser, "UserName", "UserID");
			DataBinder.BindingLookupEditDataSource(LookUpEditCreatedBy, DataDictCache.Cache.MyUser, "UserName", "UserID");
			DataBinder.BindingLookupEditDataSource(LookUpEditAppUser, DataDictCache.Cache.MyUser, "UserName", "UserID");
			// Approval flags are shown by their FlagState text while the stored value stays
			// AppFlag.
			DataBinder.BindingLookupEditDataSource(LookUpEditFlagApp, DataDictCache.Cache.AppFlag, "FlagState", "AppFlag");
			base.InitializeForm();
		}


		/// <summary>
		/// Supplies the image used for this form's add-order action.
		/// </summary>
		public override System.Drawing.Bitmap AddNewImg()
		{
			return SalesModule.Properties.Resources._24_AddOrder;
		}
		
		/// <summary>
		/// Validates a goods code typed into a detail cell and, on a match, fills the focused line
		/// through SearchStockCallBack.
		/// </summary>
		private void OnStockCode_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Outside add or edit mode, and for an empty code, the input is accepted without
			// lookup.
			if (!IsAddOrEditMode) return;
			// The emptiness test uses the displayed Text, while the lookup key below comes from
			// EditValue, trimmed.
			if (string.IsNullOrEmpty((sender as DevExpress.XtraEditors.ButtonEdit).Text)) return;
			string text = (sender as DevExpress.XtraEditors.ButtonEdit).EditValue.ToString().Trim();
			// Single quotes are doubled so a code containing an apostrophe still forms a valid
			// DataTable.Select filter.
			DataRow[] _ArrSelRow = DataDictCache.Cache.Goods.Select(" GoodsID='" + text.Replace("'", "''") + "'");
			// Only the first matching goods row is used.
			if (_ArrSelRow.Length > 0)
			{
				SearchStockCallBack(_ArrSelRow[0]);
			}
			else
			{
				// Cancelling keeps focus in the editor until a goods code found in the cache is
				// entered.
				e.Cancel = true;
				Msg.Warning("商品编号不存在！");
			}
		}

		/// <summary>
		/// Fills the focused detail line from one Goods row. Each SetRowCellValue raises
		/// OnCellValueChanged, so the writes run in a chosen order. For example, with TagPrice 100
		/// and a WholeSalePrice of 80 for a grade 0x2000 customer, Discount 1 first derives Price
		/// 100.00, then Price 80 derives Discount 0.80, and Qty 1 gives Amount 80.00.
		/// </summary>
		private void SearchStockCallBack(DataRow resultRow)
		{
			// A null row leaves the line untouched.
			if (resultRow == null) return;
			// The handle is read once, so every write below goes to the same line even while the
			// change handlers run in between.
			int handle = gvDetail.FocusedRowHandle;
			// Writing GoodsID raises the GoodsID branch of OnCellValueChanged, which checks the
			// other lines for the same code.
			gvDetail.SetRowCellValue(handle, colD_GoodsID, ConvertEx.ToString( resultRow[tb_Goods.GoodsID]));
			gvDetail.SetRowCellValue(handle, colD_GoodsName, ConvertEx.ToString(resultRow[tb_Goods.GoodsName]));
			gvDetail.SetRowCellValue(handle, colD_Color, ConvertEx.ToString(resultRow[tb_Goods.Color]));
			gvDetail.SetRowCellValue(handle, colD_Specifications, ConvertEx.ToString(resultRow[tb_Goods.Specifications]));
			gvDetail.SetRowCellValue(handle, colD_Unit, ConvertEx.ToString(resultRow[tb_Goods.Unit]));
            // A ship day already on the line is kept. Only an empty one defaults to seven days
            // from today.
            if (gvDetail.GetRowCellValue(handle, colD_ShipDay).ToString() == "")
                gvDetail.SetRowCellValue(handle, colD_ShipDay, DateTime.Today.AddDays(7));
            // TagPrice is written before Discount and Price because the handlers triggered by
            // those two writes compute from TagPrice.
            gvDetail.SetRowCellValue(handle, colD_TagPrice, ConvertEx.ToDecimal(resultRow[tb_Goods.TagPrice]));
            // A newly chosen item starts at discount 1, so Price matches the grade price picked
            // below rather than a derived discount.
            gvDetail.SetRowCellValue(handle, colD_Discount, 1);
            // The customer is taken from the header editor's current value, with quotes doubled as
            // in the goods lookup.
            DataRow[] curTrader = DataDictCache.Cache.Trader.Select(" TraderID='" + ConvertEx.ToString(txtCustomer.EditValue).Replace("'", "''") + "'");
            // More than one matching trader row is not expected. Only the first is read.
            if (curTrader.Length > 0)
            {
                // Grades 0x1000 and 0x0800 take TagPrice, 0x2000 takes WholeSalePrice, and 0x4000
                // takes AgentPrice. Any other grade leaves Price as it was. An unknown customer
                // gets TagPrice.
                if (ConvertEx.ToInt(curTrader[0][tb_Trader.TraderGrade]) == (int)TraderGradeOptions.零售商 || ConvertEx.ToInt(curTrader[0][tb_Trader.TraderGrade]) == 0x0800)
                    gvDetail.SetRowCellValue(handle, colD_Price, ConvertEx.ToDecimal(resultRow[tb_Goods.TagPrice]));
                else if (ConvertEx.ToInt(curTrader[0][tb_Trader.TraderGrade]) == (int)TraderGradeOptions.代理商)
                    gvDetail.SetRowCellValue(handle, colD_Price, ConvertEx.ToDecimal(resultRow[tb_Goods.WholeSalePrice]));
                else if (ConvertEx.ToInt(curTrader[0][tb_Trader.TraderGrade]) == (int)TraderGradeOptions.经销商)
                    gvDetail.SetRowCellValue(handle, colD_Price, ConvertEx.ToDecimal(resultRow[tb_Goods.AgentPrice]));
            }
            else
            {
                // With no matching trader, including an empty customer field, the line gets
                // TagPrice.
                gvDetail.SetRowCellValue(handle, colD_Price, ConvertEx.ToDecimal(resultRow[tb_Goods.TagPrice]));
            }

            // Choosing goods always resets the line quantity to 1.
            decimal dQty = 1;

            // Writing Qty raises the Qty branch of OnCellValueChanged, which recomputes the line
            // Amount and the header totals.
            gvDetail.SetRowCellValue(handle, colD_QtySO, dQty);

			// Commits the cell values to the DataRow, which the discount and amount code read
			// through GetDataRow.
			gvDetail.UpdateCurrentRow();
		}

        /// <summary>
        /// Keeps Discount, Price, Amount and the header totals consistent after any detail cell
        /// change, and blocks duplicate goods codes. For example, typing Discount 0.9 on a line
        /// with TagPrice 200 sets the flag, writes Price 180.00 (the nested Price event returns at
        /// once), clears the flag, and then recomputes Amount and the totals.
        /// </summary>
        private void OnCellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Setting Price from Discount, or Discount from Price, raises this event again for the
            // other column. While the flag is set, those nested calls return here, so the two
            // columns don't keep rewriting each other.
            if (IsDiscountEvent) return;
            // Only a Discount change enters here, so the Price branch below is skipped for the
            // same event.
            if (e.Column == colD_Discount)
            {
                IsDiscountEvent = true;
                // A negative Discount skips the derivation. Price keeps its value, and the amount
                // update below still runs.
                if (ConvertEx.ToDecimal(gvDetail.GetDataRow(gvDetail.FocusedRowHandle)["Discount"]) >= 0)
                {
                    // The floor applies only in add or edit mode, and only when the item has a
                    // positive TagPrice. A lower discount is replaced by the user's own discount
                    // before Price is derived.
                    if (IsAddOrEditMode && (ConvertEx.ToDecimal(gvDetail.GetDataRow(gvDetail.FocusedRowHandle)["Discount"]) < Loginer.CurrentUser.Discount &&  ConvertEx.ToDecimal(gvDetail.GetDataRow(gvDetail.FocusedRowHandle)["TagPrice"])>0))
                    {
                        Msg.Warning("折扣不能小于您的折扣权限(" + Loginer.CurrentUser.Discount + ")。");
                        // The nested change event for this write returns at once because the flag
                        // is still set, so no second warning appears.
                        gvDetail.SetRowCellValue(gvDetail.FocusedRowHandle, colD_Discount, Loginer.CurrentUser.Discount);
                    }
                    // Price is Discount times TagPrice, rounded to
                    // SystemOptions.CurrentOptions.RoundToDecimal places. For example, 0.85 ×
                    // 119.99 = 101.9915, which becomes 101.99 with two places. This reads Discount
                    // again, after any reset to the user's floor above.
                    gvDetail.SetRowCellValue(gvDetail.FocusedRowHandle, colD_Price,
                        ConvertEx.ToDecimalRound(ConvertEx.ToDecimal(gvDetail.GetDataRow(gvDetail.FocusedRowHandle)["Discount"]) *
                        ConvertEx.ToDecimal(gvDetail.GetDataRow(gvDetail.FocusedRowHandle)[tb_Goods.TagPrice]), SystemOptions.CurrentOptions.RoundToDecimal));
                }
                // Cleared before the Price check below, which doesn't match because e.Column is
                // Discount.
                IsDiscountEvent = false;
            }

            // Reached for a direct Price edit and for the grade price written by
            // SearchStockCallBack or BarcodeScanCallBack.
            if (e.Column == colD_Price)
            {
                IsDiscountEvent = true;
                // A negative Price leaves Discount unchanged, and the amount update still runs.
                if (ConvertEx.ToDecimal(gvDetail.GetDataRow(gvDetail.FocusedRowHandle)[tb_BusinessDetail.Price]) >= 0)
                {
                    // Discount is Price / TagPrice, rounded to two places away from zero. For
                    // example, 95 / 120 = 0.7916…, which becomes 0.79. A zero TagPrice would
                    // divide by zero, so that case stores a discount of 1 instead.
                    if (ConvertEx.ToDecimal(gvDetail.GetDataRow(gvDetail.FocusedRowHandle)[tb_Goods.TagPrice])>0)
                        gvDetail.SetRowCellValue(gvDetail.FocusedRowHandle, colD_Discount,
                            Math.Round(ConvertEx.ToDecimal(gvDetail.GetDataRow(gvDetail.FocusedRowHandle)[tb_BusinessDetail.Price]) /
                            ConvertEx.ToDecimal(gvDetail.GetDataRow(gvDetail.FocusedRowHandle)[tb_Goods.TagPrice]), 2, MidpointRounding.AwayFromZero));
                    else
                        gvDetail.SetRowCellValue(gvDetail.FocusedRowHandle, colD_Discount, 1);
                }
                // Cleared here too, so one edit can't leave the guard set for later edits.
                IsDiscountEvent = false;
            }

            // This runs after the guard is cleared, so one direct edit updates the line amount and
            // the header totals once.
            if (e.Column == colD_Price || e.Column == colD_QtySO || e.Column == colD_Discount)
            {
                // The line Amount is written first, so the totals read next include the new value
                // for this line.
                UpdateDetailAmount();
                UpdateTotalAmountAndQty();
            }
            // A goods code may appear on only one line. The first other non-empty row with the
            // same GoodsID clears the cell just changed (GoodsID or Color) and ends the scan. That
            // clearing raises this event again with an empty code, which matches no filled row.
            if (e.Column == colD_GoodsID || e.Column == colD_Color)
            {
                // Walks every grid row by handle, from 0 to RowCount − 1.
                for (int i = 0; i < gvDetail.RowCount; i++)
                {
                    // The focused line and lines whose goods code shows as blank take no part in
                    // the comparison.
                    if (i != gvDetail.FocusedRowHandle && gvDetail.GetRowCellDisplayText(i, "GoodsID").Trim() != "")
                    {
                        // The codes are compared as exact strings, so codes that differ only in
                        // letter case count as different.
                        if (ConvertEx.ToString(gvDetail.GetDataRow(gvDetail.FocusedRowHandle)["GoodsID"]) == gvDetail.GetRowCellValue(i, "GoodsID").ToString().Trim())
                        {
                            Msg.ShowInformation("当前行的商品[" + ConvertEx.ToString(gvDetail.GetDataRow(gvDetail.FocusedRowHandle)["GoodsID"]) + "]与第" + (i + 1) + "行重复，请注意！");
                            // Only the changed cell is cleared. Name, price and quantity already
                            // written to the line stay as they are.
                            gvDetail.SetRowCellValue(gvDetail.FocusedRowHandle, e.Column, null);
                            break;
                        }
                    }
                }
            }
        }

		/// <summary>
		/// Copies the detail grid's footer sums into the header. For example, line amounts 100.01
		/// and 50.00 give txtAmount 150.01.
		/// </summary>
		private void UpdateTotalAmountAndQty()
		{
			// Totals come from the footer Sum summaries of the detail grid, not from the DataTable
			// rows.
			decimal amount = ConvertEx.ToDecimal(colD_Amount.SummaryItem.SummaryValue);
            // SetEditorBindingValue writes through the editor's binding, so the header row also
            // carries the total.
            SetEditorBindingValue(txtAmount, amount);
            decimal dQty = ConvertEx.ToDecimal(colD_QtySO.SummaryItem.SummaryValue);
            SetEditorBindingValue(txtQty, dQty);
		}

		/// <summary>
		/// Computes the Amount of the focused line only. Callers must have the changed line
		/// focused. BarcodeScanCallBack relies on GetGvDetailFocusedRowHandle moving focus to the
		/// line it fills.
		/// </summary>
		private void UpdateDetailAmount()
		{
            decimal price = ConvertEx.ToDecimal(gvDetail.GetDataRow(gvDetail.FocusedRowHandle)[tb_BusinessDetail.Price]);
            // The field named by tb_BusinessDetail.Qty is the one the colD_QtySO column shows.
            decimal Qty = ConvertEx.ToDecimal(gvDetail.GetDataRow(gvDetail.FocusedRowHandle)[tb_BusinessDetail.Qty]);
            // The line amount is Price × Qty, rounded to two places away from zero. For example,
            // 33.335 × 3 = 100.005, which becomes 100.01.
            decimal amount = Math.Round(price * Qty, 2, MidpointRounding.AwayFromZero);
            gvDetail.SetFocusedRowCellValue(colD_Amount, amount);
			// Commits the focused row so its new Amount is held in the DataRow.
			gvDetail.UpdateCurrentRow();
		}

        /// <summary>
        /// Saves the current order in a fixed order: commit the last edit, refresh totals, check
        /// the header, drop empty lines, check the lines, log a modification, save, then post
        /// attachments and refresh the summary row. Any failed check returns before anything is
        /// written.
        /// </summary>
        public override void DoSave(IButtonInfo sender)
        {
            // Commits the value still held by the focused editor, so validation and totals see it.
            UpdateLastControl();
            // Header Qty and Amount are refreshed from the grid footers before saving.
            UpdateTotalAmountAndQty();
            // The header is checked before any empty detail line is removed.
            if (!ValidatingSummaryData(_BLL.CurrentBusiness.Tables[tb_Business.__TableName])) return;
            #region 对数据进行处理删除 Grid 的空数据行
            // Lines without a goods code are dropped before the detail check. Deleted rows are
            // skipped because their fields can't be read. Rows.Remove shifts later rows up, so i
            // is stepped back to avoid skipping the next row.
            for (int i = 0; i < _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows.Count; i++)
            {
                DataRow row = _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows[i];
                if (row.RowState == DataRowState.Deleted) continue;
                if (ConvertEx.ToString(row[tb_BusinessDetail.GoodsID]) == string.Empty)
                {
                    _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows.Remove(row);
                    i--;
                }

            }
            #endregion

            // The lines are checked as the grid shows them, which after the removal above has no
            // lines without a goods code.
            if (!ValidatingDetailData(_BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName])) return;
            // The modification log is written before the save, and only when editing an existing
            // order.
            if (_UpdateType == UpdateType.Modify)
                _BLL.WriteLog();
            // The update type is passed along so the save data is built for an insert or an
            // update.
            DataSet dataForSave = _BLL.CreateSaveData(_BLL.CurrentBusiness, _UpdateType);
            SaveResult result = _BLL.Save(dataForSave);

            if (result.Success)
            {
                // Attachments are posted only after a successful save, because a new order gets
                // its number only from result.DocNo.
                PostAttachFiles(ucAttachment1.StorateStrategy.AttachmentStorage, result.DocNo);
                // A new order's generated number is written into the bound row so the summary row
                // carries the key.
                if (_UpdateType == UpdateType.Add)
                    _BLL.DataBindRow[tb_Business.__KeyName] = result.DocNo;
                if (_UpdateType == UpdateType.Modify)
                    _BLL.NotifyUser();

                // The summary grid row is refreshed from the bound header row, which now has the
                // order number.
                this.UpdateSummaryRow(_BLL.DataBindRow);
                // The header editors are bound again to the same DataBinder table after the save.
                DoBindingSummaryEditor(_BLL.DataBinder);
                // The base class's save step runs only after a successful save and after all of
                // this form's refresh work.
                base.DoSave(sender);
            }
            else
                Msg.Warning("保存失败!");
        }

		/// <summary>
		/// Undo is left entirely to the base class.
		/// </summary>
		public override void DoUNDO(IButtonInfo sender)
		{
			base.DoUNDO(sender);
		}

        #region 单据扫描
        /// <summary>
        /// 获取数据扫描解析按钮
        /// </summary>
        public override void GetBarcodeButton()
        {
        }

        /// <summary>
        /// Merges scanned rows into the detail lines, one line per goods code. For example, a line
        /// with Qty 2 that receives a scanned row with Qty 3 ends up with Qty 5. A null table or
        /// one without rows changes nothing.
        /// </summary>
        public override void BarcodeScanCallBack(DataTable resultDataTable)
        {
            if (resultDataTable == null || resultDataTable.Rows.Count <= 0)
                return;

            for (int i = 0; i < resultDataTable.Rows.Count; i++)
            {
                DataRow resultRow = resultDataTable.Rows[i];
                // Deleted rows in the scanned table are skipped because their fields can't be
                // read.
                if (resultRow.RowState == DataRowState.Deleted) continue;

                // Reuses a line that has the same goods or is still empty, else appends one. That
                // line also becomes the focused row.
                int handle = GetGvDetailFocusedRowHandle(resultRow);
                // Each write raises OnCellValueChanged, so the GoodsID write runs the duplicate
                // check and the Price write derives Discount.
                gvDetail.SetRowCellValue(handle, colD_GoodsID, resultRow["GoodsID"]);
                gvDetail.SetRowCellValue(handle, colD_GoodsName, resultRow["GoodsName"]);
                gvDetail.SetRowCellValue(handle, colD_Color, resultRow["Color"]);
                gvDetail.SetRowCellValue(handle, colD_Specifications, resultRow["Specifications"]);
                gvDetail.SetRowCellValue(handle, colD_Unit, resultRow["Unit"]);
                // TagPrice is written before Price so the Discount derived from Price uses this
                // goods' tag price.
                gvDetail.SetRowCellValue(handle, colD_TagPrice, resultRow["TagPrice"]);
                // A positive scanned price wins. Otherwise the price follows the same
                // customer-grade rules as manual goods entry.
                if (ConvertEx.ToDecimal(resultRow["Price"].ToString()) > 0)
                {
                    // A scanned price above zero is used as it is. For example, a scanned 45 on
                    // TagPrice 60 derives Discount 0.75.
                    gvDetail.SetRowCellValue(handle, colD_Price, ConvertEx.ToDecimal(resultRow["Price"]));
                }
                else
                {
                    // Same trader-grade tiers as in SearchStockCallBack, using the header
                    // customer.
                    DataRow[] curTrader = DataDictCache.Cache.Trader.Select(" TraderID='" + ConvertEx.ToString(txtCustomer.EditValue).Replace("'", "''") + "'");
                    if (curTrader.Length > 0)
                    {
                        if (ConvertEx.ToInt(curTrader[0][tb_Trader.TraderGrade]) == (int)TraderGradeOptions.零售商 || ConvertEx.ToInt(curTrader[0][tb_Trader.TraderGrade]) == 0x0800)
                            gvDetail.SetRowCellValue(handle, colD_Price, ConvertEx.ToDecimal(resultRow[tb_Goods.TagPrice]));
                        else if (ConvertEx.ToInt(curTrader[0][tb_Trader.TraderGrade]) == (int)TraderGradeOptions.代理商)
                            gvDetail.SetRowCellValue(handle, colD_Price, ConvertEx.ToDecimal(resultRow[tb_Goods.WholeSalePrice]));
                        else if (ConvertEx.ToInt(curTrader[0][tb_Trader.TraderGrade]) == (int)TraderGradeOptions.经销商)
                            gvDetail.SetRowCellValue(handle, colD_Price, ConvertEx.ToDecimal(resultRow[tb_Goods.AgentPrice]));

                    }
                    else
                    {
                        // With no matching trader, the line gets the scanned row's TagPrice.
                        gvDetail.SetRowCellValue(handle, colD_Price, ConvertEx.ToDecimal(resultRow[tb_Goods.TagPrice]));
                    }
                }

                // The scanned quantity is added to the line's current quantity, so scanning the
                // same goods again accumulates on one line.
                gvDetail.SetRowCellValue(handle, colD_QtySO, ConvertEx.ToInt(resultRow["Qty"].ToString()) + ConvertEx.ToInt(gvDetail.GetRowCellValue(handle, "Qty").ToString()));
                // A ship day earlier than today is replaced by today plus seven days. The value is
                // written as a string either way.
                gvDetail.SetRowCellValue(handle, colD_ShipDay, ConvertEx.ToDateTime(resultRow["ShipDay"].ToString())< DateTime.Today? DateTime.Today.AddDays(7).ToString() : resultRow["ShipDay"].ToString().Trim());
                
                // Commits the line before the next scanned row is matched against the grid.
                gvDetail.UpdateCurrentRow();
            }
        }

        /// <summary>
        /// 返回行柄号
        /// </summary>
        /// <param name="row">扫描的数据行</param>
        private int GetGvDetailFocusedRowHandle(DataRow row)
        {
            // A handle of −1 marks that no line matched.
            int handle = -1;
            for (int i = 0; i < gvDetail.RowCount; i++)
            {
                // Rows are checked in grid order, so an empty row that comes before a row with the
                // same goods is chosen first.
                if (gvDetail.GetRowCellValue(i, "GoodsID").ToString().Trim() == ""
                    || gvDetail.GetRowCellValue(i, "GoodsID").ToString().Trim() == row["GoodsID"].ToString())
                {
                    // Focus moves as a side effect, because UpdateDetailAmount and
                    // UpdateCurrentRow act on the focused row.
                    gvDetail.FocusedRowHandle = i;
                    handle = i;
                    break;
                }
            }
            if (handle == -1)
            {
                // With no match, a new row is appended and focused, and its handle is returned.
                CreateOneDetail(0);
                // CreateOneDetail(0) appends a row and focuses the last one, so the focused handle
                // is the new line.
                return gvDetail.FocusedRowHandle;
            }
            else
            {
                return handle;
            }
        }

        #endregion

        /// <summary>
        /// 显示修改记录
        /// </summary>
        /// <param name="button"></param>
        public override void DoShowModifyHistory(IButtonInfo button)
        {
            // Opening the log requires a focused order row.
            AssertFocusedRow();
            // The log form is opened as a child of this form's MDI parent and is given this form's
            // Name, not an order number.
            Form modifylog = MdiTools.OpenChildForm(this.MdiParent as IMdiForm, typeof(frmModifyLog));
            (modifylog as frmModifyLog).ShowModifyLog(this.Name);
        }

        /// <summary>
        /// Sets which detail-page controls can be used for the current state. DataChanged decides
        /// whether the header editors and the grid's custom buttons accept input.
        /// </summary>
        protected override void ButtonStateChanged(UpdateType currentState)
        {
            SetDetailEditorsAccessable(panelDetailPage, DataChanged);
            SetGridCustomButtonAccessable(gcDetail, DataChanged);

            // The order number, approval fields and computed totals are never editable here.
            txtDONO.Properties.ReadOnly = true;
            txtAppDate.Enabled = false;
            txtAppUser.Enabled = false;
            txtAmount.Enabled = false;
            txtQty.Enabled = false;

            // Only administrators may change who created the order and when.
            txtCreatedBy.Enabled = Loginer.CurrentUser.IsAdmin();
            // The creation date follows the same admin rule as the creator field above.
            txtCreationDate.Enabled = Loginer.CurrentUser.IsAdmin();
            // The label shows the name of the current update state.
            lbStateName.Text = UpdateTypeName;
            // The attachment control sets its own buttons from the same update type.
            ucAttachment1.DoSetButtonState(_UpdateType);
        }

        /// <summary>
        /// Binds each header editor to its field in the header table. A null table leaves the
        /// existing bindings unchanged.
        /// </summary>
        protected override void DoBindingSummaryEditor(DataTable dataSource)
        {
            if (dataSource == null) return;

            DataBinder.BindingTextEdit(txtHappenDay, dataSource, tb_Business.HappenDay);
            DataBinder.BindingTextEdit(txtQty, dataSource, tb_Business.Qty);
            DataBinder.BindingTextEdit(txtAmount, dataSource, tb_Business.Amount);
            DataBinder.BindingTextEdit(txtAppDate, dataSource, tb_Business.AppDate);
            DataBinder.BindingTextEdit(txtAppUser, dataSource, tb_Business.AppUser);
            DataBinder.BindingTextEdit(txtCreatedBy, dataSource, tb_Business.CreatedBy);
            DataBinder.BindingTextEdit(txtCreationDate, dataSource, tb_Business.CreationDate);
            // txtCustomer holds the TraderID that the price tiers look up.
            DataBinder.BindingTextEdit(txtCustomer, dataSource, tb_Business.TraderID);
            DataBinder.BindingTextEdit(txtConnectedID, dataSource, tb_Business.ConnectedID);
            // txtDONO shows OrderID, the order number a new order gets from the save result.
            DataBinder.BindingTextEdit(txtDONO, dataSource, tb_Business.OrderID);
            DataBinder.BindingTextEdit(txtRemark, dataSource, tb_Business.Remark);
            // txtSalesman holds PersonID, which ValidatingSummaryData requires.
            DataBinder.BindingTextEdit(txtSalesman, dataSource, tb_Business.PersonID);
        }

        /// <summary>
        /// Adds an empty detail line. Index 0 appends at the end, and 1 inserts at the focused row.
        /// The new row gets a Queue sort number and focus moves to the new line's first visible
        /// column.
        /// </summary>
        protected override void CreateOneDetail(int buttonIndex)
        {
            // Moves to the last row before an append, so the new row follows it.
            if (buttonIndex == 0)
                gvDetail.MoveLast();

            // With no rows there is no focused row to insert before, so the request becomes an
            // append.
            if (gvDetail.RowCount == 0)
                buttonIndex = 0;//添加一条空行
            // The new row is created from the table but isn't part of it until Rows.Add or
            // InsertAt.
            DataRow row = _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].NewRow();
            // The sort number is generated from the rows currently in the grid, before the new row
            // is added.
            row[tb_BusinessDetail.Queue] = new GenerateSortID().Generate(this.gvDetail, colD_Queue);

            //产生新行
            if (buttonIndex == 0)
            {
                // The row is added to the table first. RefreshDataSource then lets the grid show
                // it before focus moves to the last handle.
                _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows.Add(row);
                this.gcDetail.RefreshDataSource();
                this.gvDetail.FocusedRowHandle = this.gvDetail.RowCount - 1;
            }
            else if (buttonIndex == 1)
            {
                // Inserts at the focused row's index, pushing that row down.
                _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows.InsertAt(row, this.gvDetail.FocusedRowHandle);
                // Focus is set one handle above the grid's focused handle as it stands after the
                // insert.
                this.gvDetail.FocusedRowHandle = this.gvDetail.FocusedRowHandle - 1;
            }
            // In the designer layout the first visible column is the goods code, so typing starts
            // there.
            this.gvDetail.FocusedColumn = this.gvDetail.VisibleColumns[0];
        }

        /// <summary>
        /// Checks that the header has a customer and a salesman through Assertion.AssertEditorEmpty
        /// before the detail lines are handled.
        /// </summary>
        private bool ValidatingSummaryData(DataTable summary)
        {
            Assertion.AssertEditorEmpty(txtCustomer, "客户不能为空!", true);
            Assertion.AssertEditorEmpty(txtSalesman, "经办人不能为空!", true);
            return true;
        }

        /// <summary>
        /// Rejects the save at the first line with an empty goods code or a zero quantity, and
        /// focuses that cell.
        /// </summary>
        private bool ValidatingDetailData(DataTable detail)
        {
            // Walks the grid rows by display text rather than the table passed in, so it sees the
            // lines as shown.
            int i = 0;
            for (i = 0; i < gvDetail.RowCount; i++)
            {
                // The first failing row gets focus on the offending column, and the save stops
                // there.
                if (ConvertEx.ToString(gvDetail.GetRowCellDisplayText(i, tb_BusinessDetail.GoodsID)) == string.Empty)
                {
                    this.gcDetail.Focus();
                    this.gvDetail.FocusedRowHandle = i;
                    gvDetail.FocusedColumn = colD_GoodsID;
                    Msg.Warning("货号不能为空!");
                    return false;
                }
                // Checks the displayed text, so a blank quantity converts to 0 and is rejected
                // like an explicit zero.
                if (ConvertEx.ToDecimal(gvDetail.GetRowCellDisplayText(i, tb_BusinessDetail.Qty)) == 0)
                {
                    this.gcDetail.Focus();
                    this.gvDetail.FocusedRowHandle = i;
                    gvDetail.FocusedColumn = colD_QtySO;
                    Msg.Warning("数量不能为空!");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Runs the summary search with the order number text, the customer, a null third filter,
        /// the salesman and the date range, then shows the results on the summary page.
        /// </summary>
        protected override bool DoSearchSummary()
        {
            DataTable summary = (_BLL as bllBusiness).GetSummaryByParam(
                txt_DocNo.Text, ConvertEx.ToString(this.txt_CustomerID.EditValue),
                null, ConvertEx.ToString(this.txt_Salesman.EditValue), txt_DocDateFrom.DateTime, txt_DocDateTo.DateTime);
            // The result is bound even when it is null or empty.
            DoBindingSummaryGrid(summary);
            ShowSummaryPage(true);
            // Reports whether the search returned any rows. The summary page is shown either way.
            return summary != null && summary.Rows.Count > 0;
        }

        /// <summary>
        /// Binds the detail lines and the attachment list of one loaded order from the same
        /// DataSet.
        /// </summary>
        protected override void DoBindingDetailGrid(DataSet dataSource)
        {
            // Clearing first makes the grid drop its previous binding before the new table is
            // assigned.
            gcDetail.DataSource = null;
            gcDetail.DataSource = dataSource.Tables[tb_BusinessDetail.__TableName];

            // The attachment control works on the DataSet's attachment table, and PostAttachFiles
            // later changes and commits that same table.
            ucAttachment1.StorateStrategy.AttachmentStorage = dataSource.Tables[tb_AttachFile.__TableName];
            ucAttachment1.DoBindDataSource();
        }

        /// <summary>
        /// Prints the order focused in the summary grid, found by the business object's key field.
        /// </summary>
        public override void DoPrint(IButtonInfo button)
        {
            string docNO = GetSummaryFieldValue(_BLL.KeyFieldName);
            // Print, preview and design all use the same report file and differ only in the mode
            // argument (0, 1, 2).
            frmPreviewBusiness.Execute(docNO, "rptBusinessSO.frx", PrintPreview.Print, this);
        }

        /// <summary>
        /// Same report file and key as DoPrint, opened in preview mode.
        /// </summary>
        public override void DoPreview(IButtonInfo button)
        {
            string docNO = GetSummaryFieldValue(_BLL.KeyFieldName);
            frmPreviewBusiness.Execute(docNO, "rptBusinessSO.frx", PrintPreview.Preview, this);
        }

        /// <summary>
        /// Same report file and key as DoPrint, opened in the report designer.
        /// </summary>
        public override void DoPrintDesign(IButtonInfo button)
        {
            string docNO = GetSummaryFieldValue(_BLL.KeyFieldName);
            frmPreviewBusiness.Execute(docNO, "rptBusinessSO.frx", PrintPreview.Design, this);
        }

        /// <summary>
        /// Exports the summary grid as shown, titled with the form's caption, then opens the result
        /// through OpenSelect.
        /// </summary>
        public override void DoExport(IButtonInfo button)
        {
            OpenSelect(ExcelHelp.ExportGridViewToExcel(gvSummary, this.Text));
        }

        /// <summary>
        /// Called when the attachment control has data to post. Attachments are posted straight
        /// away only for an order that already has a number.
        /// </summary>
        private void ucAttachment1_OnPostAttachmentData(object data)
        {
            AssertFocusedRow();
            // In add mode there is no order number yet. DoSave posts pending attachments once the
            // number exists.
            if (_UpdateType == UpdateType.Add) return;
            // The order number comes from the focused summary row, so attachments go to the order
            // focused there.
            string docNo = GetSummaryFieldValue(tb_Business.__KeyName);
            PostAttachFiles(data as DataTable, docNo);
        }

        /// <summary>
        /// Tags newly added attachment rows with docNo, saves them through _BLL and commits the
        /// table. For example, two loaded rows and one new row post only the new row with the order
        /// number.
        /// </summary>
        private void PostAttachFiles(DataTable files, string docNo)
        {
            // Without a document number nothing is posted.
            if (docNo == string.Empty)
                return;

            foreach (DataRow row in files.Rows)
            {
                // Only newly added attachment rows receive the document number. Rows loaded
                // earlier keep theirs.
                if (row.RowState == DataRowState.Added)
                    row[tb_AttachFile.DocID] = docNo;
            }
            // The whole table is handed over. Only the Added rows carry the new DocID.
            _BLL.SaveAttachedFile(files);
            // Accepting changes after posting stops the same rows being sent again by the next
            // post.
            files.AcceptChanges();
        }

        /// <summary>
        /// Sets the form's captions from LanguageProvider after the base class's texts. Most keys
        /// are the control's Name, and a few are prefixed with this form's Name and a dot.
        /// </summary>
        public override void SetLanguage()
        {
            base.SetLanguage();

            btnQuery.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, btnQuery.Name);
            btnEmpty.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, btnEmpty.Name);
            // The search label lab_SONO uses the key of the header label labSONO, so both show the
            // same text.
            lab_SONO.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labSONO.Name);
            lab_CustomerID.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, lab_CustomerID.Name);
            // The search date label uses the form-prefixed key of the header's date label.
            lab_DocDateFrom.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.Name + "." + labHappenDay.Name);
            lab_DocDateTo.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, lab_DocDateTo.Name);

            // The summary footer's count format for the order number column also comes from the
            // language table.
            colSONO.SummaryItem.DisplayFormat = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, "OrderID.SummaryItem.DisplayFormat");
            lblPrompt.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.Name + "." + lblPrompt.Name);
            // Column captions of both grids and of the goods lookup grid are set by SetLanToGrid.
            Library.LanguageProvider.SetLanToGrid(this.gvSummary);
            Library.LanguageProvider.SetLanToGrid(this.gvDetail);
            Library.LanguageProvider.SetLanToGrid(this.CustomGridLookUpEditGoodsID.View);
            //基本信息

            labSONO.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labSONO.Name);
            labOperator.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labOperator.Name);
            labHappenDay.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.Name + "." + labHappenDay.Name);
            labRemark.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labRemark.Name);
            labCustomer.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labCustomer.Name);
            labCreatedBy.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labCreatedBy.Name);
            labCreationDate.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labCreationDate.Name);
            labAgreementID.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labAgreementID.Name);
            labAppUser.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labAppUser.Name);
            labAppDate.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labAppDate.Name);
            labQty.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labQty.Name);


            labAmount.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labAmount.Name);
            // The tooltip key is form-specific, built from this form's Name.
            txtConnectedID.ToolTip = Library.LanguageProvider.GetLanguage(Library.LanguageProvider.CurrentLanguageType, this.Name + ".txtConnectedID.ToolTip");
        }

        /// <summary>
        /// Opens payment for the order focused in the summary grid, using that row's Amount. Zero
        /// or negative amounts open nothing.
        /// </summary>
        public override void DoPayment()
        {
            AssertFocusedRow();
            DataRow summaryRow = _SummaryView.GetDataRow(_SummaryView.FocusedRowHandle);
            decimal amount = ConvertEx.ToDecimal(summaryRow[tb_Business.Amount]);
            // The payment form opens only for an order with a positive amount.
            if (amount > 0)
            {
                // The payment form gets a callback to this form, the form's Name and the amount.
                frmPayment.Execute(new PaymentCallBack(PaymentCallBack), this.Name, amount);
            }
        }

        private void gcSummary_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 根据指定订单编号定位列表当前行处理(处理后可执行对应编辑功能).
        /// </summary>
        /// <param name="docNo">订单编号.</param>
        /// <returns>行索引.</returns>
        public override int LocateFocusedRowHandleByDisplay(string docNo)
        {
            // Matches the order number against the displayed text of colSONO, searching from row
            // 0.
            return this.gvSummary.LocateByDisplayText(0, this.colSONO, docNo);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Holds the components created with it, here the ImageList, so Dispose can release them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components only when called with disposing true, then lets the
        /// base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls. tpSummary, pnlSummary, tcBusiness, tpDetail,
        /// gcNavigator, lblPrompt and pictureBox1 are declared outside this listing and are only
        /// sized or captioned here. The warehouse search, the hidden quantity box, the linked
        /// document editor and their labels are created with Visible false. Editor values such as
        /// txtDONO and txtAmount hold sample text until DoBindingSummaryEditor binds them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBusinessSO));
            this.gcSummary = new DevExpress.XtraGrid.GridControl();
            this.gvSummary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSONO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditTraderName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colHappenDaySO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalesman = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditPerson = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFlagApp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditFlagApp = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colAppUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditAppUser = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colAppDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditCreatedBy = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditTraderNamedel = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcFindGroup = new DevExpress.XtraEditors.PanelControl();
            this.txt_DocNo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_CustomerID = new GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.lab_Salesman = new System.Windows.Forms.Label();
            this.txt_Salesman = new DevExpress.XtraEditors.LookUpEdit();
            this.txt_Warehouse = new GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit();
            this.lab_CustomerID = new System.Windows.Forms.Label();
            this.lab_DocDateTo = new System.Windows.Forms.Label();
            this.lab_DocDateFrom = new System.Windows.Forms.Label();
            this.lab_SONO = new System.Windows.Forms.Label();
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
            this.colD_QtySO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_TagPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Discount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_ShipDay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Remark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditGoodsID = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.LookUpEditColor = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.customGridView2 = new GridLookUpEdit_MultiAutoSearch.CustomGridView();
            this.customGridView1 = new GridLookUpEdit_MultiAutoSearch.CustomGridView();
            this.repositoryItemGridLookUpEdit3View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pcEdit = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabAttachFile = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.ucAttachment1 = new Library.UserControls.ucAttachment();
            this.labQty = new DevExpress.XtraEditors.LabelControl();
            this.labAgreementID = new System.Windows.Forms.Label();
            this.txtQty = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labAmount = new System.Windows.Forms.Label();
            this.labAppDate = new System.Windows.Forms.Label();
            this.labCreationDate = new System.Windows.Forms.Label();
            this.labAppUser = new System.Windows.Forms.Label();
            this.labCreatedBy = new System.Windows.Forms.Label();
            this.labCustomer = new System.Windows.Forms.Label();
            this.labRemark = new System.Windows.Forms.Label();
            this.txtAmount = new DevExpress.XtraEditors.TextEdit();
            this.labHappenDay = new System.Windows.Forms.Label();
            this.labOperator = new System.Windows.Forms.Label();
            this.labSONO = new System.Windows.Forms.Label();
            this.txtCreatedBy = new DevExpress.XtraEditors.LookUpEdit();
            this.txtCreationDate = new DevExpress.XtraEditors.DateEdit();
            this.txtSalesman = new DevExpress.XtraEditors.LookUpEdit();
            this.txtAppUser = new DevExpress.XtraEditors.LookUpEdit();
            this.txtCustomer = new GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.txtHappenDay = new DevExpress.XtraEditors.DateEdit();
            this.txtAppDate = new DevExpress.XtraEditors.DateEdit();
            this.txtDONO = new DevExpress.XtraEditors.TextEdit();
            this.txtConnectedID = new DevExpress.XtraEditors.ButtonEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditFlagApp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditAppUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditCreatedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditTraderNamedel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindGroup)).BeginInit();
            this.gcFindGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CustomerID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Salesman.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Warehouse.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabAttachFile)).BeginInit();
            this.xtraTabAttachFile.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreationDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreationDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesman.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHappenDay.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHappenDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDONO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConnectedID.Properties)).BeginInit();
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
            this.tpSummary.Size = new System.Drawing.Size(1005, 578);
            // 
            // pnlSummary
            // 
            this.pnlSummary.Size = new System.Drawing.Size(1012, 608);
            // 
            // tcBusiness
            // 
            this.tcBusiness.Size = new System.Drawing.Size(1012, 608);
            // 
            // tpDetail
            // 
            this.tpDetail.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.tpDetail.Appearance.PageClient.Options.UseBackColor = true;
            this.tpDetail.Controls.Add(this.panelDetailPage);
            this.tpDetail.Size = new System.Drawing.Size(1005, 578);
            // 
            // gcNavigator
            // 
            this.gcNavigator.Size = new System.Drawing.Size(1012, 26);
            // 
            // lblPrompt
            // 
            this.lblPrompt.Size = new System.Drawing.Size(131, 14);
            this.lblPrompt.Text = "销售订单(Sales Order).";
            // 
            // gcSummary
            // 
            this.gcSummary.Dock = System.Windows.Forms.DockStyle.Fill;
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
            this.LookUpEditTraderNamedel,
            this.LookUpEditFlagApp,
            this.LookUpEditTraderName,
            this.LookUpEditPerson,
            this.LookUpEditCreatedBy,
            this.LookUpEditAppUser});
            this.gcSummary.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gcSummary.Size = new System.Drawing.Size(1005, 522);
            this.gcSummary.TabIndex = 16;
            this.gcSummary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSummary});
            this.gcSummary.Click += new System.EventHandler(this.gcSummary_Click);
            // 
            // gvSummary
            // 
            this.gvSummary.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvSummary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSONO,
            this.colCustomerName,
            this.colHappenDaySO,
            this.colSalesman,
            this.colQty,
            this.colAmount,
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
            // colSONO
            // 
            this.colSONO.Caption = "订单编号";
            this.colSONO.FieldName = "OrderID";
            this.colSONO.Name = "colSONO";
            this.colSONO.SummaryItem.DisplayFormat = "记录：{0}";
            this.colSONO.SummaryItem.FieldName = "OrderNo";
            this.colSONO.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colSONO.Visible = true;
            this.colSONO.VisibleIndex = 0;
            this.colSONO.Width = 96;
            // 
            // colCustomerName
            // 
            this.colCustomerName.Caption = "客户名称";
            this.colCustomerName.ColumnEdit = this.LookUpEditTraderName;
            this.colCustomerName.FieldName = "TraderID";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 1;
            this.colCustomerName.Width = 142;
            // 
            // LookUpEditTraderName
            // 
            this.LookUpEditTraderName.AutoHeight = false;
            this.LookUpEditTraderName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditTraderName.Name = "LookUpEditTraderName";
            this.LookUpEditTraderName.NullText = "";
            // 
            // colHappenDaySO
            // 
            this.colHappenDaySO.Caption = "订货日期";
            this.colHappenDaySO.FieldName = "HappenDay";
            this.colHappenDaySO.Name = "colHappenDaySO";
            this.colHappenDaySO.Visible = true;
            this.colHappenDaySO.VisibleIndex = 2;
            // 
            // colSalesman
            // 
            this.colSalesman.Caption = "业务员";
            this.colSalesman.ColumnEdit = this.LookUpEditPerson;
            this.colSalesman.FieldName = "PersonID";
            this.colSalesman.Name = "colSalesman";
            this.colSalesman.Visible = true;
            this.colSalesman.VisibleIndex = 3;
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
            this.colQty.Caption = "订货数量";
            this.colQty.FieldName = "Qty";
            this.colQty.Name = "colQty";
            this.colQty.SummaryItem.DisplayFormat = "{0}";
            this.colQty.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQty.Visible = true;
            this.colQty.VisibleIndex = 4;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "订货金额";
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.SummaryItem.DisplayFormat = "{0}";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 5;
            // 
            // colFlagApp
            // 
            this.colFlagApp.Caption = "审核";
            this.colFlagApp.ColumnEdit = this.LookUpEditFlagApp;
            this.colFlagApp.FieldName = "AppFlag";
            this.colFlagApp.Name = "colFlagApp";
            this.colFlagApp.Visible = true;
            this.colFlagApp.VisibleIndex = 6;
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
            this.colAppUser.VisibleIndex = 7;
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
            this.colAppDate.VisibleIndex = 8;
            // 
            // colCreationDate
            // 
            this.colCreationDate.Caption = "创建日期";
            this.colCreationDate.FieldName = "CreationDate";
            this.colCreationDate.Name = "colCreationDate";
            this.colCreationDate.Visible = true;
            this.colCreationDate.VisibleIndex = 9;
            // 
            // colCreatedBy
            // 
            this.colCreatedBy.Caption = "创建者";
            this.colCreatedBy.ColumnEdit = this.LookUpEditCreatedBy;
            this.colCreatedBy.FieldName = "CreatedBy";
            this.colCreatedBy.Name = "colCreatedBy";
            this.colCreatedBy.Visible = true;
            this.colCreatedBy.VisibleIndex = 10;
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
            this.colRemark.VisibleIndex = 11;
            this.colRemark.Width = 229;
            // 
            // LookUpEditTraderNamedel
            // 
            this.LookUpEditTraderNamedel.AutoHeight = false;
            this.LookUpEditTraderNamedel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditTraderNamedel.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TraderName", "TraderName")});
            this.LookUpEditTraderNamedel.Name = "LookUpEditTraderNamedel";
            this.LookUpEditTraderNamedel.NullText = "";
            // 
            // gcFindGroup
            // 
            this.gcFindGroup.Controls.Add(this.txt_DocNo);
            this.gcFindGroup.Controls.Add(this.txt_CustomerID);
            this.gcFindGroup.Controls.Add(this.label1);
            this.gcFindGroup.Controls.Add(this.lab_Salesman);
            this.gcFindGroup.Controls.Add(this.txt_Salesman);
            this.gcFindGroup.Controls.Add(this.txt_Warehouse);
            this.gcFindGroup.Controls.Add(this.lab_CustomerID);
            this.gcFindGroup.Controls.Add(this.lab_DocDateTo);
            this.gcFindGroup.Controls.Add(this.lab_DocDateFrom);
            this.gcFindGroup.Controls.Add(this.lab_SONO);
            this.gcFindGroup.Controls.Add(this.btnEmpty);
            this.gcFindGroup.Controls.Add(this.btnQuery);
            this.gcFindGroup.Controls.Add(this.txt_DocDateTo);
            this.gcFindGroup.Controls.Add(this.pictureBox3);
            this.gcFindGroup.Controls.Add(this.txt_DocDateFrom);
            this.gcFindGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcFindGroup.Location = new System.Drawing.Point(0, 0);
            this.gcFindGroup.Name = "gcFindGroup";
            this.gcFindGroup.Size = new System.Drawing.Size(1005, 56);
            this.gcFindGroup.TabIndex = 15;
            // 
            // txt_DocNo
            // 
            this.txt_DocNo.Location = new System.Drawing.Point(142, 5);
            this.txt_DocNo.Name = "txt_DocNo";
            this.txt_DocNo.Properties.ActionButtonIndex = 1;
            this.txt_DocNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_DocNo.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.txt_DocNo.Properties.ImmediatePopup = true;
            this.txt_DocNo.Properties.NullValuePrompt = "(不限)";
            this.txt_DocNo.Size = new System.Drawing.Size(100, 21);
            this.txt_DocNo.TabIndex = 290;
            // 
            // txt_CustomerID
            // 
            this.txt_CustomerID.Location = new System.Drawing.Point(142, 29);
            this.txt_CustomerID.Name = "txt_CustomerID";
            this.txt_CustomerID.Properties.ActionButtonIndex = 1;
            this.txt_CustomerID.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txt_CustomerID.Properties.AutoComplete = false;
            this.txt_CustomerID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "清除内容", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_CustomerID.Properties.NullText = "";
            this.txt_CustomerID.Properties.NullValuePrompt = "(不限)";
            this.txt_CustomerID.Properties.PopupFormSize = new System.Drawing.Size(281, 210);
            this.txt_CustomerID.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txt_CustomerID.Size = new System.Drawing.Size(285, 21);
            this.txt_CustomerID.TabIndex = 289;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(794, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 14);
            this.label1.TabIndex = 258;
            this.label1.Text = "出货仓库:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label1.Visible = false;
            // 
            // lab_Salesman
            // 
            this.lab_Salesman.Location = new System.Drawing.Point(257, 8);
            this.lab_Salesman.Name = "lab_Salesman";
            this.lab_Salesman.Size = new System.Drawing.Size(67, 14);
            this.lab_Salesman.TabIndex = 257;
            this.lab_Salesman.Text = "销售员:";
            this.lab_Salesman.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_Salesman
            // 
            this.txt_Salesman.Location = new System.Drawing.Point(327, 5);
            this.txt_Salesman.Name = "txt_Salesman";
            this.txt_Salesman.Properties.ActionButtonIndex = 1;
            this.txt_Salesman.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "清除内容", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_Salesman.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PersonID", 60, "编号"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PersonName", 100, "员工姓名")});
            this.txt_Salesman.Properties.NullText = "";
            this.txt_Salesman.Properties.NullValuePrompt = "(不限)";
            this.txt_Salesman.Properties.PopupWidth = 160;
            this.txt_Salesman.Size = new System.Drawing.Size(100, 21);
            this.txt_Salesman.TabIndex = 256;
            // 
            // txt_Warehouse
            // 
            this.txt_Warehouse.Location = new System.Drawing.Point(873, 25);
            this.txt_Warehouse.Name = "txt_Warehouse";
            this.txt_Warehouse.Properties.ActionButtonIndex = 1;
            this.txt_Warehouse.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txt_Warehouse.Properties.AutoComplete = false;
            this.txt_Warehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "清除内容", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_Warehouse.Properties.NullText = "";
            this.txt_Warehouse.Properties.NullValuePrompt = "(不限)";
            this.txt_Warehouse.Properties.PopupFormSize = new System.Drawing.Size(289, 210);
            this.txt_Warehouse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txt_Warehouse.Size = new System.Drawing.Size(100, 21);
            this.txt_Warehouse.TabIndex = 255;
            this.txt_Warehouse.Visible = false;
            // 
            // lab_CustomerID
            // 
            this.lab_CustomerID.Location = new System.Drawing.Point(72, 32);
            this.lab_CustomerID.Name = "lab_CustomerID";
            this.lab_CustomerID.Size = new System.Drawing.Size(67, 14);
            this.lab_CustomerID.TabIndex = 253;
            this.lab_CustomerID.Text = "\u3000\u3000客户:";
            this.lab_CustomerID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_DocDateTo
            // 
            this.lab_DocDateTo.Location = new System.Drawing.Point(442, 32);
            this.lab_DocDateTo.Name = "lab_DocDateTo";
            this.lab_DocDateTo.Size = new System.Drawing.Size(67, 14);
            this.lab_DocDateTo.TabIndex = 252;
            this.lab_DocDateTo.Text = "至:";
            this.lab_DocDateTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_DocDateFrom
            // 
            this.lab_DocDateFrom.Location = new System.Drawing.Point(442, 8);
            this.lab_DocDateFrom.Name = "lab_DocDateFrom";
            this.lab_DocDateFrom.Size = new System.Drawing.Size(67, 14);
            this.lab_DocDateFrom.TabIndex = 251;
            this.lab_DocDateFrom.Text = "业务日期:";
            this.lab_DocDateFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_SONO
            // 
            this.lab_SONO.Location = new System.Drawing.Point(72, 8);
            this.lab_SONO.Name = "lab_SONO";
            this.lab_SONO.Size = new System.Drawing.Size(67, 14);
            this.lab_SONO.TabIndex = 250;
            this.lab_SONO.Text = "订单编号:";
            this.lab_SONO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.txt_DocDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_DocDateTo.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.txt_DocDateTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_DocDateTo.Size = new System.Drawing.Size(100, 21);
            this.txt_DocDateTo.TabIndex = 3;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = SalesModule.Properties.Resources.find50x50;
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
            this.txt_DocDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_DocDateFrom.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.txt_DocDateFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_DocDateFrom.Size = new System.Drawing.Size(100, 21);
            this.txt_DocDateFrom.TabIndex = 2;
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
            this.gcDetail.Location = new System.Drawing.Point(0, 0);
            this.gcDetail.MainView = this.gvDetail;
            this.gcDetail.Name = "gcDetail";
            this.gcDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.LookUpEditGoodsID,
            this.CustomGridLookUpEditGoodsID,
            this.LookUpEditColor});
            this.gcDetail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gcDetail.Size = new System.Drawing.Size(1005, 439);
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
            this.colD_QtySO,
            this.colD_TagPrice,
            this.colD_Discount,
            this.colD_Price,
            this.colD_Amount,
            this.colD_ShipDay,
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
            // colD_QtySO
            // 
            this.colD_QtySO.Caption = "数量";
            this.colD_QtySO.FieldName = "Qty";
            this.colD_QtySO.Name = "colD_QtySO";
            this.colD_QtySO.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colD_QtySO.Visible = true;
            this.colD_QtySO.VisibleIndex = 8;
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
            // colD_ShipDay
            // 
            this.colD_ShipDay.Caption = "货期";
            this.colD_ShipDay.FieldName = "ShipDay";
            this.colD_ShipDay.Name = "colD_ShipDay";
            this.colD_ShipDay.Visible = true;
            this.colD_ShipDay.VisibleIndex = 10;
            this.colD_ShipDay.Width = 90;
            // 
            // colD_Remark
            // 
            this.colD_Remark.Caption = "备注";
            this.colD_Remark.FieldName = "Remark";
            this.colD_Remark.Name = "colD_Remark";
            this.colD_Remark.Visible = true;
            this.colD_Remark.VisibleIndex = 11;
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
            this.pcEdit.Controls.Add(this.xtraTabAttachFile);
            this.pcEdit.Controls.Add(this.labQty);
            this.pcEdit.Controls.Add(this.labAgreementID);
            this.pcEdit.Controls.Add(this.txtQty);
            this.pcEdit.Controls.Add(this.panelControl1);
            this.pcEdit.Controls.Add(this.txtConnectedID);
            this.pcEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.pcEdit.Location = new System.Drawing.Point(0, 0);
            this.pcEdit.Name = "pcEdit";
            this.pcEdit.Size = new System.Drawing.Size(1005, 139);
            this.pcEdit.TabIndex = 15;
            // 
            // xtraTabAttachFile
            // 
            this.xtraTabAttachFile.Location = new System.Drawing.Point(582, 4);
            this.xtraTabAttachFile.Name = "xtraTabAttachFile";
            this.xtraTabAttachFile.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabAttachFile.Size = new System.Drawing.Size(240, 128);
            this.xtraTabAttachFile.TabIndex = 235;
            this.xtraTabAttachFile.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.ucAttachment1);
            this.xtraTabPage1.Image = SalesModule.Properties.Resources._16_AttachFile;
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(233, 97);
            this.xtraTabPage1.Text = "附件";
            // 
            // ucAttachment1
            // 
            this.ucAttachment1.BackColor = System.Drawing.Color.Transparent;
            this.ucAttachment1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAttachment1.Location = new System.Drawing.Point(0, 0);
            this.ucAttachment1.MinimumSize = new System.Drawing.Size(233, 93);
            this.ucAttachment1.Name = "ucAttachment1";
            this.ucAttachment1.Padding = new System.Windows.Forms.Padding(2);
            this.ucAttachment1.Size = new System.Drawing.Size(233, 97);
            this.ucAttachment1.StorateStrategy = null;
            this.ucAttachment1.TabIndex = 0;
            // 
            // labQty
            // 
            this.labQty.Location = new System.Drawing.Point(800, 58);
            this.labQty.Name = "labQty";
            this.labQty.Size = new System.Drawing.Size(60, 14);
            this.labQty.TabIndex = 234;
            this.labQty.Text = "\u3000\u3000数量：";
            this.labQty.Visible = false;
            // 
            // labAgreementID
            // 
            this.labAgreementID.Location = new System.Drawing.Point(796, 96);
            this.labAgreementID.Name = "labAgreementID";
            this.labAgreementID.Size = new System.Drawing.Size(67, 14);
            this.labAgreementID.TabIndex = 255;
            this.labAgreementID.Text = "引用单据:";
            this.labAgreementID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labAgreementID.Visible = false;
            // 
            // txtQty
            // 
            this.txtQty.EditValue = "66666666";
            this.txtQty.Location = new System.Drawing.Point(866, 55);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(100, 21);
            this.txtQty.TabIndex = 233;
            this.txtQty.Visible = false;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.labAmount);
            this.panelControl1.Controls.Add(this.labAppDate);
            this.panelControl1.Controls.Add(this.labCreationDate);
            this.panelControl1.Controls.Add(this.labAppUser);
            this.panelControl1.Controls.Add(this.labCreatedBy);
            this.panelControl1.Controls.Add(this.labCustomer);
            this.panelControl1.Controls.Add(this.labRemark);
            this.panelControl1.Controls.Add(this.txtAmount);
            this.panelControl1.Controls.Add(this.labHappenDay);
            this.panelControl1.Controls.Add(this.labOperator);
            this.panelControl1.Controls.Add(this.labSONO);
            this.panelControl1.Controls.Add(this.txtCreatedBy);
            this.panelControl1.Controls.Add(this.txtCreationDate);
            this.panelControl1.Controls.Add(this.txtSalesman);
            this.panelControl1.Controls.Add(this.txtAppUser);
            this.panelControl1.Controls.Add(this.txtCustomer);
            this.panelControl1.Controls.Add(this.txtRemark);
            this.panelControl1.Controls.Add(this.txtHappenDay);
            this.panelControl1.Controls.Add(this.txtAppDate);
            this.panelControl1.Controls.Add(this.txtDONO);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(576, 139);
            this.panelControl1.TabIndex = 224;
            // 
            // labAmount
            // 
            this.labAmount.Location = new System.Drawing.Point(7, 59);
            this.labAmount.Name = "labAmount";
            this.labAmount.Size = new System.Drawing.Size(67, 14);
            this.labAmount.TabIndex = 262;
            this.labAmount.Text = "金额:";
            this.labAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labAppDate
            // 
            this.labAppDate.Location = new System.Drawing.Point(392, 59);
            this.labAppDate.Name = "labAppDate";
            this.labAppDate.Size = new System.Drawing.Size(67, 14);
            this.labAppDate.TabIndex = 257;
            this.labAppDate.Text = "审核日期:";
            this.labAppDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labCreationDate
            // 
            this.labCreationDate.Location = new System.Drawing.Point(392, 35);
            this.labCreationDate.Name = "labCreationDate";
            this.labCreationDate.Size = new System.Drawing.Size(67, 14);
            this.labCreationDate.TabIndex = 256;
            this.labCreationDate.Text = "制单日期:";
            this.labCreationDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labAppUser
            // 
            this.labAppUser.Location = new System.Drawing.Point(199, 59);
            this.labAppUser.Name = "labAppUser";
            this.labAppUser.Size = new System.Drawing.Size(67, 14);
            this.labAppUser.TabIndex = 253;
            this.labAppUser.Text = "审核人:";
            this.labAppUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labCreatedBy
            // 
            this.labCreatedBy.Location = new System.Drawing.Point(199, 35);
            this.labCreatedBy.Name = "labCreatedBy";
            this.labCreatedBy.Size = new System.Drawing.Size(67, 14);
            this.labCreatedBy.TabIndex = 252;
            this.labCreatedBy.Text = "制单人:";
            this.labCreatedBy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labCustomer
            // 
            this.labCustomer.Location = new System.Drawing.Point(199, 10);
            this.labCustomer.Name = "labCustomer";
            this.labCustomer.Size = new System.Drawing.Size(67, 14);
            this.labCustomer.TabIndex = 251;
            this.labCustomer.Text = "客户:";
            this.labCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labRemark
            // 
            this.labRemark.Location = new System.Drawing.Point(7, 83);
            this.labRemark.Name = "labRemark";
            this.labRemark.Size = new System.Drawing.Size(67, 14);
            this.labRemark.TabIndex = 249;
            this.labRemark.Text = "备注:";
            this.labRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAmount
            // 
            this.txtAmount.EditValue = "88,888.88";
            this.txtAmount.Location = new System.Drawing.Point(77, 56);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(100, 21);
            this.txtAmount.TabIndex = 221;
            // 
            // labHappenDay
            // 
            this.labHappenDay.Location = new System.Drawing.Point(392, 11);
            this.labHappenDay.Name = "labHappenDay";
            this.labHappenDay.Size = new System.Drawing.Size(67, 14);
            this.labHappenDay.TabIndex = 248;
            this.labHappenDay.Text = "业务日期:";
            this.labHappenDay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labOperator
            // 
            this.labOperator.Location = new System.Drawing.Point(7, 35);
            this.labOperator.Name = "labOperator";
            this.labOperator.Size = new System.Drawing.Size(67, 14);
            this.labOperator.TabIndex = 244;
            this.labOperator.Text = "经办人:";
            this.labOperator.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labSONO
            // 
            this.labSONO.Location = new System.Drawing.Point(7, 10);
            this.labSONO.Name = "labSONO";
            this.labSONO.Size = new System.Drawing.Size(67, 14);
            this.labSONO.TabIndex = 238;
            this.labSONO.Text = "订单编号:";
            this.labSONO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCreatedBy
            // 
            this.txtCreatedBy.Location = new System.Drawing.Point(270, 32);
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
            this.txtCreationDate.Location = new System.Drawing.Point(462, 32);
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
            this.txtSalesman.Location = new System.Drawing.Point(77, 32);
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
            this.txtAppUser.Location = new System.Drawing.Point(270, 56);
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
            this.txtCustomer.Properties.AutoComplete = false;
            this.txtCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCustomer.Properties.NullText = "";
            this.txtCustomer.Properties.PopupFormSize = new System.Drawing.Size(289, 210);
            this.txtCustomer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtCustomer.Size = new System.Drawing.Size(100, 21);
            this.txtCustomer.TabIndex = 223;
            // 
            // txtRemark
            // 
            this.txtRemark.EditValue = "无备注";
            this.txtRemark.Location = new System.Drawing.Point(77, 80);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(485, 52);
            this.txtRemark.TabIndex = 21;
            // 
            // txtHappenDay
            // 
            this.txtHappenDay.EditValue = new System.DateTime(2010, 10, 1, 0, 0, 0, 0);
            this.txtHappenDay.Location = new System.Drawing.Point(462, 8);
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
            this.txtAppDate.Location = new System.Drawing.Point(462, 56);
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
            // txtConnectedID
            // 
            this.txtConnectedID.EditValue = "";
            this.txtConnectedID.Location = new System.Drawing.Point(866, 94);
            this.txtConnectedID.Name = "txtConnectedID";
            this.txtConnectedID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtConnectedID.Size = new System.Drawing.Size(100, 21);
            this.txtConnectedID.TabIndex = 230;
            this.txtConnectedID.ToolTip = "引用[采购订单]并导入单据明细";
            this.txtConnectedID.Visible = false;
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
            this.panelDetailPage.Size = new System.Drawing.Size(1005, 578);
            this.panelDetailPage.TabIndex = 17;
            // 
            // panelControl6
            // 
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.gcDetail);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl6.Location = new System.Drawing.Point(0, 139);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(1005, 439);
            this.panelControl6.TabIndex = 17;
            // 
            // frmBusinessSO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(1012, 634);
            this.Name = "frmBusinessSO";
            this.Text = "销售订单";
            this.Load += new System.EventHandler(this.frmBusinessSO_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditFlagApp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditAppUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditCreatedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditTraderNamedel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindGroup)).EndInit();
            this.gcFindGroup.ResumeLayout(false);
            this.gcFindGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DocNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CustomerID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Salesman.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Warehouse.Properties)).EndInit();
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
            this.pcEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabAttachFile)).EndInit();
            this.xtraTabAttachFile.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreationDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreationDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesman.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHappenDay.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHappenDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDONO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConnectedID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDetailPage)).EndInit();
            this.panelDetailPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The summary grid that DoSearchSummary fills and that print, payment and attachments read
        /// the focused order from.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcSummary;
        /// <summary>
        /// Its Count footer on OrderID and its Sum footers on Qty and Amount are set in
        /// InitializeComponent.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvSummary;
        /// <summary>
        /// The search panel handed to BindingSummarySearchPanel together with the query and clear
        /// buttons.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl gcFindGroup;
        private DevExpress.XtraEditors.SimpleButton btnEmpty;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        /// <summary>
        /// The upper bound of the search date range, passed as a DateTime to GetSummaryByParam.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit txt_DocDateTo;
        private System.Windows.Forms.PictureBox pictureBox3;
        /// <summary>
        /// The lower bound of the search date range.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit txt_DocDateFrom;
        /// <summary>
        /// The detail grid, whose embedded navigator clicks go to OnEmbeddedNavigatorButtonClick.
        /// </summary>
        private GridLookUpEdit_MultiAutoSearch.CustomGridControl gcDetail;
        /// <summary>
        /// The detail view that all line editing, focus handling and the footer sums work through.
        /// </summary>
        private GridLookUpEdit_MultiAutoSearch.CustomGridView gvDetail;
        /// <summary>
        /// The Queue column has no Visible setting in the designer, so it isn't shown, though
        /// GenerateSortID reads it for new sort numbers.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colD_Queue;
        private DevExpress.XtraEditors.PanelControl pcEdit;
        /// <summary>
        /// Read-only in every state, as set in ButtonStateChanged.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtDONO;
        private DevExpress.XtraEditors.DateEdit txtHappenDay;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraEditors.DateEdit txtCreationDate;
        private DevExpress.XtraEditors.DateEdit txtAppDate;
        /// <summary>
        /// Uses CustomGridLookUpEditGoodsID as its editor, whose Validating event is handled by
        /// OnStockCode_Validating.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colD_GoodsID;
        /// <summary>
        /// Read-only in the grid. Its value comes only from UpdateDetailAmount, and its Sum footer
        /// feeds txtAmount.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colD_Amount;
        /// <summary>
        /// Editable. A change here derives Discount from TagPrice.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colD_Price;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Remark;
        /// <summary>
        /// The order number column, matched by LocateFocusedRowHandleByDisplay and printed through
        /// the key field.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colSONO;
        private DevExpress.XtraGrid.Columns.GridColumn colHappenDaySO;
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
        /// <summary>
        /// Disabled in ButtonStateChanged and filled from the detail Amount sum.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraEditors.PanelControl panelDetailPage;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.LookUpEdit txtCreatedBy;
        private DevExpress.XtraEditors.LookUpEdit txtAppUser;
        private DevExpress.XtraEditors.LookUpEdit txtSalesman;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditTraderNamedel;
        /// <summary>
        /// Holds the customer TraderID that decides the price tier for new lines.
        /// </summary>
        private GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit txtCustomer;
        /// <summary>
        /// Bound to field Qty. Its Sum footer feeds txtQty and the line amount uses its value.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colD_QtySO;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditGoodsID;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit3View;
        /// <summary>
        /// The goods lookup used by the detail goods column, bound to the cached Goods table.
        /// </summary>
        private GridLookUpEdit_MultiAutoSearch.RepositoryItemCustomGridLookUpEdit CustomGridLookUpEditGoodsID;
        private GridLookUpEdit_MultiAutoSearch.CustomGridView repositoryItemCustomGridLookUpEdit1View;
        private GridLookUpEdit_MultiAutoSearch.CustomGridView customGridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditFlagApp;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Specifications;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditTraderName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditPerson;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditAppUser;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditCreatedBy;
        /// <summary>
        /// Editable. A change here derives Price as Discount × TagPrice, subject to the user's
        /// discount floor.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colD_Discount;
        /// <summary>
        /// Read-only. It is the base for both Discount and Price derivations.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colD_TagPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Color;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditColor;
        private GridLookUpEdit_MultiAutoSearch.CustomGridView customGridView2;
        private DevExpress.XtraEditors.LabelControl labQty;
        /// <summary>
        /// Hidden in the designer, yet UpdateTotalAmountAndQty writes the quantity sum into it.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtQty;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        /// <summary>
        /// Set to today plus seven days for a new goods line and checked against today for scanned
        /// rows.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colD_ShipDay;
        private DevExpress.XtraTab.XtraTabControl xtraTabAttachFile;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        /// <summary>
        /// Attachment list bound to the order's attachment table and posted through
        /// PostAttachFiles.
        /// </summary>
        private Library.UserControls.ucAttachment ucAttachment1;
        private DevExpress.XtraEditors.ButtonEdit txtConnectedID;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Unit;
        private System.Windows.Forms.Label labSONO;
        private System.Windows.Forms.Label labOperator;
        private System.Windows.Forms.Label labHappenDay;
        private System.Windows.Forms.Label labRemark;
        private System.Windows.Forms.Label labAppUser;
        private System.Windows.Forms.Label labCreatedBy;
        private System.Windows.Forms.Label labCustomer;
        private System.Windows.Forms.Label labAppDate;
        private System.Windows.Forms.Label labCreationDate;
        private System.Windows.Forms.Label labAgreementID;
        private System.Windows.Forms.Label lab_CustomerID;
        private System.Windows.Forms.Label lab_DocDateTo;
        private System.Windows.Forms.Label lab_DocDateFrom;
        private System.Windows.Forms.Label lab_SONO;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lab_Salesman;
        /// <summary>
        /// Search salesman filter, passed by EditValue to the summary search.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit txt_Salesman;
        /// <summary>
        /// Hidden warehouse filter bound to the Warehouse cache. Its value isn't passed to the
        /// summary search.
        /// </summary>
        private GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit txt_Warehouse;
        /// <summary>
        /// Search order number, passed to GetSummaryByParam by its Text.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit txt_DocNo;
        /// <summary>
        /// Search customer filter, bound to the same grade-filtered trader view as the header
        /// customer.
        /// </summary>
        private GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit txt_CustomerID;
        private System.Windows.Forms.Label labAmount;

        #endregion
	}
}
