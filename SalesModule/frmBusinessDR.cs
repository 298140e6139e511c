/*
 * Drives a customer delivery-return document form: a searchable list of return headers on one page
 * and, on the other, a header editor above a line-item grid with attachments. InitializeForm
 * creates the business object, wires grid and editor events and binds every lookup to the shared
 * dictionary cache before handing control to the base form. Line items arrive by typing a goods
 * code, by barcode scan or by copying lines from an earlier document. Each price or quantity edit
 * recalculates the line amount and then the header totals from the grid footers. DoSave commits
 * pending edits, validates, strips empty lines, saves, and only then posts attachments under the
 * returned document number.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Core.Interfaces;
using Common;
using Library;
using Core;
using Business;
using Models;
using GridLookUpEdit_MultiAutoSearch;
using DevExpress.XtraEditors;
using System.Drawing;

namespace SalesModule
{
    public partial class frmBusinessDR : frmBaseBusinessForm
    {
        public frmBusinessDR()
        {
            InitializeComponent();
        }

        #region 窗体加载
        private void frmBusinessDR_Load(object sender, EventArgs e)
        {
            this.InitializeForm();
        }

        protected override void InitializeForm()
        {
            // The business object must exist before base.InitializeForm runs at the end of this
            // method, since the later overrides all read _BLL.CurrentBusiness.
            _BLL = new bllBusiness(this.Name, 1);
            _SummaryView = new DevGridView(gvSummary);
            _DetailView = gvDetail;
            _ActiveEditor = txtCustomer;
            // Hooks the query and clear buttons and the search panel into the base form's search
            // handling.
            BindingSummarySearchPanel(btnQuery, btnEmpty, null, gcFindGroup);
            gvSummary.FocusedRowChanged += gvSummary_FocusedRowChanged;
            gvSummary.CustomDrawRowIndicator += GridMovetor.gvDetail_CustomDrawRowIndicator;
            gvDetail.KeyDown += GridMovetor.OnDetailGridViewKeyDown;
            gvDetail.CustomDrawRowIndicator += GridMovetor.gvDetail_CustomDrawRowIndicator;
            frmGridCustomize.RegisterGrid(gvDetail);
            DevStyle.SetGridControlLayout(gcDetail, true);
            DevStyle.SetDetailGridViewLayout(gvDetail);
            gcDetail.EmbeddedNavigator.ButtonClick += OnEmbeddedNavigatorButtonClick;
            gvDetail.CellValueChanged += OnCellValueChanged;
            txtConnectedID.ButtonClick += txtConnectedID_ButtonClick;
            // Goods-code validation is hooked on the column's repository editor, so it fires for
            // whichever detail row is being edited.
            colD_GoodsID.ColumnEdit.Validating += OnStockCode_Validating;
            // Attachment edits are posted straight away only for an existing document; see
            // ucAttachment1_OnPostAttachmentData.
            ucAttachment1.OnPostAttachmentData += ucAttachment1_OnPostAttachmentData;

            DataBinder.BindingLookupEditDataSource(CustomGridLookUpEditGoodsID, DataDictCache.Cache.Goods, "GoodsID", "GoodsID");
            // The header and search customer pickers share a filtered view limited to a fixed list
            // of TraderGrade values. The summary grid's lookup binds the unfiltered Trader table
            // instead, so any TraderID in a listed document still resolves to a name.
            DataView customers = new DataView(DataDictCache.Cache.Trader);
            customers.RowFilter = " TraderGrade in (1,2,4,8,2048,4096,8192,16384) ";
            DataBinder.BindingLookupEditDataSource(txtCustomer, customers, "TraderName", "TraderID");
            DataBinder.BindingLookupEditDataSource(txt_CustomerID, customers, "TraderName", "TraderID");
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
            // Called last so the base setup sees the business object, views and bindings assigned
            // above.
            base.InitializeForm();
        }

        #endregion

        #region 设置货号
        /// <summary>
        /// Fires when the goods-code cell editor loses focus, and only acts while a document is
        /// being added or edited. Blank text is allowed through; empty lines are stripped or
        /// rejected at save time. A known code fills the row through SearchStockCallBack. An
        /// unknown code sets e.Cancel, which keeps focus in the cell until it is corrected or
        /// cleared.
        /// </summary>
        private void OnStockCode_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!IsAddOrEditMode)
                return;
            if (String.IsNullOrEmpty((sender as ButtonEdit).Text))
                return;
            string goodsId = (sender as ButtonEdit).EditValue.ToString().Trim();
            // Single quotes are doubled so the code is a valid literal inside the Select filter
            // expression, e.g. A'1 becomes 'A''1'.
            DataRow[] rows = DataDictCache.Cache.Goods.Select(" GoodsID='" + goodsId.Replace("'", "''") + "'");
            if (rows.Length > 0)
            {
                SearchStockCallBack(rows[0]);
            }
            else
            {
                e.Cancel = true;
                Msg.Warning("商品编号不存在！");
            }
        }

        /// <summary>
        /// Copies the goods master fields into the focused detail row and picks a price by the
        /// header customer's TraderGrade. TraderGradeOptions.零售商 or grade value 2048 takes
        /// TagPrice, 代理商 takes WholeSalePrice and 经销商 takes AgentPrice. Any other grade leaves the
        /// price cell untouched, and a customer missing from the cache falls back to TagPrice.
        /// Quantity is reset to 1. Each of these writes raises OnCellValueChanged, so the amount
        /// and totals follow.
        /// </summary>
        private void SearchStockCallBack(DataRow resultRow) 
        {
            if (resultRow == null) return;

            int handle = gvDetail.FocusedRowHandle;
            gvDetail.SetRowCellValue(handle, colD_GoodsID, ConvertEx.ToString(resultRow[tb_Goods.GoodsID]));
            gvDetail.SetRowCellValue(handle, colD_GoodsName, ConvertEx.ToString(resultRow[tb_Goods.GoodsName]));
            gvDetail.SetRowCellValue(handle, colD_Color, ConvertEx.ToString(resultRow[tb_Goods.Color]));
            gvDetail.SetRowCellValue(handle, colD_Specifications, ConvertEx.ToString(resultRow[tb_Goods.Specifications]));
            gvDetail.SetRowCellValue(handle, colD_Unit, ConvertEx.ToString(resultRow[tb_Goods.Unit]));
             
            // Reads txtCustomer at the moment of selection, so choosing the customer before the
            // goods decides the price; changing the customer later does not reprice existing
            // lines.
            DataRow[] rows = DataDictCache.Cache.Trader.Select(" TraderID='" + ConvertEx.ToString(txtCustomer.EditValue).Replace("'", "''") + "'");
            if (rows.Length > 0)
            {
                if (ConvertEx.ToInt(rows[0][tb_Trader.TraderGrade]) == (int)TraderGradeOptions.零售商 || ConvertEx.ToInt(rows[0][tb_Trader.TraderGrade]) == 2048)
                    gvDetail.SetRowCellValue(handle, colD_Price, ConvertEx.ToDecimal(resultRow[tb_Goods.TagPrice]));
                else if (ConvertEx.ToInt(rows[0][tb_Trader.TraderGrade]) == (int)TraderGradeOptions.代理商)
                    gvDetail.SetRowCellValue(handle, colD_Price, ConvertEx.ToDecimal(resultRow[tb_Goods.WholeSalePrice]));
                else if (ConvertEx.ToInt(rows[0][tb_Trader.TraderGrade]) == (int)TraderGradeOptions.经销商)
                    gvDetail.SetRowCellValue(handle, colD_Price, ConvertEx.ToDecimal(resultRow[tb_Goods.AgentPrice]));
            }
            else
            {
                gvDetail.SetRowCellValue(handle, colD_Price, ConvertEx.ToDecimal(resultRow[tb_Goods.TagPrice]));
            }

            gvDetail.SetRowCellValue(handle, colD_Qty, 1); 
            
            gvDetail.UpdateCurrentRow();
        }
        #endregion

        #region 事件
        /// <summary>
        /// Handles the two kinds of detail edits that affect other data. A price or quantity change
        /// recomputes that line's amount and then the header totals. A goods-code change is checked
        /// against every other row.
        /// </summary>
        private void OnCellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column == colD_Price || e.Column == colD_Qty)
            {
                // The line amount is written first because the totals are read from the footer
                // sums, which must already include the new line amount.
                UpdateDetailAmount();
                UpdateTotalAmountAndQty();
            }

            // The Amount column is not one of the columns tested above, so writing the amount does
            // not re-enter the recalculation.
            if (e.Column == colD_GoodsID)
            {
                //设置不重复检索：商品编号
                for (int i = 0; i < gvDetail.RowCount; i++)
                {
                    // Rows with a blank goods code are skipped, so several empty lines never count
                    // as duplicates of one another.
                    if (i != gvDetail.FocusedRowHandle && gvDetail.GetRowCellDisplayText(i, "GoodsID").Trim() != ""
                        && ConvertEx.ToString(gvDetail.GetDataRow(gvDetail.FocusedRowHandle)["GoodsID"]) == gvDetail.GetRowCellValue(i, "GoodsID").ToString().Trim())
                    {
                        // The reported row number is 1-based, i + 1, while handles start at 0.
                        Msg.ShowInformation("当前行的商品[" + ConvertEx.ToString(gvDetail.GetDataRow(gvDetail.FocusedRowHandle)["GoodsID"]) + "]与第" + (i + 1).ToString() + "行重复，请注意！");
                        // Clearing the focused row's code raises this handler again with a blank
                        // value, which the duplicate scan then ignores; the loop stops at the
                        // first clash.
                        gvDetail.SetRowCellValue(gvDetail.FocusedRowHandle, e.Column, null);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Copies the detail grid's footer sums of Amount and Qty into the header editors so the
        /// bound header row stores them. The sums come from the Sum summary items set on those
        /// columns in the designer, so removing those items would zero the header totals.
        /// </summary>
        private void UpdateTotalAmountAndQty()
        {
            decimal amount = ConvertEx.ToDecimal(colD_Amount.SummaryItem.SummaryValue);
            SetEditorBindingValue(txtAmount, amount);

            decimal qty = ConvertEx.ToDecimal(colD_Qty.SummaryItem.SummaryValue);
            SetEditorBindingValue(txtQty, qty);
        }

        /// <summary>
        /// Recomputes Amount for the focused row only, as price × qty rounded to 2 places with
        /// midpoints away from zero. For example, 12.345 × 3 = 37.035 becomes 37.04 rather than the
        /// banker's 37.04/37.03 split. UpdateCurrentRow pushes the value to the data row before the
        /// footers are read.
        /// </summary>
        private void UpdateDetailAmount()
        {
            decimal price = ConvertEx.ToDecimal(gvDetail.GetDataRow(gvDetail.FocusedRowHandle)[tb_BusinessDetail.Price]);
            decimal qty = ConvertEx.ToDecimal(gvDetail.GetDataRow(gvDetail.FocusedRowHandle)[tb_BusinessDetail.Qty]);
            decimal amount = Math.Round(price * qty, 2, MidpointRounding.AwayFromZero);
            gvDetail.SetFocusedRowCellValue(colD_Amount, amount);
            gvDetail.UpdateCurrentRow();
        }

        #endregion

        #region 数据库操作
        /// <summary>
        /// 保存
        /// </summary>
        public override void DoSave(IButtonInfo sender)
        {
            //释放最后焦点
            UpdateLastControl();
            //更新金额
            UpdateTotalAmountAndQty();
            //合法性验证
            if (!ValidatingSummaryData(_BLL.CurrentBusiness.Tables[tb_Business.__TableName]))
                return;
            //移除空行
            for (int i = 0; i < _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows.Count; i++)
            {
                // Deleted rows are left in place so their deletion is still in the table's change
                // set.
                DataRow row = _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows[i];
                if (row.RowState == DataRowState.Deleted)
                {
                }
                else if (ConvertEx.ToString(row[tb_BusinessDetail.GoodsID]) == string.Empty)
                {
                    // The i-- undoes the loop's increment after a removal shifts the later rows
                    // down. With rows [A, blank, B], i=1 removes the blank, and the next pass
                    // checks B at index 1.
                    _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows.Remove(row);
                    i--;
                }
            }
            //合法性验证
            if (!ValidatingDetailData(_BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName]))
                return;

            // The change log is written before saving, while the business object still holds the
            // state as it was loaded.
            if (_UpdateType == UpdateType.Modify)
                _BLL.WriteLog();
            // Builds the data set that goes to the server from the working set, shaped by whether
            // this is an add or a modify.
            DataSet saveData = _BLL.CreateSaveData(_BLL.CurrentBusiness, _UpdateType);
            SaveResult result = _BLL.Save(saveData);
            // Attachments are posted only after a successful save, since a new document gets its
            // number from result.DocNo.
            if (result.Success)
            {
                //保存附件数据
                PostAttachFiles(ucAttachment1.StorateStrategy.AttachmentStorage, result.DocNo);

                //回填编号 
                if (_UpdateType == UpdateType.Add)
                    _BLL.DataBindRow[tb_Business.__KeyName] = result.DocNo;
                if (_UpdateType == UpdateType.Modify)
                    _BLL.NotifyUser();

                // Refreshes the list row and rebinds the header editors before base.DoSave changes
                // the form state.
                UpdateSummaryRow(_BLL.DataBindRow);
                DoBindingSummaryEditor(_BLL.DataBinder);

                base.DoSave(sender);
            }
            else
                Msg.Warning("保存失败!");
        }

        /// <summary>
        /// 撤销
        /// </summary>
        public override void DoUNDO(IButtonInfo sender)
        {
            base.DoUNDO(sender);
        }

        #region 扫描枪调用
        /// <summary>
        /// Merges scanned goods into the detail grid. Each scanned row goes to the first blank line
        /// or to the line with the same goods code and specification, and a new line is appended if
        /// neither exists. A positive scanned price is used as is; otherwise the price follows the
        /// same customer-grade rules as SearchStockCallBack. The scanned quantity is added to the
        /// line's existing one, so scanning 3 into a line holding 2 gives 5.
        /// </summary>
        public override void BarcodeScanCallBack(DataTable resultDataTable)
        {
            if (resultDataTable == null || resultDataTable.Rows.Count <= 0)
                return;

            for (int i = 0; i < resultDataTable.Rows.Count; i++)
            {
                DataRow row = resultDataTable.Rows[i];
                if (row.RowState == DataRowState.Deleted)
                {
                }
                else
                {//移到这一行设置
                    // Also moves grid focus to the chosen row; UpdateCurrentRow below relies on
                    // that focus.
                    int handle = GetGvDetailFocusedRowHandle(row);
                    gvDetail.SetRowCellValue(handle, colD_GoodsID, row["GoodsID"]);
                    gvDetail.SetRowCellValue(handle, colD_GoodsName, row["GoodsName"]);
                    gvDetail.SetRowCellValue(handle, colD_Color, row["Color"]);
                    gvDetail.SetRowCellValue(handle, colD_Specifications, row["Specifications"]);
                    gvDetail.SetRowCellValue(handle, colD_Unit, row["Unit"]);

                    if (ConvertEx.ToDecimal(row["Price"].ToString()) > 0)
                    {
                        gvDetail.SetRowCellValue(handle, colD_Price, ConvertEx.ToDecimal(row["Price"]));
                    }
                    else
                    {
                        DataRow[] rows = DataDictCache.Cache.Trader.Select(" TraderID='" + ConvertEx.ToString(txtCustomer.EditValue).Replace("'", "''") + "'");
                        if (rows.Length > 0)
                        {
                            if (ConvertEx.ToInt(rows[0][tb_Trader.TraderGrade]) == (int)TraderGradeOptions.零售商 || ConvertEx.ToInt(rows[0][tb_Trader.TraderGrade]) == 2048)
                                gvDetail.SetRowCellValue(handle, colD_Price, ConvertEx.ToDecimal(row[tb_Goods.TagPrice]));
                            else if (ConvertEx.ToInt(rows[0][tb_Trader.TraderGrade]) == (int)TraderGradeOptions.代理商)
                                gvDetail.SetRowCellValue(handle, colD_Price, ConvertEx.ToDecimal(row[tb_Goods.WholeSalePrice]));
                            else if (ConvertEx.ToInt(rows[0][tb_Trader.TraderGrade]) == (int)TraderGradeOptions.经销商)
                                gvDetail.SetRowCellValue(handle, colD_Price, ConvertEx.ToDecimal(row[tb_Goods.AgentPrice]));
                        }
                        else
                        {
                            gvDetail.SetRowCellValue(handle, colD_Price, ConvertEx.ToDecimal(row[tb_Goods.TagPrice]));
                        }
                    }

                    // For a freshly matched blank or appended line, the existing quantity added
                    // here is whatever that row already holds.
                    gvDetail.SetRowCellValue(handle, colD_Qty, ConvertEx.ToInt(row["Qty"].ToString()) + ConvertEx.ToInt(gvDetail.GetRowCellValue(handle, "Qty").ToString()));

                    gvDetail.UpdateCurrentRow();
                }
            }
        }

        /// <summary>
        /// 获得条码FocusedRowHandle
        /// </summary>
        /// <returns></returns>
        private int GetGvDetailFocusedRowHandle(DataRow row)
        {
            // Scans top-down and stops at the first blank-code row or exact
            // goods-plus-specification match. An earlier blank line therefore wins over a later
            // matching line.
            int FocusedRowHandle = -1;
            for (int i = 0; i < gvDetail.RowCount; i++)
            {
                if (gvDetail.GetRowCellValue(i, "GoodsID").ToString().Trim() == "" || 
                    (gvDetail.GetRowCellValue(i, "GoodsID").ToString().Trim() == row["GoodsID"].ToString()
                    && gvDetail.GetRowCellValue(i, "Specifications").ToString().Trim() == row["Specifications"].ToString()))
                {
                    gvDetail.FocusedRowHandle = i;
                    FocusedRowHandle = i;
                    break;
                }
            }
            if (FocusedRowHandle == -1)
            {
                // No match: CreateOneDetail(0) appends a row and focuses it, so the focused handle
                // is the new row.
                CreateOneDetail(0);
                return gvDetail.FocusedRowHandle;
            }
            else
            {
                return FocusedRowHandle;
            }
        }

        #endregion

        private void txtConnectedID_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Opens the source-document line picker; the chosen lines come back through
            // BusinessDetailCallBack.
            frmSelectBusinessDetail.Execute(sender as ButtonEdit, _BLL as ISelectBusinessDetailable, new BusinessDetailCallBack(BusinessDetailCallBack), this.Name);
        }
        /// <summary>
        /// 调用原单据后的回调
        /// </summary>
        /// <param name="resultDataTable"></param>
        private void BusinessDetailCallBack(DataTable resultDataTable)
        {
            // An empty or cancelled selection leaves the current lines untouched. Otherwise every
            // existing detail line is replaced.
            if (resultDataTable == null || resultDataTable.Rows.Count <= 0)
                return;

            //移除所有明细行
            for (int i = 0; i < _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows.Count; i++)
            {
                DataRow row = _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows[i];
                // Rows.Remove detaches each row rather than marking it Deleted. The i-- keeps the
                // index at 0 until the table is empty.
                _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows.Remove(row);
                i--;
            }
            //回填来源单据号以及客户编号
            SetEditorBindingValue(txtConnectedID, resultDataTable.Rows[0]["OrderID"]);
            // The source document number and customer are taken from the first selected row only,
            // so all selected lines are expected to share them.
            SetEditorBindingValue(txtCustomer, resultDataTable.Rows[0]["TraderID"]);
            //保存明细行
            for (int i = 0; i < resultDataTable.Rows.Count; i++)
            {
                DataRow row = resultDataTable.Rows[i];
                // Lines with a zero Qty are skipped. Kept lines take their quantity from True_Qty,
                // not from Qty.
                if (ConvertEx.ToDecimal(row["Qty"].ToString()) == 0)
                {
                }
                else
                {
                    CreateOneDetail(0);
                    int handle = gvDetail.FocusedRowHandle;
                    //设置明细数据
                    gvDetail.SetRowCellValue(handle, colD_GoodsID, row["GoodsID"]);
                    gvDetail.SetRowCellValue(handle, colD_GoodsName, row["GoodsName"]);
                    gvDetail.SetRowCellValue(handle, colD_Specifications, row["Specifications"]);
                    gvDetail.SetRowCellValue(handle, colD_Unit, row["Unit"]);
                    gvDetail.SetRowCellValue(handle, colD_Color, row["Color"]);
                    gvDetail.SetRowCellValue(handle, colD_Qty, row["True_Qty"]);
                    gvDetail.SetRowCellValue(handle, colD_Price, row["Price"]);
                    gvDetail.UpdateCurrentRow();
                }
            }
        }

        #region 业务历史查询
        public override void DoShowModifyHistory(IButtonInfo button)
        {
            // A list row must be focused before the history form opens.
            AssertFocusedRow();

            // Opens the modify-log child form under this form's MDI parent and filters it by this
            // form's name.
            Form modifyMdiChild = MdiTools.OpenChildForm(this.MdiParent as IMdiForm, typeof(frmModifyLog));
            (modifyMdiChild as frmModifyLog).ShowModifyLog(this.Name);
        }
        #endregion 

        /// <summary>
        /// Runs whenever the edit state changes. Detail editors and the grid's custom buttons are
        /// enabled only while data is being changed. Then fields the user must never type are
        /// locked regardless of state: document number, approval date and user, and the computed
        /// totals. Creator and creation date stay editable for administrators only.
        /// </summary>
        protected override void ButtonStateChanged(UpdateType currentState)
        {
            SetDetailEditorsAccessable(panelDetailPage, base.DataChanged);
            SetGridCustomButtonAccessable(gcDetail, base.DataChanged);

            txtDRNO.Properties.ReadOnly = true;
            txtAppDate.Enabled = false;
            txtAppUser.Enabled = false;
            txtAmount.Enabled = false;
            txtQty.Enabled = false;
            txtCreatedBy.Enabled = Loginer.CurrentUser.IsAdmin();
            txtCreationDate.Enabled = Loginer.CurrentUser.IsAdmin();
            //显示状态
            lbStateName.Text = UpdateTypeName;
            //线条控件状态
            ucAttachment1.DoSetButtonState(_UpdateType);
        }
        #endregion

        #region 数据绑定
        /// <summary>
        /// 绑定单据的连接控件和数据集
        /// </summary>
        protected override void DoBindingSummaryEditor(DataTable dataSource)
        {
            // Without a source row there is nothing to bind, so the editors keep their previous
            // bindings.
            if (dataSource == null) return;

            // Qty and Amount are bound here too, so the values UpdateTotalAmountAndQty writes end
            // up in the header row.
            DataBinder.BindingTextEdit(txtHappenDay, dataSource, tb_Business.HappenDay); 
            DataBinder.BindingTextEdit(txtQty, dataSource, tb_Business.Qty);
            DataBinder.BindingTextEdit(txtAmount, dataSource, tb_Business.Amount);
            
            DataBinder.BindingTextEdit(txtAppDate, dataSource, tb_Business.AppDate);
            DataBinder.BindingTextEdit(txtAppUser, dataSource, tb_Business.AppUser);
            DataBinder.BindingTextEdit(txtCreatedBy, dataSource, tb_Business.CreatedBy);
            DataBinder.BindingTextEdit(txtCreationDate, dataSource, tb_Business.CreationDate);
            DataBinder.BindingTextEdit(txtCustomer, dataSource, tb_Business.TraderID);
            DataBinder.BindingTextEdit(txtWarehouse, dataSource, tb_Business.WarehouseID);
            DataBinder.BindingTextEdit(txtConnectedID, dataSource, tb_Business.ConnectedID);
            DataBinder.BindingTextEdit(txtDRNO, dataSource, tb_Business.OrderID);
            DataBinder.BindingTextEdit(txtRemark, dataSource, tb_Business.Remark);
            DataBinder.BindingTextEdit(txtSalesman, dataSource, tb_Business.PersonID);
        }
        /// <summary>
        /// 新增一行明细
        /// </summary>
        protected override void CreateOneDetail(int buttonIndex)
        {
            // Button 0 appends at the end and button 1 inserts above the focused row. On an empty
            // grid an insert has no position, so it is treated as an append.
            if (buttonIndex == 0) gvDetail.MoveLast();
            if (gvDetail.RowCount == 0) buttonIndex = 0;//空白行加按钮等于加行
            DataRow newDataRow = _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].NewRow();

            // Queue gets the next sort number computed from the values already in colD_Queue.
            newDataRow[tb_BusinessDetail.Queue] = new GenerateSortID().Generate(gvDetail, colD_Queue);

            if (buttonIndex == 0)
            {
                _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows.Add(newDataRow);
                // Refreshing the data source makes the grid show the appended row before focus
                // moves to the last handle.
                gcDetail.RefreshDataSource();
                gvDetail.FocusedRowHandle = gvDetail.RowCount - 1;
            }
            else if (buttonIndex == 1)
            {
                // Uses the focused grid handle as the table position for the insert.
                _BLL.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows.InsertAt(newDataRow, gvDetail.FocusedRowHandle);
                gvDetail.FocusedRowHandle = gvDetail.FocusedRowHandle - 1;
            }
            // Puts the cursor on the first visible column, the goods code, ready for entry.
            gvDetail.FocusedColumn = gvDetail.VisibleColumns[0]; 
        }
        #endregion

        #region 数据验证
        /// <summary>
        /// Checks that customer, warehouse and salesman are filled in, using the assertion helper
        /// with a message for each.
        /// </summary>
        private bool ValidatingSummaryData(DataTable summary)
        {
            Assertion.AssertEditorEmpty(txtCustomer, "客户不能为空!", true);
            Assertion.AssertEditorEmpty(txtWarehouse, "退货仓库不能为空!", true);
            Assertion.AssertEditorEmpty(txtSalesman, "经办人不能为空!", true);
            return true;
        }

        /// <summary>
        /// Walks the grid rows, not the passed table, reading display text. It stops at the first
        /// row with a blank goods code or a zero quantity, focuses that cell, warns, and returns
        /// false. DoSave runs this after empty-code rows are stripped, so normally only the
        /// quantity check can fail there.
        /// </summary>
        private bool ValidatingDetailData(DataTable detail)
        {
            int handle;
            handle = 0;
            for (; handle < gvDetail.RowCount; handle++)
            {
                if (ConvertEx.ToString(gvDetail.GetRowCellDisplayText(handle, tb_BusinessDetail.GoodsID)) == string.Empty)
                {
                    gcDetail.Focus();
                    gvDetail.FocusedRowHandle = handle;
                    gvDetail.FocusedColumn = colD_GoodsID;
                    Msg.Warning("货号不能为空!");
                    return false;
                }
                else if (ConvertEx.ToDecimal(gvDetail.GetRowCellDisplayText(handle, tb_BusinessDetail.Qty)) == 0)
                {
                    gcDetail.Focus();
                    gvDetail.FocusedRowHandle = handle;
                    gvDetail.FocusedColumn = colD_Qty;
                    Msg.Warning("数量不能为空!");
                    return false;
                }
            }
            return true;
        }

        #endregion

        #region 查询

        /// <summary>
        ///     显示条件过滤出来的单据列表
        /// </summary>
        /// <returns>找到单据条目返回True，否则返回False</returns>
        protected override bool DoSearchSummary()
        {
            // Empty search editors pass empty strings for the codes; the date range is taken from
            // the editors' DateTime values.
            DataTable summary = (_BLL as bllBusiness).GetSummaryByParam(txt_DocNo.Text, ConvertEx.ToString(txt_CustomerID.EditValue), ConvertEx.ToString(txt_Warehouse.EditValue), ConvertEx.ToString(txt_Salesman.EditValue), txt_DocDateFrom.DateTime, txt_DocDateTo.DateTime);
            DoBindingSummaryGrid(summary);
            ShowSummaryPage(true);
            // True only when at least one document matches; the summary page is shown either way.
            return summary != null && summary.Rows.Count > 0;
        }

        /// <summary>
        ///     根绑数据到grid
        /// </summary>
        /// <param name="dataSource"></param>
        protected override void DoBindingDetailGrid(DataSet dataSource)
        {
            // The data source is cleared before the new detail table is assigned.
            gcDetail.DataSource = null;
            gcDetail.DataSource = dataSource.Tables[tb_BusinessDetail.__TableName];

            // Attachments travel in the same data set as the details and are handed to the
            // attachment control's storage strategy before it rebinds.
            ucAttachment1.StorateStrategy.AttachmentStorage = dataSource.Tables[tb_AttachFile.__TableName];
            ucAttachment1.DoBindDataSource();
        }
        #endregion

        #region 打印
        /// <summary>
        ///     打印
        /// </summary>
        public override void DoPrint(IButtonInfo button)
        {
            // Print, preview and design all resolve the focused list row's key and open the same
            // report template, differing only in the mode passed.
            string docno = GetSummaryFieldValue(_BLL.KeyFieldName);
            frmPreviewBusiness.Execute(docno, "rptBusinessDR.frx", PrintPreview.Print, this);
        }

        /// <summary>
        ///     预览
        /// </summary>
        public override void DoPreview(IButtonInfo button)
        {
            string docno = GetSummaryFieldValue(_BLL.KeyFieldName);
            frmPreviewBusiness.Execute(docno, "rptBusinessDR.frx", PrintPreview.Preview, this);
        }

        public override void DoPrintDesign(IButtonInfo button)
        {
            string docno = GetSummaryFieldValue(_BLL.KeyFieldName);
            frmPreviewBusiness.Execute(docno, "rptBusinessDR.frx", PrintPreview.Design, this);
        }
        #endregion

        #region 导出
        public override void DoExport(IButtonInfo button)
        {
            // Exports the summary grid as shown, named after the form caption, and then offers to
            // open the file.
            OpenSelect(ExcelHelp.ExportGridViewToExcel(gvSummary, this.Text));
        }
        #endregion

        #region 附件管理
        
        /// <summary>
        /// Handles attachment edits posted by the attachment control. In Add mode the document has
        /// no number yet, so nothing is posted; DoSave posts those files after the number is
        /// assigned.
        /// </summary>
        private void ucAttachment1_OnPostAttachmentData(object data)
        {
            AssertFocusedRow();
            if (_UpdateType == UpdateType.Add)return;
            string docno = GetSummaryFieldValue(tb_Business.__KeyName);
            PostAttachFiles(data as DataTable, docno);
        }

        /// <summary>
        /// Stamps the document number on newly added attachment rows only and saves the table.
        /// AcceptChanges then clears the row states so the same files are not sent again. A blank
        /// document number skips everything.
        /// </summary>
        private void PostAttachFiles(DataTable files, string docNo)
        {
            if (docNo == string.Empty)
                return;
            foreach (DataRow row in files.Rows)
            {
                if (row.RowState == DataRowState.Added)
                    row[tb_AttachFile.DocID] = docNo;
            }
            _BLL.SaveAttachedFile(files);
            files.AcceptChanges();
        }
        #endregion

        #region 多语言
        /// <summary>
        ///     设置语言
        /// </summary>
        public override void SetLanguage()
        {
            base.SetLanguage();
            // Language keys are either a bare control name or the form name plus the control name.
            // Some search labels reuse keys of the header labels, such as lab_DocDateFrom using
            // labHappenDay's key, so they share text.
            btnQuery.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, btnQuery.Name);
            btnEmpty.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, btnEmpty.Name);
            lab_DRNO.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labDRNO.Name);
            lab_CustomerID.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, lab_CustomerID.Name);
            lab_DocDateFrom.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.Name + "." + labHappenDay.Name);
            lab_DocDateTo.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType,lab_DocDateTo.Name);

            colSONO.SummaryItem.DisplayFormat = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, "OrderID.SummaryItem.DisplayFormat");
            lblPrompt.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.Name + "." + lblPrompt.Name);
            labWarehouse.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.Name + "." + labWarehouse.Name);

            LanguageProvider.SetLanToGrid(gvSummary);
            LanguageProvider.SetLanToGrid(gvDetail);
            // The goods lookup's dropdown grid is translated as well as the two main grids.
            LanguageProvider.SetLanToGrid(CustomGridLookUpEditGoodsID.View);
            labDRNO.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labDRNO.Name);
            labOperator.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labOperator.Name);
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
            txtConnectedID.ToolTip = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType,this.Name + ".txtConnectedID.ToolTip");
        }
        #endregion

        #region 付款
        /// <summary>
        ///        付款
        /// </summary>
        public override void DoPayment()
        {
            // Payment is offered only for the focused list document, and only when its stored
            // Amount is above zero.
            AssertFocusedRow();
            DataRow row = this._SummaryView.GetDataRow(this._SummaryView.FocusedRowHandle);
            decimal amount = ConvertEx.ToDecimal(row[tb_Business.Amount]);
            if (amount > 0)
            {
                frmPayment.Execute(new PaymentCallBack(PaymentCallBack), this.Name, amount);
            }
        }
        #endregion

        private void btnEmpty_Click(object sender, EventArgs e)
        {

        }

        public override int LocateFocusedRowHandleByDisplay(string docNo)
        {
            // Finds the list row whose displayed document number in colSONO matches, searching
            // from row 0.
            return gvSummary.LocateByDisplayText(0, colSONO, docNo);
        }
    }
}
