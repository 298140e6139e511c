/*
 * Reads, searches, deletes and numbers business documents kept as a tb_Business header, with lines
 * in tb_BusinessDetail, package lines in tb_BusinessDetail_Package and attachments in
 * tb_AttachFile. The form name is mapped to a two-letter OrderID prefix that drives both the
 * summary searches and DocNoTool numbering. For non-admin users, summary searches are narrowed to
 * the warehouses listed on Loginer.CurrentUser. Reports, barcode data and the pop-up pickers call
 * stored procedures and rename their result sets by position. The two QueryBySql overloads run SQL
 * text supplied by the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Common;
using Core.DAL_Base;
using Models;
using ORM;

namespace Server.DataAccess
{
    public class dalBusiness : dalBaseBusiness
    {
        public dalBusiness(Loginer loginer)
            : base(loginer)
        {
            // The header table and key come from the tb_Business model. Both GetSummaryByParam
            // overloads build their FROM clause from _SummaryTableName.
            _SummaryTableName = tb_Business.__TableName;
            _SummaryKeyName = tb_Business.__KeyName;
            _UpdateSummaryKeyMode = UpdateKeyMode.FinFLag;
        }


        /// <summary>
        /// Three tables are known to this generator factory. Any other name throws, so a new child
        /// table needs its own branch.
        /// </summary>
        protected override IGenerateSqlCommand CreateSqlGenerator(string tableName)
        {
            Type type = null;
            if (tableName == tb_Business.__TableName)
                type = typeof(tb_Business);
            if (tableName == tb_BusinessDetail.__TableName)
                type = typeof(tb_BusinessDetail);
            if (tableName == tb_BusinessDetail_Package.__TableName)
                type = typeof(tb_BusinessDetail_Package);
            if (type == null)
                throw new Exception(tableName + "表没有ORM模型！");
            return new GenerateSqlCmdByTableFields(type);
        }

        /// <summary>
        /// Matching is exact and case-sensitive, and the first match wins. frmBusinessSO and frmSO
        /// share "SO", while frmBusinessDO, frmBusinessPOS and frmBusinessCM all share "DO". Such
        /// forms get the same prefix from GetNumber and appear in each other's searches.
        /// </summary>
        protected override string GetOrderIDPrefixByCurrentFormName(string currentFormName)
        {
            if (currentFormName == "frmBusinessSO" || currentFormName == "frmSO")
            {
                return "SO";
            }
            if (currentFormName == "frmBusinessSR")
            {
                return "SR";
            }
            if (currentFormName == "frmBusinessPO")
            {
                return "PO";
            }
            if (currentFormName == "frmBusinessPR")
            {
                return "PR";
            }
            if (currentFormName == "frmBusinessEI")
            {
                return "EI";
            }
            if (currentFormName == "frmBusinessER")
            {
                return "ER";
            }
            if (currentFormName == "frmBusinessAI")
            {
                return "AI";
            }
            if (currentFormName == "frmBusinessAO")
            {
                return "AO";
            }
            if (currentFormName == "frmBusinessDO" || currentFormName == "frmBusinessPOS" || currentFormName == "frmBusinessCM")
            {
                return "DO";
            }
            if (currentFormName == "frmBusinessDR")
            {
                return "DR";
            }
            if (currentFormName == "frmBusinessQO")
            {
                return "QO";
            }
            if (currentFormName == "frmBusinessIA")
            {
                return "IA";
            }
            if (currentFormName == "frmBusinessCS")
            {
                return "CS";
            }
            if (currentFormName == "frmBusinessAS")
            {
                return "AS";
            }
            if (currentFormName == "frmBusinessRP")
            {
                return "RP";
            }
            if (currentFormName == "frmMemberExchange")
            {
                return "EX";
            }
            // An empty prefix turns the search filter into OrderID like '%', which matches every
            // non-null OrderID.
            return "";
        }

        /// <summary>
        /// 查询单据数据
        /// </summary>
        /// <param name="docNo"></param>
        /// <param name="docTraderID"></param>
        /// <param name="WarehouseID"></param>
        /// <param name="personID"></param>
        /// <param name="docDateFrom"></param>
        /// <param name="docDateTo"></param>
        /// <returns></returns>
        public DataTable GetSummaryByParam(string currentFormName, string docNo, string docTraderID, string WarehouseID, string personID, DateTime docDateFrom,
                                           DateTime docDateTo)
        {
            // The prefix limits rows to OrderIDs that start with it; frmBusinessQO, for instance,
            // gives OrderID like 'QO%'.
            string orderIDPrefix = GetOrderIDPrefixByCurrentFormName(currentFormName);

            StringBuilder sbWhere = new StringBuilder();

            // docNo is tested against string.Empty only, so a null still adds the clause and is
            // bound as an empty string, matching every non-null OrderID. The other three text
            // filters use IsNullOrEmpty and are skipped for null.
            if (docNo != string.Empty)
            {
                sbWhere.Append(" and " + tb_Business.OrderID + " like '%'+@DocNo+'%'");
            }
            if (!string.IsNullOrEmpty( docTraderID) )
            {
                sbWhere.Append(" and " + tb_Business.TraderID + " =@TraderID");
            }
            if (!string.IsNullOrEmpty( WarehouseID) )
            {
                sbWhere.Append(" and " + tb_Business.WarehouseID + " =@WarehouseID");
            }
            if (!string.IsNullOrEmpty( personID) )
            {
                sbWhere.Append(" and " + tb_Business.PersonID + " =@PersonID");
            }
            // MinValue means no bound. Style 112 turns HappenDay into yyyymmdd text, so the bounds
            // compare whole days and include both ends.
            if (docDateFrom > DateTime.MinValue)
            {
                sbWhere.Append(" and Convert(varchar," + tb_Business.HappenDay + ",112) >='" +
                               Common.ConvertEx.ToCharYYYYMMDD(docDateFrom) + "'");
            }
            if (docDateTo > DateTime.MinValue)
            {
                sbWhere.Append(" and Convert(varchar," + tb_Business.HappenDay + ",112) <='" +
                               Common.ConvertEx.ToCharYYYYMMDD(docDateTo) + "'");
            }

            // Read once, so the warehouse clause and its @Warehouses parameter are always added
            // under the same condition.
            bool isAdmin = Loginer.CurrentUser.IsAdmin();
            if (!isAdmin)
            {
                // Both sides are wrapped in commas so an ID must match a whole list entry. With
                // Warehouses 'W1,W12', a row in W1 gives CHARINDEX(',W1,', ',W1,W12,') > 0 and is
                // kept, while a row in W2 gives 0 and is dropped. With the list 'W12' alone, a W1
                // row searches for ',W1,' in ',W12,' and is not matched.
                sbWhere.Append("  and CHARINDEX(','+" + tb_Business.WarehouseID + "+',',','+@Warehouses+',')>0 ");
            }

            string sql = "select * from " + _SummaryTableName + " where OrderID like '" + orderIDPrefix + "%' " +
                         sbWhere.ToString();

            SqlCommandBase cmd = SqlBuilder.BuildSqlCommandBase(sql);
            // Each parameter is added under the same test as its clause above, keeping the SQL
            // text and the parameter list in step.
            if (docNo != string.Empty)
                cmd.AddParam("@DocNo", SqlDbType.NVarChar, docNo ?? string.Empty);
            if (!string.IsNullOrEmpty(docTraderID))
                cmd.AddParam("@TraderID", SqlDbType.NVarChar, docTraderID);
            if (!string.IsNullOrEmpty(WarehouseID))
                cmd.AddParam("@WarehouseID", SqlDbType.NVarChar, WarehouseID);
            if (!string.IsNullOrEmpty(personID))
                cmd.AddParam("@PersonID", SqlDbType.NVarChar, personID);
            if (!isAdmin)
                cmd.AddParam("@Warehouses", SqlDbType.NVarChar, Loginer.CurrentUser.Warehouses ?? string.Empty);
            return DataProvider.Instance.GetTable(cmd.SqlCommand, tb_Business.__TableName);
        }

        /// <summary>
        /// A lighter search with one substring filter on OrderID plus the same prefix and warehouse
        /// restriction. docNos is matched as a single substring, not split. A null value passes the
        /// string.Empty test and is bound as empty.
        /// </summary>
        public DataTable GetSummaryByParam(string currentFormName, string docNos)
        {
            string orderIDPrefix = GetOrderIDPrefixByCurrentFormName(currentFormName);

            StringBuilder sbWhere = new StringBuilder();

            if (docNos != string.Empty)
            {
                sbWhere.Append(" and " + tb_Business.OrderID + " like'%'+@DocNos+'%'");
            }

            bool isAdmin = Loginer.CurrentUser.IsAdmin();
            if (!isAdmin)
            {
                sbWhere.Append("  and CHARINDEX(','+" + tb_Business.WarehouseID + "+',',','+@Warehouses+',')>0 ");
            }


            string sql = "select * from " + _SummaryTableName + " where OrderID like '" + orderIDPrefix + "%' " +
                         sbWhere.ToString();

            SqlCommandBase cmd = SqlBuilder.BuildSqlCommandBase(sql);
            if (docNos != string.Empty)
                cmd.AddParam("@DocNos", SqlDbType.NVarChar, docNos ?? string.Empty);
            if (!isAdmin)
                cmd.AddParam("@Warehouses", SqlDbType.NVarChar, Loginer.CurrentUser.Warehouses ?? string.Empty);
            return DataProvider.Instance.GetTable(cmd.SqlCommand, tb_Business.__TableName);
        }


        /// <summary>
        /// 根据单据号查询单据详细数据
        /// </summary>
        /// <param name="docNo"></param>
        /// <returns></returns>
        public DataSet GetBusinessByKey(string docNo)
        {
            // Four statements are batched, and their result sets come back as header, lines,
            // attachments and package lines, in that order.
            string select1 = " select * from [tb_Business]            where [OrderID]=@DocNo1 ";
            // Discount is Price divided by the goods' TagPrice, rounded to two places, or 1 when
            // TagPrice is null or not positive, which also avoids dividing by zero; Price 80 and
            // TagPrice 100 give 0.80. TagAmount is TagPrice times Qty, with a missing TagPrice
            // counted as 0. The left join keeps lines whose goods row is missing.
            string select2 = @" SELECT A.*,(case when B.TagPrice is null or B.TagPrice<=0  then 1 else cast(round(Price/B.TagPrice,2) as decimal(18, 2)) end) as Discount,B.GoodsName,isnull(B.TagPrice,0) as TagPrice,(isnull(B.TagPrice,0) * A.Qty) as TagAmount,B.Specifications,B.Unit,B.Color FROM tb_BusinessDetail A LEFT JOIN tb_Goods B ON A.GoodsID=B.GoodsID           where [OrderID]=@DocNo2 ORDER BY Queue ";
            string select3 = " select * from [tb_AttachFile]    where [DocID]  =@DocNo3 ";
            // The same projection is applied to the package lines.
            string select4 = @" SELECT A.*,(case when B.TagPrice is null or B.TagPrice<=0  then 1 else cast(round(Price/B.TagPrice,2) as decimal(18, 2)) end) as Discount,B.GoodsName,isnull(B.TagPrice,0) as TagPrice,(isnull(B.TagPrice,0) * A.Qty) as TagAmount,B.Specifications,B.Unit,B.Color FROM tb_BusinessDetail_Package A LEFT JOIN tb_Goods B ON A.GoodsID=B.GoodsID           where [OrderID]=@DocNo4 ORDER BY Queue ";


            SqlCommandBase cmd = SqlBuilder.BuildSqlCommandBase(select1 + select2 + select3 + select4);
            cmd.AddParam("@DocNo1", SqlDbType.VarChar, docNo.Trim());
            cmd.AddParam("@DocNo2", SqlDbType.VarChar, docNo.Trim());
            cmd.AddParam("@DocNo3", SqlDbType.VarChar, docNo.Trim());
            cmd.AddParam("@DocNo4", SqlDbType.VarChar, docNo.Trim());

            // Tables[3] is the package table because select4 is last in the batch. Keep these
            // indexes in step with the statement order.
            DataSet ds = DataProvider.Instance.GetDataSet(cmd.SqlCommand);
            ds.Tables[0].TableName = tb_Business.__TableName;
            ds.Tables[1].TableName = tb_BusinessDetail.__TableName;
            ds.Tables[2].TableName = tb_AttachFile.__TableName;
            ds.Tables[3].TableName = tb_BusinessDetail_Package.__TableName;

            return ds;
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="docNo"></param>
        public bool Delete(string docNo)
        {
            // All four deletes go out as one command text. The method returns true when
            // ExecuteNoQuery reports a non-zero count.
            string del1 = "delete [tb_Business] where [OrderID]=@DocNo1 ";
            string del2 = "delete [tb_BusinessDetail] where [OrderID]=@DocNo2 ";
            string del3 = "delete [tb_AttachFile] where [DocID]=@DocNo3 ";
            string del4 = "delete [tb_BusinessDetail_Package] where [OrderID]=@DocNo4 ";

            SqlCommandBase cmd = SqlBuilder.BuildSqlCommandBase(del1 + del2 + del3 + del4);
            cmd.AddParam("@DocNo1", SqlDbType.VarChar, docNo.Trim());
            cmd.AddParam("@DocNo2", SqlDbType.VarChar, docNo.Trim());
            cmd.AddParam("@DocNo3", SqlDbType.VarChar, docNo.Trim());
            cmd.AddParam("@DocNo4", SqlDbType.VarChar, docNo.Trim());

            return DataProvider.Instance.ExecuteNoQuery(cmd.SqlCommand) != 0;
        }

        /// <summary>
        /// Uses the same form-to-prefix mapping as the searches, within the caller's transaction.
        /// </summary>
        protected override string GetNumber(SqlTransaction tran, string currentFormName)
        {
            return Core.DAL_Base.DocNoTool.GetNumber(tran, GetOrderIDPrefixByCurrentFormName(currentFormName));
        }

        /// <summary>
        /// 报表专用
        /// </summary>
        /// <param name="orderID"></param>
        /// <returns></returns>
        public DataSet GetReportData(string OrderID)
        {
            // Documents whose OrderID starts with 'AS' use the package report procedure. All
            // others, including an empty OrderID, use sp_RptBusiness. Both branches expect three
            // result sets and rename them the same way.
            if (OrderID != "" && OrderID.Substring(0, 2) == "AS")
            {
                SqlProcedure sp = SqlBuilder.BuildSqlProcedure("sp_RptBusiness_Package");
                sp.AddParam("@OrderID", SqlDbType.VarChar, OrderID.Trim());

                DataSet ds = DataProvider.Instance.GetDataSet(sp.SqlCommand);
                ds.Tables[0].TableName = tb_Business.__TableName;
                ds.Tables[1].TableName = tb_BusinessDetail.__TableName;
                ds.Tables[2].TableName = "tb_CompanyInfo";

                return ds;
            }
            else
            {
                SqlProcedure sp = SqlBuilder.BuildSqlProcedure("sp_RptBusiness");
                sp.AddParam("@OrderID", SqlDbType.VarChar, OrderID.Trim());

                DataSet ds = DataProvider.Instance.GetDataSet(sp.SqlCommand);
                ds.Tables[0].TableName = tb_Business.__TableName;
                ds.Tables[1].TableName = tb_BusinessDetail.__TableName;
                ds.Tables[2].TableName = "tb_CompanyInfo";

                return ds;
            }
        }

        /// <summary>
        /// 报表专用
        /// </summary>
        /// <param name="orderID"></param>
        /// <returns></returns>
        public DataSet GetBarcodeData(string OrderID)
        {
            // Only the first result set is named, and callers look it up as tb_Barcode.
            SqlProcedure sp = SqlBuilder.BuildSqlProcedure("sp_RptBarcode");
            sp.AddParam("@OrderID", SqlDbType.VarChar, OrderID.Trim());

            DataSet ds = DataProvider.Instance.GetDataSet(sp.SqlCommand);
            ds.Tables[0].TableName = "tb_Barcode";

            return ds;
        }

        /// <summary>
        /// 弹出商业信息窗口用
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        public DataTable SelectBusiness( string content, string CurrentBusinessFormName) {
            // orderHeader is PO by default. frmBusinessEI and frmBusinessER keep PO, while
            // frmBusinessDO, frmBusinessDR and frmBusinessPO switch to SO; any other form also
            // gets PO. The choice and the search text go to sp_GetDiff, and the result table is
            // named after the procedure.
            string orderHeader = "PO";
            SqlProcedure cmd;
            if (CurrentBusinessFormName == "frmBusinessEI" || CurrentBusinessFormName == "frmBusinessER") orderHeader = "PO";
            else if (CurrentBusinessFormName == "frmBusinessDO" || CurrentBusinessFormName == "frmBusinessDR" || CurrentBusinessFormName == "frmBusinessPO") orderHeader = "SO";


            cmd = SqlBuilder.BuildSqlProcedure("sp_GetDiff");
            cmd.AddParam("@OrderID", SqlDbType.NVarChar, content);
            cmd.AddParam("@OrderHeader", SqlDbType.NVarChar, orderHeader);
            return DataProvider.Instance.GetTable(cmd.SqlCommand, "sp_GetDiff");
        }

        /// <summary>
        /// 弹出商业信息窗口用
        /// </summary>
        /// <param name="OrderID"></param>
        /// <returns></returns>
        public DataTable SelectBusinessDetail(string OrderID)
        {

            // OrderID is passed unchanged, not trimmed, and the result table is named after the
            // procedure.
            SqlProcedure cmd = SqlBuilder.BuildSqlProcedure("sp_GetDiffDetail");
            cmd.AddParam("@OrderID", SqlDbType.NVarChar, OrderID);
            return DataProvider.Instance.GetTable(cmd.SqlCommand, "sp_GetDiffDetail");

        }

        /// <summary>
        /// 通过SQL语句查找数据
        /// </summary>
        /// <param name="cmd"></param>
        /// <returns></returns>
        public DataTable QueryBySql(string cmd)
        {
            // Runs the given SQL text as it is, with no parameters, and names the result
            // tb_BusinessDetail whatever it actually reads.
            return Core.DAL_Base.DataProvider.Instance.GetTable(cmd, tb_BusinessDetail.__TableName);
        }
        /// <summary>
        /// 通过SQL语句查找数据
        /// </summary>
        /// <param name="sb"></param>
        /// <returns></returns>
        public DataTable QueryBySql(StringBuilder sb)
        {
            // Wraps the builder's text in a command with no parameters; the result is likewise
            // named tb_BusinessDetail.
            SqlCommandBase cmd = SqlBuilder.BuildSqlCommandBase(sb.ToString());
            return Core.DAL_Base.DataProvider.Instance.GetTable(cmd.SqlCommand, tb_BusinessDetail.__TableName);
        }


    }


}
