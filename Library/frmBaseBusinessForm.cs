using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Business;
using Common;
using Core.BLL_Base;
using Core.Interfaces;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Library
{
    /// <summary>
    /// 业务单据窗体基类: the documents found (tpSummary) and the open document, its header,
    /// lines and attachments (tpDetail). The form saves a document itself and then calls base.DoSave.
    /// </summary>
    public class frmBaseBusinessForm : frmBaseDataForm, IBusinessSupportable
    {
        protected bllBaseBusiness _BLL;
        /// <summary>The detail grid, whose captions name the columns of an imported sheet</summary>
        protected GridView _DetailView;
        /// <summary>The goods that the detail grid's code column offers, when not DataDictCache.Cache.Goods</summary>
        protected DataTable _GoodsCache;
        /// <summary>Shows UpdateTypeName</summary>
        protected Label lbStateName;

        public frmBaseBusinessForm()
        {
            CreateTabPages();
            lbStateName = new Label { Name = "lbStateName", AutoSize = true, Dock = DockStyle.Right, ForeColor = Color.Red, Padding = new Padding(0, 6, 10, 0) };
            gcNavigator.Controls.Add(lbStateName);
        }

        /// <summary>
        /// The form sets _BLL, _SummaryView, _DetailView, _ActiveEditor, its handlers and lookups
        /// in its own override, then calls this: an empty document, the toolbar, the documents found.
        /// </summary>
        protected override void InitializeForm()
        {
            _BLL.GetBusinessByKey("-", true);
            DoBindingSummaryEditor(_BLL.DataBinder);
            DoBindingDetailGrid(_BLL.CurrentBusiness);
            base.InitializeForm();
            ShowSummary();
        }

        protected override void InitButtons()
        {
            AddButton("btnAdd", 1, false, DoAdd, AddNewImg());
            AddButton("btnEdit", 2, false, DoEdit, ModifyImg());
            AddButton("btnDelete", 4, false, DoDelete);
            AddButton("btnSave", 0, true, DoSave);
            AddButton("btnCancel", 0, true, DoCancel);
            AddButton("btnApproval", 8, false, DoApproval);
            AddButton("btnUNDO", 16, false, DoUNDO);
            AddButton("btnPrint", 32, false, DoPrint);
            AddButton("btnPreview", 32, false, DoPreview);
            AddButton("btnPrintDesign", 32, false, DoPrintDesign);
            _buttons.AddRange(GetPrintableBarcodeButtons(new List<IButtonInfo>()));
            GetBarcodeButton();
            GetImportButton();
            GetExportableButtons();
            AddButton("btnPayment", 0, false, delegate { DoPayment(); });
            AddButton("btnModifyHistory", 0, false, DoShowModifyHistory);
        }

        public override void GetBarcodeButton()
        {
            AddButton("btnBarcode", 1, true, DoBarcode);
        }

        /// <summary>Importing adds lines to the document being edited.</summary>
        public override void GetImportButton()
        {
            AddButton("btnImport", 1, true, DoImport);
        }

        #region 单据
        /// <summary>Runs the search: the form's DoSearchSummary.</summary>
        public override void ShowSummary()
        {
            DoSearchSummary();
        }

        /// <summary>Searches the documents and binds them; true when any were found.</summary>
        protected virtual bool DoSearchSummary()
        {
            return false;
        }

        /// <summary>Opens the focused document (an empty one when none is focused).</summary>
        protected override void LoadFocusedRecord()
        {
            DataRow row = GetFocusedSummaryRow();
            _BLL.GetBusinessByKey(row == null ? "-" : ConvertEx.ToString(row[_BLL.KeyFieldName]), true);
            DoBindingSummaryEditor(_BLL.DataBinder);
            DoBindingDetailGrid(_BLL.CurrentBusiness);
        }

        /// <summary>IBusinessSupportable: opens the document in this form.</summary>
        public void ShowBusiness(string docNo)
        {
            _BLL.GetBusinessByKey(docNo, true);
            if (_BLL.DataBindRow == null)
            {
                Msg.Warning("单据[" + docNo + "]不存在!");
                return;
            }
            UpdateSummaryRow(_BLL.DataBindRow);
            DoBindingSummaryEditor(_BLL.DataBinder);
            DoBindingDetailGrid(_BLL.CurrentBusiness);
            ShowDetailPage();
        }

        /// <summary>Puts the saved header row into the summary grid (replacing or adding it) and focuses it.</summary>
        protected void UpdateSummaryRow(DataRow row)
        {
            DataTable summary = _SummaryView.DataSource as DataTable;
            if (summary == null)
            {
                summary = row.Table.Clone();
                _SummaryView.DataSource = summary;
            }
            string docNo = ConvertEx.ToString(row[_BLL.KeyFieldName]);
            DataRow target = null;
            foreach (DataRow r in summary.Rows)
                if (r.RowState != DataRowState.Deleted && ConvertEx.ToString(r[_BLL.KeyFieldName]) == docNo) target = r;
            if (target == null) target = summary.Rows.Add();
            DataConverter.ReplaceDataRowChanges(row, target);
            target.AcceptChanges();
            int rowHandle = LocateFocusedRowHandleByDisplay(docNo);
            if (rowHandle >= 0) _SummaryView.FocusedRowHandle = rowHandle;
        }

        /// <summary>The summary grid's row of the document, negative when not there.</summary>
        public virtual int LocateFocusedRowHandleByDisplay(string docNo)
        {
            return _SummaryView.LocateRow(_BLL.KeyFieldName, docNo);
        }

        private bool IsApproved()
        {
            return GetSummaryFieldValue("AppFlag") == "Y";
        }

        public override void DoAdd(IButtonInfo sender)
        {
            _BLL.GetBusinessByKey("-", true);
            _BLL.NewBusiness();
            DoBindingSummaryEditor(_BLL.DataBinder);
            DoBindingDetailGrid(_BLL.CurrentBusiness);
            SetEditMode(UpdateType.Add);
            ShowDetailPage();
        }

        public override void DoEdit(IButtonInfo sender)
        {
            AssertFocusedRow();
            if (IsApproved()) throw new Exception("单据已审核，不能修改!");
            LoadFocusedRecord();
            SetEditMode(UpdateType.Modify);
            ShowDetailPage();
        }

        public override void DoDelete(IButtonInfo sender)
        {
            AssertFocusedRow();
            if (IsApproved()) throw new Exception("单据已审核，不能删除!");
            string docNo = GetSummaryFieldValue(_BLL.KeyFieldName);
            if (!Msg.AskQuestion("确定要删除单据[" + docNo + "]吗？")) return;
            if (!_BLL.Delete(docNo))
            {
                Msg.Warning("删除失败!");
                return;
            }
            DataRow row = GetFocusedSummaryRow();
            row.Table.Rows.Remove(row);
            LoadFocusedRecord();
        }

        /// <summary>What follows the form's own save: back to browsing.</summary>
        public override void DoSave(IButtonInfo sender)
        {
            SetViewMode();
        }

        public virtual void DoApproval(IButtonInfo sender)
        {
            AssertFocusedRow();
            Msg.ShowInformation(_BLL.ApprovalBusiness(GetFocusedSummaryRow()));
            LoadFocusedRecord();
            SetViewMode();
        }

        /// <summary>反审</summary>
        public virtual void DoUNDO(IButtonInfo sender)
        {
            AssertFocusedRow();
            Msg.ShowInformation(_BLL.UNDOBusiness(GetFocusedSummaryRow()));
            LoadFocusedRecord();
            SetViewMode();
        }

        public virtual void DoPayment()
        {
        }

        /// <summary>The payment dialog's result: pays the focused document.</summary>
        public void PaymentCallBack(DataRow resultDataRow)
        {
            Msg.ShowInformation(_BLL.PaymentBusiness(GetFocusedSummaryRow(), resultDataRow));
        }

        public virtual void DoShowModifyHistory(IButtonInfo button)
        {
        }
        #endregion

        #region 明细
        protected override void CreateOneDetail(GridView gridView, int buttonIndex)
        {
            CreateOneDetail(buttonIndex);
        }

        /// <summary>Adds a line: 0 appends, 1 inserts at the focused line.</summary>
        protected virtual void CreateOneDetail(int buttonIndex)
        {
        }

        /// <summary>Scanned goods: one barcode or goods ID a line, quantity 1 each.</summary>
        public virtual void DoBarcode(IButtonInfo sender)
        {
            using (Form dialog = new Form { Text = "扫描条码(每行一个条码或商品编号)", Size = new Size(360, 360), StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false })
            {
                TextBox box = new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };
                Button ok = new Button { Text = "确定", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                dialog.Controls.Add(box);
                dialog.Controls.Add(ok);
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                DataTable codes = new DataTable();
                codes.Columns.Add("GoodsID");
                foreach (string line in box.Lines) codes.Rows.Add(line);
                AddGoodsLines(codes);
            }
        }

        /// <summary>Lines from an Excel sheet: GoodsID (or barcode), Qty and optionally Price, by field name or caption.</summary>
        public override void DoImport(IButtonInfo sender)
        {
            DataTable table = ImportExcel(_DetailView);
            if (table == null) return;
            if (!table.Columns.Contains("GoodsID")) throw new Exception("数据源中缺少字段:[GoodsID]");
            AddGoodsLines(table);
        }

        /// <summary>Turns goods IDs or barcodes into goods lines, with every field of the goods (of _GoodsCache where the
        /// form's code column offers other goods: ServiceID, ServiceName and Description of a service), and hands them to BarcodeScanCallBack.</summary>
        private void AddGoodsLines(DataTable source)
        {
            DataTable cache = _GoodsCache ?? DataDictCache.Cache.Goods;
            string[] names = { "GoodsID", "GoodsName", "Remark" };
            string[] fields = cache.Columns.Contains("ServiceID") ? new[] { "ServiceID", "ServiceName", "Description" } : names;
            DataTable lines = new DataTable();
            foreach (string name in new[] { "GoodsID", "GoodsName", "Color", "Specifications", "Unit", "Remark", "ShipDay" }) lines.Columns.Add(name, typeof(string));
            foreach (string name in new[] { "TagPrice", "WholeSalePrice", "AgentPrice", "Price", "Qty" }) lines.Columns.Add(name, typeof(decimal));
            string missing = "";
            foreach (DataRow row in source.Rows)
            {
                string code = ConvertEx.ToString(row["GoodsID"]).Trim();
                if (code == "") continue;
                string quoted = "'" + code.Replace("'", "''") + "'";
                DataRow[] goods = cache.Select(fields[0] + "=" + quoted + " OR Barcode=" + quoted);
                if (goods.Length == 0)
                {
                    missing += "[" + code + "]";
                    continue;
                }
                DataRow line = lines.Rows.Add();
                foreach (DataColumn column in lines.Columns)
                {
                    int i = Array.IndexOf(names, column.ColumnName);
                    string field = i < 0 ? column.ColumnName : fields[i];
                    if (cache.Columns.Contains(field)) line[column] = goods[0][field];
                }
                line["Price"] = source.Columns.Contains("Price") ? ConvertEx.ToDecimal(row["Price"]) : 0;
                line["Qty"] = source.Columns.Contains("Qty") ? ConvertEx.ToDecimal(row["Qty"]) : 1;
                line["ShipDay"] = source.Columns.Contains("ShipDay") ? ConvertEx.ToString(row["ShipDay"]) : "";
            }
            if (missing != "") Msg.Warning("商品编号或条码不存在:" + missing);
            BarcodeScanCallBack(lines);
        }
        #endregion
    }

    /// <summary>
    /// 查询窗体基类: a read-only list (search panel and grid on pnlSummary) with export.
    /// </summary>
    public class frmBaseBusinessFormForQuery : frmBaseDataForm
    {
        protected bllBaseBusiness _BLL;

        protected override void InitButtons()
        {
            GetExportableButtons();
        }
    }

    /// <summary>
    /// 零售(POS)窗体基类: always in a new sale; no pages.
    /// </summary>
    public class frmBaseDataFormPOS : frmBaseDataForm
    {
        protected bllBasePOS _BLL;

        protected override void InitButtons()
        {
            AddButton("btnAdd", 1, null, DoAdd, AddNewImg());
            AddButton("btnSave", 1, null, DoSave);
            AddButton("btnCancel", 0, null, DoCancel);
            AddButton("btnPutInCart", 1, null, DoPutInCart);
            AddButton("btnGetFromCart", 1, null, DoGetFromCart);
            AddButton("btnPreview", 32, null, DoPreview);
        }

        /// <summary>Starts a new sale.</summary>
        public override void DoAdd(IButtonInfo sender)
        {
            _BLL.GetBusinessByKey("-", true);
            _BLL.NewBusiness();
            DoBindingSummaryEditor(_BLL.DataBinder);
            DoBindingDetailGrid(_BLL.CurrentBusiness);
            SetEditMode(UpdateType.Add);
            if (_ActiveEditor != null) _ActiveEditor.Focus();
        }

        /// <summary>What follows a successful save: the sale, paid at the till, is approved.</summary>
        public override void DoSave(IButtonInfo sender)
        {
            _BLL.ApprovalBusiness(_BLL.DataBindRow);
            base.DoSave(sender);
        }

        /// <summary>Drops the sale and starts a new one.</summary>
        public override void DoCancel(IButtonInfo sender)
        {
            if (!Msg.AskQuestion("确定要取消当前单据吗？")) return;
            SetViewMode();
            DoAdd(sender);
        }

        protected override void ButtonStateChanged(UpdateType currentState)
        {
            SetDetailEditorsAccessable(pnlSummary, DataChanged);
        }

        /// <summary>挂单</summary>
        public virtual void DoPutInCart(IButtonInfo button) { }
        /// <summary>取单</summary>
        public virtual void DoGetFromCart(IButtonInfo button) { }
    }
}
