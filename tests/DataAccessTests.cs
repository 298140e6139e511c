/*
 * Calls the Server.DataAccess classes directly, with hand-built DataSets in place of the business
 * layer. The constructor sets Loginer.CurrentUser without logging in, and each test passes that
 * user to its dal. NewDocument builds a header, with AutoNumber in OrderID, plus one line per
 * goods id. SaveSet copies the three tables that Update receives, and Update gives the document a
 * number based on the form name. The last test checks that a failed Update throws, leaves no
 * document behind, and gives up no number.
 */
using System;
using System.Data;
using Common;
using Core.DAL_Base;
using Models;
using ORM;
using Server.DataAccess;
using Xunit;

namespace Tests
{
    /// <summary>The Server.DataAccess dal classes, called as the bll calls them, against the SQL Server stand-in.</summary>
    public class DataAccessTests
    {
        public DataAccessTests()
        {
            Loginer.CurrentUser = new Loginer { UserID = "admin", UserName = "系统管理员", PersonID = "P001", FlagAdmin = "Y", Warehouses = "WH01" };
        }

        /// <summary>A new sales document as bllBusiness makes it: one header and one line per goods.</summary>
        private static DataSet NewDocument(dalBusiness dal, params string[] goods)
        {
            DataSet ds = dal.GetBusinessByKey("-");
            DataRow head = ds.Tables[tb_Business.__TableName].Rows.Add();
            // AutoNumber is put in OrderID. Update replaces it with a number built from the form
            // name, e.g. frmBusinessDO gives DO plus today's date.
            head[tb_Business.OrderID] = dalBaseBusiness.AutoNumber;
            head[tb_Business.TraderID] = "C0001";
            head[tb_Business.WarehouseID] = "WH01";
            head[tb_Business.HappenDay] = DateTime.Today;
            head[tb_Business.AppFlag] = "N";
            head[tb_Business.IsAddStock] = -1;
            // Each line has qty 1 at 80, so the header amount is 80 times the number of lines.
            head[tb_Business.Amount] = 80m * goods.Length;
            for (int i = 0; i < goods.Length; i++)
            {
                DataRow line = ds.Tables[tb_BusinessDetail.__TableName].Rows.Add();
                line[tb_BusinessDetail.GoodsID] = goods[i];
                line[tb_BusinessDetail.Queue] = i + 1;
                line[tb_BusinessDetail.Qty] = 1m;
                line[tb_BusinessDetail.Price] = 80m;
                line[tb_BusinessDetail.Amount] = 80m;
            }
            return ds;
        }

        private static DataSet SaveSet(DataSet document)
        {
            // The tables are copied because a DataTable can belong to only one DataSet. The
            // package table goes in even though nothing is added to it.
            DataSet save = new DataSet();
            save.Tables.Add(document.Tables[tb_Business.__TableName].Copy());
            save.Tables.Add(document.Tables[tb_BusinessDetail.__TableName].Copy());
            save.Tables.Add(document.Tables[tb_BusinessDetail_Package.__TableName].Copy());
            return save;
        }

        [Fact]
        public void SalesDocumentIsNumberedFromItsPrefixAndReadsBackWithLinesAndAttachments()
        {
            dalBusiness dal = new dalBusiness(Loginer.CurrentUser);
            SaveResult result = dal.Update(SaveSet(NewDocument(dal, "G0001")), "frmBusinessDO");

            Assert.True(result.Success);
            Assert.StartsWith("DO" + DateTime.Today.ToString("yyyyMMdd"), result.DocNo);

            DataTable files = dal.GetBusinessByKey(result.DocNo).Tables[tb_AttachFile.__TableName];
            DataRow file = files.Rows.Add();
            file[tb_AttachFile.DocID] = result.DocNo;
            file[tb_AttachFile.FileName] = "合同.txt";
            file[tb_AttachFile.FileBody] = new byte[9000];
            using (var cmd = new GenerateSqlCmdByTableFields(typeof(tb_AttachFile)).GetInsertCommand(file))
                DataProvider.Instance.ExecuteNoQuery(cmd);

            DataSet back = dal.GetBusinessByKey(result.DocNo);
            Assert.Equal("C0001", back.Tables[tb_Business.__TableName].Rows[0][tb_Business.TraderID]);
            DataRow line = back.Tables[tb_BusinessDetail.__TableName].Rows[0];
            Assert.Equal(result.DocNo, line[tb_BusinessDetail.OrderID]);
            Assert.Equal("测试商品", line["GoodsName"]);
            // The line comes back with a Discount column of 0.8, which the test never set.
            Assert.Equal(0.8m, line["Discount"]);
            Assert.Equal(9000, ((byte[])back.Tables[tb_AttachFile.__TableName].Rows[0][tb_AttachFile.FileBody]).Length);

            // The document number is passed without its two-letter prefix, and the search still
            // finds it.
            DataTable found = dal.GetSummaryByParam("frmBusinessDO", result.DocNo.Substring(2), "C0001", "WH01", "", DateTime.Today, DateTime.Today);
            Assert.Single(found.Select("OrderID='" + result.DocNo + "'"));
            Assert.True(dal.Delete(result.DocNo));
            Assert.False(dal.CheckNoExists(result.DocNo));
        }

        [Fact]
        public void GoodsAreFoundByTextDateAndAttribute()
        {
            dalGoods dal = new dalGoods(Loginer.CurrentUser);
            // Both date bounds set to the seed date find the seeded goods. A later start date
            // finds nothing, and the Service attribute excludes it too.
            Assert.Single(dal.GetSummaryDataByAttributeCodes("商品", new DateTime(2024, 1, 1), new DateTime(2024, 1, 1), "Goods").Rows);
            Assert.Empty(dal.GetSummaryDataByAttributeCodes("商品", new DateTime(2024, 1, 2), DateTime.MinValue, "Goods").Rows);
            Assert.Empty(dal.GetSummaryDataByAttributeCodes("商品", DateTime.MinValue, DateTime.MinValue, "Service").Rows);
            DataTable services = dal.GetGoodsByAttributeCodes("Service", false);
            Assert.Equal("SV001", services.Rows[0]["ServiceID"]);
        }

        [Fact]
        public void ReportProceduresReturnHeaderLinesAndCompany()
        {
            dalBusiness dal = new dalBusiness(Loginer.CurrentUser);
            // Two lines, one goods item and one service, so the report and barcode data each
            // return two rows.
            SaveResult saved = dal.Update(SaveSet(NewDocument(dal, "G0001", "SV001")), "frmBusinessSO");
            DataSet report = dal.GetReportData(saved.DocNo);
            Assert.Single(report.Tables[tb_Business.__TableName].Rows);
            Assert.Equal(2, report.Tables[tb_BusinessDetail.__TableName].Rows.Count);
            Assert.Single(report.Tables["tb_CompanyInfo"].Rows);
            Assert.Equal(2, dal.GetBarcodeData(saved.DocNo).Tables[0].Rows.Count);
        }

        [Fact]
        public void FailedSaveLeavesNothingBehind()
        {
            dalBusiness dal = new dalBusiness(Loginer.CurrentUser);
            DataSet save = SaveSet(NewDocument(dal, "G0001"));
            save.Tables.Add(new DataTable("tb_Unknown"));
            save.Tables["tb_Unknown"].Rows.Add();
            // The unknown table makes Update throw. The header row still holds the number that
            // Update wrote into it.
            Assert.Throws<Exception>(() => dal.Update(save, "frmBusinessDR"));
            string number = (string)save.Tables[0].Rows[0][tb_Business.OrderID];
            // That number is not in the database, so nothing from the failed save remains.
            Assert.False(dal.CheckNoExists(number));

            SaveResult next = dal.Update(SaveSet(NewDocument(dal, "G0001")), "frmBusinessDR");
            // The next save on the same form gets that same number, so the failed save did not use
            // one up.
            Assert.Equal(number, next.DocNo);
        }
    }
}
