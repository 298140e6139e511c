/*
 * Loads and numbers business documents made of a summary table, its detail lines and linked
 * account records. The constructor sets the business table and its key as the summary for the base
 * class, with UpdateKeyMode.Always. The generator override maps four table names to their models.
 * Document numbers come from DocNoTool with a prefix picked by the calling form's name. Both
 * loaders return multi-table DataSets and rename their tables by position.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Collections;

using Common;
using ORM;
using Core.DAL_Base;
using Server.Models;

namespace Server.DataAccess
{
    public class dalPOS : dalBasePOS
    {
        public dalPOS(Loginer loginer) : base(loginer) {
            _SummaryTableName = Server.Models.tb_Business.__TableName;
            _SummaryKeyName = Server.Models.tb_Business.__KeyName;
            _UpdateSummaryKeyMode = UpdateKeyMode.Always;
        }

        protected override IGenerateSqlCommand CreateSqlGenerator(string tableName) {
            Type type = null;
            if (tableName == Server.Models.tb_Business.__TableName) type = typeof(Server.Models.tb_Business);
            if (tableName == Server.Models.tb_BusinessDetail.__TableName) type = typeof(Server.Models.tb_BusinessDetail);
            if (tableName == Server.Models.tb_Account.__TableName) type = typeof(Server.Models.tb_Account);
            if (tableName == Server.Models.tb_AccountDetail.__TableName) type = typeof(Server.Models.tb_AccountDetail);
            if (type == null) throw new Exception(tableName + "表没有ORM模型！");

            return new GenerateSqlCmdByTableFields(type);
        }

        /// <summary>
        /// frmBusinessDO, frmBusinessPOS and frmBusinessCM share the DO prefix, and frmAccountAR
        /// gives AR. The exact name PS gives PS, and any other name gives an empty prefix.
        /// </summary>
        protected override string GetOrderIDPrefixByCurrentFormName(string currentFormName) {
            if (currentFormName == "frmBusinessDO" || currentFormName == "frmBusinessPOS"
              || currentFormName == "frmBusinessCM") {
                return "DO";
            }
            else if (currentFormName == "frmAccountAR") {
                return "AR";
            }

            else if (currentFormName == "PS") {
                return "PS";
            }


            else return "";
        }

        public DataSet GetBusinessByKey(string docNo) {
            string summarySql = " select * from [tb_Business] " +
                                "           where [OrderID]=@DocNo1 ";
            // Discount is Price divided by the goods tag price, rounded to two places; Price 80
            // with TagPrice 100 gives 0.80. A missing or non-positive tag price yields 1 instead
            // of dividing. The LEFT JOIN keeps detail lines that have no goods row, and for those
            // TagPrice and TagAmount come out as 0.
            string detailSql = " SELECT A.*,(case when B.TagPrice is null or B.TagPrice<=0 " +
                            " then 1 else cast(round(Price/B.TagPrice,2) as decimal(18, 2)) end) as Discount,B.GoodsName,isnull(B.TagPrice,0) as TagPrice,(isnull(B.TagPrice,0) * A.Qty) as TagAmount,B.Specifications,B.Unit,B.Color " +
                            " FROM tb_BusinessDetail A LEFT JOIN tb_Goods B ON A.GoodsID=B.GoodsID " +
                           "          where [OrderID]=@DocNo2 ORDER BY Queue ";

            string accountSql = " select * from [tb_Account] where [ConnectedID]=@DocNo3  ";

            // Account details are reached through the account headers whose ConnectedID is the
            // business document number.
            string accountDetailSql = " select * from [tb_AccountDetail] INNER JOIN tb_Account ON tb_AccountDetail.[OrderID] = tb_Account.[OrderID] where tb_Account.[ConnectedID]=@DocNo3 ORDER BY Queue ";

            SqlCommandBase scb = SqlBuilder.BuildSqlCommandBase(summarySql + detailSql + accountSql + accountDetailSql);
            scb.AddParam("@DocNo1", SqlDbType.VarChar, docNo.Trim());
            scb.AddParam("@DocNo2", SqlDbType.VarChar, docNo.Trim());
            scb.AddParam("@DocNo3", SqlDbType.VarChar, docNo.Trim());

            DataSet ds = DataProvider.Instance.GetDataSet(scb.SqlCommand);

            // Renaming by index depends on the query order above. The new names match the ones
            // CreateSqlGenerator accepts.
            ds.Tables[0].TableName = Server.Models.tb_Business.__TableName;
            ds.Tables[1].TableName = Server.Models.tb_BusinessDetail.__TableName;
            ds.Tables[2].TableName = Server.Models.tb_Account.__TableName;
            ds.Tables[3].TableName = Server.Models.tb_AccountDetail.__TableName;

            return ds;
        }

        /// <summary>
        /// Builds the number inside the caller's transaction from the prefix of the current form.
        /// An unknown form passes an empty prefix.
        /// </summary>
        protected override string GetNumber(SqlTransaction tran, string currentFormName) {
            return DocNoTool.GetNumber(tran, GetOrderIDPrefixByCurrentFormName(currentFormName));
        }

        /// <summary>
        /// The procedure's three result sets are renamed business, detail and company info by
        /// position, so they must come back in that order.
        /// </summary>
        public DataSet GetReportData(string OrderID) {
            SqlProcedure sp = SqlBuilder.BuildSqlProcedure("sp_RptBusiness");

            sp.AddParam("@OrderID", SqlDbType.VarChar, OrderID.Trim());

            DataSet ds = DataProvider.Instance.GetDataSet(sp.SqlCommand);
            ds.Tables[0].TableName = Server.Models.tb_Business.__TableName;
            ds.Tables[1].TableName = Server.Models.tb_BusinessDetail.__TableName;
            ds.Tables[2].TableName = "tb_CompanyInfo";

            return ds;
        }

    }
}
