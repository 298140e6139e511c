/*
 * A modal POS checkout that splits the amount due over the in-use pay types. _Payment is both the
 * grid's data source and the result passed to the callback. It holds one line per pay type, and
 * the first line starts with the whole amount. Every column change raises ShowPaid, which
 * refreshes the paid and change labels. On OK, DoOK commits the grid edit and refuses
 * underpayment. It then takes any overpayment (the change) off the first line that can cover it,
 * so the lines handed on add up exactly to the amount due, including lines of zero.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Business;
using Common;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Library
{
    /// <summary>
    /// 收银结算: the amount due split over the pay types (the first one takes it all at first). What
    /// is paid beyond the amount due is change, given back from the first line that holds it. The
    /// result (PayType, Account, Amount, Remark, a row a pay type) goes to the callback.
    /// </summary>
    public class frmPaymentPOS : frmBase
    {
        private readonly decimal _Amount;
        private readonly DataTable _Payment = new DataTable("Payment");
        private readonly GridControl gcPayment = new GridControl { Name = "gcPayment", Size = new Size(420, 150) };
        private readonly GridView gvPayment = new GridView();
        private readonly LabelControl labPaid = new LabelControl { Name = "labPaid" };
        private readonly LabelControl labChange = new LabelControl { Name = "labChange" };

        private frmPaymentPOS(string formName, string traderID, decimal amount)
        {
            _Amount = amount;
            Name = "frmPaymentPOS";
            Text = "收银结算";
            foreach (string name in new[] { "PayType", "PayTypeName", "Account" }) _Payment.Columns.Add(name, typeof(string));
            _Payment.Columns.Add("Amount", typeof(decimal));
            _Payment.Columns.Add("Remark", typeof(string));
            // Only pay types marked "N" are skipped, and an empty InUse still counts as in use.
            foreach (DataRow row in DataDictCache.Cache.PayType.Rows)
                if (ConvertEx.ToString(row["InUse"]) != "N") _Payment.Rows.Add(row["PayTypeID"], row["PayTypeName"], row["AccountID"], 0m, "");
            // With no in-use pay types, the grid is empty and DoOK refuses any positive amount
            // due.
            if (_Payment.Rows.Count > 0) _Payment.Rows[0]["Amount"] = amount;
            gvPayment.Columns.Add(new GridColumn { Name = "colPayTypeName", FieldName = "PayTypeName", Caption = "支付方式", VisibleIndex = 0 });
            gvPayment.Columns.Add(new GridColumn { Name = "colAmount", FieldName = "Amount", Caption = "金额", VisibleIndex = 1 });
            gvPayment.Columns.Add(new GridColumn { Name = "colRemark", FieldName = "Remark", Caption = "备注", VisibleIndex = 2 });
            gvPayment.Columns["PayTypeName"].OptionsColumn.AllowEdit = false;
            gvPayment.OptionsView.ShowGroupPanel = false;
            gcPayment.MainView = gvPayment;
            gcPayment.DataSource = _Payment;
            // The handler is attached after the first line is prefilled, so the labels are first
            // filled by the explicit ShowPaid call at the end of the constructor.
            _Payment.ColumnChanged += delegate { ShowPaid(); };
            DialogLayout.Build(this, DoOK,
                "顾客", new LabelControl { Text = DialogLayout.TraderName(traderID) },
                "应收金额", new LabelControl { Name = "labAmount", Text = amount.ToString("0.00") },
                "收款", gcPayment, "实收金额", labPaid, "找零", labChange);
            ShowPaid();
        }

        public static void Execute(PaymentPOSCallBack callBack, string formName, string traderID, decimal amount)
        {
            using (frmPaymentPOS form = new frmPaymentPOS(formName, traderID, amount))
                if (form.ShowDialog() == DialogResult.OK) callBack(form._Payment);
        }

        private decimal Paid
        {
            get
            {
                decimal paid = 0;
                foreach (DataRow row in _Payment.Rows) paid += ConvertEx.ToDecimal(row["Amount"]);
                return paid;
            }
        }

        private void ShowPaid()
        {
            labPaid.Text = Paid.ToString("0.00");
            // The change shown never goes below zero. With 95.00 due, paying 100.00 shows 5.00,
            // and paying 90.00 shows 0.00.
            labChange.Text = Math.Max(0, Paid - _Amount).ToString("0.00");
        }

        private void DoOK()
        {
            // Commits the cell still being edited, so Paid includes it.
            gvPayment.UpdateCurrentRow();
            decimal change = Paid - _Amount;
            if (change < 0) throw new Exception("实收金额不足，还差" + (-change).ToString("0.00") + "!");
            if (change > 0)
            {
                DataRow line = null;
                foreach (DataRow row in _Payment.Rows)
                    if (line == null && ConvertEx.ToDecimal(row["Amount"]) >= change) line = row;
                // Fails when the change is spread so thinly that no single line covers it.
                if (line == null) throw new Exception("找零金额" + change.ToString("0.00") + "大于各支付方式的金额!");
                line["Amount"] = ConvertEx.ToDecimal(line["Amount"]) - change;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
