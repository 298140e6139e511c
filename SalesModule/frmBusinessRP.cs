/*
 * Provides an after-sales service document form on top of frmBaseBusinessForm, with two pages. The
 * summary page lists documents found by number, customer, warehouse, salesman and date range. The
 * detail page edits one document's header and its service lines. Load runs InitializeForm, which
 * creates the bllBusiness object, binds lookup editors to the cached dictionaries, attaches the
 * grid handlers and then calls the base initializer. Lines reach the detail grid by typing a
 * service code, through a scan result, or by copying lines from a referenced document. Each path
 * writes cells of the focused row, while OnCellValueChanged, guarded by the shared IsDiscountEvent
 * flag, keeps discount, price, amount and the header totals in step. DoSave drops lines with no
 * code, validates, saves through the business object and then posts attachments under the returned
 * document number.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using DevExpress.XtraEditors;
using Library;
using Core.Interfaces;
using SalesModule;
using DevExpress.XtraGrid;
using GridLookUpEdit_MultiAutoSearch;
using Business;
using Models;

namespace SalesModule
{
	/// <summary>
	/// 售后服务单据
	/// </summary>						
	public class frmBusinessRP : frmBaseBusinessForm
	{
		#region 成员变量
		
		/// <summary>
		/// 折扣与单价联动更新中的标志，防止重复触发
		/// </summary>
		private bool IsDiscountEvent = false;

		#endregion
		
		#region 构造方法
		/// <summary>
		/// 构造方法
		/// </summary>
		public frmBusinessRP()
		{
			// Builds the designer controls only; the event handlers and lookup data sources are
			// attached later, when Load calls InitializeForm.
			InitializeComponent();
		}		

		#endregion		
		#region 窗体载入和关闭事件
		/// <summary>
		/// 窗体载入
		/// </summary>		
		private void frmBusinessRP_Load(object sender, System.EventArgs e)
		{
			// All handler wiring and lookup binding happen here, once per load, through
			// InitializeForm.
			InitializeForm();
		}

		/// <summary>
		/// Sets the members the base form reads (_BLL, the two views, the goods cache and the first
		/// editor), wires the grid and editor events and binds every lookup editor, then hands over
		/// to base.InitializeForm, so those members are already in place when the base code runs.
		/// </summary>
		protected override void InitializeForm()
		{
			// One business object serves this form, keyed by the form's Name; saving, searching,
			// payment and attachments all go through it.
			_BLL = new bllBusiness(this.Name, 0);
			_SummaryView = new DevGridView(gvSummary);
			_DetailView = gvDetail;
			// Line lookups use the service dictionary, so the detail grid's code column holds
			// service codes.
			_GoodsCache = DataDictCache.Cache.Service;
			_ActiveEditor = txtCustomer;
			BindingSummarySearchPanel(btnQuery, btnEmpty, null, gcFindGroup);
			gvSummary.FocusedRowChanged += gvSummary_FocusedRowChanged;
			// Both grids draw row numbers through the same GridMovetor handler; only the detail
			// grid also takes its KeyDown handler.
			gvSummary.CustomDrawRowIndicator += GridMovetor.gvDetail_CustomDrawRowIndicator;
			gvDetail.KeyDown += GridMovetor.OnDetailGridViewKeyDown;
			gvDetail.CustomDrawRowIndicator += GridMovetor.gvDetail_CustomDrawRowIndicator;
			frmGridCustomize.RegisterGrid(gvDetail);
			DevStyle.SetGridControlLayout(gcDetail, true);
			DevStyle.SetDetailGridViewLayout(gvDetail);
			gcDetail.EmbeddedNavigator.ButtonClick += OnEmbeddedNavigatorButtonClick;
			// Every cell change in the detail grid, including the writes this class makes itself,
			// goes through OnCellValueChanged.
			gvDetail.CellValueChanged += OnCellValueChanged;
			txtConnectedID.ButtonClick += txtConnectedID_ButtonClick;
			// The handler sits on the column's repository editor, so it runs for whichever
			// service-code cell is being edited.
			colD_ServiceID.ColumnEdit.Validating += OnStockCode_Validating;
			// Attachment posts from the control arrive in ucAttachment1_OnPostAttachmentData,
			// which holds them back for new documents.
			ucAttachment1.OnPostAttachmentData += ucAttachment1_OnPostAttachmentData;

			// The service code column shows and stores ServiceID from the service dictionary.
			DataBinder.BindingLookupEditDataSource(CustomGridLookUpEditGoodsID, DataDictCache.Cache.Service, "ServiceID", "ServiceID");
			// Only traders in these grades are offered as customers.
			DataView customers = new DataView(DataDictCache.Cache.Trader);
			customers.RowFilter = " TraderGrade in (1,2,4,8,2048,4096,8192,16384) ";
			// The header customer editor and the search-panel customer editor both offer only the
			// filtered customers. LookUpEditTraderName, the summary grid's editor, uses the full
			// trader table, so any stored trader still shows a name.
			DataBinder.BindingLookupEditDataSource(txtCustomer, customers, "TraderName", "TraderID");
			DataBinder.BindingLookupEditDataSource(txt_CustomerID, customers, "TraderName", "TraderID");
			DataBinder.BindingLookupEditDataSource(LookUpEditTraderName, DataDictCache.Cache.Trader, "TraderName", "TraderID");
			// Warehouse, person, user and approval-flag lookups each bind a header editor, a
			// search editor or a grid repository item to the same cached table, showing the name
			// and storing the ID.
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
			// Called last so the members and handlers set above are in place.
			base.InitializeForm();
		}

		#endregion

		#region 键盘和鼠标事件
		/// <summary>
		/// 商品编号输入框验证
		/// </summary>		
		private void OnStockCode_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
            //不在编辑和增加模式，跳出退出
            if (!this.IsAddOrEditMode)
                return;

            //为空白，跳出退出
			if (string.IsNullOrEmpty((sender as ButtonEdit).Text))
				return;

			//商品代码
			string StockCode = (sender as ButtonEdit).EditValue.ToString().Trim();

			//根据输入的代码，检索数据字典
			DataRow[] rows = Business.DataDictCache.Cache.Service.Select(" ServiceID='" + StockCode.Replace("'", "''") + "'");

			//服务代码存在
			if (rows.Length > 0)
			{
				// 进行进一步处理，返回检索结果行
				SearchStockCallBack(rows[0]);						
			}
			else
			{
				// Cancelling keeps focus in the editor until a known service code is entered.
				e.Cancel = true;
				// Only an unknown code shows this warning; a known code instead fills the focused
				// row through SearchStockCallBack.
				Msg.Warning("商品编号不存在！");				
			}
		}
		
		/// <summary>
		/// 扫描或者查找之后，将结果返回并显示在界面上。
		/// </summary>
		/// <param name="resultRow"></param>
		private void SearchStockCallBack(DataRow resultRow)
		{
			// A null row leaves the line untouched.
			if (resultRow == null)
				return;

			// The values are written to whichever row has focus, so callers must focus the target
			// row first.
			int detailRowHandle = this.gvDetail.FocusedRowHandle;

			// Each write below raises OnCellValueChanged. The code write runs the duplicate check,
			// and the discount, price and quantity writes each recompute the line amount and the
			// header totals.
			this.gvDetail.SetRowCellValue(detailRowHandle, this.colD_ServiceID, Common.ConvertEx.ToString(resultRow["ServiceID"]));
			this.gvDetail.SetRowCellValue(detailRowHandle, this.colD_Description, Common.ConvertEx.ToString(resultRow["Description"]));
			this.gvDetail.SetRowCellValue(detailRowHandle, this.colD_Unit, Common.ConvertEx.ToString(resultRow[tb_Goods.Unit]));
			// TagPrice is written before the discount and price, so the discount derived from the
			// price divides by the new list price.
			this.gvDetail.SetRowCellValue(detailRowHandle, this.colD_TagPrice, Common.ConvertEx.ToDecimal(resultRow[tb_Goods.TagPrice]));
			// The discount is written before the price. The price written next therefore ends up
			// as the final value, and a discount is derived back from it when the change handler
			// is attached.
			this.gvDetail.SetRowCellValue(detailRowHandle, this.colD_Discount, 1);
			// Customers of the VIP trader type get the member price; everyone else gets the list
			// price. Single quotes are doubled so the code can sit inside a DataTable.Select
			// filter.
			DataRow[] rows = Business.DataDictCache.Cache.Trader.Select(" TraderID='" + Common.ConvertEx.ToString(this.txtCustomer.EditValue).Replace("'", "''") + "' and  TraderType='VIP' ");
			// No match, including an empty customer, falls through to the list price.
			if (rows.Length > 0)
			{
				// Worked case: a VIP customer with list price 200 and member price 160 gets price
				// 160, and the change handler then derives a discount of 160 / 200 = 0.80.
				this.gvDetail.SetRowCellValue(detailRowHandle, this.colD_Price, Common.ConvertEx.ToDecimal(resultRow[tb_Goods.MemberPrice]));
			}
			else
			{
                this.gvDetail.SetRowCellValue(detailRowHandle, colD_Price, Common.ConvertEx.ToDecimal(resultRow[tb_Goods.TagPrice]));
			}

			// A looked-up service always starts at quantity 1.
			decimal qty = 1;
			// With quantity 1 the amount equals the price, for example 160.00.
			this.gvDetail.SetRowCellValue(detailRowHandle, this.colD_Qty, qty);
			// Commits the focused row so the grid footer sums include it.
			this.gvDetail.UpdateCurrentRow();
		}

		/// <summary>
		/// 更新单据子表的单值数据
		/// </summary>
		private void OnCellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			// Each SetRowCellValue below raises CellValueChanged again. While this flag is set,
			// those nested calls return at once. The outer call alone then does the amount and
			// total update further down, and discount and price cannot keep resetting each other.
			if (IsDiscountEvent) return;

			#region 折扣修改事件
			// Discount edit: the discount is first raised to the user's discount limit if it falls
			// below it, then the price is recomputed as discount times list price.
			if (e.Column == this.colD_Discount)
			{
				// Set so the price write below does not run the price branch and derive the
				// discount back again.
				IsDiscountEvent = true;

				// Price follows discount only for a discount of zero or more. A negative discount
				// leaves the price as it was.
				if (Common.ConvertEx.ToDecimal(this.gvDetail.GetDataRow(this.gvDetail.FocusedRowHandle)["Discount"]) >= 0)
				{
					//折扣权限限制控制。
					if (base.IsAddOrEditMode &&
					   Common.ConvertEx.ToDecimal(this.gvDetail.GetDataRow(this.gvDetail.FocusedRowHandle)["Discount"]) < Loginer.CurrentUser.Discount &&
					   Common.ConvertEx.ToDecimal(this.gvDetail.GetDataRow(this.gvDetail.FocusedRowHandle)["TagPrice"]) > 0)
					{
						// Example: with a limit of 0.85, an entered 0.70 on list price 100 raises
						// this warning. The discount is reset to 0.85 and the price becomes 85.
						Msg.Warning("折扣不能小于您的折扣权限(" + Loginer.CurrentUser.Discount.ToString() + ")。");
						// This write re-enters the handler but returns at once, so the price
						// calculation below reads the corrected discount from the row.
						this.gvDetail.SetRowCellValue(this.gvDetail.FocusedRowHandle, this.colD_Discount, Loginer.CurrentUser.Discount);
                    }

					//更新值项                            
					this.gvDetail.SetRowCellValue(this.gvDetail.FocusedRowHandle, this.colD_Price, Common.ConvertEx.ToDecimalRound(Common.ConvertEx.ToDecimal(this.gvDetail.GetDataRow(this.gvDetail.FocusedRowHandle)["Discount"]) * Common.ConvertEx.ToDecimal(this.gvDetail.GetDataRow(this.gvDetail.FocusedRowHandle)[tb_Goods.TagPrice])
						, Common.SystemOptions.CurrentOptions.RoundToDecimal));
				}					
				
				// Cleared only after the nested writes, so the amount block below still runs for
				// this outer call.
				IsDiscountEvent = false;
			}
            #endregion
			#region 价格修改事件
			// Price edit: the discount is derived back from the new price and the list price.
			if (e.Column == this.colD_Price)
			{
				// Set so the discount write below does not run the discount branch and overwrite
				// the price the user typed.
				IsDiscountEvent = true;
				// A negative price leaves the discount unchanged.
				if (Common.ConvertEx.ToDecimal(this.gvDetail.GetDataRow(this.gvDetail.FocusedRowHandle)[tb_BusinessDetail.Price]) >= 0)
				{
                    // Discount is price over list price, rounded to two places away from zero. For
                    // example, 90 / 120 = 0.75. A zero list price would divide by zero, so the
                    // discount is set to 1 instead.
                    if (Common.ConvertEx.ToDecimal(this.gvDetail.GetDataRow(this.gvDetail.FocusedRowHandle)[tb_Goods.TagPrice])>0)
					this.gvDetail.SetRowCellValue(this.gvDetail.FocusedRowHandle, this.colD_Discount,
						Math.Round(Common.ConvertEx.ToDecimal(this.gvDetail.GetDataRow(this.gvDetail.FocusedRowHandle)[tb_BusinessDetail.Price])
						/ Common.ConvertEx.ToDecimal(this.gvDetail.GetDataRow(this.gvDetail.FocusedRowHandle)[tb_Goods.TagPrice]), 2, MidpointRounding.AwayFromZero));
                    else
					    this.gvDetail.SetRowCellValue(this.gvDetail.FocusedRowHandle, this.colD_Discount,1);
				}
				IsDiscountEvent = false;
			}
			#endregion
            #region 数量和金额事件
            // This runs once per user edit, after the price or discount has been brought into
            // line. The line amount is updated first because the totals are read from the column
            // sums.
            if ((e.Column == this.colD_Price)
                || (e.Column == this.colD_Qty)
                || (e.Column == this.colD_Discount)
                )
            {					
					// Nested calls have already returned at the top, so one edit updates the
					// amount once. The amount write itself raises this handler again, but no
					// branch matches the amount column.
					this.UpdateDetailAmount();
					//同时更新合计信息
					this.UpdateTotalAmountAndQty();
            }
            #endregion

            #region 服务代码录入事件
            // Code edit: runs after a lookup, a scan or a copied line as well as after typing,
            // since all of them write this column.
            if (e.Column == this.colD_ServiceID)
            {
                // The current service code is compared with every other row whose code is not
                // blank. On the first match the user is told the 1-based row number and the cell
                // is cleared. Only the first duplicate is reported.
                for (int i = 0; i < this.gvDetail.RowCount; i++)
                {
                    // The loop index serves as the row handle, and GoodsID is the field behind the
                    // service code column.
                    if (i != this.gvDetail.FocusedRowHandle && this.gvDetail.GetRowCellDisplayText(i, "GoodsID").Trim() != "" &&
                        Common.ConvertEx.ToString(this.gvDetail.GetDataRow(this.gvDetail.FocusedRowHandle)["GoodsID"])
                        == this.gvDetail.GetRowCellValue(i, "GoodsID").ToString().Trim())
                    {
                        Msg.ShowInformation("当前行[服务代码]与第" + (i + 1).ToString() + "行重复，请注意！");
                        // Clearing the code raises this handler again for the code column. With a
                        // blank code the comparison finds no match, so the repeat stops there.
                        this.gvDetail.SetRowCellValue(this.gvDetail.FocusedRowHandle, e.Column, null);
                        break;
                    }
                }
            }
            #endregion
        }
		#endregion

		#region 自定义方法

		/// <summary>
		/// 根据金额和数量明细，更新合计信息
		/// </summary>
		private void UpdateTotalAmountAndQty()
		{
			// The totals come from the grid's footer sums. They are only correct once the changed
			// row has been committed with UpdateCurrentRow.
			decimal amountDetailTotal = Common.ConvertEx.ToDecimal(this.colD_Amount.SummaryItem.SummaryValue);						
			// Writes the total into the header amount editor, which DoBindingSummaryEditor binds
			// to tb_Business.Amount.
			base.SetEditorBindingValue(this.txtAmount, amountDetailTotal);

			// Example: lines with quantities 2 and 3 and amounts 20.00 and 45.00 give totals of 5
			// and 65.00.
			decimal qtyDetailTotal = Common.ConvertEx.ToDecimal(this.colD_Qty.SummaryItem.SummaryValue);
			base.SetEditorBindingValue(this.txtQty, qtyDetailTotal);
		}
		
		/// <summary>
		/// 更新单价和数量
		/// </summary>
		private void UpdateDetailAmount()
		{
			// Both values come from the focused row's data row, so the edited row must be the
			// focused one.
			decimal price = Common.ConvertEx.ToDecimal(this.gvDetail.GetDataRow(this.gvDetail.FocusedRowHandle)[tb_BusinessDetail.Price]);
			decimal qty = Common.ConvertEx.ToDecimal(this.gvDetail.GetDataRow(this.gvDetail.FocusedRowHandle)[tb_BusinessDetail.Qty]);

			// The amount is price times quantity, rounded to two places away from zero. For
			// example, 33.335 × 1 = 33.34 and 12.5 × 3 = 37.50.
			decimal amount = Math.Round(price * qty, 2, MidpointRounding.AwayFromZero);
			// The amount column is read-only in the grid, so this write is how a line amount
			// changes.
			this.gvDetail.SetFocusedRowCellValue(this.colD_Amount, amount);

			// This commits the row so the footer sums, and the totals read from them, include the
			// new amount.
			this.gvDetail.UpdateCurrentRow();	
		}

		#endregion		

		#region 单据操作
		/// <summary>
		/// 保存单据
		/// </summary>				
		public override void DoSave(IButtonInfo sender)
		{
			//更新可能变更的值
			UpdateLastControl();

			//更新合计框值
			UpdateTotalAmountAndQty();

			//验证单据头内容是否正确
			if (!this.ValidatingSummaryData(_BLL.CurrentBusiness.Tables[tb_Business.__TableName]))
				return;

			//初始化不能保存的行
			for (int index = 0; index < this._BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows.Count; index++)
			{
				// Rows are read from the detail table rather than the grid, so every row in the
				// table is checked.
				DataRow row = this._BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows[index];
				// Fields of a row marked Deleted cannot be read, so such rows are skipped.
				if (row.RowState == DataRowState.Deleted) continue;

				// A row counts as blank when its GoodsID, the field behind the service code
				// column, converts to an empty string.
				if (Common.ConvertEx.ToString(row[tb_BusinessDetail.GoodsID]) == string.Empty)
				{
					// Rows with no service code are taken out of the table entirely, not marked as
					// deleted. Removing a row shifts the later rows down, so the index steps back
					// to avoid skipping one.
					this._BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows.Remove(row);
					index--;
				}
			}

			//验证单据体内容是否正确
			if (!this.ValidatingDetailData(_BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName]))
				return;

			//写修改日志
			if (_UpdateType == UpdateType.Modify)
			{
				// The change log is written only when an existing document is modified, and before
				// the save.
				_BLL.WriteLog();
			}

			// Builds the data to send from the current document and from whether it is being added
			// or modified.
			DataSet saveData = _BLL.CreateSaveData(_BLL.CurrentBusiness, _UpdateType);
			// The result carries a success flag and, on success, the document number used below.
			SaveResult result = _BLL.Save(saveData);
			if (result.Success)
			{
				// Attachments are posted only after a successful save. A new document has no
				// number until the save returns one.
				PostAttachFiles(this.ucAttachment1.StorateStrategy.AttachmentStorage, result.DocNo);
				// Only a new document gets its key column filled from the returned number; a
				// modified one keeps its key.
				if (_UpdateType == UpdateType.Add)
					_BLL.DataBindRow[tb_Business.__KeyName] = result.DocNo;

				// NotifyUser runs only for modified documents, and only after a successful save.
				if (_UpdateType == UpdateType.Modify)
                    _BLL.NotifyUser();

				// The summary list row and the header editors are refreshed from the bound row
				// before the base save handling runs.
				this.UpdateSummaryRow(_BLL.DataBindRow);
				this.DoBindingSummaryEditor(_BLL.DataBinder);
				base.DoSave(sender);
			}
			else
				Msg.Warning("保存失败!");
		}

		/// <summary>
		/// 扫描条形码
		/// </summary>
		public override void BarcodeScanCallBack(DataTable resultDataTable)
		{
			// A null or empty scan result changes nothing.
			if (resultDataTable == null || resultDataTable.Rows.Count <= 0)
				return;

			// Scanned rows are handled in order, each landing on the row that
			// GetGvDetailFocusedRowHandle picks and focuses.
			for (int i = 0; i < resultDataTable.Rows.Count; i++)
			{
				DataRow row = resultDataTable.Rows[i];
				// Rows marked Deleted in the scan result are skipped.
				if (row.RowState == DataRowState.Deleted)
					continue;

				// This reuses a row that already has this code, or the first blank row, and
				// appends a row only when neither exists.
				int detailRowHandle = GetGvDetailFocusedRowHandle(row);

				// As on the other fill paths, each write raises OnCellValueChanged for the focused
				// row. The code goes through the duplicate check, and the price write derives the
				// discount again.
				this.gvDetail.SetRowCellValue(detailRowHandle, this.colD_ServiceID, row["GoodsID"]);
				this.gvDetail.SetRowCellValue(detailRowHandle, this.colD_Description, row["Remark"]);
				this.gvDetail.SetRowCellValue(detailRowHandle, this.colD_Unit, row["Unit"]);
				// The list price is set before the price so the derived discount uses it.
				this.gvDetail.SetRowCellValue(detailRowHandle, this.colD_TagPrice, row["TagPrice"]);
                // A scanned price above zero is used as it stands. Otherwise the price depends on
                // the customer's trader grade.
                if (Common.ConvertEx.ToDecimal(row["Price"].ToString()) > 0)
                {
                    // Example: a scanned price of 45 over a list price of 50 gives a derived
                    // discount of 0.90.
                    this.gvDetail.SetRowCellValue(detailRowHandle, this.colD_Price, Common.ConvertEx.ToDecimal(row["Price"]));
                }
                else
                {
                    // The customer's trader row is looked up by ID only, without the VIP filter
                    // used when a code is typed.
                    DataRow[] rows = Business.DataDictCache.Cache.Trader.Select(" TraderID='" + Common.ConvertEx.ToString(txtCustomer.EditValue).Replace("'", "''") + "'");
                    if (rows.Length > 0)
                    {
                        // 零售商 gets the list price, 代理商 the wholesale price and 经销商 the agent
                        // price. Any other grade leaves the price unset. An unknown customer gets
                        // the list price.
                        if (Common.ConvertEx.ToInt(rows[0][tb_Trader.TraderGrade]) == (int)Common.TraderGradeOptions.零售商)
                            this.gvDetail.SetRowCellValue(detailRowHandle, this.colD_Price, Common.ConvertEx.ToDecimal(row[tb_Goods.TagPrice]));
                        else if (Common.ConvertEx.ToInt(rows[0][tb_Trader.TraderGrade]) == (int)Common.TraderGradeOptions.代理商)
                            this.gvDetail.SetRowCellValue(detailRowHandle, this.colD_Price, Common.ConvertEx.ToDecimal(row[tb_Goods.WholeSalePrice]));
                        else if (Common.ConvertEx.ToInt(rows[0][tb_Trader.TraderGrade]) == (int)Common.TraderGradeOptions.经销商)
                            this.gvDetail.SetRowCellValue(detailRowHandle, this.colD_Price, Common.ConvertEx.ToDecimal(row[tb_Goods.AgentPrice]));

                    }
                    else
                    {
                        this.gvDetail.SetRowCellValue(detailRowHandle, this.colD_Price, Common.ConvertEx.ToDecimal(row[tb_Goods.TagPrice]));
                    }
                }
				// The scanned quantity is added to the row's current quantity, so scanning an item
				// again counts up. For example, an existing 2 plus a scanned 1 gives 3.
				this.gvDetail.SetRowCellValue(detailRowHandle, this.colD_Qty, Common.ConvertEx.ToInt(row["Qty"].ToString()) + Common.ConvertEx.ToInt(this.gvDetail.GetRowCellValue(detailRowHandle, "Qty").ToString()));
				// Commits the row so the footer sums and the next scanned row see the new values.
				this.gvDetail.UpdateCurrentRow();
			}
		}

		/// <summary>
		/// 根据扫描的条形码列表创建行项
		/// </summary>
		/// <param name="row"></param>
		/// <returns></returns>
		private int GetGvDetailFocusedRowHandle(DataRow row)
		{
			// -1 means no reusable row has been found yet.
			int currentFocuseRowHandle = -1;
			for (int i = 0; i < this.gvDetail.RowCount; i++)
			{
				// Rows are checked from the top down, and the first row that is blank or has the
				// same code wins. That row is also focused, which later cell writes rely on.
				if ((this.gvDetail.GetRowCellValue(i, "GoodsID")).ToString().Trim() == "" || (this.gvDetail.GetRowCellValue(i, "GoodsID")).ToString().Trim() == row["GoodsID"].ToString())
				{
					this.gvDetail.FocusedRowHandle = i;
					currentFocuseRowHandle = i;
					break;
				}
			}
			if (currentFocuseRowHandle == -1)
			{
				// No row fits, so a new row is appended at the end and focused.
				CreateOneDetail(0);
				// CreateOneDetail(0) has just focused the appended row, so the focused handle is
				// that row.
				return this.gvDetail.FocusedRowHandle;
			}
			else
			{
				return currentFocuseRowHandle;
			}
		}

		/// <summary>
		/// 显示单据操作历史
		/// </summary>		
		public override void DoShowModifyHistory(IButtonInfo button)
		{
			this.AssertFocusedRow();

			// Opens the log window as an MDI child through MdiTools and asks it for the entries
			// recorded under this form's Name.
			frmModifyLog frm = MdiTools.OpenChildForm(this.MdiParent as IMdiForm, typeof(frmModifyLog)) as frmModifyLog;
			frm.ShowModifyLog(this.Name);
		}

		/// <summary>
		/// 按钮状态变更后，相应界面改变
		/// </summary>
		/// <param name="currentState">1为增加新的，2为修改/查看</param>
		protected override void ButtonStateChanged(UpdateType currentState)
		{
			//能修改
			this.SetDetailEditorsAccessable(this.panelDetailPage, this.DataChanged);
            // Detail editors and the grid's custom buttons are enabled exactly when DataChanged is
            // true.
            this.SetGridCustomButtonAccessable(this.gcDetail, this.DataChanged);

			//不能修改的项目
            this.txtRPNO.Properties.ReadOnly = true;
			// The approval fields and the two totals stay disabled in every state; the totals
			// change only through UpdateTotalAmountAndQty.
			this.txtAppDate.Enabled = false;
			this.txtAppUser.Enabled = false;
			this.txtAmount.Enabled = false;
			this.txtQty.Enabled = false;

            //是否可以编辑制单人和制单时间
            this.txtCreatedBy.Enabled = Loginer.CurrentUser.IsAdmin();
            this.txtCreationDate.Enabled = Loginer.CurrentUser.IsAdmin();           

            //业务类型状态
            this.lbStateName.Text = base.UpdateTypeName;

            //附件上传属性同步
            this.ucAttachment1.DoSetButtonState(_UpdateType);
		}		

		/// <summary>
		/// 统一处理单据投数据绑定
		/// </summary>
		/// <param name="dataSource"></param>
		protected override void DoBindingSummaryEditor(DataTable dataSource)
		{
			// A null table leaves the existing bindings as they are.
			if (dataSource == null) return;
			DataBinder.BindingTextEdit(this.txtHappenDay, dataSource, tb_Business.HappenDay);
			DataBinder.BindingTextEdit(this.txtQty, dataSource, tb_Business.Qty);
			DataBinder.BindingTextEdit(this.txtAmount, dataSource, tb_Business.Amount);
			DataBinder.BindingTextEdit(this.txtAppDate, dataSource, tb_Business.AppDate);
			DataBinder.BindingTextEdit(this.txtAppUser, dataSource, tb_Business.AppUser);
			DataBinder.BindingTextEdit(this.txtCreatedBy, dataSource, tb_Business.CreatedBy);
			DataBinder.BindingTextEdit(this.txtCreationDate, dataSource, tb_Business.CreationDate);
            // Customer and warehouse editors are bound to their ID columns; their lookups show the
            // names.
            DataBinder.BindingTextEdit(this.txtCustomer, dataSource, tb_Business.TraderID);
            DataBinder.BindingTextEdit(this.txtWarehouse, dataSource, tb_Business.WarehouseID);
			DataBinder.BindingTextEdit(this.txtConnectedID, dataSource, tb_Business.ConnectedID);
			// The document number editor is bound to OrderID, the same field behind colRPNO, which
			// LocateFocusedRowHandleByDisplay searches.
			DataBinder.BindingTextEdit(this.txtRPNO, dataSource, tb_Business.OrderID);
			DataBinder.BindingTextEdit(this.txtRemark, dataSource, tb_Business.Remark);
			DataBinder.BindingTextEdit(this.txtSalesman, dataSource,tb_Business.PersonID);    			
		}

		/// <summary>
		/// 单据明细中增加一行
		/// </summary>
		/// <param name="buttonIndex"></param>
		protected override void CreateOneDetail(int buttonIndex)
		{
			// 0 appends at the end and 1 inserts at the focused row. An empty grid always appends,
			// since there is no row to insert before.
			if (buttonIndex == 0)
				this.gvDetail.MoveLast();

			if (this.gvDetail.RowCount == 0)
				buttonIndex = 0;

			// The new row comes from the document's detail table, so it has that table's columns
			// and defaults.
			DataRow row = _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].NewRow();
			//获当前行之后中序号的索引值
			row[tb_BusinessDetail.Queue] = new Library.GenerateSortID().Generate(this.gvDetail, this.colD_Queue);

			if (buttonIndex == 0)
			{
				// The row is appended to the table, and RefreshDataSource makes the grid show it
				// before focus moves there.
				_BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows.Add(row);
				this.gcDetail.RefreshDataSource();
				// Focus moves to the last row, and callers such as BusinessDetailCallBack write to
				// the focused row next.
				this.gvDetail.FocusedRowHandle = this.gvDetail.RowCount - 1;
			}			
			else if (buttonIndex == 1)
			{
				// The row goes into the table at the index equal to the focused handle.
				_BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows.InsertAt(row, this.gvDetail.FocusedRowHandle);
				this.gvDetail.FocusedRowHandle = this.gvDetail.FocusedRowHandle - 1;
			}
			
			// 在第一列增加新行
			this.gvDetail.FocusedColumn = this.gvDetail.VisibleColumns[0];
		}
		#endregion

		#region 输入数据的有效验证
		/// <summary>
		/// 验证单据头数据有效性，只验证必须有数据值的情况
		/// </summary>
		/// <param name="summary"></param>
		/// <returns></returns>
		private bool ValidatingSummaryData(DataTable summary)
		{
            //客户
            Assertion.AssertEditorEmpty(this.txtCustomer, "客户不能为空!", true);

            //销售仓库
            Assertion.AssertEditorEmpty(this.txtWarehouse, "出货仓库不能为空!", true);

            //验证经办人
            Assertion.AssertEditorEmpty(this.txtSalesman, "经办人不能为空!", true);

			// Reached when the three Assertion calls return normally; what happens on an empty
			// editor is decided by Assertion.AssertEditorEmpty.
			return true;
		}

		/// <summary>
		/// 处理明细数据有效性，用来验证编辑明细表格时相应的检查是否成功
		/// </summary>
		/// <param name="detail"></param>
		/// <returns></returns>
		private bool ValidatingDetailData(DataTable detail)
		{
			// Checks grid rows in display order and stops at the first bad row, focusing its
			// offending cell before the warning.
			int rowHandle = 0;
			//货号为空、数量为零
			for (rowHandle = 0; rowHandle < this.gvDetail.RowCount; rowHandle++)
			{
								
				//验证货号
				if (Common.ConvertEx.ToString(this.gvDetail.GetRowCellDisplayText(rowHandle, tb_BusinessDetail.GoodsID)) == string.Empty)
				{
					this.gcDetail.Focus();
					this.gvDetail.FocusedRowHandle = rowHandle;
					this.gvDetail.FocusedColumn = this.colD_ServiceID;
					Msg.Warning("货号不能为空!");
					return false;
				}

				//验证服务次数
				if (Common.ConvertEx.ToDecimal(this.gvDetail.GetRowCellDisplayText(rowHandle, tb_BusinessDetail.Qty)) == 0)
				{
					// The quantity is read from the cell's display text, so a cell showing 0 fails
					// here.
					this.gcDetail.Focus();
					this.gvDetail.FocusedRowHandle = rowHandle;
					this.gvDetail.FocusedColumn = this.colD_Qty;
					Msg.Warning("数量不能为空!");
					return false;
				}
			}

			// True only when every grid row has a code and a non-zero quantity.
			return true;
		}
		#endregion
		
		#region 查找
		/// <summary>
		/// 鼠标单击查找按钮，生成数据查找参数，调用业务逻辑查询数据，并反馈显示
		/// </summary>		
		protected override bool DoSearchSummary()
		{
			//调用业务对象方法，返回数据集
            DataTable dtSummaryList = ((bllBusiness)this._BLL).GetSummaryByParam(this.txt_DocNo.Text, Common.ConvertEx.ToString(this.txt_CustomerID.EditValue), ConvertEx.ToString(this.txt_Warehouse.EditValue), ConvertEx.ToString(this.txt_Salesman.EditValue), this.txt_DocDateFrom.DateTime, this.txt_DocDateTo.DateTime);            
			//数据源绑定到界面上
			base.DoBindingSummaryGrid(dtSummaryList);

			//鼠标单击查找按钮显示Summary界面，这一句一定要放在执行查询之后，不然查询出来的数据显示不出来
			base.ShowSummaryPage(true);
			// This is true only when at least one document was found.
			return dtSummaryList != null && dtSummaryList.Rows.Count > 0;
		}
		/// <summary>
		/// 将业务数据绑定到界面上
		/// </summary>		
		protected override void DoBindingDetailGrid(DataSet dataSource)
		{
			//单据需要绑定的项目
			this.gcDetail.DataSource = null;
			// The grid is emptied and then bound to the detail table of the loaded document.
			this.gcDetail.DataSource = dataSource.Tables[tb_BusinessDetail.__TableName];
			//绑定附件
			this.ucAttachment1.StorateStrategy.AttachmentStorage = dataSource.Tables[tb_AttachFile.__TableName];
			this.ucAttachment1.DoBindDataSource();
		}
		#endregion

		#region 打印
		/// <summary>
		/// 打印
		/// </summary>		
		public override void DoPrint(IButtonInfo button)
		{
		    // All three report actions use the key of the focused summary row and the same report
		    // file; only the print mode differs.
		    string DocNo = base.GetSummaryFieldValue(_BLL.KeyFieldName);
		    // The third argument picks the mode: 0 prints, 1 previews, 2 opens the report
		    // designer.
		    Library.frmPreviewBusiness.Execute(DocNo, "rptBusinessRP.frx", PrintPreview.Print, this);
		}
		/// <summary>
		/// 预览
		/// </summary>		
		public override void DoPreview(IButtonInfo button)
		{
		    string DocNo = base.GetSummaryFieldValue(_BLL.KeyFieldName);
		    Library.frmPreviewBusiness.Execute(DocNo, "rptBusinessRP.frx", PrintPreview.Preview, this);
		}
		/// <summary>
		/// 打印设计
		/// </summary>		
		public override void DoPrintDesign(IButtonInfo button)
		{
		    string DocNo = base.GetSummaryFieldValue(_BLL.KeyFieldName);
		    Library.frmPreviewBusiness.Execute(DocNo, "rptBusinessRP.frx", PrintPreview.Design, this);
		}
		#endregion

		#region 导出
		/// <summary>
		/// 导出报表
		/// </summary>		
		public override void DoExport(IButtonInfo button)
		{
			// Exports the summary list, not the detail lines, and passes the resulting file to
			// OpenSelect.
			base.OpenSelect(ExcelHelp.ExportGridViewToExcel(this.gvSummary, this.Text));
		}
		#endregion
		
		#region 附件上传相关操作
		/// <summary>
		/// 附件上传
		/// </summary>		
		private void ucAttachment1_OnPostAttachmentData(object data)
		{
			AssertFocusedRow();
			// A new document has no number yet, so its attachments wait until DoSave posts them.
			if (_UpdateType == UpdateType.Add) return;
			// An existing document posts at once under the focused summary row's key.
			string DocNo = this.GetSummaryFieldValue(tb_Business.__KeyName);
			PostAttachFiles(data as DataTable, DocNo);
		}

		/// <summary>
		/// 附件保存
		/// </summary>		
		/// <param name="files"></param>
		/// <param name="docNo"></param>
		private void PostAttachFiles(DataTable files, string docNo)
		{
			// Without a document number nothing is saved.
			if (docNo == string.Empty) return;
			// Only Added rows get DocID, so rows that were already saved keep theirs.
			foreach (DataRow row in files.Rows)
			{
				// Only newly added attachment rows are stamped with the document number.
				if (row.RowState == DataRowState.Added)
					row[tb_AttachFile.DocID] = docNo;
			}
			// The whole table is passed to the business object, whatever each row's state.
			_BLL.SaveAttachedFile(files);
			// Accepting changes after saving stops the same files from being posted again.
			files.AcceptChanges();
		} 
		#endregion

		#region 语言设置
		/// <summary>
		/// 窗体设置语言
		/// </summary>
		public override void SetLanguage()
		{
			// Base texts are set first; the lines below set this form's own labels by key.
			base.SetLanguage();
            btnQuery.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.btnQuery.Name);
            btnEmpty.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.btnEmpty.Name);
            // This search-panel label uses the header label's key, so both show the same text.
            this.lab_RPNO.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labRPNO.Name);
            this.lab_CustomerID.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.lab_CustomerID.Name);
            // This label and labHappenDay both use the form-qualified key of labHappenDay, so they
            // show the same text.
            this.lab_DocDateFrom.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.Name + "." + this.labHappenDay.Name);
            this.lab_DocDateTo.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.lab_DocDateTo.Name);
            this.colRPNO.SummaryItem.DisplayFormat = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, "OrderID.SummaryItem.DisplayFormat");
            this.lblPrompt.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.Name + "." + this.lblPrompt.Name);
            this.labWarehouse.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.Name + "." + this.labWarehouse.Name);

			// Column captions of both grids and of the service lookup's popup view are translated
			// by SetLanToGrid.
			LanguageProvider.SetLanToGrid(this.gvSummary);
			LanguageProvider.SetLanToGrid(this.gvDetail);
			LanguageProvider.SetLanToGrid(this.CustomGridLookUpEditGoodsID.View);
			this.labRPNO.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labRPNO.Name);
			this.labOperator.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labOperator.Name);
            this.labHappenDay.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.Name + "." + this.labHappenDay.Name);
			this.labRemark.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labRemark.Name);
			this.labCustomer.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labCustomer.Name);
			this.labCreatedBy.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labCreatedBy.Name);
			this.labCreationDate.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labCreationDate.Name);
			this.labConnectedIDDO.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labConnectedIDDO.Name);            
			this.labAppUser.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labAppUser.Name);
			this.labAppDate.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labAppDate.Name);
			this.labQtyRP.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labQtyRP.Name);
			this.labAmountRP.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labAmountRP.Name);
			this.txtConnectedID.ToolTip = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.Name + ".txtConnectedID.ToolTip");

		}

		#endregion

		#region 付款事件

		/// <summary>
		/// 执行付款
		/// </summary>		
		public override void DoPayment()
		{
			this.AssertFocusedRow();

			DataRow row = this._SummaryView.GetDataRow(this._SummaryView.FocusedRowHandle);
			// Amount and document number come from the focused summary row, while the customer
			// passed on is read from the header editor.
			decimal amount = Common.ConvertEx.ToDecimal(row[tb_Business.Amount]);
			string orderID = Common.ConvertEx.ToString(row[tb_Business.OrderID]);
			// Payment opens only for a document amount above zero. The amount comes from the
			// focused row of the search list.
			if (amount > 0)
			{
                // PaymentCallBack is passed as the callback, together with this form's Name, the
                // amount, the document number and the customer ID.
                frmPayment.Execute(new PaymentCallBack(this.PaymentCallBack), this.Name, amount, orderID, Common.ConvertEx.ToString(this.txtCustomer.EditValue));
			}
		}
		#endregion

		#region 根据采购单明细参照本明细时代码

        /// <summary>
        /// The button on the referenced-document editor opens a picker of document lines from the
        /// business object; the chosen lines come back through BusinessDetailCallBack.
        /// </summary>
        private void txtConnectedID_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Library.frmSelectBusinessDetail.Execute(sender as ButtonEdit, this._BLL as ISelectBusinessDetailable, new BusinessDetailCallBack(this.BusinessDetailCallBack), this.Name);
        }


        /// <summary>
        /// 选中采购订单明细回调函数
        /// </summary>
        /// <param name="resultDataTable"></param>
        private void BusinessDetailCallBack(DataTable resultDataTable)
        {
            // A null or empty selection leaves the current lines in place.
            if (resultDataTable == null || resultDataTable.Rows.Count <= 0)
                return;

            //删除单据明细数据表数据
            int index = 0;
            // Every detail row is removed before the referenced lines are loaded. The index steps
            // back after each removal, so the loop keeps removing row 0 until the table is empty.
            for (; index < _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows.Count; index++)
            {
                DataRow row = this._BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows[index];
              
                // Remove takes the row out of the table instead of marking it Deleted.
                _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows.Remove(row);
                index--;

            }

            // The referenced order number and customer are taken from the first selected row.
            base.SetEditorBindingValue(this.txtConnectedID, resultDataTable.Rows[0]["OrderID"]);
            // The header customer is replaced by the trader of the referenced document.
            base.SetEditorBindingValue(this.txtCustomer, resultDataTable.Rows[0]["TraderID"]);

            //根据初始化数据构造单据明细数据
            for (index = 0; index < resultDataTable.Rows.Count; index++)
            {
                DataRow row = resultDataTable.Rows[index];
                // Lines with zero quantity are not copied.
                if (Common.ConvertEx.ToDecimal(row["Qty"].ToString()) == 0)
                    continue;

                // Each copied line goes into a newly appended row, which becomes the focused row
                // written to below.
                CreateOneDetail(0);
                int detailRowHandle = this.gvDetail.FocusedRowHandle;

                // The code write goes through the duplicate check in OnCellValueChanged, as a
                // typed code does.
                this.gvDetail.SetRowCellValue(detailRowHandle, this.colD_ServiceID, row["GoodsID"]);
                this.gvDetail.SetRowCellValue(detailRowHandle, this.colD_Description, row["Remark"]);
                this.gvDetail.SetRowCellValue(detailRowHandle, this.colD_Unit, row["Unit"]);
                // TagPrice is written before Qty and Price, so the price write derives the
                // discount against this list price, and the quantity and price writes each update
                // the amount.
                this.gvDetail.SetRowCellValue(detailRowHandle, this.colD_TagPrice, row["TagPrice"]);
                this.gvDetail.SetRowCellValue(detailRowHandle, this.colD_Qty, row["Qty"]);
                this.gvDetail.SetRowCellValue(detailRowHandle, this.colD_Price, row["Price"]);                
                // Commits each copied line so the footer sums include it.
                this.gvDetail.UpdateCurrentRow();
            }
        }

        

		/// <summary>
		/// 根据单据号定位行
		/// </summary>
		/// <param name="docNo"></param>
		public override int LocateFocusedRowHandleByDisplay(string docNo)
		{
			// This searches the document-number column by its displayed text, starting at row 0.
			return this.gvSummary.LocateByDisplayText(0, colRPNO, docNo);
		}
		#endregion

		#region IDisposable 成员
		/// <summary>
		/// 清除所有正在使用的资源
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Releases the designer's component container, which owns imageList1, and then the
			// base form.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion		

        #region InitializeComponent

        private DevExpress.XtraGrid.GridControl gcSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSummary;
        private DevExpress.XtraEditors.PanelControl gcFindGroup;
        private DevExpress.XtraEditors.SimpleButton btnEmpty;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.DateEdit txt_DocDateTo;
        private System.Windows.Forms.PictureBox pictureBox3;
        private DevExpress.XtraEditors.DateEdit txt_DocDateFrom;
        /// <summary>
        /// The detail grid and its view use the auto-search custom types; InitializeForm hands
        /// gvDetail to the base form as _DetailView.
        /// </summary>
        private GridLookUpEdit_MultiAutoSearch.CustomGridControl gcDetail;
        private GridLookUpEdit_MultiAutoSearch.CustomGridView gvDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Queue;
        private DevExpress.XtraEditors.PanelControl pcEdit;
        private DevExpress.XtraEditors.LabelControl labOperator;
        private DevExpress.XtraEditors.TextEdit txtRPNO;
        private DevExpress.XtraEditors.LabelControl labCustomer;
        private DevExpress.XtraEditors.LabelControl labHappenDay;
        private DevExpress.XtraEditors.LabelControl labAppUser;
        private DevExpress.XtraEditors.DateEdit txtHappenDay;
        private DevExpress.XtraEditors.LabelControl labRemark;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraEditors.LabelControl labCreatedBy;
        private DevExpress.XtraEditors.LabelControl labRPNO;
        private DevExpress.XtraEditors.DateEdit txtCreationDate;
        private DevExpress.XtraEditors.LabelControl labCreationDate;
        private DevExpress.XtraEditors.DateEdit txtAppDate;
        private DevExpress.XtraEditors.LabelControl labAppDate;
        /// <summary>
        /// Its FieldName is GoodsID, so service codes are stored in the detail table's GoodsID
        /// column.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colD_ServiceID;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Amount;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Price;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Description;
        private DevExpress.XtraGrid.Columns.GridColumn colRPNO;
        private DevExpress.XtraGrid.Columns.GridColumn colHappenDayDO;
        private DevExpress.XtraGrid.Columns.GridColumn colSalesman;
        private DevExpress.XtraGrid.Columns.GridColumn colFlagApp;
        private DevExpress.XtraGrid.Columns.GridColumn colAppUser;
        private DevExpress.XtraGrid.Columns.GridColumn colAppDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCreationDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedBy;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraEditors.LabelControl labAmountRP;
        private DevExpress.XtraEditors.TextEdit txtAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraEditors.PanelControl panelDetailPage;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.LookUpEdit txtCreatedBy;
        private DevExpress.XtraEditors.LookUpEdit txtAppUser;
        private DevExpress.XtraEditors.LookUpEdit txtSalesman;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditWarehouseID;
        private GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit txtCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Qty;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditGoodsID;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit3View;
        private GridLookUpEdit_MultiAutoSearch.RepositoryItemCustomGridLookUpEdit CustomGridLookUpEditGoodsID;
        private GridLookUpEdit_MultiAutoSearch.CustomGridView repositoryItemCustomGridLookUpEdit1View;
        private GridLookUpEdit_MultiAutoSearch.CustomGridView customGridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditFlagApp;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditTraderName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditPerson;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditAppUser;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditCreatedBy;
        /// <summary>
        /// OnCellValueChanged links discount and price in both directions.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colD_Discount;
        /// <summary>
        /// List price column, read-only in the grid; it is the base for both discount and price.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colD_TagPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEditColor;
        private GridLookUpEdit_MultiAutoSearch.CustomGridView customGridView2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private Library.UserControls.ucAttachment ucAttachment1;
        private DevExpress.XtraEditors.LabelControl labQtyRP;
        private DevExpress.XtraEditors.TextEdit txtQty;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        /// <summary>
        /// Referenced-document editor; its button runs txtConnectedID_ButtonClick.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit txtConnectedID;
        private DevExpress.XtraEditors.LabelControl labConnectedIDDO;
        private DevExpress.XtraGrid.Columns.GridColumn colConnectedIDDO;
        private System.Windows.Forms.Button button1;
        private DevExpress.XtraGrid.Columns.GridColumn colD_Unit;
        private GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit txtWarehouse;
        private DevExpress.XtraEditors.LabelControl labWarehouse;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.Label lab_CustomerID;
        private System.Windows.Forms.Label lab_DocDateTo;
        private System.Windows.Forms.Label lab_DocDateFrom;
        private System.Windows.Forms.Label lab_RPNO;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lab_Salesman;
        private DevExpress.XtraEditors.LookUpEdit txt_Salesman;
        private GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit txt_Warehouse;
        private DevExpress.XtraEditors.ComboBoxEdit txt_DocNo;
        private GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit txt_CustomerID;
        /// <summary>
        /// Container for the non-visual components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer-built layout: creates the summary and detail grids, the search panel and the
        /// header editors, and sets each grid column's FieldName and summary type. Load is the only
        /// handler hooked here; all others are attached in InitializeForm.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBusinessRP));
            this.gcSummary = new DevExpress.XtraGrid.GridControl();
            this.gvSummary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRPNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConnectedIDDO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditTraderName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colWarehouseName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LookUpEditWarehouseID = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colHappenDayDO = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.lab_RPNO = new System.Windows.Forms.Label();
            this.btnEmpty = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.txt_DocDateTo = new DevExpress.XtraEditors.DateEdit();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.txt_DocDateFrom = new DevExpress.XtraEditors.DateEdit();
            this.gcDetail = new GridLookUpEdit_MultiAutoSearch.CustomGridControl();
            this.gvDetail = new GridLookUpEdit_MultiAutoSearch.CustomGridView();
            this.colD_Queue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_ServiceID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CustomGridLookUpEditGoodsID = new GridLookUpEdit_MultiAutoSearch.RepositoryItemCustomGridLookUpEdit();
            this.repositoryItemCustomGridLookUpEdit1View = new GridLookUpEdit_MultiAutoSearch.CustomGridView();
            this.colD_Description = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_TagPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Discount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colD_Amount = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtConnectedID = new DevExpress.XtraEditors.ButtonEdit();
            this.labConnectedIDDO = new DevExpress.XtraEditors.LabelControl();
            this.txtWarehouse = new GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit();
            this.labWarehouse = new DevExpress.XtraEditors.LabelControl();
            this.labQtyRP = new DevExpress.XtraEditors.LabelControl();
            this.button1 = new System.Windows.Forms.Button();
            this.txtQty = new DevExpress.XtraEditors.TextEdit();
            this.txtCreatedBy = new DevExpress.XtraEditors.LookUpEdit();
            this.labCreatedBy = new DevExpress.XtraEditors.LabelControl();
            this.txtCreationDate = new DevExpress.XtraEditors.DateEdit();
            this.labCreationDate = new DevExpress.XtraEditors.LabelControl();
            this.txtSalesman = new DevExpress.XtraEditors.LookUpEdit();
            this.txtAppUser = new DevExpress.XtraEditors.LookUpEdit();
            this.txtCustomer = new GridLookUpEdit_MultiAutoSearch.CustomGridLookUpEdit();
            this.labAmountRP = new DevExpress.XtraEditors.LabelControl();
            this.txtAmount = new DevExpress.XtraEditors.TextEdit();
            this.labRPNO = new DevExpress.XtraEditors.LabelControl();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.labRemark = new DevExpress.XtraEditors.LabelControl();
            this.txtHappenDay = new DevExpress.XtraEditors.DateEdit();
            this.labAppUser = new DevExpress.XtraEditors.LabelControl();
            this.labHappenDay = new DevExpress.XtraEditors.LabelControl();
            this.txtAppDate = new DevExpress.XtraEditors.DateEdit();
            this.labCustomer = new DevExpress.XtraEditors.LabelControl();
            this.labAppDate = new DevExpress.XtraEditors.LabelControl();
            this.txtRPNO = new DevExpress.XtraEditors.TextEdit();
            this.labOperator = new DevExpress.XtraEditors.LabelControl();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtRPNO.Properties)).BeginInit();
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
            this.lblPrompt.Size = new System.Drawing.Size(159, 14);
            this.lblPrompt.Text = "售后服务(post-sales service)";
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
            this.gvSummary.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvSummary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRPNO,
            this.colConnectedIDDO,
            this.colCustomerName,
            this.colWarehouseName,
            this.colHappenDayDO,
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
            // colRPNO
            // 
            this.colRPNO.Caption = "出货单号";
            this.colRPNO.FieldName = "OrderID";
            this.colRPNO.Name = "colRPNO";
            this.colRPNO.SummaryItem.DisplayFormat = "记录：{0}";
            this.colRPNO.SummaryItem.FieldName = "OrderNo";
            this.colRPNO.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colRPNO.Visible = true;
            this.colRPNO.VisibleIndex = 0;
            this.colRPNO.Width = 96;
            // 
            // colConnectedIDDO
            // 
            this.colConnectedIDDO.Caption = "引用订单";
            this.colConnectedIDDO.FieldName = "ConnectedID";
            this.colConnectedIDDO.Name = "colConnectedIDDO";
            this.colConnectedIDDO.Visible = true;
            this.colConnectedIDDO.VisibleIndex = 1;
            this.colConnectedIDDO.Width = 100;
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
            this.LookUpEditTraderName.NullText = "";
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
            // colFlagApp
            // 
            this.colFlagApp.Caption = "审核";
            this.colFlagApp.ColumnEdit = this.LookUpEditFlagApp;
            this.colFlagApp.FieldName = "AppFlag";
            this.colFlagApp.Name = "colFlagApp";
            this.colFlagApp.Visible = true;
            this.colFlagApp.VisibleIndex = 8;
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
            this.colAppUser.VisibleIndex = 9;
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
            this.colAppDate.VisibleIndex = 10;
            // 
            // colCreationDate
            // 
            this.colCreationDate.Caption = "创建日期";
            this.colCreationDate.FieldName = "CreationDate";
            this.colCreationDate.Name = "colCreationDate";
            this.colCreationDate.Visible = true;
            this.colCreationDate.VisibleIndex = 11;
            // 
            // colCreatedBy
            // 
            this.colCreatedBy.Caption = "创建者";
            this.colCreatedBy.ColumnEdit = this.LookUpEditCreatedBy;
            this.colCreatedBy.FieldName = "CreatedBy";
            this.colCreatedBy.Name = "colCreatedBy";
            this.colCreatedBy.Visible = true;
            this.colCreatedBy.VisibleIndex = 12;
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
            this.colRemark.VisibleIndex = 13;
            this.colRemark.Width = 229;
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
            this.gcFindGroup.Controls.Add(this.lab_RPNO);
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
            this.txt_CustomerID.Properties.PopupFormSize = new System.Drawing.Size(289, 210);
            this.txt_CustomerID.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txt_CustomerID.Size = new System.Drawing.Size(100, 21);
            this.txt_CustomerID.TabIndex = 289;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(248, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 14);
            this.label1.TabIndex = 253;
            this.label1.Text = "出货仓库:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_Salesman
            // 
            this.lab_Salesman.Location = new System.Drawing.Point(257, 8);
            this.lab_Salesman.Name = "lab_Salesman";
            this.lab_Salesman.Size = new System.Drawing.Size(67, 14);
            this.lab_Salesman.TabIndex = 252;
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
            this.txt_Salesman.TabIndex = 251;
            // 
            // txt_Warehouse
            // 
            this.txt_Warehouse.Location = new System.Drawing.Point(327, 29);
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
            this.txt_Warehouse.TabIndex = 250;
            // 
            // lab_CustomerID
            // 
            this.lab_CustomerID.Location = new System.Drawing.Point(72, 32);
            this.lab_CustomerID.Name = "lab_CustomerID";
            this.lab_CustomerID.Size = new System.Drawing.Size(67, 14);
            this.lab_CustomerID.TabIndex = 249;
            this.lab_CustomerID.Text = "\u3000\u3000客户:";
            this.lab_CustomerID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_DocDateTo
            // 
            this.lab_DocDateTo.Location = new System.Drawing.Point(442, 32);
            this.lab_DocDateTo.Name = "lab_DocDateTo";
            this.lab_DocDateTo.Size = new System.Drawing.Size(67, 14);
            this.lab_DocDateTo.TabIndex = 248;
            this.lab_DocDateTo.Text = "至:";
            this.lab_DocDateTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_DocDateFrom
            // 
            this.lab_DocDateFrom.Location = new System.Drawing.Point(442, 8);
            this.lab_DocDateFrom.Name = "lab_DocDateFrom";
            this.lab_DocDateFrom.Size = new System.Drawing.Size(67, 14);
            this.lab_DocDateFrom.TabIndex = 247;
            this.lab_DocDateFrom.Text = "业务日期:";
            this.lab_DocDateFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_RPNO
            // 
            this.lab_RPNO.Location = new System.Drawing.Point(72, 8);
            this.lab_RPNO.Name = "lab_RPNO";
            this.lab_RPNO.Size = new System.Drawing.Size(67, 14);
            this.lab_RPNO.TabIndex = 246;
            this.lab_RPNO.Text = "订单编号:";
            this.lab_RPNO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.gcDetail.Size = new System.Drawing.Size(931, 400);
            this.gcDetail.TabIndex = 16;
            this.gcDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetail});
            // 
            // gvDetail
            // 
            this.gvDetail.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colD_Queue,
            this.colD_ServiceID,
            this.colD_Description,
            this.colD_Unit,
            this.colD_Qty,
            this.colD_TagPrice,
            this.colD_Discount,
            this.colD_Price,
            this.colD_Amount});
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
            // colD_ServiceID
            // 
            this.colD_ServiceID.Caption = "服务项目";
            this.colD_ServiceID.ColumnEdit = this.CustomGridLookUpEditGoodsID;
            this.colD_ServiceID.FieldName = "GoodsID";
            this.colD_ServiceID.Name = "colD_ServiceID";
            this.colD_ServiceID.SummaryItem.DisplayFormat = "记录:{0}";
            this.colD_ServiceID.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colD_ServiceID.Visible = true;
            this.colD_ServiceID.VisibleIndex = 0;
            this.colD_ServiceID.Width = 126;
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
            // colD_Description
            // 
            this.colD_Description.Caption = "服务项目描述";
            this.colD_Description.FieldName = "Remark";
            this.colD_Description.Name = "colD_Description";
            this.colD_Description.Visible = true;
            this.colD_Description.VisibleIndex = 1;
            this.colD_Description.Width = 150;
            // 
            // colD_Unit
            // 
            this.colD_Unit.Caption = "单位";
            this.colD_Unit.FieldName = "Unit";
            this.colD_Unit.Name = "colD_Unit";
            this.colD_Unit.OptionsColumn.AllowEdit = false;
            this.colD_Unit.OptionsColumn.ReadOnly = true;
            this.colD_Unit.Visible = true;
            this.colD_Unit.VisibleIndex = 2;
            this.colD_Unit.Width = 60;
            // 
            // colD_Qty
            // 
            this.colD_Qty.Caption = "数量";
            this.colD_Qty.FieldName = "Qty";
            this.colD_Qty.Name = "colD_Qty";
            this.colD_Qty.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colD_Qty.Visible = true;
            this.colD_Qty.VisibleIndex = 6;
            // 
            // colD_TagPrice
            // 
            this.colD_TagPrice.Caption = "原价";
            this.colD_TagPrice.FieldName = "TagPrice";
            this.colD_TagPrice.Name = "colD_TagPrice";
            this.colD_TagPrice.OptionsColumn.AllowEdit = false;
            this.colD_TagPrice.OptionsColumn.ReadOnly = true;
            this.colD_TagPrice.Visible = true;
            this.colD_TagPrice.VisibleIndex = 3;
            // 
            // colD_Discount
            // 
            this.colD_Discount.Caption = "折扣";
            this.colD_Discount.FieldName = "Discount";
            this.colD_Discount.Name = "colD_Discount";
            this.colD_Discount.Visible = true;
            this.colD_Discount.VisibleIndex = 4;
            // 
            // colD_Price
            // 
            this.colD_Price.Caption = "单价";
            this.colD_Price.FieldName = "Price";
            this.colD_Price.Name = "colD_Price";
            this.colD_Price.Visible = true;
            this.colD_Price.VisibleIndex = 5;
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
            this.colD_Amount.VisibleIndex = 7;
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
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txtConnectedID);
            this.panelControl1.Controls.Add(this.labConnectedIDDO);
            this.panelControl1.Controls.Add(this.txtWarehouse);
            this.panelControl1.Controls.Add(this.labWarehouse);
            this.panelControl1.Controls.Add(this.labQtyRP);
            this.panelControl1.Controls.Add(this.button1);
            this.panelControl1.Controls.Add(this.txtQty);
            this.panelControl1.Controls.Add(this.txtCreatedBy);
            this.panelControl1.Controls.Add(this.labCreatedBy);
            this.panelControl1.Controls.Add(this.txtCreationDate);
            this.panelControl1.Controls.Add(this.labCreationDate);
            this.panelControl1.Controls.Add(this.txtSalesman);
            this.panelControl1.Controls.Add(this.txtAppUser);
            this.panelControl1.Controls.Add(this.txtCustomer);
            this.panelControl1.Controls.Add(this.labAmountRP);
            this.panelControl1.Controls.Add(this.txtAmount);
            this.panelControl1.Controls.Add(this.labRPNO);
            this.panelControl1.Controls.Add(this.txtRemark);
            this.panelControl1.Controls.Add(this.labRemark);
            this.panelControl1.Controls.Add(this.txtHappenDay);
            this.panelControl1.Controls.Add(this.labAppUser);
            this.panelControl1.Controls.Add(this.labHappenDay);
            this.panelControl1.Controls.Add(this.txtAppDate);
            this.panelControl1.Controls.Add(this.labCustomer);
            this.panelControl1.Controls.Add(this.labAppDate);
            this.panelControl1.Controls.Add(this.txtRPNO);
            this.panelControl1.Controls.Add(this.labOperator);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(576, 165);
            this.panelControl1.TabIndex = 224;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(375, 15);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(7, 14);
            this.labelControl3.TabIndex = 236;
            this.labelControl3.Text = "*";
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
            // labConnectedIDDO
            // 
            this.labConnectedIDDO.Location = new System.Drawing.Point(398, 11);
            this.labConnectedIDDO.Name = "labConnectedIDDO";
            this.labConnectedIDDO.Size = new System.Drawing.Size(60, 14);
            this.labConnectedIDDO.TabIndex = 231;
            this.labConnectedIDDO.Text = "出货单据：";
            this.labConnectedIDDO.ToolTip = "引用[客户订单]的商品明细。";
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
            this.txtWarehouse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtWarehouse.Size = new System.Drawing.Size(100, 21);
            this.txtWarehouse.TabIndex = 234;
            // 
            // labWarehouse
            // 
            this.labWarehouse.Location = new System.Drawing.Point(14, 35);
            this.labWarehouse.Name = "labWarehouse";
            this.labWarehouse.Size = new System.Drawing.Size(60, 14);
            this.labWarehouse.TabIndex = 233;
            this.labWarehouse.Tag = "";
            this.labWarehouse.Text = "服务仓库：";
            // 
            // labQtyRP
            // 
            this.labQtyRP.Location = new System.Drawing.Point(14, 59);
            this.labQtyRP.Name = "labQtyRP";
            this.labQtyRP.Size = new System.Drawing.Size(60, 14);
            this.labQtyRP.TabIndex = 234;
            this.labQtyRP.Text = "服务次数：";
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
            // 
            // txtQty
            // 
            this.txtQty.EditValue = "66666666";
            this.txtQty.Location = new System.Drawing.Point(77, 56);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(100, 21);
            this.txtQty.TabIndex = 233;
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
            // labCreatedBy
            // 
            this.labCreatedBy.Location = new System.Drawing.Point(206, 59);
            this.labCreatedBy.Name = "labCreatedBy";
            this.labCreatedBy.Size = new System.Drawing.Size(60, 14);
            this.labCreatedBy.TabIndex = 4;
            this.labCreatedBy.Text = "\u3000制单人：";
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
            // labCreationDate
            // 
            this.labCreationDate.Location = new System.Drawing.Point(398, 58);
            this.labCreationDate.Name = "labCreationDate";
            this.labCreationDate.Size = new System.Drawing.Size(60, 14);
            this.labCreationDate.TabIndex = 214;
            this.labCreationDate.Text = "制单日期：";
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
            this.txtCustomer.Properties.AutoComplete = false;
            this.txtCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCustomer.Properties.NullText = "";
            this.txtCustomer.Properties.PopupFormSize = new System.Drawing.Size(289, 210);
            this.txtCustomer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtCustomer.Size = new System.Drawing.Size(100, 21);
            this.txtCustomer.TabIndex = 223;
            // 
            // labAmountRP
            // 
            this.labAmountRP.Location = new System.Drawing.Point(14, 82);
            this.labAmountRP.Name = "labAmountRP";
            this.labAmountRP.Size = new System.Drawing.Size(60, 14);
            this.labAmountRP.TabIndex = 222;
            this.labAmountRP.Text = "服务金额：";
            // 
            // txtAmount
            // 
            this.txtAmount.EditValue = "88,888.88";
            this.txtAmount.Location = new System.Drawing.Point(77, 80);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(100, 21);
            this.txtAmount.TabIndex = 221;
            // 
            // labRPNO
            // 
            this.labRPNO.Location = new System.Drawing.Point(14, 10);
            this.labRPNO.Name = "labRPNO";
            this.labRPNO.Size = new System.Drawing.Size(60, 14);
            this.labRPNO.TabIndex = 2;
            this.labRPNO.Text = "业务单号：";
            // 
            // txtRemark
            // 
            this.txtRemark.EditValue = "1.售后服务可以是：快递费、托运费、组装、清洁、维修、保养   2.售后消费商品比如包装、快递、纸箱、辅料等费用";
            this.txtRemark.Location = new System.Drawing.Point(77, 104);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(485, 52);
            this.txtRemark.TabIndex = 21;
            // 
            // labRemark
            // 
            this.labRemark.Location = new System.Drawing.Point(22, 103);
            this.labRemark.Name = "labRemark";
            this.labRemark.Size = new System.Drawing.Size(52, 14);
            this.labRemark.TabIndex = 7;
            this.labRemark.Text = "\u3000 备注：";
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
            // labAppUser
            // 
            this.labAppUser.Location = new System.Drawing.Point(206, 82);
            this.labAppUser.Name = "labAppUser";
            this.labAppUser.Size = new System.Drawing.Size(60, 14);
            this.labAppUser.TabIndex = 135;
            this.labAppUser.Text = "\u3000审批人：";
            // 
            // labHappenDay
            // 
            this.labHappenDay.Location = new System.Drawing.Point(398, 35);
            this.labHappenDay.Name = "labHappenDay";
            this.labHappenDay.Size = new System.Drawing.Size(60, 14);
            this.labHappenDay.TabIndex = 136;
            this.labHappenDay.Text = "服务日期：";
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
            // labCustomer
            // 
            this.labCustomer.Location = new System.Drawing.Point(206, 10);
            this.labCustomer.Name = "labCustomer";
            this.labCustomer.Size = new System.Drawing.Size(60, 14);
            this.labCustomer.TabIndex = 162;
            this.labCustomer.Text = "来往客户：";
            // 
            // labAppDate
            // 
            this.labAppDate.Location = new System.Drawing.Point(398, 82);
            this.labAppDate.Name = "labAppDate";
            this.labAppDate.Size = new System.Drawing.Size(60, 14);
            this.labAppDate.TabIndex = 212;
            this.labAppDate.Text = "审批日期：";
            // 
            // txtRPNO
            // 
            this.txtRPNO.EditValue = "SO20101103";
            this.txtRPNO.Location = new System.Drawing.Point(77, 8);
            this.txtRPNO.Name = "txtRPNO";
            this.txtRPNO.Size = new System.Drawing.Size(100, 21);
            this.txtRPNO.TabIndex = 1;
            // 
            // labOperator
            // 
            this.labOperator.Location = new System.Drawing.Point(206, 35);
            this.labOperator.Name = "labOperator";
            this.labOperator.Size = new System.Drawing.Size(60, 14);
            this.labOperator.TabIndex = 191;
            this.labOperator.Text = "\u3000经办员：";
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
            // frmBusinessRP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(938, 621);
            this.Name = "frmBusinessRP";
            this.Text = "售后服务";
            this.Load += new System.EventHandler(this.frmBusinessRP_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.txtRPNO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDetailPage)).EndInit();
            this.panelDetailPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
