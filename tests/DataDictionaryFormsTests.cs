/*
 * Drives each data dictionary form as a user would: a menu click opens it, toolbar clicks go
 * through ModalDialogs.Run so message boxes and file dialogs are answered, and results are checked
 * both in the form's summary grid and in rows read back from the database. Editors are found by
 * the field their EditValue is bound to, so the tests follow binding names rather than control
 * names. The login that the main window needs is done by the MainWindowTests constructor before
 * each test. The add/change/delete theory takes the first "Field=value" pair of its data as the
 * key field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Business;
using Business.Security;
using Common;
using Core;
using Core.DAL_Base;
using DataDictionary;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Library;
using Main;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The data dictionary module's forms as the main window opens them (its merged menu), driven
    /// through their toolbar buttons and editors under Xvfb, against the SQL Server stand-in.
    /// </summary>
    public class DataDictionaryFormsTests : MainWindowTests
    {

        /// <summary>The module's menu in the main window.</summary>
        private ToolStripMenuItem ModuleMenu
        {
            // Items["DataDictionary"] gives null when no item has that name, so a missing menu
            // surfaces as a NullReferenceException in the callers.
            get { return (ToolStripMenuItem)_main.MainMenu.Items["DataDictionary"]; }
        }

        /// <summary>Clicks the module's menu item; the form it opened.</summary>
        private frmBaseDataDictionary Open(string menuItem)
        {
            // PerformClick runs the handler synchronously, so ActiveMdiChild is the form it
            // opened; a form not derived from frmBaseDataDictionary makes the cast throw.
            ModuleMenu.DropDownItems[menuItem].PerformClick();
            return (frmBaseDataDictionary)_main.ActiveMdiChild;
        }

        private static GridView Summary(Form form)
        {
            return (GridView)Find<GridControl>(form, "gcSummary").MainView;
        }

        private static DataTable Stored(string table, string keyField, string key)
        {
            // Only the key value is a parameter, because SQL parameters cannot stand for table or
            // column names; those come from the test data.
            SqlCommand cmd = new SqlCommand("SELECT * FROM " + table + " WHERE " + keyField + "=@key");
            cmd.Parameters.AddWithValue("@key", key);
            return DataProvider.Instance.GetTable(cmd, table);
        }

        /// <summary>"Field=value;..." into the editors; "Field=" keeps the form's value.</summary>
        private static Dictionary<string, string> Enter(Form form, string values)
        {
            // "GoodsID=GF01;Unit=件" becomes {GoodsID: GF01, Unit: 件}; "TraderID=" gives an empty
            // value, so that editor is left alone and keeps what the form generated. A repeated
            // field makes ToDictionary throw, and text after a second '=' is dropped because only
            // p[1] is kept.
            Dictionary<string, string> entered = values.Split(';').Select(p => p.Split('=')).ToDictionary(p => p[0], p => p[1]);
            foreach (KeyValuePair<string, string> p in entered.Where(p => p.Value != ""))
                Editor(form, p.Key).EditValue = p.Value;
            return entered;
        }

        private static void AssertStored(string table, string keyField, string key, Dictionary<string, string> values)
        {
            // With no stored row, Rows[0] throws and the test fails here; values compare as text
            // through ConvertEx.ToString, and empty expectations are skipped because the form
            // chose them.
            DataRow row = Stored(table, keyField, key).Rows[0];
            foreach (KeyValuePair<string, string> p in values.Where(p => p.Value != ""))
                Assert.Equal(p.Value, ConvertEx.ToString(row[p.Key]));
        }

        /// <summary>
        /// Each row gives the menu item, the table it saves to, the values for the new record (key
        /// first; an empty key lets the form generate one) and the values changed on edit.
        /// Suppliers and customers both land in tb_Trader.
        /// </summary>
        [Theory]
        [InlineData("menuGoods", "tb_Goods", "GoodsID=GF01;GoodsName=表单商品;Unit=件", "GoodsName=表单商品二")]
        [InlineData("menuCategory", "tb_GoodsCategory", "CategoryID=F1;CategoryName=表单类别", "CategoryName=表单类别二")]
        [InlineData("menuItemSupplier", "tb_Trader", "TraderID=;TraderName=表单供应商;Tel=010-1", "Tel=010-2")]
        [InlineData("menuItemCustomer", "tb_Trader", "TraderID=;TraderName=表单客户;Mobile=13911111111", "TraderName=表单客户二")]
        [InlineData("menuSales", "tb_Person", "PersonID=PF01;PersonName=表单员工;Department=门店", "Department=仓库")]
        [InlineData("menuWarehouse", "tb_Warehouse", "WarehouseID=WF01;WarehouseName=表单仓库", "WarehouseName=表单仓库二")]
        [InlineData("menuMyAccount", "tb_MyAccount", "AccountID=AF01;AccountName=表单账户;AccountType=Bank", "AccountName=表单账户二")]
        [InlineData("menuPayType", "tb_PayType", "PayTypeID=F1;PayTypeName=表单支付;AccountID=Cash", "PayTypeName=表单支付二")]
        [InlineData("menuService", "tb_Goods", "GoodsID=SF01;GoodsName=表单服务;Unit=次", "GoodsName=表单服务二")]
        public void FormAddsFindsChangesAndDeletesARecord(string menuItem, string table, string values, string changes)
        {
            frmBaseDataDictionary form = Open(menuItem);
            Assert.Empty(Click(form, "btnAdd"));
            Dictionary<string, string> added = Enter(form, values);
            string keyField = added.Keys.First();
            // The key is read back from the editor rather than from the data, so it also covers
            // keys the form generated; the next line proves one was filled.
            string key = ConvertEx.ToString(Editor(form, keyField).EditValue);
            Assert.NotEqual("", key);
            Assert.Empty(Click(form, "btnSave"));
            AssertStored(table, keyField, key, added);

            XtraTabControl pages = Find<XtraTabControl>(form, "tcBusiness");
            // The summary grid is on the first tab page; forms with a query button first filter by
            // the key, the others are expected to list the new record already.
            pages.SelectedTabPage = pages.TabPages[0];
            if (form.Controls.Find("btnQuery", true).Length > 0)
            {
                Find<BaseEdit>(form, "txt_keyString").EditValue = key;
                // btnQuery is a SimpleButton, not a toolbar item, so it is clicked through
                // ModalDialogs directly instead of Click.
                Assert.Empty(ModalDialogs.Run(Find<SimpleButton>(form, "btnQuery").PerformClick));
            }
            GridView view = Summary(form);
            // LocateByDisplayText searches from row 0 and returns a negative handle when no row
            // shows the key, which the next assertion rejects.
            view.FocusedRowHandle = view.LocateByDisplayText(0, view.Columns[keyField], key);
            Assert.True(view.FocusedRowHandle >= 0);
            Assert.Empty(Click(form, "btnEdit"));
            // Edit loads the focused row into the editors, so the key editor showing the key
            // proves the right record was opened.
            Assert.Equal(key, Editor(form, keyField).EditValue);
            Dictionary<string, string> changed = Enter(form, changes);
            Assert.Empty(Click(form, "btnSave"));
            AssertStored(table, keyField, key, changed);

            // Delete asks exactly one question; Click answers Yes by default, so the record must
            // then be gone from both the table and the grid.
            Assert.Equal(new[] { "确定要删除当前记录吗？" }, Click(form, "btnDelete"));
            Assert.Empty(Stored(table, keyField, key).Rows);
            Assert.Equal(GridControl.InvalidRowHandle, view.LocateByDisplayText(0, view.Columns[keyField], key));
        }

        [Fact]
        public void SaveIsRefusedWithoutAName()
        {
            // A warehouse with an ID but no name: save must show the one message, stay in add mode
            // and write nothing.
            frmBaseDataDictionary form = Open("menuWarehouse");
            Click(form, "btnAdd");
            Enter(form, "WarehouseID=WV01");
            Assert.Equal(new[] { "仓库名称不能为空!" }, Click(form, "btnSave"));
            Assert.True(form.IsAddOrEditMode);
            Assert.Empty(Stored("tb_Warehouse", "WarehouseID", "WV01").Rows);
        }

        [Theory]
        [InlineData("menuGoods", "btnLoadImage")]
        [InlineData("menuSales", "btnSelectImage")]
        [InlineData("menuItemCustomer", "btnSelectImage")]
        public void PhotoButtonsRefuseWithoutTheDongle(string menuItem, string loadButton)
        {
            // The refusals below only hold while Globals.IsEffectDog is false.
            Assert.False(Globals.IsEffectDog);
            frmBaseDataDictionary form = Open(menuItem);
            Click(form, "btnAdd");
            // Both the load button and the clear button must each show a single message starting
            // with that text.
            foreach (string button in new[] { loadButton, "btnClearImage" })
                Assert.StartsWith("[未授权]用户不提供图片功能", Assert.Single(ModalDialogs.Run(Find<SimpleButton>(form, button).PerformClick)));
            // The first bound editor's binding manager gives the record being added; its PhotoImg
            // still holding the empty image bytes shows neither button changed it.
            DataRowView record = (DataRowView)All(form).OfType<BaseEdit>().First(e => e.DataBindings.Count > 0).DataBindings[0].BindingManagerBase.Current;
            Assert.Equal(CImageLibrary.GetEmptyImageByte(), record["PhotoImg"]);
        }

        [Fact]
        public void GoodsAreExportedToAndImportedFromAnXlsFile()
        {
            frmBaseDataDictionary form = Open("menuGoods");
            GridView view = Summary(form);
            // A new GUID per run keeps the temporary file from clashing with other runs.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");
            // No answers the "open the file?" question after export, and the file name is typed
            // into the save dialog.
            Assert.Equal(new[] { "导出成功，是否打开文件？\n" + file }, Click(form, "btnExport", DialogResult.No, file));
            DataTable sheet = NPOIExcelHelper.Import(file);
            // The sheet's headers are the grid's column captions, so rows are looked up by
            // caption; seeded goods G0001 must appear with its name.
            string[] headers = { view.Columns["GoodsID"].Caption, view.Columns["GoodsName"].Caption, view.Columns["Color"].Caption };
            Assert.Equal("测试商品", sheet.Select(headers[0] + "='G0001'")[0][headers[1]]);

            // A one-row sheet with the same three caption headers is written over the exported
            // file and imported with Yes answered.
            DataTable import = new DataTable();
            foreach (string header in headers) import.Columns.Add(header);
            import.Rows.Add("GI01", "导入商品", "红");
            NPOIExcelHelper.DataTableToExcel(import, "Sheet1", file);
            Assert.Empty(Click(form, "btnImport", DialogResult.Yes, file));
            Assert.Equal("导入商品", Stored("tb_Goods", "GoodsID", "GI01").Rows[0]["GoodsName"]);
            Assert.True(view.LocateByDisplayText(0, view.Columns["GoodsID"], "GI01") >= 0);
            // The imported record is removed through the business layer, and Delete must report
            // success.
            Assert.True(new bllGoods().Delete("GI01"));
            File.Delete(file);
        }

        [Fact]
        public void LoginRefusesAWrongPasswordAndAcceptsTheAdministrator()
        {
            using (frmLogin login = new frmLogin())
            {
                bool loggedIn = true;
                // loggedIn starts true so that the false result of the failed login is proven to
                // have been assigned.
                Assert.Equal(new[] { "登录失败，用户名或密码错误！" }, ModalDialogs.Run(() => loggedIn = login.DoLogin("admin", "wrong")));
                Assert.False(loggedIn);
                Assert.Empty(ModalDialogs.Run(() => loggedIn = login.DoLogin("admin", "1234")));
                Assert.True(loggedIn);
                // After a successful login, Loginer.CurrentUser holds the account that logged in.
                Assert.Equal("admin", Loginer.CurrentUser.UserID);
            }
        }

        [Fact]
        public void MainWindowOpensTheModuleAndEachFormAsItsChild()
        {
            // Maps each menu item name to the form type it must open.
            Dictionary<string, Type> forms = new Dictionary<string, Type>
            {
                { "menuGoods", typeof(frmGoods) }, { "menuCategory", typeof(frmGoodsCategory) }, { "menuItemSupplier", typeof(frmSupplier) },
                { "menuItemCustomer", typeof(frmCustomer) }, { "menuSales", typeof(frmPerson) }, { "menuWarehouse", typeof(frmWarehouse) },
                { "menuMyAccount", typeof(frmMyAccount) }, { "menuPayType", typeof(frmPayType) }, { "menuService", typeof(frmServiceProject) }
            };
            // The other modules in the folder are open too.
            Form module = Assert.Single(_main.MdiChildren.OfType<frmDataDictionaryMain>());
            // Other modules' children are already open, so counts are taken relative to this
            // number.
            int open = _main.MdiChildren.Length;
            // Comparing the sorted names makes the menu hold exactly these nine items, none extra.
            Assert.Equal(forms.Keys.OrderBy(k => k), ModuleMenu.DropDownItems.OfType<ToolStripMenuItem>().Select(i => i.Name).OrderBy(k => k));

            foreach (KeyValuePair<string, Type> form in forms)
            {
                // Each click must open a new child of the expected type, parented to the main
                // window and remembering its menu item.
                ModuleMenu.DropDownItems[form.Key].PerformClick();
                Assert.IsType(form.Value, _main.ActiveMdiChild);
                Assert.Same(_main, _main.ActiveMdiChild.MdiParent);
                Assert.Same(ModuleMenu.DropDownItems[form.Key], ((frmBase)_main.ActiveMdiChild).FormMenuItem);
            }
            // Nine clicks, nine new children: none of them reused an open form.
            Assert.Equal(open + 9, _main.MdiChildren.Length);

            // Opening goods from the module window's button instead of the menu leaves
            // FormMenuItem null; the count is unchanged because one child closed and one opened.
            _main.MdiChildren.OfType<frmGoods>().Single().Close();
            Find<SimpleButton>(module, "btnGoods").PerformClick();
            Assert.Null(Assert.IsType<frmGoods>(_main.ActiveMdiChild).FormMenuItem);
            Assert.Equal(open + 9, _main.MdiChildren.Length);
        }
    }
}
