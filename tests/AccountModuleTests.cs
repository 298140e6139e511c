/*
 * Drives the accounts module's forms exactly as the main window's menus open them, then checks
 * what they did against the database and the cached account balances. Each test opens a form
 * through Open, builds and saves a voucher with SaveVoucher, and reads the stored header and
 * detail rows back with Stored by order number. Button clicks go through Click, whose result is
 * compared with the message texts the test expects, so an empty result means no message was shown.
 * Balances are read before a voucher is approved and compared afterwards, so each assertion checks
 * a change rather than an absolute amount in the shared database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AccountModule;
using Business;
using Business.Security;
using Common;
using Core;
using Core.DAL_Base;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Library;
using Library.UserControls;
using Main;
using Models;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The accounts module in the main window: its vouchers and reports opened as the menus open
    /// them (the receipt and payment menus stay behind the dongle), against the SQL Server stand-in.
    /// </summary>
    public class AccountModuleTests : MainWindowTests
    {

        private ToolStripMenuItem MenuItem(string name)
        {
            ToolStripMenuItem module = (ToolStripMenuItem)_main.MainMenu.Items["AccountModule"];
            // Searches the AccountModule drop-down's own items plus one level of their sub-items.
            // Single throws if the name is missing or appears twice, so a renamed menu item fails
            // here rather than later.
            return module.DropDownItems.OfType<ToolStripMenuItem>().Concat(module.DropDownItems.OfType<ToolStripMenuItem>().SelectMany(i => i.DropDownItems.OfType<ToolStripMenuItem>()))
                .Single(i => i.Name == name);
        }

        /// <summary>The form opened as its menu item opens it, past the licence check.</summary>
        private T Open<T>(string menuItem) where T : Form
        {
            return (T)MdiTools.OpenChildForm(_main, typeof(T), MenuItem(menuItem));
        }

        private static GridView Grid(Form form, string name)
        {
            // Takes the first control with this name anywhere under the form. It throws if none
            // exists, and the cast throws if its main view is not a GridView.
            return (GridView)((GridControl)form.Controls.Find(name, true)[0]).MainView;
        }

        private static DataTable Stored(string table, string key)
        {
            // The table name is pasted into the SQL text, so only the key is a parameter, and
            // every table passed in must have an OrderID column.
            SqlCommand cmd = new SqlCommand("SELECT * FROM " + table + " WHERE OrderID=@key");
            cmd.Parameters.AddWithValue("@key", key);
            return DataProvider.Instance.GetTable(cmd, table);
        }

        /// <summary>A new voucher with a line for each pay type and amount, saved; its number.</summary>
        private static string SaveVoucher(Form form, string trader, params object[] lines)
        {
            Assert.Empty(Click(form, "btnAdd"));
            if (trader != null) Editor(form, "TraderID").EditValue = trader;
            GridView detail = Grid(form, "gcDetail");
            // Lines arrive as pay type and amount pairs. For example, "01", 100m, "02", 50.5m
            // gives two detail rows. An odd count makes lines[i + 1] throw.
            for (int i = 0; i < lines.Length; i += 2)
            {
                // Each "+" click must add a row and focus it, because the two values below are
                // written to the focused row.
                All(form.Controls.Find("gcDetail", true)[0]).OfType<Button>().Single(b => b.Text == "+").PerformClick();
                detail.SetRowCellValue(detail.FocusedRowHandle, "PayType", lines[i]);
                detail.SetRowCellValue(detail.FocusedRowHandle, "Amount", lines[i + 1]);
            }
            Assert.Empty(Click(form, "btnSave"));
            return ConvertEx.ToString(Editor(form, "OrderID").EditValue);
        }

        [Fact]
        public void ReceiptIsSavedApprovedUndoneAndDeleted()
        {
            frmAccountReceive form = Open<frmAccountReceive>("menuGetMoney");
            // Balances are taken before the voucher exists, so the approval checks below test the
            // change.
            decimal cash = DataDictCache.GetMoneyBy("Cash"), bank = DataDictCache.GetMoneyBy("Bank");
            string orderID = SaveVoucher(form, "C0001", "01", 100m, "02", 50.5m);
            Assert.StartsWith("AR" + DateTime.Today.ToString("yyyyMMdd"), orderID);
            DataRow voucher = Stored("tb_Account", orderID).Rows[0];
            // The header amount is the sum of the lines: 100 + 50.5 = 150.5.
            Assert.Equal(150.5m, voucher["Amount"]);
            // A receipt is stored with IsAddMoney 1, while payments and daily expenses use -1.
            Assert.Equal(1, voucher["IsAddMoney"]);
            // Pay type 01 lands on the Cash account and 02 on Bank, one detail row per line in
            // entry order.
            Assert.Equal(new[] { "Cash", "Bank" }, Stored("tb_AccountDetail", orderID).Rows.Cast<DataRow>().Select(r => r["Account"]));
            Assert.Equal(orderID, Grid(form, "gcSummary").GetDataRow(Grid(form, "gcSummary").FocusedRowHandle)["OrderID"]);

            Assert.Equal(new[] { "审核成功！" }, Click(form, "btnApproval"));
            // Approval adds each line to its account: Cash rises by 100 and Bank by 50.5.
            Assert.Equal(cash + 100m, DataDictCache.GetMoneyBy("Cash"));
            Assert.Equal(bank + 50.5m, DataDictCache.GetMoneyBy("Bank"));
            // Deleting is refused while the voucher stays approved.
            Assert.Equal(new[] { "单据已审核，不能删除!" }, Click(form, "btnDelete"));
            Assert.Empty(Click(form, "btnPreview"));

            Assert.Equal(new[] { "反审核成功！" }, Click(form, "btnUNDO"));
            // Undoing the approval takes the 100 back out of Cash.
            Assert.Equal(cash, DataDictCache.GetMoneyBy("Cash"));
            // Once unapproved, delete asks for confirmation, and afterwards neither the header nor
            // the detail rows remain.
            Assert.Equal(new[] { "确定要删除单据[" + orderID + "]吗？" }, Click(form, "btnDelete"));
            Assert.Empty(Stored("tb_Account", orderID).Rows);
            Assert.Empty(Stored("tb_AccountDetail", orderID).Rows);
        }

        /// <summary>Clicks the button while a timer hands the picker it opens to onPicker (any other modal window is cancelled).</summary>
        private static void Pick(Button button, Action<Form> onPicker)
        {
            // The timer fires every 50 ms while a window stays open, so seen makes sure each modal
            // form is handled only once.
            HashSet<Form> seen = new HashSet<Form>();
            using (Timer timer = new Timer { Interval = 50 })
            {
                // A Windows Forms timer ticks only while a message loop runs, which here is the
                // modal loop that PerformClick enters when it opens the picker.
                timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && seen.Add(f)).ToList())
                    {
                        // BeginInvoke runs onPicker after the tick handler returns, on the
                        // picker's own message loop. Any other modal window is closed by setting
                        // its DialogResult.
                        if (form is frmSelectBusinessDetail) form.BeginInvoke((Action)(() => onPicker(form)));
                        else form.DialogResult = DialogResult.Cancel;
                    }
                };
                timer.Start();
                button.PerformClick();
            }
        }

        [Fact]
        public void ReceiptPicksItsConnectedDocumentThroughThePicker()
        {
            frmAccountReceive form = Open<frmAccountReceive>("menuGetMoney");
            string source = SaveVoucher(form, "C0001", "01", 60m, "02", 40m);
            Assert.Empty(Click(form, "btnAdd"));
            // The picker is opened by the single button inside the connected-document editor.
            Pick(Find<ButtonEdit>(form, "txtConnectedID").Controls.OfType<Button>().Single(), picker =>
            {
                GridView vouchers = Grid(picker, "gcBusiness");
                // Focuses the row whose first column shows the source voucher's number.
                vouchers.FocusedRowHandle = vouchers.LocateByDisplayText(0, vouchers.Columns[0], source);
                Find<SimpleButton>(picker, "btnOK").PerformClick();
            });
            // Picking a document fills both its number and its trader into the new voucher.
            Assert.Equal(source, Editor(form, "ConnectedID").EditValue);
            Assert.Equal("C0001", Editor(form, "TraderID").EditValue);
            Assert.Empty(Click(form, "btnSave"));
            string orderID = ConvertEx.ToString(Editor(form, "OrderID").EditValue);
            Assert.NotEqual(source, orderID);
            DataRow voucher = Stored("tb_Account", orderID).Rows[0];
            Assert.Equal(source, voucher["ConnectedID"]);
            // The picked voucher's lines are 60 + 40, so the new voucher totals 100.
            Assert.Equal(100m, voucher["Amount"]);
            Assert.Equal(new object[] { 60m, 40m }, Stored("tb_AccountDetail", orderID).Rows.Cast<DataRow>().Select(r => r["Amount"]));
        }

        [Fact]
        public void AttachmentAddedToAVoucherIsSavedAndReadBack()
        {
            // The GUID makes the name unique on each run, and the non-ASCII part has to survive
            // the round trip checked below.
            string file = Path.Combine(Path.GetTempPath(), "发票" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllBytes(file, new byte[] { 1, 2, 3 });
            frmAccountOtherPay form = Open<frmAccountOtherPay>("menuDailyPay");
            Assert.Empty(Click(form, "btnAdd"));
            ucAttachment attachments = Find<ucAttachment>(form, "ucAttachment1");
            ToolStripItem add = All(attachments).OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().Single(i => i.Text == "添加");
            Assert.Empty(ModalDialogs.Run(add.PerformClick, fileName: file));
            // The file is deleted before saving, so the stored bytes must have been copied into
            // the voucher when the attachment was added.
            File.Delete(file);
            All(form.Controls.Find("gcDetail", true)[0]).OfType<Button>().Single(b => b.Text == "+").PerformClick();
            Grid(form, "gcDetail").SetRowCellValue(Grid(form, "gcDetail").FocusedRowHandle, "PayType", "01");
            Grid(form, "gcDetail").SetRowCellValue(Grid(form, "gcDetail").FocusedRowHandle, "Amount", 20m);
            Assert.Empty(Click(form, "btnSave"));
            string orderID = ConvertEx.ToString(Editor(form, "OrderID").EditValue);

            // Reads the saved voucher through the business layer and expects exactly one
            // attachment row.
            DataRow stored = new bllAccount("frmAccountOtherPay", -1).GetBusinessByKey(orderID, false).Tables[tb_AttachFile.__TableName].Rows.Cast<DataRow>().Single();
            Assert.Equal(Path.GetFileName(file), stored[tb_AttachFile.FileName]);
            Assert.Equal(new byte[] { 1, 2, 3 }, stored[tb_AttachFile.FileBody]);
            Assert.Empty(Click(form, "btnEdit"));
            // After Edit, the attachment list shows the saved file by its name.
            Assert.Equal(Path.GetFileName(file), All(attachments).OfType<ListView>().Single().Items.Cast<ListViewItem>().Single().Text);
        }

        [Fact]
        public void PaymentNeedsItsSupplierAndTakesTheMoneyOut()
        {
            frmAccountPay form = Open<frmAccountPay>("menuPayMoney");
            Click(form, "btnAdd");
            // Saving without a supplier gives only the expected message, and Cancel drops that
            // voucher before a new one is built.
            Assert.Equal(new[] { "供应商不能为空!" }, Click(form, "btnSave"));
            Click(form, "btnCancel");

            decimal cash = DataDictCache.GetMoneyBy("Cash");
            string orderID = SaveVoucher(form, "S0001", "01", 80m);
            Assert.StartsWith("AP", orderID);
            // A payment is stored with IsAddMoney -1, so approval takes the 80 out of Cash.
            Assert.Equal(-1, Stored("tb_Account", orderID).Rows[0]["IsAddMoney"]);
            Assert.Equal(new[] { "审核成功！" }, Click(form, "btnApproval"));
            Assert.Equal(cash - 80m, DataDictCache.GetMoneyBy("Cash"));
        }

        [Fact]
        public void DailyExpenseIsSavedWithoutATrader()
        {
            frmAccountOtherPay form = Open<frmAccountOtherPay>("menuDailyPay");
            // With a null trader, TraderID is never set. Pay type 02 goes to the Bank account.
            string orderID = SaveVoucher(form, null, "02", 30m);
            Assert.StartsWith("OP", orderID);
            DataRow voucher = Stored("tb_Account", orderID).Rows[0];
            Assert.Equal(30m, voucher["Amount"]);
            Assert.Equal(-1, voucher["IsAddMoney"]);
            Assert.Equal("Bank", Stored("tb_AccountDetail", orderID).Rows[0]["Account"]);
        }

        [Fact]
        public void ReportsShowTheSavedVouchers()
        {
            frmAccountReceive receipt = Open<frmAccountReceive>("menuGetMoney");
            string orderID = SaveVoucher(receipt, "C0001", "01", 70m);
            // The receipt is approved before the reports are opened.
            Click(receipt, "btnApproval");

            frmQueryAccountDetail journal = Open<frmQueryAccountDetail>("menuQueryGeneralJournal");
            journal.Controls.Find("txtAccount", true).OfType<BaseEdit>().Single().EditValue = "Cash";
            Assert.Empty(ModalDialogs.Run(journal.Controls.Find("btnQuery", true).OfType<SimpleButton>().Single().PerformClick));
            GridView view = Grid(journal, "gcSummary");
            int row = view.LocateByDisplayText(0, view.Columns["OrderID"], orderID);
            Assert.Equal(70m, view.GetRowCellValue(row, "Amount"));
            // The journal's balance box must match the cached Cash balance.
            Assert.Equal(DataDictCache.GetMoneyBy("Cash"), journal.Controls.Find("txtBalance", true).OfType<BaseEdit>().Single().EditValue);

            frmQueryCheck check = Open<frmQueryCheck>("menuQueryCheck");
            check.Controls.Find("txtCustomer", true).OfType<BaseEdit>().Single().EditValue = "C0001";
            Assert.Empty(ModalDialogs.Run(check.Controls.Find("btnQuery", true).OfType<SimpleButton>().Single().PerformClick));
            view = Grid(check, "gcSummary");
            // The customer check report lists the receipt with its 70.
            Assert.Equal(70m, view.GetRowCellValue(view.LocateByDisplayText(0, view.Columns["OrderID"], orderID), "Amount"));
        }

        [Fact]
        public void MenusOpenTheirFormsAndTheReceiptAndPaymentMenusRefuseWithoutTheDongle()
        {
            // The test expects the dongle flag to be off, so both menus must refuse with exactly
            // one message and open no account form.
            Assert.False(Globals.IsEffectDog);
            foreach (string menuItem in new[] { "menuGetMoney", "menuPayMoney" })
            {
                string message = Assert.Single(ModalDialogs.Run(MenuItem(menuItem).PerformClick));
                Assert.StartsWith("请插入加密锁（U盾）", message);
            }
            Assert.DoesNotContain(_main.MdiChildren, f => f is frmAccountBase);

            Dictionary<string, Type> forms = new Dictionary<string, Type>
            {
                { "menuDailyPay", typeof(frmAccountOtherPay) }, { "menuSalary", typeof(frmAccountSalary) }, { "menuQueryCheck", typeof(frmQueryCheck) },
                { "menuQueryProfit", typeof(frmQueryProfit) }, { "menuQueryGeneralJournal", typeof(frmQueryAccountDetail) }
            };
            foreach (KeyValuePair<string, Type> form in forms)
            {
                Assert.Empty(ModalDialogs.Run(MenuItem(form.Key).PerformClick));
                Assert.IsType(form.Value, _main.ActiveMdiChild);
                // Each other menu item opens its form as the active MDI child, and that form
                // records the menu item it came from.
                Assert.Same(MenuItem(form.Key), ((frmBase)_main.ActiveMdiChild).FormMenuItem);
            }
        }
    }
}
