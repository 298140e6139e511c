/*
 * Reads, searches, deletes and numbers account documents stored as a tb_Account header row, with
 * lines in tb_AccountDetail and attachments in tb_AttachFile, on top of the dalBaseBusiness base.
 * The calling form's name is mapped to a two-letter OrderID prefix. That one mapping drives both
 * the prefix filter in the summary search and the prefix handed to DocNoTool when a new number is
 * drawn. Multi-table reads run as one batched command whose result sets are renamed by position,
 * so the order of the SELECT statements must match the renaming.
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
    /// <summary>
    /// One instance serves several account forms; the form name passed to each call picks which
    /// OrderID prefix of tb_Account it works on.
    /// </summary>
    public class dalAccount : dalBaseBusiness
    {
        public dalAccount(Loginer loginer)
            : base(loginer)
        {
            // The header table and key name come from the tb_Account model. GetSummaryByParam
            // builds its FROM clause from _SummaryTableName, so both refer to the same table.
            _SummaryKeyName = tb_Account.__KeyName;
            _SummaryTableName = tb_Account.__TableName;
            _UpdateSummaryKeyMode = UpdateKeyMode.FinFLag;//自定义的唯一标识
        }


        /// <summary>
        /// Maps a table name to its ORM model type and wraps it in a field-based SQL generator.
        /// Only tb_Account and tb_AccountDetail are known and any other name throws, so a new child
        /// table needs its own branch here.
        /// </summary>
        protected override IGenerateSqlCommand CreateSqlGenerator(string tableName)
        {
            Type type = null;
            if (tableName == tb_Account.__TableName)
                type = typeof(tb_Account);
            if (tableName == tb_AccountDetail.__TableName)
                type = typeof(tb_AccountDetail);
            if (type == null)
                throw new Exception(tableName + "表没有ORM模型！");
            return new GenerateSqlCmdByTableFields(type);
        }

        /// <summary>
        /// Form names are compared exactly and case-sensitively, and the first match wins. Several
        /// forms share a prefix: frmAccountReceive, frmMemberRecharge and frmAccountAR all give
        /// "AR", and frmAccountPay and frmAccountAP both give "AP".
        /// </summary>
        protected override string GetOrderIDPrefixByCurrentFormName(string currentFormName)
        {
            if (currentFormName == "frmAccountPay")
            {
                return "AP";
            }
            if (currentFormName == "frmAccountReceive")
            {
                return "AR";
            }
            if (currentFormName == "frmAccountDepositsPay")
            {
                return "DP";
            }
            if (currentFormName == "frmAccountDepositsGet")
            {
                return "DG";
            }
            if (currentFormName == "frmAccountSalary")
            {
                return "GZ";
            }
            if (currentFormName == "frmAccountOtherPay")
            {
                return "OP";
            }
            if (currentFormName == "frmAccountOtherReceive")
            {
                return "OR";
            }
            if (currentFormName == "frmMemberRecharge")
            {
                return "AR"; //会员会费充值也验收“应收账款”表
            }
            if (currentFormName == "MR")
            {
                return "MR"; //会员会费充值也验收“会员款项”表
            }
            if (currentFormName == "frmAccountAR")
            {
                return "AR"; //应收账款表
            }
            if (currentFormName == "frmAccountAP")
            {
                return "AP"; //应付账款表
            }
            // With this empty prefix, GetSummaryByParam's fixed filter becomes OrderID like '%',
            // which matches any row with a non-null OrderID.
            return "";
        }


        /// <summary>
        /// 查询单据数据
        /// </summary>
        /// <param name="currentFormName"></param>
        /// <param name="docNo"></param>
        /// <param name="docTraderID"></param>
        /// <param name="docDateFrom"></param>
        /// <param name="docDateTo"></param>
        /// <returns></returns>
        public DataTable GetSummaryByParam(string currentFormName, string docNo, string docTraderID, DateTime docDateFrom,
                                           DateTime docDateTo)
        {
            // The prefix limits rows to OrderIDs that begin with it; for example,
            // frmAccountOtherPay yields OrderID like 'OP%'.
            string orderIDPrefix = GetOrderIDPrefixByCurrentFormName(currentFormName);

            StringBuilder sbWhere = new StringBuilder();

            // Each optional filter is appended with a leading " and ", relying on the fixed where
            // clause built below to come first. docNo is matched as a substring anywhere in
            // OrderID. A null docNo passes this test and is bound as an empty string, so the
            // clause then matches every non-null OrderID.
            if (docNo != string.Empty)
            {
                sbWhere.Append(" and " + tb_Account.OrderID + " like '%'+@DocNo+'%'");
            }
            if (docTraderID != string.Empty)
            {
                sbWhere.Append(" and " + tb_Account.TraderID + " =@TraderID");
            }
            // DateTime.MinValue means no bound. Style 112 renders HappenDay as yyyymmdd text with
            // no time part, and that text is compared against the string from ToCharYYYYMMDD. Both
            // bounds are inclusive.
            if (docDateFrom > DateTime.MinValue)
            {
                sbWhere.Append(" and Convert(varchar," + tb_Account.HappenDay + ",112) >='" +
                               Common.ConvertEx.ToCharYYYYMMDD(docDateFrom) + "'");
            }
            if (docDateTo > DateTime.MinValue)
            {
                sbWhere.Append(" and Convert(varchar," + tb_Account.HappenDay + ",112) <='" +
                               Common.ConvertEx.ToCharYYYYMMDD(docDateTo) + "'");
            }
			// 会员会费条件查询
			if (currentFormName == "frmMemberRecharge")
                sbWhere.Append(" and " + tb_Account.ConnectedID + " like 'MR%'"); 

            // Adds an extra column Header holding the first two characters of ConnectedID; for
            // example, ConnectedID 'MR0001' gives Header 'MR'.
            string sql = "select *,SUBSTRING(ConnectedID, 1, 2) AS Header  from " + _SummaryTableName + " where OrderID like '" + orderIDPrefix + "%' " +
                         sbWhere.ToString();

            SqlCommandBase cmd = SqlBuilder.BuildSqlCommandBase(sql);
            // Parameters are added under the same tests as their clauses above. Adding one without
            // the other would leave the SQL text and the parameter list out of step.
            if (docNo != string.Empty)
                cmd.AddParam("@DocNo", SqlDbType.NVarChar, docNo ?? string.Empty);
            if (docTraderID != string.Empty)
                cmd.AddParam("@TraderID", SqlDbType.NVarChar, docTraderID ?? string.Empty);
            return DataProvider.Instance.GetTable(cmd.SqlCommand, tb_Account.__TableName);
        }

        /// <summary>
        /// 契约的详单
        /// </summary>
        /// <param name="docNo"></param>
        /// <returns></returns>
        public DataSet GetBusinessByKey(string docNo)
        {
            // Three statements in one batch return, in order, the header, the detail lines sorted
            // by Queue, and the attachments whose DocID equals the document number. Each statement
            // uses its own parameter name, all bound to the same trimmed value.
            string select1 = " select *,SUBSTRING(tb_Account.ConnectedID, 1, 2) AS Header from [tb_Account]            where [OrderID]=@DocNo1 ";
            string select2 = "SELECT TOP 100 PERCENT tb_AccountDetail.* FROM  [tb_AccountDetail] where tb_AccountDetail.[OrderID]=@DocNo2  ORDER BY tb_AccountDetail.Queue  ";
            string select3 = " select * from [tb_AttachFile]    where [DocID]  =@DocNo3 ";

            SqlCommandBase cmd = SqlBuilder.BuildSqlCommandBase(select1 + select2 + select3);
            cmd.AddParam("@DocNo1", SqlDbType.VarChar, docNo.Trim());
            cmd.AddParam("@DocNo2", SqlDbType.VarChar, docNo.Trim());
            cmd.AddParam("@DocNo3", SqlDbType.VarChar, docNo.Trim());

            // Result sets arrive in statement order, so Tables[0] to Tables[2] are renamed to
            // their model table names. Reordering the SELECTs without updating these lines would
            // mislabel the tables.
            DataSet ds = DataProvider.Instance.GetDataSet(cmd.SqlCommand);
            ds.Tables[0].TableName = tb_Account.__TableName;
            ds.Tables[1].TableName = tb_AccountDetail.__TableName;
            ds.Tables[2].TableName = tb_AttachFile.__TableName;

            return ds;
        }

        /// <summary>
        /// 删除契约
        /// </summary>
        /// <param name="docNo"></param>
        public bool Delete(string docNo)
        {
            // Header, lines and attachments are removed by three statements sent as one command
            // text, with the same per-statement parameter naming as the read above.
            string del1 = "delete [tb_Account] where [OrderID]=@DocNo1 ";
            string del2 = "delete [tb_AccountDetail] where [OrderID]=@DocNo2 ";
            string del3 = "delete [tb_AttachFile] where [DocID]=@DocNo3 ";

            SqlCommandBase cmd = SqlBuilder.BuildSqlCommandBase(del1 + del2 + del3);
            cmd.AddParam("@DocNo1", SqlDbType.VarChar, docNo.Trim());
            cmd.AddParam("@DocNo2", SqlDbType.VarChar, docNo.Trim());
            cmd.AddParam("@DocNo3", SqlDbType.VarChar, docNo.Trim());

            // Returns true when ExecuteNoQuery reports a non-zero count for the whole batch.
            return DataProvider.Instance.ExecuteNoQuery(cmd.SqlCommand) != 0;
        }

        /// <summary>
        /// Draws the next number within the caller's transaction. It uses the same form-to-prefix
        /// mapping as the search, so new numbers carry the prefix the search filters on.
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
        public DataSet GetReportData(string orderID)
        {
            // sp_RptAccount must return three result sets in the order header, detail, company
            // info; they are renamed by position.
            SqlProcedure sp = SqlBuilder.BuildSqlProcedure("sp_RptAccount");
            sp.AddParam("@OrderID", SqlDbType.VarChar, orderID.Trim());

            DataSet ds = DataProvider.Instance.GetDataSet(sp.SqlCommand);
            ds.Tables[0].TableName = tb_Account.__TableName;
            ds.Tables[1].TableName = tb_AccountDetail.__TableName;
            ds.Tables[2].TableName = "tb_CompanyInfo";

            return ds;
        }

        /// <summary>
        /// 弹出商业信息窗口用
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        public DataTable SelectBusiness( string content, string CurrentBusinessFormName) {
            StringBuilder sbsql = new StringBuilder();
            // The column aliases are display captions for the pop-up grid. WHERE 1=1 lets every
            // later filter start with AND.
            sbsql.Append("SELECT OrderID as 单据编号,ConnectedID as 合同号,TraderID as 来往单位,HappenDay as 单据日期,Amount as 金额,AppFlag as 状态  FROM tb_Account WHERE 1=1 ");
            SqlCommandBase cmd;

            if (content != "") sbsql.Append(" AND OrderID like '%'+@Content+'%'");
            // A call from frmBusinessEI lists only OrderIDs containing 'PO', and one from
            // frmBusinessPO only those containing 'SO'. Other forms get no prefix filter. The
            // match is anywhere in OrderID, not only at its start.
            if (CurrentBusinessFormName == "frmBusinessEI") sbsql.Append(" AND OrderID like '%PO%'");
            if (CurrentBusinessFormName == "frmBusinessPO") sbsql.Append(" AND OrderID like '%SO%'");
            sbsql.Append(" ORDER BY OrderID ");
                        
            cmd = SqlBuilder.BuildSqlCommandBase(sbsql.ToString());
            // A null content passes the != "" test and is bound as an empty string, so the filter
            // then matches any non-null OrderID.
            if (content != "") cmd.AddParam("@Content", SqlDbType.NVarChar, content ?? string.Empty);
            return DataProvider.Instance.GetTable(cmd.SqlCommand, tb_Account.__TableName);
        }

        /// <summary>
        /// 弹出商业信息窗口用
        /// </summary>
        /// <param name="OrderID"></param>
        /// <returns></returns>
        public DataTable SelectBusinessDetail(string OrderID)
        {
            StringBuilder sbsql = new StringBuilder();
            // The inner join drops detail lines that have no tb_Account header. The left join
            // keeps lines whose GoodsID has no tb_Goods row, with GoodsName null. Trader is the
            // header's TraderID.
            sbsql.Append("SELECT A.*, B.GoodsName, C.TraderID AS Trader FROM tb_AccountDetail A INNER JOIN tb_Account C ON A.OrderID = C.OrderID LEFT OUTER JOIN tb_Goods B ON A.GoodsID = B.GoodsID        where A.OrderID= @OrderID ORDER BY Queue ");

            SqlCommandBase cmd = SqlBuilder.BuildSqlCommandBase(sbsql.ToString());
            cmd.AddParam("@OrderID", SqlDbType.NVarChar, OrderID ?? string.Empty);
            return DataProvider.Instance.GetTable(cmd.SqlCommand, tb_AccountDetail.__TableName);
        }

    }
}
