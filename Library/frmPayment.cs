/*
 * A modal payment dialog and the shared layout helper used by the small dialogs. Execute builds
 * the form with the amount due, order and trader, then shows it. Only when the form closes with OK
 * does Execute pass the one result row to the callback. DoOK checks the entered amount and the pay
 * type, builds that row and sets DialogResult. DialogLayout places caption and editor pairs and
 * the OK and Cancel buttons, and sizes the form around them. It also turns any exception thrown by
 * onOK into a warning, which keeps the dialog open for correction.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Business;
using Common;
using DevExpress.XtraEditors;

namespace Library
{
    /// <summary>
    /// 付款: the payment of a document. The result row (Amount, PayType, Account, Remark, OrderID,
    /// TraderID) goes to the callback, which books it (the base form's PaymentCallBack).
    /// </summary>
    public class frmPayment : frmBase
    {
        private readonly decimal _Amount;
        private readonly string _OrderID;
        private readonly string _TraderID;
        private readonly TextEdit txtAmount = new TextEdit { Name = "txtAmount" };
        private readonly LookUpEdit txtPayType = new LookUpEdit { Name = "txtPayType" };
        private readonly LookUpEdit txtAccount = new LookUpEdit { Name = "txtAccount" };
        private readonly TextEdit txtRemark = new TextEdit { Name = "txtRemark" };

        /// <summary>
        /// DoOK sets this, and Execute reads it only after the dialog returns OK.
        /// </summary>
        private DataRow _Result;

        private frmPayment(string formName, decimal amount, string orderID, string traderID)
        {
            _Amount = amount;
            _OrderID = orderID;
            _TraderID = traderID;
            Name = "frmPayment";
            Text = "付款";
            DataBinder.BindingLookupEditDataSource(txtPayType, DataDictCache.Cache.PayType, "PayTypeName", "PayTypeID");
            DataBinder.BindingLookupEditDataSource(txtAccount, DataDictCache.Cache.MyAccount, "AccountName", "AccountID");
            // This handler is attached before the default pay type is set below, so the default
            // also fills its account.
            txtPayType.EditValueChanged += delegate
            {
                DataRow[] rows = DataDictCache.Cache.PayType.Select("PayTypeID='" + ConvertEx.ToString(txtPayType.EditValue).Replace("'", "''") + "'");
                if (rows.Length > 0) txtAccount.EditValue = rows[0]["AccountID"];
            };
            // If the cached pay-type list is empty, no default is set, and DoOK then refuses an
            // empty pay type.
            if (DataDictCache.Cache.PayType.Rows.Count > 0) txtPayType.EditValue = DataDictCache.Cache.PayType.Rows[0]["PayTypeID"];
            // The editable amount starts at the full amount due, and the user may lower it.
            txtAmount.EditValue = amount;
            DialogLayout.Build(this, DoOK,
                "单号", new LabelControl { Text = orderID },
                "往来单位", new LabelControl { Text = DialogLayout.TraderName(traderID) },
                "应付金额", new LabelControl { Name = "labAmount", Text = amount.ToString("0.00") },
                "本次金额", txtAmount, "支付方式", txtPayType, "账户", txtAccount, "备注", txtRemark);
        }

        /// <summary>
        /// Uses an empty order and trader, so the order label is blank and TraderName returns the
        /// empty trader as is.
        /// </summary>
        public static void Execute(PaymentCallBack callBack, string formName, decimal amount)
        {
            Execute(callBack, formName, amount, "", "");
        }

        public static void Execute(PaymentCallBack callBack, string formName, decimal amount, string orderID, string traderID)
        {
            // Cancel or closing the window leaves the callback uncalled.
            using (frmPayment form = new frmPayment(formName, amount, orderID, traderID))
                if (form.ShowDialog() == DialogResult.OK) callBack(form._Result);
        }

        private void DoOK()
        {
            decimal amount = ConvertEx.ToDecimal(txtAmount.EditValue);
            // The amount must lie in the range (0, amount due]. With 100.00 due, 0 and 100.01
            // throw, and 100.00 passes. The exception reaches the OK handler in AddButtons, which
            // shows it as a warning.
            if (amount <= 0 || amount > _Amount) throw new Exception("本次金额必须大于0且不超过" + _Amount.ToString("0.00") + "!");
            Assertion.AssertEditorEmpty(txtPayType, "支付方式不能为空!", true);
            // Builds a new one-row table, whose column order must match the value order in
            // Rows.Add below.
            DataTable result = new DataTable("Payment");
            result.Columns.Add("Amount", typeof(decimal));
            foreach (string name in new[] { "PayType", "Account", "Remark", "OrderID", "TraderID" }) result.Columns.Add(name, typeof(string));
            result.Rows.Add(amount, txtPayType.EditValue, txtAccount.EditValue, txtRemark.EditValue, _OrderID, _TraderID);
            _Result = result.Rows[0];
            // Setting DialogResult closes the modal dialog, and ShowDialog returns OK to Execute.
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>The plain layout of the small dialogs: caption and editor rows, then OK and Cancel.</summary>
    internal static class DialogLayout
    {
        /// <summary>rows: caption, control, caption, control ... A failing onOK shows its message and keeps the dialog open.</summary>
        public static void Build(Form form, Action onOK, params object[] rows)
        {
            int y = 12;
            // The rows must come in caption and control pairs, because the loop steps by 2 and
            // casts the second item of each pair to Control. Each pair is placed at y, and y then
            // grows by the editor's height plus 8. With editors 20 high, the rows sit at y = 12,
            // 40, 68 and so on.
            for (int i = 0; i < rows.Length; i += 2)
            {
                Control editor = (Control)rows[i + 1];
                form.Controls.Add(new Label { Text = (string)rows[i], Location = new Point(12, y + 3), Size = new Size(80, 20) });
                editor.Location = new Point(96, y);
                // Editors get a fixed width of 200 and a height of at least 20.
                editor.Size = new Size(200, Math.Max(editor.Height, 20));
                form.Controls.Add(editor);
                y += editor.Height + 8;
            }
            AddButtons(form, onOK, y + 4);
        }

        /// <summary>确定 and 取消 at the height; the form takes its size from them.</summary>
        public static void AddButtons(Form form, Action onOK, int y)
        {
            SimpleButton ok = new SimpleButton { Name = "btnOK", Text = "确定", Size = new Size(75, 25) };
            SimpleButton cancel = new SimpleButton { Name = "btnCancel", Text = "取消", Size = new Size(75, 25), DialogResult = DialogResult.Cancel };
            ok.Click += delegate
            {
                // If onOK throws, DialogResult stays unset, so the dialog stays open after the
                // warning.
                try { onOK(); }
                catch (Exception ex) { Msg.Warning(ex.Message); }
            };
            // The width comes from the rightmost control added so far, plus a 12-pixel margin. For
            // that reason, call this after all other controls are added.
            int width = 12;
            foreach (Control c in form.Controls) width = Math.Max(width, c.Right + 12);
            // Both buttons are right-aligned. With editors ending at 296, the width is 308, OK
            // sits at 138 and Cancel at 221, so Cancel ends at 296.
            ok.Location = new Point(width - 170, y);
            cancel.Location = new Point(width - 87, y);
            form.Controls.Add(ok);
            form.Controls.Add(cancel);
            form.AcceptButton = ok;
            form.CancelButton = cancel;
            // The height is y plus the 25-pixel buttons plus a 12-pixel margin.
            form.ClientSize = new Size(width, y + 37);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.MinimizeBox = form.MaximizeBox = false;
        }

        public static string TraderName(string traderID)
        {
            // An empty or null ID skips the lookup, and an ID with no match is returned unchanged.
            DataRow[] rows = string.IsNullOrEmpty(traderID) ? new DataRow[0] : DataDictCache.Cache.Trader.Select("TraderID='" + traderID.Replace("'", "''") + "'");
            return rows.Length > 0 ? ConvertEx.ToString(rows[0]["TraderName"]) : traderID;
        }
    }
}
