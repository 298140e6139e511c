/*
 * Drives the business-layer classes the way the forms do, against a seeded database. Each test
 * follows the same steps: load or create a bound row, fill it, Update or Save, read it back, check
 * the change log through LogOf, then delete what it added. The constructor logs in before every
 * test, so Loginer.CurrentUser and SystemAuthentication.UserAuthorities start from the
 * administrator's session. After a save or delete the tests refresh DataDictCache themselves, and
 * the cache assertions that follow depend on those calls.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using Business;
using Business.Security;
using Common;
using Core;
using Core.Interfaces;
using Models;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The Business bll classes called as the forms and their bases call them, logged in as the seeded
    /// administrator, against the SQL Server stand-in. Where the data-dictionary form base
    /// refreshes the cache after a save or delete, the tests make the same call.
    /// </summary>
    public class BusinessTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this login runs before each one. If the
        /// seeded administrator's credentials stop working, every test fails here, at construction.
        /// </summary>
        public BusinessTests()
        {
            Assert.True(new LoginSystemAuth().Login(new LoginUser { Account = "admin", Password = "1234" }));
        }

        /// <summary>The log's operation types for one record, oldest first.</summary>
        private static string LogOf(string tableName, string key)
        {
            // Fetches today's log entries for the key. The rows are then narrowed to one table,
            // because the same key value can appear in the log of more than one table.
            DataTable log = new bllLog().GetSummaryDataByLog(key, "", DateTime.Today, DateTime.Today, false);
            // Select sorts by isid ascending, so the joined operation types come out oldest first.
            // For example, a record added, changed and deleted today gives "AddNew,Modify,Delete".
            // Callers use EndsWith so that entries left by earlier runs on the same day don't
            // break the check.
            return string.Join(",", log.Select("TableName='" + tableName + "' AND KeyFieldValue='" + key + "'", "isid").Select(r => r["OPType"].ToString()));
        }

        [Fact]
        public void AdministratorLogsInAndOutAndAWrongPasswordIsRefused()
        {
            Assert.Equal("admin", Loginer.CurrentUser.UserID);
            Assert.True(Loginer.CurrentUser.IsAdmin());
            Assert.Equal("WH01", Loginer.CurrentUser.Warehouses);
            // The administrator's login is expected to load no authority rows, unlike user1 below.
            Assert.Empty(SystemAuthentication.UserAuthorities.Rows);
            new LoginSystemAuth().Exit();
            // Exit appends its own entry straight after the Login entry that the constructor wrote
            // for the same user.
            Assert.EndsWith("Login,Exit", LogOf(TUser.__TableName, "admin"));

            Assert.False(new LoginSystemAuth().Login(new LoginUser { Account = "admin", Password = "wrong" }));
            // A refused login returns false and leaves the previous CurrentUser in place.
            Assert.Equal("admin", Loginer.CurrentUser.UserID);

            // A successful login replaces CurrentUser, so the assertions below see user1's flags,
            // discount and module rights.
            Assert.True(new LoginSystemAuth().Login(new LoginUser { Account = "user1", Password = "1234" }));
            Assert.False(Loginer.CurrentUser.IsAdmin());
            Assert.Equal(0.8m, Loginer.CurrentUser.Discount);
            Assert.NotNull(bllUser.GetDataRowByMenuName(SystemAuthentication.UserAuthorities, (int)ModuleID.Sales, "menuItemStockOut"));
        }

        [Fact]
        public void UsersAreSavedWithTheirRightsChangeTheirPasswordAndAreDeleted()
        {
            bllUser bll = new bllUser();
            // "u2" does not exist yet, so this returns the user table (0) and rights table (1) for
            // a new record. After AddSummary, table 0 holds the row that is filled in below.
            DataSet user = bll.GetUserAuthorityByKey("u2");
            bll.AddSummary(user.Tables[0]);
            DataRow row = user.Tables[0].Rows[0];
            row[TUser.UserID] = "u2";
            row[TUser.UserName] = "收银员";
            row[TUser.Password] = "abc";
            row[TUser.FlagAdmin] = "N";
            row[TUser.Warehouses] = "WH01";
            DataRow right = user.Tables[1].Rows.Add();
            right[TUserRole.UserID] = "u2";
            right[TUserRole.AuthorityID] = "menuItemStockOut";
            right[TUserRole.ModuleID] = (int)ModuleID.Sales;
            right[TUserRole.Authorities] = 1 + 2 + 4;
            // SaveGroup receives copies because a DataTable can belong to only one DataSet. The
            // third table is an empty tb_MyFormTagName table, with no rows to save.
            DataSet save = new DataSet();
            save.Tables.Add(user.Tables[0].Copy());
            save.Tables.Add(user.Tables[1].Copy());
            save.Tables.Add(new DataTable(tb_MyFormTagName.__TableName));
            Assert.True(bll.SaveGroup(save));
            Assert.True(bll.CheckNoExists("u2"));
            // CheckOtherFieldsExists returns the key of another record that already has this value
            // in the named field. Here that is admin's user name.
            Assert.Equal("admin", bll.CheckOtherFieldsExists("u2", "系统管理员", TUser.UserName));

            Assert.True(bll.ModifyPasswordDirect("u2", "xyz"));
            // ModifyPasswordDirect replaces the stored password outright, so the old one is
            // refused and only the new one logs in.
            Assert.False(new LoginSystemAuth().Login(new LoginUser { Account = "u2", Password = "abc" }));
            Assert.True(new LoginSystemAuth().Login(new LoginUser { Account = "u2", Password = "xyz" }));
            Assert.Equal(7, ConvertEx.ToInt(SystemAuthentication.UserAuthorities.Rows[0][TUserRole.Authorities]));

            // CheckIsUse returns no rows for a user that nothing refers to. The test expects this
            // before it deletes the user.
            Assert.Empty(bll.CheckIsUse("u2").Tables[0].Rows);
            Assert.True(bll.DeleteUserByKey("u2"));
            // Deleting the user also removes its rights rows, so table 1 comes back empty.
            Assert.Empty(bll.GetUserAuthorityByKey("u2").Tables[1].Rows);
        }

        [Fact]
        public void DictionaryCacheDownloadsEveryTable()
        {
            DataDictCache cache = DataDictCache.Cache;
            Assert.Single(cache.SystemOptions.Select("OptionID='RoundToDecimal'"));
            Assert.Equal(22, cache.BusinessTables.Rows.Count);
            Assert.Equal(TUser.__TableName, cache.MyUser.TableName);
            Assert.Single(cache.MyUser.Select("UserID='admin'"));
            Assert.Single(cache.Person.Select("PersonID='P001'"));
            Assert.Single(cache.MyAccount.Select("AccountID='Cash'"));
            Assert.Single(cache.Goods.Select("GoodsID='G0001'"));
            Assert.Empty(cache.Goods.Select("GoodsID='SV001'"));
            Assert.Single(cache.GoodsCategory.Select("CategoryID='01'"));
            Assert.Equal(3, cache.PayType.Rows.Count);
            Assert.Equal(50m, cache.Service.Select("ServiceID='SV001'")[0]["TagPrice"]);
            Assert.True(cache.Service.Columns.Contains("MemberPrice"));
            Assert.Equal("Y", cache.Warehouse.Select("WarehouseID='WH01'")[0]["IsAllowNegative"]);
            Assert.Equal("13800000000", cache.Trader.Select("TraderID='V0001'")[0]["Tel"]);
            Assert.True(cache.Trader.Columns.Contains("ContactPerson"));
        }

        [Fact]
        public void GoodsAreSavedChangedAndDeletedWithLogAndCache()
        {
            bllGoods bll = new bllGoods();
            // With empty text and MinValue dates this fills SummaryTable. The later
            // SummaryTable.Select calls need it loaded.
            bll.GetSummaryDataByAttributeCodes("", DateTime.MinValue, DateTime.MinValue, "Goods", true);
            // A null source row creates a one-row binder for a new record.
            bll.CreateDataBinder(null);
            DataRow row = bll.DataBinder.Rows[0];
            row[tb_Goods.GoodsID] = "GT01";
            row[tb_Goods.GoodsName] = "测试新品";
            row[tb_Goods.AttributeCodes] = "Goods";
            row[tb_Goods.TagPrice] = 10m;
            Assert.False(bll.CheckNoExists("GT01"));
            Assert.True(bll.Update(UpdateType.Add));
            // Update(Add) also puts the new row into SummaryTable, not just into the database.
            Assert.Single(bll.SummaryTable.Select("GoodsID='GT01'"));
            // RefreshCache reloads the whole Goods table. The modify step below patches a single
            // row with UpdateCacheRow instead.
            DataDictCache.RefreshCache(tb_Goods.__TableName);
            Assert.Single(DataDictCache.Cache.Goods.Select("GoodsID='GT01'"));

            // Passing an existing summary row loads that record into the binder for editing.
            bll.CreateDataBinder(bll.SummaryTable.Select("GoodsID='GT01'")[0]);
            bll.DataBinder.Rows[0][tb_Goods.TagPrice] = 12m;
            Assert.True(bll.Update(UpdateType.Modify));
            DataDictCache.Cache.UpdateCacheRow(bll.DataBinder.Rows[0], UpdateType.Modify, bll.SummaryTableName, bll.KeyFieldName);
            Assert.Equal(12m, DataDictCache.Cache.Goods.Select("GoodsID='GT01'")[0][tb_Goods.TagPrice]);
            // Update(Modify) copies the changed price into SummaryTable as well.
            Assert.Equal(12m, bll.SummaryTable.Select("GoodsID='GT01'")[0][tb_Goods.TagPrice]);

            Assert.True(bll.Delete("GT01"));
            DataDictCache.Cache.DeleteCacheRow(bll.SummaryTableName, bll.KeyFieldName, "GT01");
            Assert.Empty(DataDictCache.Cache.Goods.Select("GoodsID='GT01'"));
            Assert.False(bll.CheckNoExists("GT01"));
            Assert.EndsWith("AddNew,Modify,Delete", LogOf(tb_Goods.__TableName, "GT01"));
        }

        [Fact]
        public void CustomerIsSavedChangedAndDeletedWithLogAndCache()
        {
            bllTrader bll = new bllTrader();
            // This reference is taken before the add, and it still sees the new and deleted rows.
            // So the cache changes this same table object in place.
            DataTable traders = DataDictCache.Cache.Trader;
            string key = bll.GetAutoKeyValue("C");
            // The next automatic key after the seeded C0001. The test assumes no other C-prefixed
            // customer exists.
            Assert.Equal("C0002", key);
            bll.CreateDataBinder(null);
            DataRow row = bll.DataBinder.Rows[0];
            row[tb_Trader.TraderID] = key;
            row[tb_Trader.TraderName] = "零售客户";
            row[tb_Trader.TraderGrade] = 4096;
            row[tb_Trader.EnglishName] = "张三";
            row[tb_Trader.Mobile] = "13900000000";
            Assert.Equal("C0001", bll.CheckOtherFieldsExists(key, "零售客户", tb_Trader.TraderName));
            Assert.True(bll.Update(UpdateType.Add));
            DataDictCache.Cache.UpdateCacheRow(bll.DataBinder.Rows[0], UpdateType.Add, bll.SummaryTableName, bll.KeyFieldName);
            DataRow cached = traders.Select("TraderID='" + key + "'")[0];
            // TraderType is never set by the test, yet the cached row comes back as "CUS".
            // EnglishName and Mobile come back as ContactPerson and Tel.
            Assert.Equal("CUS", cached[tb_Trader.TraderType]);
            Assert.Equal("张三", cached["ContactPerson"]);
            Assert.Equal("13900000000", cached[tb_Trader.Tel]);

            // Rebinding from the row just saved gives a fresh binder over the same record for the
            // modify.
            bll.CreateDataBinder(bll.DataBinder.Rows[0]);
            bll.DataBinder.Rows[0][tb_Trader.TraderName] = "批发客户甲";
            Assert.True(bll.Update(UpdateType.Modify));
            Assert.Equal("批发客户甲", bll.GetDataByKey(key).Rows[0][tb_Trader.TraderName]);

            Assert.True(bll.Delete(key));
            DataDictCache.Cache.DeleteCacheRow(bll.SummaryTableName, bll.KeyFieldName, key);
            Assert.Empty(traders.Select("TraderID='" + key + "'"));
            Assert.EndsWith("AddNew,Modify,Delete", LogOf(tb_Trader.__TableName, key));
        }

        [Fact]
        public void CustomersImportFromASheetWithGradeNamesAndSkipKnownCodes()
        {
            bllTrader bll = new bllTrader();
            DataTable traders = DataDictCache.Cache.Trader;
            DataTable sheet = new DataTable();
            // Every column is a string. The grade is given by its name and is converted on import.
            foreach (string c in new[] { "TraderID", "TraderName", "TraderGrade", "Discount" }) sheet.Columns.Add(c, typeof(string));
            sheet.Rows.Add("CI01", "导入客户", "零售客户", "");
            sheet.Rows.Add("C0001", "改名客户", "零售客户", "1");
            Assert.True(bll.Import(sheet));

            DataRow imported = bll.GetDataByKey("CI01").Rows[0];
            // The grade name is turned into 4096 and TraderType is set to "CUS". The cache also
            // gets the row without the test calling the cache.
            Assert.Equal(4096, imported[tb_Trader.TraderGrade]);
            Assert.Equal("CUS", imported[tb_Trader.TraderType]);
            Assert.Single(traders.Select("TraderID='CI01'"));
            Assert.Equal("零售客户", bll.GetDataByKey("C0001").Rows[0][tb_Trader.TraderName]);
            Assert.True(bll.Delete("CI01"));
        }

        [Fact]
        public void WarehouseIsSavedChangedAndDeletedWithLog()
        {
            bllWarehouse bll = new bllWarehouse();
            bll.GetSummaryData(true);
            bll.CreateDataBinder(null);
            bll.DataBinder.Rows[0][tb_Warehouse.WarehouseID] = "WT01";
            bll.DataBinder.Rows[0][tb_Warehouse.WarehouseName] = "分仓";
            bll.DataBinder.Rows[0][tb_Warehouse.InUse] = "Y";
            Assert.True(bll.Update(UpdateType.Add));
            Assert.Equal("WH01", bll.CheckOtherFieldsExists("WT01", "总仓", tb_Warehouse.WarehouseName));

            bll.CreateDataBinder(bll.SummaryTable.Select("WarehouseID='WT01'")[0]);
            bll.DataBinder.Rows[0][tb_Warehouse.WarehouseName] = "二号仓";
            Assert.True(bll.Update(UpdateType.Modify));
            Assert.Equal("二号仓", bll.SummaryTable.Select("WarehouseID='WT01'")[0][tb_Warehouse.WarehouseName]);
            // The change shows up both in the in-memory summary and in the database.
            Assert.Equal("二号仓", bll.GetDataByKey("WT01").Rows[0][tb_Warehouse.WarehouseName]);

            Assert.True(bll.Delete("WT01"));
            Assert.False(bll.CheckNoExists("WT01"));
            Assert.EndsWith("AddNew,Modify,Delete", LogOf(tb_Warehouse.__TableName, "WT01"));
        }

        /// <summary>A new sales document with one line, saved as frmBusinessDO saves it.</summary>
        private static string NewSalesDocument(bllBusiness bll, decimal qty)
        {
            // No document has key "-", so this only loads the document's empty table set, ready
            // for NewBusiness.
            bll.GetBusinessByKey("-", true);
            bll.NewBusiness();
            bll.DataBindRow[tb_Business.TraderID] = "C0001";
            bll.DataBindRow[tb_Business.Qty] = qty;
            bll.DataBindRow[tb_Business.Amount] = qty * 80m;
            DataRow line = bll.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows.Add();
            line[tb_BusinessDetail.GoodsID] = "G0001";
            line[tb_BusinessDetail.Queue] = 1;
            line[tb_BusinessDetail.Qty] = qty;
            line[tb_BusinessDetail.Price] = 80m;
            line[tb_BusinessDetail.Amount] = qty * 80m;
            // CreateSaveData packs the document for an Add. The returned SaveResult carries the
            // number the save assigned.
            SaveResult result = bll.Save(bll.CreateSaveData(bll.CurrentBusiness, UpdateType.Add));
            Assert.True(result.Success);
            return result.DocNo;
        }

        [Fact]
        public void SalesDocumentIsSavedApprovedUndoneAndDeleted()
        {
            bllBusiness bll = new bllBusiness("frmBusinessDO", -1);
            // Stock is read before the document is made, so approval and undo can be checked
            // against it.
            decimal stock = DataDictCache.GetStockBy("G0001", "WH01");
            string docNo = NewSalesDocument(bll, 2m);
            // Numbers start with the form's prefix followed by today's date, e.g. DO20240101 plus
            // a running part.
            Assert.StartsWith("DO" + DateTime.Today.ToString("yyyyMMdd"), docNo);

            DataSet doc = bll.GetBusinessByKey(docNo, true);
            Assert.Equal("WH01", bll.DataBindRow[tb_Business.WarehouseID]);
            // The helper never set WarehouseID or IsAddStock. Reading them back shows the values
            // the save filled in.
            Assert.Equal(-1, bll.DataBindRow[tb_Business.IsAddStock]);
            DataRow line = doc.Tables[tb_BusinessDetail.__TableName].Rows[0];
            // GoodsName is not written to the line. It comes back joined from the goods data.
            Assert.Equal("测试商品", line["GoodsName"]);
            Assert.Equal(2m, line[tb_BusinessDetail.Qty]);

            bll.DataBindRow[tb_Business.Remark] = "改单";
            // WriteLog is called before the Modify save, and the log then holds exactly "Modify".
            // So the earlier Add save wrote no entry for this new number.
            bll.WriteLog();
            Assert.Equal(docNo, bll.Save(bll.CreateSaveData(bll.CurrentBusiness, UpdateType.Modify)).DocNo);
            Assert.Equal("改单", bll.GetBusinessByKey(docNo, false).Tables[0].Rows[0][tb_Business.Remark]);
            Assert.Equal("Modify", LogOf(tb_Business.__TableName, docNo));

            Assert.Contains("成功", bll.ApprovalBusiness(bll.DataBindRow));
            Assert.Equal("Y", bll.GetBusinessByKey(docNo, false).Tables[0].Rows[0][tb_Business.AppFlag]);
            Assert.Equal(stock - 2m, DataDictCache.GetStockBy("G0001", "WH01"));

            Assert.Contains("成功", bll.UNDOBusiness(bll.DataBindRow));
            // Undo clears the approver on the bound row itself, not only in the database.
            Assert.Equal(DBNull.Value, bll.DataBindRow[tb_Business.AppUser]);
            Assert.Equal("N", bll.GetBusinessByKey(docNo, false).Tables[0].Rows[0][tb_Business.AppFlag]);
            Assert.Equal(stock, DataDictCache.GetStockBy("G0001", "WH01"));

            Assert.True(bll.Delete(docNo));
            Assert.False(bll.CheckNoExists(docNo));
        }

        [Fact]
        public void AttachmentIsStoredWithItsDocumentAndReadBack()
        {
            bllBusiness bll = new bllBusiness("frmBusinessSO", 0);
            string docNo = NewSalesDocument(bll, 1m);
            bll.GetBusinessByKey(docNo, true);
            // A GUID makes the name unique, so repeated runs never reuse a temp file.
            string file = Path.Combine(Path.GetTempPath(), "合同" + Guid.NewGuid().ToString("N") + ".txt");
            // The cast wraps, so the bytes run 0…255 over and over (i = 256 gives 0). The file is
            // 10000 bytes.
            byte[] body = Enumerable.Range(0, 10000).Select(i => (byte)i).ToArray();
            File.WriteAllBytes(file, body);

            IAttachmentStorage storage = new AttachmentFactory().CreateEmptyStorage();
            // The factory is expected to return database-backed storage, so file bodies are stored
            // as rows in tb_AttachFile.
            Assert.IsType<AttachmentStorage_SQL>(storage);
            storage.AttachmentStorage = bll.CurrentBusiness.Tables[tb_AttachFile.__TableName];
            storage.AddFile(file);
            // AddFile does not link rows to a document, so each new row gets its DocID before the
            // save.
            foreach (DataRow row in storage.AttachmentStorage.Rows) row[tb_AttachFile.DocID] = docNo;
            bll.SaveAttachedFile(storage.AttachmentStorage);
            storage.AttachmentStorage.AcceptChanges();
            // With the temp file deleted, the read-back below can only come from the database.
            File.Delete(file);

            storage.AttachmentStorage = bll.GetBusinessByKey(docNo, true).Tables[tb_AttachFile.__TableName];
            Assert.True(storage.Exists(Path.GetFileName(file)));
            Assert.Equal(body, storage.GetFile(Path.GetFileName(file)));

            storage.DeleteFile(Path.GetFileName(file));
            bll.SaveAttachedFile(storage.AttachmentStorage);
            // DeleteFile followed by SaveAttachedFile removes the row from the database, not just
            // from the loaded table.
            Assert.Empty(bll.GetBusinessByKey(docNo, false).Tables[tb_AttachFile.__TableName].Rows);
            Assert.True(bll.Delete(docNo));
        }

        [Fact]
        public void PosSaleIsSavedWithItsPaymentVoucher()
        {
            // The Cash balance is read first, so the +90 from the payment can be checked.
            decimal cash = DataDictCache.GetMoneyBy("Cash");
            bllPOS bll = new bllPOS("frmBusinessPOS");
            bll.GetBusinessByKey("-", true);
            bll.NewBusiness();
            bll.DataBindRow[tb_Business.TraderID] = "V0001";
            bll.DataBindRow[tb_Business.Qty] = 1m;
            bll.DataBindRow[tb_Business.Amount] = 90m;
            DataRow line = bll.CurrentBusiness.Tables[tb_BusinessDetail.__TableName].Rows.Add();
            line[tb_BusinessDetail.GoodsID] = "G0001";
            line[tb_BusinessDetail.Queue] = 1;
            line[tb_BusinessDetail.Qty] = 1m;
            line[tb_BusinessDetail.Price] = 90m;
            line[tb_BusinessDetail.Amount] = 90m;
            DataRow pay = bll.CurrentBusiness.Tables[tb_AccountDetail.__TableName].Rows.Add();
            pay[tb_AccountDetail.Amount] = 90m;
            pay[tb_AccountDetail.Integral] = 90;
            pay[tb_AccountDetail.Queue] = 1;
            pay[tb_AccountDetail.PayType] = "01";
            pay[tb_AccountDetail.Account] = "Cash";
            DataRow voucher = bll.CurrentBusiness.Tables[tb_Account.__TableName].Rows.Add();
            voucher[tb_Account.Amount] = 90m;
            voucher[tb_Account.HappenDay] = DateTime.Today;
            voucher[tb_Account.PersonID] = "P001";
            voucher[tb_Account.TraderID] = "V0001";
            voucher[tb_Account.AppFlag] = "Y";
            voucher[tb_Account.IsAddMoney] = 1;

            SaveResult result = bll.Save(bll.CreateSaveData(bll.CurrentBusiness, UpdateType.Add));
            // A POS sale is numbered with the DO prefix, not with its own form name.
            Assert.StartsWith("DO", result.DocNo);
            DataSet back = bll.GetBusinessByKey(result.DocNo, false);
            Assert.Single(back.Tables[tb_BusinessDetail.__TableName].Rows);
            DataRow saved = back.Tables[tb_Account.__TableName].Rows[0];
            // The payment voucher gets its own PS number and is linked to the sale through
            // ConnectedID.
            Assert.StartsWith("PS", (string)saved[tb_Account.OrderID]);
            Assert.Equal(result.DocNo, saved[tb_Account.ConnectedID]);
            Assert.Equal("Cash", back.Tables[tb_AccountDetail.__TableName].Rows[0][tb_AccountDetail.Account]);
            // The cash balance rises when the sale is saved, before the approval on the next line.
            Assert.Equal(cash + 90m, DataDictCache.GetMoneyBy("Cash"));
            Assert.Contains("成功", bll.ApprovalBusiness(bll.GetBusinessByKey(result.DocNo, true).Tables[0].Rows[0]));
        }

        [Fact]
        public void QueriesFollowTheApprovedDocuments()
        {
            bllBusiness bll = new bllBusiness("frmBusinessDO", -1);
            // Quantity 3 at 80, approved below, so the queries see both an outbound 3 and a
            // receivable of 240.
            string docNo = NewSalesDocument(bll, 3m);
            bll.GetBusinessByKey(docNo, true);
            bll.ApprovalBusiness(bll.DataBindRow);
            DateTime today = DateTime.Today;

            DataRow stock = CommonData.SearchStock("WH01", "", "admin").Select("GoodsID='G0001'")[0];
            Assert.Equal(DataDictCache.GetStockBy("G0001", "WH01"), stock["Qty"]);
            DataRow byDays = CommonData.GetBalanceByDays(today, today, "G0001", "WH01").Rows[0];
            // Checked with >= because other tests ship G0001 from WH01 on the same day.
            Assert.True(ConvertEx.ToDecimal(byDays["OutQty"]) >= 3m);
            DataRow outstanding = CommonData.SearchOutstanding("AR", "C0001", today, today, "").Select("OrderID='" + docNo + "'")[0];
            Assert.Equal("DO", outstanding["OrderHeader"]);
            Assert.Equal(240m, outstanding["Balance"]);
            Assert.Single(CommonData.QueryBusinessDetail(docNo, "C0001", today, today, "DO").Rows);
            Assert.Equal("C0001", CommonData.QueryBusinessSubByTrader("", "C0001", today, today, "DO").Rows[0]["TraderID"]);
            Assert.NotNull(CommonData.GetStatementByMyAccount(today, today, "Cash"));
            Assert.Empty(CommonData.GetDeposits(docNo).Rows);
            Assert.Equal(5, CommonData.GetModules().Rows.Count);
            // The approval is undone, so stock is restored before the document is deleted.
            Assert.Contains("成功", bll.UNDOBusiness(bll.DataBindRow));
            Assert.True(bll.Delete(docNo));
        }

        [Fact]
        public void SystemOptionsAreReadAndSaved()
        {
            DataTable options = CommonData.GetSysOptions();
            Assert.Equal("2", options.Select("OptionID='RoundToDecimal'")[0]["EditValue"]);
            options.Select("OptionID='RoundToDecimal'")[0]["EditValue"] = "1";
            options.Rows.Add("TestOption", "Y", "测试");
            // GetChanges passes only the modified and added rows to the save.
            Assert.True(CommonData.SaveSysOptions(options.GetChanges()));

            options = CommonData.GetSysOptions();
            Assert.Equal("1", options.Select("OptionID='RoundToDecimal'")[0]["EditValue"]);
            Assert.Equal("Y", options.Select("OptionID='TestOption'")[0]["EditValue"]);
            options.Select("OptionID='RoundToDecimal'")[0]["EditValue"] = "2";
            Assert.True(CommonData.SaveSysOptions(options.GetChanges()));
        }

        [Fact]
        public void BackupIsRestored()
        {
            string file = Path.Combine(Path.GetTempPath(), "AppDB" + Guid.NewGuid().ToString("N") + ".bak");
            Assert.True(CommonData.BackupDatabase(file));
            bllWarehouse bll = new bllWarehouse();
            // No summary data is loaded here. Update(Add) works from the binder alone.
            bll.CreateDataBinder(null);
            bll.DataBinder.Rows[0][tb_Warehouse.WarehouseID] = "WB01";
            Assert.True(bll.Update(UpdateType.Add));

            // The restore goes back to the state before WB01 was added, so WB01 is gone while the
            // seeded WH01 remains.
            Assert.True(CommonData.RestoreDatabase(file));
            Assert.False(new bllWarehouse().CheckNoExists("WB01"));
            Assert.True(new bllWarehouse().CheckNoExists("WH01"));
            File.Delete(file);
        }
    }
}
