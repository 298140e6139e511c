/*
 * Exercises the system-management menu of the main window end to end. Each test opens a screen
 * through its menu item, fills it the way a user would, and then checks the database rows and the
 * program state the screen changed. Small helpers find menu items and rights-tree nodes, read rows
 * by a single key, and drive modal dialogs from a timer. Tests that change shared data either undo
 * the change or delete what they created, so the other tests still find the data they expect.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Business;
using Business.Security;
using Common;
using Core;
using Core.DAL_Base;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Library;
using Main;
using Models;
using SystemModule;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The system module in the main window: users and rights, action names, options, the data log,
    /// the document manager and the data clean-up, opened as its menu opens them, against the SQL
    /// Server stand-in.
    /// </summary>
    public class SystemModuleTests : MainWindowTests
    {

        private ToolStripMenuItem MenuItem(string name)
        {
            // Every item looked up here sits in the SystemManage drop-down, so a wrong name yields
            // null and the cast or click fails.
            return (ToolStripMenuItem)((ToolStripMenuItem)_main.MainMenu.Items["SystemManage"]).DropDownItems[name];
        }

        private T Open<T>(string menuItem) where T : Form
        {
            // The click must raise no message box; the opened screen must then be the active MDI
            // child of the expected type.
            Assert.Empty(ModalDialogs.Run(MenuItem(menuItem).PerformClick));
            return Assert.IsType<T>(_main.ActiveMdiChild);
        }

        /// <summary>The node of the menu item of that name in the rights tree.</summary>
        private static TreeNode Node(TreeNodeCollection nodes, string name)
        {
            // Depth-first search in tree order: a node is tested before its children, and the
            // first match wins. It returns null when no node at any depth has the name.
            foreach (TreeNode node in nodes)
            {
                TreeNode found = node.Name == name ? node : Node(node.Nodes, name);
                if (found != null) return found;
            }
            return null;
        }

        private static DataTable Stored(string sql, string key)
        {
            // The key goes in as the @key parameter, so each query names it in its WHERE clause.
            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.AddWithValue("@key", key);
            return DataProvider.Instance.GetTable(cmd, "t");
        }

        /// <summary>Opens a modal dialog and, once it shows, uses it; the texts of the message boxes shown meanwhile.</summary>
        private static List<string> InDialog<T>(Action open, Action<T> use) where T : Form
        {
            // Stays null if the dialog never appeared while open() ran.
            List<string> texts = null;
            using (Timer timer = new Timer { Interval = 50 })
            {
                // The tick runs on the UI thread inside the modal loop that open() enters, so it
                // can reach the dialog while open() is still blocked.
                timer.Tick += delegate
                {
                    T dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
                    if (dialog == null) return;
                    // Stopped before use runs, so a tick during use's own message boxes cannot
                    // start a second pass.
                    timer.Stop();
                    texts = ModalDialogs.Run(() => use(dialog));
                    // Closing ends the modal loop so open() returns; use may already have closed
                    // it, for example through a save button.
                    if (!dialog.IsDisposed) dialog.Close();
                };
                timer.Start();
                open();
            }
            return texts;
        }

        /// <summary>A repair document (a type the document manager always lists), saved as its form saves it.</summary>
        private static string NewDocument()
        {
            // The same sequence as the repair form: load by key, add a new business, fill the
            // customer and amount, and save as an Add. The returned number is the one later tests
            // query and delete.
            bllBusiness bll = new bllBusiness("frmBusinessRP", 0);
            bll.GetBusinessByKey("-", true);
            bll.NewBusiness();
            bll.DataBindRow[tb_Business.TraderID] = "C0001";
            bll.DataBindRow[tb_Business.Amount] = 50m;
            SaveResult result = bll.Save(bll.CreateSaveData(bll.CurrentBusiness, UpdateType.Add));
            Assert.True(result.Success);
            return result.DocNo;
        }

        [Fact]
        public void UserIsSavedWithRightsThatApplyAfterLoginAndIsDeleted()
        {
            frmUser form = Open<frmUser>("menuItemUserAuth");
            Assert.Empty(Click(form, "btnAdd"));
            Find<BaseEdit>(form, "txtUserID").EditValue = "su01";
            Find<BaseEdit>(form, "txtUserName").EditValue = "系统测试员";
            Find<BaseEdit>(form, "txtPassword").EditValue = "pw";
            Find<BaseEdit>(form, "txtPassword2").EditValue = "pw";
            TreeNode userAuth = Node(Find<TreeView>(form, "tvAuthority").Nodes, "menuItemUserAuth");
            // Checks the module node, the menu item and the item's first action. The stored roles
            // then show 0 for the module and 1 for the item, as asserted below.
            userAuth.Parent.Checked = userAuth.Checked = userAuth.Nodes[0].Checked = true;
            Assert.Empty(Click(form, "btnSave"));
            // The password column holds the same text that was typed.
            Assert.Equal("pw", Stored("SELECT * FROM tb_MyUser WHERE UserID=@key", "su01").Rows[0]["Password"]);
            Assert.Equal(new[] { "SystemManage:0", "menuItemUserAuth:1" },
                Stored("SELECT * FROM tb_MyUserRole WHERE UserID=@key ORDER BY isid", "su01").Rows.Cast<DataRow>().Select(r => r["AuthorityID"] + ":" + r["Authorities"]));

            // Logs in again as the new user, so the saved rights shape the rebuilt menu and the
            // MDI children.
            _main.Close();
            Login("su01", "pw");
            Assert.True(MenuItem("menuItemUserAuth").Enabled);
            // menuLog was not granted, so it and the buttons that lead to other modules stay
            // disabled.
            Assert.False(MenuItem("menuLog").Enabled);
            Assert.False(Find<SimpleButton>(_main.MdiChildren.OfType<frmSystemMain>().Single(), "btnLog").Enabled);
            Assert.False(Find<SimpleButton>(_main.MdiChildren.OfType<DataDictionary.frmDataDictionaryMain>().Single(), "btnItemCustomerInfo").Enabled);

            _main.Close();
            // Back to admin to reload the user and delete it. Picking it from the list fills the
            // fields and ticks its saved rights.
            Login("admin", "1234");
            form = Open<frmUser>("menuItemUserAuth");
            ListBox users = Find<ListBox>(form, "lbUsers");
            users.SelectedIndex = users.FindStringExact("系统测试员");
            Assert.Equal("su01", Find<BaseEdit>(form, "txtUserID").EditValue);
            Assert.True(Node(Find<TreeView>(form, "tvAuthority").Nodes, "menuItemUserAuth").Checked);
            // Delete shows exactly one message box, and it removes both the user row and its role
            // rows.
            Assert.Equal(new[] { "确定要删除当前记录吗？" }, Click(form, "btnDelete"));
            Assert.Empty(Stored("SELECT * FROM tb_MyUser WHERE UserID=@key", "su01").Rows);
            Assert.Empty(Stored("SELECT * FROM tb_MyUserRole WHERE UserID=@key", "su01").Rows);
        }

        [Fact]
        public void RenamedActionIsSavedAndShownInTheRightsTree()
        {
            frmMenuAuth form = Open<frmMenuAuth>("menuCustomMenuAuth");
            Assert.Empty(Click(form, "btnEdit"));
            TreeView tree = Find<TreeView>(form, "tvAuthority");
            // The first action under menuLog is the one stored with TagValue 2.
            tree.SelectedNode = Node(tree.Nodes, "menuLog").Nodes[0];
            Find<BaseEdit>(form, "txtTagName").EditValue = "查看日志";
            Assert.Empty(Click(form, "btnSave"));
            DataRow name = Stored("SELECT * FROM tb_MyFormTagName WHERE MenuName=@key", "menuLog").Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { 2, "查看日志" }, new[] { name["TagValue"], name["TagName"] });

            // The rights tree in the user screen shows the new name, not the default one.
            frmUser users = Open<frmUser>("menuItemUserAuth");
            Assert.Equal("查看日志", Node(Find<TreeView>(users, "tvAuthority").Nodes, "menuLog").Nodes[0].Text);
        }

        [Fact]
        public void OptionsAreReadAndSavedBehindTheDongle()
        {
            // With IsEffectDog false, the menu item only shows a single message box instead of the
            // options. The dialog is then opened through frmSysOptions.Execute.
            Assert.False(Globals.IsEffectDog);
            Assert.StartsWith("请插入加密锁", Assert.Single(ModalDialogs.Run(MenuItem("menuItemSetup").PerformClick)));

            // Keeps the old company name so the second pass can restore it.
            string company = null;
            Assert.Equal(new[] { "保存配置成功!" }, InDialog<frmSysOptions>(frmSysOptions.Execute, dialog =>
            {
                company = Find<BaseEdit>(dialog, "CompanyName").Text;
                Find<BaseEdit>(dialog, "CompanyName").EditValue = "新公司";
                Find<CheckEdit>(dialog, "IsCheckVer").Checked = true;
                Find<SimpleButton>(dialog, "btnSave").PerformClick();
            }));
            // A checked box is stored as "Y", and CurrentOptions is refreshed by the save without
            // a reload.
            Assert.Equal("新公司", Stored("SELECT * FROM tb_SystemOptions WHERE OptionID=@key", "CompanyName").Rows[0]["EditValue"]);
            Assert.Equal("Y", Stored("SELECT * FROM tb_SystemOptions WHERE OptionID=@key", "IsCheckVer").Rows[0]["EditValue"]);
            Assert.Equal("新公司", SystemOptions.CurrentOptions.CompanyName);

            // Reopening proves the values are read back from storage. The pass then puts both
            // options back.
            Assert.Equal(new[] { "保存配置成功!" }, InDialog<frmSysOptions>(frmSysOptions.Execute, dialog =>
            {
                Assert.Equal("新公司", Find<BaseEdit>(dialog, "CompanyName").Text);
                Assert.True(Find<CheckEdit>(dialog, "IsCheckVer").Checked);
                Find<BaseEdit>(dialog, "CompanyName").EditValue = company;
                Find<CheckEdit>(dialog, "IsCheckVer").Checked = false;
                Find<SimpleButton>(dialog, "btnSave").PerformClick();
            }));
            Assert.Equal(company, SystemOptions.CurrentOptions.CompanyName);
        }

        [Fact]
        public void LogIsSearchedByTextUserAndDate()
        {
            Form form = Open<frmSystemLog>("menuLog");
            GridView view = (GridView)Find<GridControl>(form, "gcSummary").MainView;
            Find<BaseEdit>(form, "txtKeyString").EditValue = "admin";
            Find<BaseEdit>(form, "txtLogUser").EditValue = "admin";
            // Same day for both limits limits the results to today's entries, which include
            // admin's login.
            Find<DateEdit>(form, "docDateFrom").DateTime = DateTime.Today;
            Find<DateEdit>(form, "docDateTo").DateTime = DateTime.Today;
            Assert.Empty(ModalDialogs.Run(Find<SimpleButton>(form, "btnQuery").PerformClick));
            List<DataRow> rows = Enumerable.Range(0, view.RowCount).Select(view.GetDataRow).ToList();
            Assert.Contains(rows, r => r["OPType"].ToString() == "Login" && r["KeyFieldValue"].ToString() == "admin");
            Assert.All(rows, r => Assert.Equal("admin", r["LogUser"]));

            // A range starting tomorrow must return nothing, which shows the date filter is
            // applied.
            Find<DateEdit>(form, "docDateFrom").DateTime = DateTime.Today.AddDays(1);
            Assert.Empty(ModalDialogs.Run(Find<SimpleButton>(form, "btnQuery").PerformClick));
            Assert.Equal(0, view.RowCount);
        }

        [Fact]
        public void DocumentManagerFindsASavedDocument()
        {
            string docNo = NewDocument();
            Form form = Open<frmOrdersManager>("menuItemOrderManage");
            // Only the starting document number is set, and the query still returns this single
            // document.
            Find<BaseEdit>(form, "docNoFrom").EditValue = docNo;
            Assert.Empty(ModalDialogs.Run(Find<SimpleButton>(form, "btnQuery").PerformClick));
            GridView view = (GridView)Find<GridControl>(form, "gcSummary").MainView;
            Assert.Equal(1, view.RowCount);
            Assert.Equal("RP", view.GetDataRow(0)["OrderType"]);
            Assert.Equal(50m, view.GetDataRow(0)["Amount"]);
            // Removes the document so it does not stay behind for the other tests.
            new bllBusiness("frmBusinessRP", 0).Delete(docNo);
        }

        [Fact]
        public void DataCleanUpRemovesTheDocumentsAfterConfirmation()
        {
            string docNo = NewDocument();
            // The clean-up shows its confirmation and then its completion message. Both are
            // captured, and no other box appears.
            Assert.Equal(new[] { "数据清理将删除所有业务单据及其附件，且不能恢复！\n确定要清理吗？", "数据清理完成!" },
                InDialog<frmInitData>(MenuItem("menuDataInit").PerformClick, dialog => Find<SimpleButton>(dialog, "btnInit").PerformClick()));
            // The new document and the number-series rows are gone, but goods master data such as
            // G0001 is kept.
            Assert.Empty(Stored("SELECT * FROM tb_Business WHERE OrderID=@key", docNo).Rows);
            Assert.Empty(Stored("SELECT * FROM tb_Business WHERE OrderID<>@key", "").Rows);
            Assert.Empty(Stored("SELECT * FROM tb_DocNo WHERE DocHeader<>@key", "").Rows);
            Assert.NotEmpty(Stored("SELECT * FROM tb_Goods WHERE GoodsID=@key", "G0001").Rows);
        }
    }
}
