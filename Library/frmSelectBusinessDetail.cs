/*
 * A modal picker for a source document and its lines. Execute runs a first query before showing
 * the dialog. The upper grid lists the documents that bll.SelectBusiness returns for the trimmed
 * number text. The lower grid shows the lines of the focused document and is reloaded on every
 * focus change and every query. OK requires at least one line, and the callback then gets the
 * lower grid's whole table.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Core.Interfaces;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Library
{
    /// <summary>
    /// 选择源单: the open source documents of the form (bll.SelectBusiness, the number in the first
    /// column) and the lines of the focused one (bll.SelectBusinessDetail). OK hands those lines
    /// (OrderID, TraderID, GoodsID, ..., Qty, True_Qty, Price) to the callback.
    /// </summary>
    public class frmSelectBusinessDetail : frmBase
    {
        private readonly ISelectBusinessDetailable _BLL;
        private readonly string _FormName;
        private readonly TextEdit txtContent = new TextEdit { Name = "txtContent", Location = new Point(70, 10), Size = new Size(200, 20) };
        private readonly SimpleButton btnQuery = new SimpleButton { Name = "btnQuery", Text = "查询", Location = new Point(280, 8), Size = new Size(75, 25) };
        private readonly GridControl gcBusiness = new GridControl { Name = "gcBusiness", Location = new Point(12, 40), Size = new Size(660, 170) };
        private readonly GridView gvBusiness = new GridView();
        private readonly GridControl gcDetail = new GridControl { Name = "gcDetail", Location = new Point(12, 218), Size = new Size(660, 170) };
        private readonly GridView gvDetail = new GridView();

        private frmSelectBusinessDetail(ISelectBusinessDetailable bll, string formName)
        {
            _BLL = bll;
            _FormName = formName;
            Name = "frmSelectBusinessDetail";
            Text = "选择源单";
            // Both grids are read-only, so the user only browses and picks.
            foreach (GridView view in new[] { gvBusiness, gvDetail })
            {
                view.OptionsBehavior.Editable = false;
                view.OptionsView.ShowGroupPanel = false;
            }
            gcBusiness.MainView = gvBusiness;
            gcDetail.MainView = gvDetail;
            Controls.Add(new Label { Text = "单号", Location = new Point(12, 13), Size = new Size(55, 20) });
            Controls.AddRange(new Control[] { txtContent, btnQuery, gcBusiness, gcDetail });
            btnQuery.Click += delegate { DoQuery(); };
            gvBusiness.FocusedRowChanged += delegate { ShowDetail(); };
            // A double-click goes through the same OK handler and the same check.
            gvBusiness.DoubleClick += delegate { AcceptButton.PerformClick(); };
            // AddButtons runs after both grids are added, so the width covers them. The grids end
            // at 672, giving a width of 684, with the buttons at 514 and 597 and the client height
            // at 433.
            DialogLayout.AddButtons(this, DoOK, 396);
        }

        public static void Execute(ButtonEdit sender, ISelectBusinessDetailable bll, BusinessDetailCallBack callBack, string formName)
        {
            // A null business object means this form has no source documents to pick.
            if (bll == null) throw new Exception("该单据不能选择源单!");
            using (frmSelectBusinessDetail form = new frmSelectBusinessDetail(bll, formName))
            {
                // The query runs before ShowDialog, so the list is filled when the dialog opens.
                form.DoQuery();
                if (form.ShowDialog() == DialogResult.OK) callBack(form.gcDetail.DataSource as DataTable);
            }
        }

        private void DoQuery()
        {
            gcBusiness.DataSource = _BLL.SelectBusiness(ConvertEx.ToString(txtContent.EditValue).Trim(), _FormName);
            // Reloads the lines to match the new list. When the list is empty, GetDataRow gives
            // null and the lines grid is cleared.
            ShowDetail();
        }

        private void ShowDetail()
        {
            DataRow row = gvBusiness.GetDataRow(gvBusiness.FocusedRowHandle);
            // The first column of the document row is used as the document number.
            gcDetail.DataSource = row == null ? null : _BLL.SelectBusinessDetail(ConvertEx.ToString(row[0]));
        }

        private void DoOK()
        {
            // All lines of the focused document are handed on, not just some of the grid rows.
            DataTable lines = gcDetail.DataSource as DataTable;
            if (lines == null || lines.Rows.Count == 0) throw new Exception("请选择一张源单!");
            DialogResult = DialogResult.OK;
        }
    }
}
