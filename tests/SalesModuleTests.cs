/*
 * Drives the sales module's document forms through their real UI and then checks the rows they
 * stored in the database. Each test opens a form as a child of the main window and works its
 * toolbar buttons, bound header editors and detail grid. Every step that may raise a modal window
 * runs inside Run, which answers message boxes and returns their texts and passes any other modal
 * form to a callback. Most steps assert that this list is empty, so an unexpected warning fails
 * the test. Results are read back with parameterized SELECTs on tb_Business, tb_BusinessDetail and
 * the account tables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Business.Security;
using Common;
using Core;
using Core.DAL_Base;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Library;
using Main;
using SalesModule;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The sales module's documents, opened as MdiTools.OpenChildForm opens them (the menu handlers
    /// refuse without the dongle) and driven through their toolbar, editors, detail grid and the
    /// Library dialogs, against the SQL Server stand-in.
    /// </summary>
    public class SalesModuleTests : MainWindowTests
    {
        public override void Dispose()
        {
            // Closing goes through Run so that any confirmation box raised while the main window
            // and its children close is answered rather than blocking the test.
            Run(_main.Close);
        }

        private ToolStripMenuItem Menu(string name)
        {
            // The item is looked up by name under the top-level SalesModule menu; the cast throws
            // if the name is missing.
            return (ToolStripMenuItem)((ToolStripMenuItem)_main.MainMenu.Items["SalesModule"]).DropDownItems[name];
        }

        private T Open<T>(string menuItem) where T : Form
        {
            // The menu item is passed so the form is opened as that menu opens it, but the dongle
            // check in the menu's click handler is skipped.
            List<string> texts = Run(() => MdiTools.OpenChildForm(_main, typeof(T), Menu(menuItem)));
            // Any message box here means the form refused to open or warned while loading.
            Assert.Empty(texts);
            // The form just opened is expected to be the active MDI child; the cast fails if a
            // different form got focus.
            return (T)_main.ActiveMdiChild;
        }

        /// <summary>
        /// Runs the action while a timer answers the modal windows it opens: a message box is
        /// closed with the answer and its text kept; any other modal form goes to onDialog (after
        /// the tick), or is cancelled without one.
        /// </summary>
        private static List<string> Run(Action action, Action<Form> onDialog = null, DialogResult answer = DialogResult.Yes)
        {
            // The texts are collected in the order the boxes appeared and returned once the action
            // has finished.
            List<string> texts = new List<string>();
            // A modal form stays in Application.OpenForms across several ticks, so this set makes
            // sure each one is answered or handed on only once.
            HashSet<Form> answered = new HashSet<Form>();
            // A 50 ms WinForms timer ticks on the UI thread, so it keeps firing inside the nested
            // message loop of any modal window the action opens. Disposing it when the using block
            // ends stops the ticks.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    // The list is copied first because answering a form can close it and change
                    // Application.OpenForms during the loop.
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!form.Modal || !answered.Add(form)) continue;
                        // Message boxes are recognised by the full name of their internal form
                        // type, and their text is read through reflection from a non-public field.
                        if (form.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm")
                        {
                            texts.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form));
                            // Setting DialogResult on a modal form ends its ShowDialog with that
                            // value, so the action goes on as if the user had pressed the button.
                            form.DialogResult = answer;
                        }
                        else if (onDialog != null)
                        {
                            Form dialog = form;
                            // BeginInvoke runs the callback after the tick handler returns, so the
                            // callback can click buttons or open further windows without running
                            // inside the timer event.
                            dialog.BeginInvoke((Action)(() => onDialog(dialog)));
                        }
                        else
                            form.DialogResult = DialogResult.Cancel;
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }

        /// <summary>Clicks the toolbar button; the texts of the message boxes it showed.</summary>
        private static List<string> Click(Form form, string button, Action<Form> onDialog = null, DialogResult answer = DialogResult.Yes)
        {
            ToolStripItem item = Find<ToolStrip>(form, "tsToolbar").Items[button];
            // A disabled button would make PerformClick do nothing, so the test stops here with
            // the button's name instead.
            Assert.True(item.Enabled, button);
            return Run(item.PerformClick, onDialog, answer);
        }

        /// <summary>The editor bound to the header field.</summary>
        private static BaseEdit Editor(Form form, string field)
        {
            // The match is made on the binding's field, not on the control's name. The first
            // editor whose EditValue is bound to that column wins, and First throws if none is.
            return All(form).OfType<BaseEdit>().First(e => e.DataBindings["EditValue"] != null && e.DataBindings["EditValue"].BindingMemberInfo.BindingField == field);
        }

        /// <summary>Types the text into the cell of the detail grid as a user does: edit, leave.</summary>
        private static List<string> TypeCell(GridControl grid, int row, string field, string text)
        {
            // The detail grid holds exactly one DataGridView, and each of its columns carries its
            // GridColumn in Tag. That Tag is how a field name is mapped to a cell column.
            DataGridView cells = grid.Controls.OfType<DataGridView>().Single();
            DataGridViewColumn column = cells.Columns.Cast<DataGridViewColumn>().First(c => ((GridColumn)c.Tag).FieldName == field);
            return Run(() =>
            {
                // Setting CurrentCell before BeginEdit puts the edit on the requested row and
                // column. EndEdit commits the value so that the grid's validation and
                // recalculation run, and any box they raise is caught by Run.
                cells.CurrentCell = cells.Rows[row].Cells[column.Index];
                cells.BeginEdit(true);
                cells.EditingControl.Text = text;
                cells.EndEdit();
            });
        }

        /// <summary>Adds a line with the navigator's + button and types its goods and quantity.</summary>
        private static void EnterLine(Form form, string goodsID, string qty)
        {
            GridControl grid = Find<GridControl>(form, "gcDetail");
            // The navigator's append button is found by its "+" text among all of the grid's child
            // controls; Single fails if there are none or several.
            Button append = All(grid).OfType<Button>().Single(b => b.Text == "+");
            Assert.Empty(Run(append.PerformClick));
            // After the append, the focused row is the new line, so its handle is the row typed
            // into below.
            int row = ((GridView)grid.MainView).FocusedRowHandle;
            // GoodsID is typed before Qty because entering the goods is what fills the line, and
            // the quantity is then set on that filled line.
            Assert.Empty(TypeCell(grid, row, "GoodsID", goodsID));
            Assert.Empty(TypeCell(grid, row, "Qty", qty));
        }

        private static DataTable Stored(string sql, string key)
        {
            SqlCommand cmd = new SqlCommand(sql);
            // The key is always bound as the @key parameter rather than pasted into the SQL text.
            cmd.Parameters.AddWithValue("@key", key);
            return DataProvider.Instance.GetTable(cmd, "t");
        }

        /// <summary>The document number of the header being shown.</summary>
        private static string DocNo(Form form)
        {
            // The number is read from the editor bound to OrderID, so it is the number of the
            // document the form is showing now.
            return ConvertEx.ToString(Editor(form, "OrderID").EditValue);
        }

        /// <summary>A new document of the customer with one line, saved; its number.</summary>
        private static string Make(Form form, string customer, string goodsID, string qty)
        {
            // btnAdd puts the form into add mode. The customer is then set directly on the bound
            // editor, before the line is entered.
            Assert.Empty(Click(form, "btnAdd"));
            Editor(form, "TraderID").EditValue = customer;
            EnterLine(form, goodsID, qty);
            Assert.Empty(Click(form, "btnSave"));
            // After a successful save the form must have left add/edit mode; if save only warned,
            // the test fails here.
            Assert.False(((frmBaseBusinessForm)form).IsAddOrEditMode);
            return DocNo(form);
        }

        private static DataTable Header(string docNo)
        {
            return Stored("SELECT * FROM tb_Business WHERE OrderID=@key", docNo);
        }

        private static DataTable Lines(string docNo)
        {
            // Ordering by Queue returns the lines in their entry order.
            return Stored("SELECT * FROM tb_BusinessDetail WHERE OrderID=@key ORDER BY Queue", docNo);
        }

        /// <summary>The texts and grid lines of the report preview the action opened (closed at once).</summary>
        private static List<string> Preview(Action action)
        {
            List<string> shown = new List<string>();
            Assert.Empty(Run(action, dialog =>
            {
                // Only a FastReport preview window is accepted here; any other modal form fails
                // the assertion.
                Assert.IsType<FastReport.Report.PreviewForm>(dialog);
                shown.AddRange(All(dialog).OfType<Label>().Select(l => l.Text));
                foreach (DataGridView grid in All(dialog).OfType<DataGridView>())
                    shown.AddRange(grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)))));
                // Closing the preview ends its modal loop, which lets the preview action return.
                dialog.Close();
            }));
            return shown;
        }

        [Fact]
        public void SalesOrderIsMadeApprovedUndoneAndDeleted()
        {
            frmBusinessSO form = Open<frmBusinessSO>("menuSalesOrder");
            // A new order for C0001 with 3 of G0001 is saved. At G0001's price of 100 this gives a
            // header Amount of 3 × 100 = 300.
            string docNo = Make(form, "C0001", "G0001", "3");
            Assert.StartsWith("SO", docNo);
            Assert.Equal(300m, ConvertEx.ToDecimal(Header(docNo).Rows[0]["Amount"]));
            Assert.Equal(3m, ConvertEx.ToDecimal(Assert.Single(Lines(docNo).Rows.Cast<DataRow>())["Qty"]));

            // Approval sets AppFlag to "Y". While it is "Y", delete is refused with a message and
            // nothing is removed.
            Assert.Equal(new[] { "审核成功！" }, Click(form, "btnApproval"));
            Assert.Equal("Y", Header(docNo).Rows[0]["AppFlag"]);
            Assert.Equal(new[] { "单据已审核，不能删除!" }, Click(form, "btnDelete"));
            Assert.Equal(new[] { "反审核成功！" }, Click(form, "btnUNDO"));
            Assert.Equal("N", Header(docNo).Rows[0]["AppFlag"]);
            // After undoing the approval, delete first asks for confirmation naming the document.
            // Run answers Yes, so the header and its lines are both removed.
            Assert.Equal(new[] { "确定要删除单据[" + docNo + "]吗？" }, Click(form, "btnDelete"));
            Assert.Empty(Header(docNo).Rows);
            Assert.Empty(Lines(docNo).Rows);
        }

        [Fact]
        public void DeliveryTakesTheLinesOfAnApprovedOrder()
        {
            frmBusinessSO order = Open<frmBusinessSO>("menuSalesOrder");
            string orderNo = Make(order, "C0001", "G0001", "4");
            // The delivery below can only pick up an approved order, so the order is approved
            // first. The approval message is not checked here.
            Click(order, "btnApproval");

            frmBusinessDO form = Open<frmBusinessDO>("menuItemStockOut");
            Assert.Empty(Click(form, "btnAdd"));
            // The first button inside the ConnectedID button edit opens the dialog that picks an
            // order.
            Button pick = Find<ButtonEdit>(form, "txtConnectedID").Controls.OfType<Button>().First();
            Assert.Empty(Run(pick.PerformClick, dialog =>
            {
                GridView orders = (GridView)Find<GridControl>(dialog, "gcBusiness").MainView;
                // The order is located by the display text of the first column and focused before
                // OK is pressed, so OK takes that order.
                orders.FocusedRowHandle = orders.LocateByDisplayText(0, orders.Columns[0], orderNo);
                Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));
            // Picking the order copies its number and customer into the delivery header.
            Assert.Equal(orderNo, Editor(form, "ConnectedID").EditValue);
            Assert.Equal("C0001", Editor(form, "TraderID").EditValue);
            DataView customers = (DataView)((LookUpEditBase)Editor(form, "TraderID")).Properties.DataSource;
            // The customer lookup of a delivery does not offer S0001.
            Assert.DoesNotContain(customers.Cast<DataRowView>(), r => (string)r["TraderID"] == "S0001");
            GridControl grid = Find<GridControl>(form, "gcDetail");
            // Typing a price of 80 on a line whose list price is 100 sets its Discount to 80 / 100
            // = 0.8. The quantity of 4 comes from the order, so the Amount is 4 × 80 = 320.
            Assert.Empty(TypeCell(grid, 0, "Price", "80"));
            Assert.Equal(0.8m, ConvertEx.ToDecimal(((GridView)grid.MainView).GetDataRow(0)["Discount"]));
            Assert.Empty(Click(form, "btnSave"));
            string docNo = DocNo(form);
            Assert.StartsWith("DO", docNo);
            DataRow header = Header(docNo).Rows[0];
            Assert.Equal(orderNo, header["ConnectedID"]);
            // A delivery is saved with IsAddStock of -1, taking goods out of stock; a return, in
            // the return test, is saved with 1.
            Assert.Equal(-1, ConvertEx.ToInt(header["IsAddStock"]));
            DataRow line = Assert.Single(Lines(docNo).Rows.Cast<DataRow>());
            Assert.Equal("G0001", line["GoodsID"]);
            Assert.Equal(4m, ConvertEx.ToDecimal(line["Qty"]));
            Assert.Equal(80m, ConvertEx.ToDecimal(line["Price"]));
            Assert.Equal(320m, ConvertEx.ToDecimal(Header(docNo).Rows[0]["Amount"]));

            // The payment dialog takes a partial amount of 150 out of 320. The reply reports a new
            // receipt number starting with "AR", and the header's Payment becomes 150.
            List<string> paid = Click(form, "btnPayment", dialog =>
            {
                Find<TextEdit>(dialog, "txtAmount").EditValue = "150";
                Find<SimpleButton>(dialog, "btnOK").PerformClick();
            });
            Assert.StartsWith("收款成功！单号:AR", Assert.Single(paid));
            Assert.Equal(150m, ConvertEx.ToDecimal(Header(docNo).Rows[0]["Payment"]));

            ToolStripMenuItem query = (ToolStripMenuItem)Menu("menuItemReports").DropDownItems["menuQueryDO"];
            // The delivery query is opened from the Reports submenu without Run.
            frmQueryBusinessDO deliveries = (frmQueryBusinessDO)MdiTools.OpenChildForm(_main, typeof(frmQueryBusinessDO), query);
            Assert.Empty(Run(Find<SimpleButton>(deliveries, "btnQuery").PerformClick));
            GridView found = (GridView)Find<GridControl>(deliveries, "gcSummary").MainView;
            Assert.True(found.LocateByDisplayText(0, found.Columns["OrderID"], docNo) >= 0);
            // The query lists only deliveries, so the order's own number is not found.
            Assert.Equal(GridControl.InvalidRowHandle, found.LocateByDisplayText(0, found.Columns["OrderID"], orderNo));
            // The search panel finds the delivery when filtered by WH01 and does not find it with
            // WH09.
            Assert.True(Found(form, "WH01", docNo));
            Assert.False(Found(form, "WH09", docNo));
        }

        /// <summary>Whether the form's search panel, filtered by the warehouse, finds the document.</summary>
        private static bool Found(Form form, string warehouse, string docNo)
        {
            XtraTabControl pages = Find<XtraTabControl>(form, "tcBusiness");
            // The first tab page is selected so that the filter editor and the query button are on
            // the page being shown.
            pages.SelectedTabPage = pages.TabPages[0];
            // The warehouse filter editor is found by its control name, because it is not bound to
            // a header field.
            Find<BaseEdit>(form, "txt_Warehouse").EditValue = warehouse;
            Assert.Empty(Run(Find<SimpleButton>(form, "btnQuery").PerformClick));
            GridView found = (GridView)Find<GridControl>(form, "gcSummary").MainView;
            // LocateByDisplayText gives a negative handle when no row shows that number.
            return found.LocateByDisplayText(0, found.Columns["OrderID"], docNo) >= 0;
        }

        [Fact]
        public void ImportedAndScannedGoodsArriveAsPricedLines()
        {
            frmBusinessSO order = Open<frmBusinessSO>("menuSalesOrder");
            Assert.Empty(Click(order, "btnAdd"));
            Editor(order, "TraderID").EditValue = "C0001";
            DataTable sheet = new DataTable();
            sheet.Columns.Add("GoodsID");
            sheet.Columns.Add("Qty");
            // The sheet holds one valid goods code, one unknown code and one barcode, to test all
            // three cases in a single import.
            sheet.Rows.Add("G0001", "2");
            sheet.Rows.Add("X999", "1");
            sheet.Rows.Add("6900000000001", "3");
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");
            NPOIExcelHelper.DataTableToExcel(sheet, "Sheet1", file);
            // Importing reports the unknown code X999 in one message box and skips that row. G0001
            // (2) and the barcode 6900000000001 (3) end up as a single line of 5, which shows the
            // barcode resolves to G0001.
            Assert.Equal(new[] { "商品编号或条码不存在:[X999]" }, Click(order, "btnImport", DialogResult.Yes, file));
            System.IO.File.Delete(file);
            Assert.Empty(Click(order, "btnSave"));
            DataRow line = Assert.Single(Lines(DocNo(order)).Rows.Cast<DataRow>());
            Assert.Equal(5m, ConvertEx.ToDecimal(line["Qty"]));
            // The imported line is given a ShipDay seven days from today.
            Assert.Equal(DateTime.Today.AddDays(7), ConvertEx.ToDateTime(line["ShipDay"]).Date);
            // Five at 100 gives an Amount of 500.
            Assert.Equal(500m, ConvertEx.ToDecimal(Header(DocNo(order)).Rows[0]["Amount"]));

            frmBusinessDO form = Open<frmBusinessDO>("menuItemStockOut");
            Assert.Empty(Click(form, "btnAdd"));
            Editor(form, "TraderID").EditValue = "C0001";
            Assert.Empty(Click(form, "btnBarcode", dialog =>
            {
                // The barcode dialog takes one code per line; its single button is pressed to add
                // them.
                dialog.Controls.OfType<TextBox>().Single().Text = "G0001\r\n6900000000001";
                dialog.Controls.OfType<Button>().Single().PerformClick();
            }));
            // A customer code that the dictionary does not hold leaves the line at full price.
            Editor(form, "TraderID").EditValue = "C9999";
            Assert.Equal(100m, ConvertEx.ToDecimal(((GridView)Find<GridControl>(form, "gcDetail").MainView).GetDataRow(0)["Price"]));
            Editor(form, "TraderID").EditValue = "C0001";
            Assert.Empty(Click(form, "btnSave"));
            line = Assert.Single(Lines(DocNo(form)).Rows.Cast<DataRow>());
            // The goods code and its barcode are merged into one line of quantity 2 at 100, for an
            // Amount of 200.
            Assert.Equal(2m, ConvertEx.ToDecimal(line["Qty"]));
            Assert.Equal(100m, ConvertEx.ToDecimal(line["Price"]));
            Assert.Equal(200m, ConvertEx.ToDecimal(Header(DocNo(form)).Rows[0]["Amount"]));
        }

        [Fact]
        public void ReturnIsSavedIntoStock()
        {
            frmBusinessDR form = Open<frmBusinessDR>("menuItemStockSaleBack");
            string docNo = Make(form, "C0001", "G0001", "1");
            Assert.StartsWith("DR", docNo);
            // A return adds its goods back to stock, so IsAddStock is saved as 1.
            Assert.Equal(1, ConvertEx.ToInt(Header(docNo).Rows[0]["IsAddStock"]));
            Assert.Equal(1m, ConvertEx.ToDecimal(Assert.Single(Lines(docNo).Rows.Cast<DataRow>())["Qty"]));
        }

        [Fact]
        public void ServiceDocumentIsSavedWithItsService()
        {
            frmBusinessRP form = Open<frmBusinessRP>("menuItemRepair");
            // A service document takes the service SV001 like goods. Two of it are stored with a
            // line Amount of 100.
            string docNo = Make(form, "C0001", "SV001", "2");
            Assert.StartsWith("RP", docNo);
            DataRow line = Assert.Single(Lines(docNo).Rows.Cast<DataRow>());
            Assert.Equal("SV001", line["GoodsID"]);
            Assert.Equal(100m, ConvertEx.ToDecimal(line["Amount"]));
            // The service document form has the same warehouse-filtered search panel as the
            // delivery form.
            Assert.True(Found(form, "WH01", docNo));
            Assert.False(Found(form, "WH09", docNo));
        }

        [Fact]
        public void ServiceKeptInTheDictionaryIsOfferedAtItsMemberPrice()
        {
            ((ToolStripMenuItem)_main.MainMenu.Items["DataDictionary"]).DropDownItems["menuService"].PerformClick();
            // The service dictionary opens as the active MDI child; its menu click is not wrapped
            // in Run.
            Form services = _main.ActiveMdiChild;
            Assert.Empty(Click(services, "btnAdd"));
            // Each pair names a bound field and the value typed into it. The tag price is 60 and
            // the member price is 40.
            foreach (string[] value in new[] { new[] { "GoodsID", "SF02" }, new[] { "GoodsName", "安装服务" }, new[] { "Unit", "次" }, new[] { "TagPrice", "60" }, new[] { "MemberPrice", "40" } })
                Editor(services, value[0]).EditValue = value[1];
            Assert.Empty(Click(services, "btnSave"));
            // Saving through the service dictionary stores the item in tb_Goods with
            // AttributeCodes "Service".
            Assert.Equal("Service", Stored("SELECT * FROM tb_Goods WHERE GoodsID=@key", "SF02").Rows[0]["AttributeCodes"]);

            frmBusinessRP form = Open<frmBusinessRP>("menuItemRepair");
            string docNo = Make(form, "V0001", "SF02", "1");
            // Customer V0001 is charged the member price, so the single line has an Amount of 40
            // rather than 60.
            Assert.Equal(40m, ConvertEx.ToDecimal(Assert.Single(Lines(docNo).Rows.Cast<DataRow>())["Amount"]));
        }

        [Fact]
        public void PosSaleIsPaidInTwoWaysAndPrintsItsReceipt()
        {
            frmBusinessPOS form = Open<frmBusinessPOS>("menuItemPOS");
            // The stock of G0001 in the POS form's warehouse is read before selling, so the fall
            // caused by the two sales can be checked at the end.
            string warehouse = ConvertEx.ToString(Editor(form, "WarehouseID").EditValue);
            decimal stock = Business.DataDictCache.GetStockBy("G0001", warehouse);
            Scan(form, "6900000000001");
            List<string> receipt = new List<string>();
            // Collecting money opens the payment dialog and then a receipt window. The callback
            // tells them apart by type, fills and confirms the first, and reads and closes the
            // second.
            Assert.Empty(Run(Find<SimpleButton>(form, "btnCollectMoney").PerformClick, dialog =>
            {
                if (dialog is frmPaymentPOS)
                {
                    DataTable pay = (DataTable)Find<GridControl>(dialog, "gcPayment").DataSource;
                    // Payments of 60 and 50 against a total of 100 show a change of 10.00. The
                    // stored parts below are 50 and 50, which add up to the sale amount of 100.
                    pay.Rows[0]["Amount"] = 60m;
                    pay.Rows[1]["Amount"] = 50m;
                    Assert.Equal("10.00", Find<Control>(dialog, "labChange").Text);
                    Find<SimpleButton>(dialog, "btnOK").PerformClick();
                }
                else
                {
                    receipt.AddRange(All(dialog).OfType<Label>().Select(l => l.Text));
                    dialog.Close();
                }
            }));
            // The receipt label with the document number starts with a three-character prefix,
            // which Substring removes.
            string docNo = receipt.Single(t => t.StartsWith("单号：")).Substring(3);
            Assert.StartsWith("DO", docNo);
            DataRow header = Header(docNo).Rows[0];
            Assert.Equal(100m, ConvertEx.ToDecimal(header["Amount"]));
            // A POS sale is saved already approved, fully paid and with a Balance of 0.
            Assert.Equal("Y", header["AppFlag"]);
            Assert.Equal(100m, ConvertEx.ToDecimal(header["Payment"]));
            Assert.Equal(0m, ConvertEx.ToDecimal(header["Balance"]));
            // The voucher for the sale is found by ConnectedID and has a number starting with
            // "PS". Its parts are listed by PayType, one row per way of payment.
            DataRow voucher = Stored("SELECT * FROM tb_Account WHERE ConnectedID=@key", docNo).Rows[0];
            Assert.StartsWith("PS", (string)voucher["OrderID"]);
            Assert.Equal(100m, ConvertEx.ToDecimal(voucher["Amount"]));
            DataTable paid = Stored("SELECT PayType, Account, Amount FROM tb_AccountDetail WHERE OrderID=@key ORDER BY PayType", (string)voucher["OrderID"]);
            Assert.Equal(new[] { "01 Cash 50", "02 Bank 50" }, paid.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + ConvertEx.ToDecimal(r[2]).ToString("0.##")));
            // After payment the POS detail grid is emptied, ready for the next sale.
            Assert.Empty(((DataTable)Find<GridControl>(form, "gcDetail").DataSource).Rows);

            // The member's ID, scanned after the goods, reprices the line by the member's discount 0.9.
            Scan(form, "6900000000001");
            // Scanning V0001 after the goods reprices the line at 100 × 0.9 = 90.
            Scan(form, "V0001");
            Assert.Equal(90m, ConvertEx.ToDecimal(((DataTable)Find<GridControl>(form, "gcDetail").DataSource).Rows[0]["Price"]));
            Assert.Empty(Run(Find<SimpleButton>(form, "btnCollectMoney").PerformClick, dialog =>
            {
                if (dialog is frmPaymentPOS)
                {
                    ((DataTable)Find<GridControl>(dialog, "gcPayment").DataSource).Rows[0]["Amount"] = 90m;
                    Find<SimpleButton>(dialog, "btnOK").PerformClick();
                }
                else
                {
                    receipt.AddRange(All(dialog).OfType<Label>().Select(l => l.Text));
                    dialog.Close();
                }
            }));
            DataRow member = Header(receipt.Last(t => t.StartsWith("单号：")).Substring(3)).Rows[0];
            Assert.Equal(90m, ConvertEx.ToDecimal(member["Amount"]));
            Assert.Equal("Y", member["AppFlag"]);
            Assert.Equal(90m, ConvertEx.ToDecimal(member["Payment"]));
            // The two sales took one G0001 each, so the stock is two lower than before the first.
            Assert.Equal(stock - 2, Business.DataDictCache.GetStockBy("G0001", warehouse));
            // The next sale starts without the member's discount.
            Scan(form, "6900000000001");
            // Scanning the goods again gives a price of 100, so the member's discount did not
            // carry over to the new sale.
            Assert.Equal(100m, ConvertEx.ToDecimal(((DataTable)Find<GridControl>(form, "gcDetail").DataSource).Rows[0]["Price"]));
            // A customer code that the dictionary does not hold leaves the line at full price.
            Editor(form, "TraderID").EditValue = "C9999";
            Assert.Equal(100m, ConvertEx.ToDecimal(((DataTable)Find<GridControl>(form, "gcDetail").DataSource).Rows[0]["Price"]));
            // A customer imported without a discount of its own buys at full price.
            DataTable sheet = new DataTable();
            foreach (string column in new[] { "TraderID", "TraderName", "TraderGrade", "Discount" }) sheet.Columns.Add(column);
            sheet.Rows.Add("CP01", "导入客户", "零售客户", "");
            // A customer imported with an empty Discount is stored with a Discount of 1, so its
            // line stays at 100.
            Assert.True(new Business.bllTrader().Import(sheet));
            Editor(form, "TraderID").EditValue = "CP01";
            Assert.Equal(100m, ConvertEx.ToDecimal(((DataTable)Find<GridControl>(form, "gcDetail").DataSource).Rows[0]["Price"]));
            Assert.Equal(1m, ConvertEx.ToDecimal(Stored("SELECT Discount FROM tb_Trader WHERE TraderID=@key", "CP01").Rows[0][0]));
            // Receivables searched from yesterday to today include both POS sales, and each of
            // them has a Balance of 0.
            DataTable owing = Server.DataAccess.dalCommonService.SearchOutstanding("AR", "", DateTime.Today.AddDays(-1), DateTime.Today, "");
            foreach (string sale in new[] { docNo, (string)member["OrderID"] })
                Assert.Equal(0m, ConvertEx.ToDecimal(owing.Select("OrderID='" + sale + "'").Single()["Balance"]));
        }

        /// <summary>Scans the code into the POS barcode box and presses Enter.</summary>
        private static void Scan(Form form, string code)
        {
            TextEdit barcode = Find<TextEdit>(form, "txtBarcode");
            barcode.EditValue = code;
            // OnKeyDown is protected, so it is called through reflection to raise the Enter key as
            // if it had been typed in the barcode box.
            Assert.Empty(Run(() => typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(barcode, new object[] { new KeyEventArgs(Keys.Enter) })));
        }

        [Fact]
        public void PreviewShowsTheDocumentThroughTheReport()
        {
            frmBusinessSO form = Open<frmBusinessSO>("menuSalesOrder");
            string docNo = Make(form, "C0001", "G0001", "2");
            // The preview button is clicked inside Preview, which captures the report window.
            List<string> shown = Preview(Find<ToolStrip>(form, "tsToolbar").Items["btnPreview"].PerformClick);
            Assert.Contains("销售订单", shown);
            Assert.Contains(shown, t => t.Contains("单号：" + docNo));
            // Two of G0001 at 100 give the total of 200 shown in the report.
            Assert.Contains(shown, t => t.Contains("合计金额：200"));
            Assert.Contains(shown, t => t.StartsWith("1 G0001 测试商品"));
        }

        [Fact]
        public void ModifyLogListsTheChangesOfTheFormsDocuments()
        {
            frmBusinessSO form = Open<frmBusinessSO>("menuSalesOrder");
            string docNo = Make(form, "C0001", "G0001", "1");
            Assert.Empty(Click(form, "btnEdit"));
            Editor(form, "Remark").EditValue = "改过的备注";
            Assert.Empty(Click(form, "btnSave"));
            // The modify-history button opens the log as an MDI child instead of a modal dialog.
            Assert.Empty(Click(form, "btnModifyHistory"));
            frmModifyLog log = Assert.IsType<frmModifyLog>(_main.ActiveMdiChild);
            DataRow[] changes = ((DataTable)Find<GridControl>(log, "gcLog").DataSource).Rows.Cast<DataRow>().Where(r => (string)r["KeyFieldValue"] == docNo).ToArray();
            // The edit of Remark is logged as a Modify row whose Remark holds the field name, an
            // arrow and the new value.
            Assert.Contains(changes, r => (string)r["OPType"] == "Modify" && ((string)r["Remark"]).Contains("Remark:->改过的备注"));
            // Every change listed for that key belongs to a sales order number.
            Assert.All(changes, r => Assert.StartsWith("SO", (string)r["KeyFieldValue"]));
        }

        [Fact]
        public void DocumentMenusRefuseWithoutTheDongle()
        {
            // The test assumes no dongle is present.
            Assert.False(Globals.IsEffectDog);
            foreach (string item in new[] { "menuSalesOrder", "menuItemStockOut", "menuItemStockSaleBack", "menuItemRepair" })
            {
                // Each document menu shows exactly one message box and opens nothing.
                Assert.StartsWith("请插入加密锁（U盾）", Assert.Single(Run(Menu(item).PerformClick)));
                // After each refused click, frmSalesMain stays the only open child from the sales
                // module's assembly.
                Assert.IsType<frmSalesMain>(Assert.Single(_main.MdiChildren.Where(f => f.GetType().Assembly == typeof(frmSalesMain).Assembly)));
            }
        }
    }
}
