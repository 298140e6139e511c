/*
 * Execute shows this dialog modally, and the constructor fills the read-only key from bllTrader
 * with prefix "C". DialogLayout builds the labelled editors and wires DoOK as the confirm action.
 * DoOK builds a one-row table and sets DialogResult, and Execute passes _Result to the callback
 * only when the dialog returns OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Business;
using Common;
using DevExpress.XtraEditors;
using Models;

namespace Library
{
    /// <summary>
    /// 快速新增客户: a retail customer (CUS, grade 零售商, discount 1) with the next customer number.
    /// The new tb_Trader row goes to the callback, which stores it.
    /// </summary>
    public class frmCustomerAddNew : frmBase
    {
        private readonly TextEdit txtTraderID = new TextEdit { Name = "txtTraderID" };
        private readonly TextEdit txtTraderName = new TextEdit { Name = "txtTraderName" };
        private readonly TextEdit txtMobile = new TextEdit { Name = "txtMobile" };
        private readonly TextEdit txtTel = new TextEdit { Name = "txtTel" };
        private readonly TextEdit txtAddress = new TextEdit { Name = "txtAddress" };
        private DataRow _Result;

        private frmCustomerAddNew()
        {
            Name = "frmCustomerAddNew";
            Text = "新增客户";
            // The key is fetched once, when the dialog opens.
            txtTraderID.EditValue = new bllTrader().GetAutoKeyValue("C");
            txtTraderID.Properties.ReadOnly = true;
            DialogLayout.Build(this, DoOK, "客户编号", txtTraderID, "客户名称", txtTraderName, "手机", txtMobile, "电话", txtTel, "地址", txtAddress);
        }

        public static void Execute(CustomerAddNewCallBack callBack, string formName)
        {
            using (frmCustomerAddNew form = new frmCustomerAddNew())
                if (form.ShowDialog() == DialogResult.OK) callBack(form._Result);
        }

        private void DoOK()
        {
            Assertion.AssertEditorEmpty(txtTraderName, "客户名称不能为空!", true);
            DataTable table = new DataTable(tb_Trader.__TableName);
            // Columns are added in the same order as the values passed to Rows.Add: the seven
            // strings, then grade, discount and creation date.
            foreach (string name in new[] { "TraderID", "TraderName", "Mobile", "Tel", "Address", "TraderType", "InUse" }) table.Columns.Add(name, typeof(string));
            table.Columns.Add("TraderGrade", typeof(int));
            table.Columns.Add("Discount", typeof(decimal));
            table.Columns.Add("CreationDate", typeof(DateTime));
            // Only the name is trimmed; mobile, phone and address are stored as their editors hold
            // them.
            _Result = table.Rows.Add(txtTraderID.EditValue, ConvertEx.ToString(txtTraderName.EditValue).Trim(), txtMobile.EditValue, txtTel.EditValue, txtAddress.EditValue,
                "CUS", "Y", (int)TraderGradeOptions.零售商, 1m, DateTime.Now);
            // _Result is assigned before DialogResult, so the callback receives the new row.
            DialogResult = DialogResult.OK;
        }
    }
}
