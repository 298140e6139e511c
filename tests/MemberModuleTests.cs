/*
 * Drives the member forms opened from the main window's MemberModule menu and checks the results
 * in tb_Trader and in the forms' grids. Editors are looked up only among the direct children of
 * gcDetailEditor, and Enter fills a fixed set of member fields. The statement test first saves a
 * business document through bllBusiness, opens the report that lists it, and deletes it at the
 * end.
 */
using System;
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
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Library;
using Main;
using MemberModule;
using Models;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The member module's forms as the main window opens them (its merged menu), driven through
    /// their toolbar buttons and editors under Xvfb, against the SQL Server stand-in.
    /// </summary>
    public class MemberModuleTests : MainWindowTests
    {

        /// <summary>Clicks the items of the module's menu along the path; the form it opened.</summary>
        private Form Open(params string[] path)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)_main.MainMenu.Items["MemberModule"];
            // Each name steps one submenu down, so Open("menuMemberReports",
            // "menuQueryCheckMember") clicks an item two levels deep.
            foreach (string name in path) item = (ToolStripMenuItem)item.DropDownItems[name];
            item.PerformClick();
            return _main.ActiveMdiChild;
        }

        /// <summary>The editor bound to the field of the member being shown.</summary>
        private static BaseEdit Editor(Form form, string field)
        {
            // Only direct children of gcDetailEditor are searched; Single throws when no editor or
            // more than one is bound to the field.
            return form.Controls.Find("gcDetailEditor", true)[0].Controls.OfType<BaseEdit>()
                .Single(e => e.DataBindings["EditValue"] != null && e.DataBindings["EditValue"].BindingMemberInfo.BindingField == field);
        }

        /// <summary>
        /// Sex is always set to the same value; the other three fields come from the caller.
        /// </summary>
        private static void Enter(Form form, string name, string mobile, decimal discount)
        {
            Editor(form, tb_Trader.TraderName).EditValue = name;
            Editor(form, tb_Trader.Sex).EditValue = "男";
            Editor(form, tb_Trader.Mobile).EditValue = mobile;
            Editor(form, tb_Trader.Discount).EditValue = discount;
        }

        private static DataTable Stored(string traderID)
        {
            SqlCommand cmd = new SqlCommand("SELECT * FROM tb_Trader WHERE TraderID=@key");
            cmd.Parameters.AddWithValue("@key", traderID);
            return DataProvider.Instance.GetTable(cmd, tb_Trader.__TableName);
        }

        private static GridView Summary(Form form)
        {
            return (GridView)Find<GridControl>(form, "gcSummary").MainView;
        }

        [Fact]
        public void MemberIsAddedFoundChangedAndDeleted()
        {
            frmMember form = Assert.IsType<frmMember>(Open("menuMember"));
            Assert.Empty(Click(form, "btnAdd"));
            // Add generates the member ID, which must start with V.
            string id = ConvertEx.ToString(Editor(form, tb_Trader.TraderID).EditValue);
            Assert.StartsWith("V", id);
            Control editors = Find<Control>(form, "gcDetailEditor");
            Control label = Find<Control>(form, "labTraderGrade");
            // Hit-testing a point just right of the grade label must land on the TraderType
            // editor, so that editor sits beside the label and nothing covers it.
            Assert.Same(Editor(form, tb_Trader.TraderType), editors.GetChildAtPoint(new System.Drawing.Point(label.Right + 10, label.Top + 5)));
            Assert.Equal("VIP", Editor(form, tb_Trader.TraderType).Text);
            // Every box that Tab reaches is seen: nothing lies over it.
            foreach (BaseEdit box in editors.Controls.OfType<BaseEdit>().Where(e => e.Visible && (e.TabStop || All(e).Any(c => c.TabStop))))
                Assert.Same(box, editors.GetChildAtPoint(new System.Drawing.Point(box.Left + 5, box.Top + 5)));
            Enter(form, "表单会员", "13911112222", 0.85m);
            // A birthday 35 days on always falls in a later month, often in the next year.
            Editor(form, tb_Trader.Birthday).EditValue = DateTime.Today.AddDays(35).AddYears(-30);
            Assert.Empty(Click(form, "btnSave"));
            DataRow stored = Stored(id).Rows[0];
            Assert.Equal("表单会员", stored[tb_Trader.TraderName]);
            // A new member is saved with grade 1 and type VIP without those fields being entered.
            Assert.Equal(1, stored[tb_Trader.TraderGrade]);
            Assert.Equal("VIP", stored[tb_Trader.TraderType]);
            Assert.Equal(0.85m, stored[tb_Trader.Discount]);

            XtraTabControl pages = Find<XtraTabControl>(form, "tcBusiness");
            pages.SelectedTabPage = pages.TabPages[0];
            // Searching by the mobile number must give exactly one row, the new member.
            Find<BaseEdit>(form, "txt_keyString").EditValue = "13911112222";
            Assert.Empty(ModalDialogs.Run(Find<SimpleButton>(form, "btnQuery").PerformClick));
            GridView view = Summary(form);
            Assert.Equal(1, view.RowCount);
            // A window of 40 days still includes a birthday 35 days ahead, so the row count stays
            // 1.
            Find<BaseEdit>(form, "cmb_FutureBirthday").EditValue = 40;
            Assert.Empty(ModalDialogs.Run(Find<SimpleButton>(form, "btnQuery").PerformClick));
            Assert.Equal(1, view.RowCount);
            view.FocusedRowHandle = view.LocateByDisplayText(0, view.Columns[tb_Trader.TraderID], id);
            // Being the only row, the member's handle is 0.
            Assert.Equal(0, view.FocusedRowHandle);

            Assert.Empty(Click(form, "btnEdit"));
            Editor(form, tb_Trader.Mobile).EditValue = "13933334444";
            Assert.Empty(Click(form, "btnSave"));
            Assert.Equal("13933334444", Stored(id).Rows[0][tb_Trader.Mobile]);

            Assert.Equal(new[] { "确定要删除当前记录吗？" }, Click(form, "btnDelete"));
            Assert.Empty(Stored(id).Rows);
        }

        [Fact]
        public void MembersExportedToASheetAreImportedAgain()
        {
            frmMember form = Assert.IsType<frmMember>(Open("menuMember"));
            GridView view = Summary(form);
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");
            Assert.Equal(new[] { "导出成功，是否打开文件？\n" + file }, Click(form, "btnExport", DialogResult.No, file));
            DataTable sheet = NPOIExcelHelper.Import(file);
            // The export must carry the province column among its headers.
            Assert.True(sheet.Columns.Contains("省/地区"));
            string id = view.Columns[tb_Trader.TraderID].Caption;
            string discount = view.Columns[tb_Trader.Discount].Caption, remark = view.Columns[tb_Trader.Remark].Caption;
            // Every ID gets an X prefix so the import adds new records instead of meeting existing
            // keys; discount is blanked and remark set, to check both on import.
            foreach (DataRow row in sheet.Rows) { row[id] = "X" + row[id]; row[discount] = ""; row[remark] = "否"; }
            NPOIExcelHelper.DataTableToExcel(sheet, "Sheet1", file);
            Assert.Empty(Click(form, "btnImport", DialogResult.Yes, file));
            // XV0001, imported from seeded V0001, keeps its name, is stored as in use, takes
            // discount 1 for the blank, and keeps the remark.
            Assert.Equal("测试会员", Stored("XV0001").Rows[0][tb_Trader.TraderName]);
            Assert.Equal("Y", Stored("XV0001").Rows[0][tb_Trader.InUse]);
            Assert.Equal(1m, ConvertEx.ToDecimal(Stored("XV0001").Rows[0][tb_Trader.Discount]));
            Assert.Equal("否", Stored("XV0001").Rows[0][tb_Trader.Remark]);
            Assert.True(view.LocateByDisplayText(0, view.Columns[tb_Trader.TraderID], "XV0001") >= 0);
            Assert.True(new bllTrader().Delete("XV0001"));
            File.Delete(file);
        }

        [Fact]
        public void SaveIsRefusedForADiscountAboveOne()
        {
            frmMember form = Assert.IsType<frmMember>(Open("menuMember"));
            Click(form, "btnAdd");
            string id = ConvertEx.ToString(Editor(form, tb_Trader.TraderID).EditValue);
            // A discount of 1.5 lies outside 0 to 1: save must show the one message, stay in add
            // mode and store nothing.
            Enter(form, "折扣会员", "13955556666", 1.5m);
            Assert.Equal(new[] { "请输入正确折扣(0~1)之间的数字! (如:打八折就输入0.8)" }, Click(form, "btnSave"));
            Assert.True(form.IsAddOrEditMode);
            Assert.Empty(Stored(id).Rows);
        }

        [Fact]
        public void StatementShowsTheMembersDocuments()
        {
            bllBusiness bll = new bllBusiness("frmBusinessDO", -1);
            bll.GetBusinessByKey("-", true);
            bll.NewBusiness();
            // Amount 160 with payment 100 leaves 60 owed, the balance checked below.
            bll.DataBindRow[tb_Business.TraderID] = "V0001";
            bll.DataBindRow[tb_Business.Amount] = 160m;
            bll.DataBindRow[tb_Business.Payment] = 100m;
            // Save returns the saved document, whose number is used to find its row in the
            // statement.
            string docNo = bll.Save(bll.CreateSaveData(bll.CurrentBusiness, UpdateType.Add)).DocNo;

            Form form = Assert.IsType<frmQueryCheckMember>(Open("menuMemberReports", "menuQueryCheckMember"));
            SimpleButton query = Find<SimpleButton>(form, "btnQuery");
            // Querying with no member chosen must show one message.
            Assert.Equal(new[] { "请选择会员名称！" }, ModalDialogs.Run(query.PerformClick));
            Find<BaseEdit>(form, "txtCustomer").EditValue = "V0001";
            Assert.Empty(ModalDialogs.Run(query.PerformClick));
            GridView view = Summary(form);
            DataRow row = view.GetDataRow(view.LocateByDisplayText(0, view.Columns["OrderID"], docNo));
            // The row found by document number must carry the header DO and the 60 balance.
            Assert.Equal("DO", row["OrderHeader"]);
            Assert.Equal(60m, row["Balance"]);
            // The document is removed through the same business object that saved it.
            Assert.True(bll.Delete(docNo));
        }
    }
}
