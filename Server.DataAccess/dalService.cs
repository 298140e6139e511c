/*
 * Data-dictionary access for tb_Service on dalBaseDataDict. It adds a fuzzy search through
 * sp_FuzzySearchService and a filtered search on two fields built as parameterized SQL.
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
    public class dalService : dalBaseDataDict
    {
        public dalService(Loginer loginer)
            : base(loginer)
        {
            _KeyName = tb_Service.__KeyName;
            _TableName = tb_Service.__TableName;
            _ModelType = typeof(tb_Service);
        }


        protected override IGenerateSqlCommand CreateSqlGenerator(string tableName)
        {
            Type type = null;
            if (tableName == tb_Service.__TableName)
                type = typeof(tb_Service);
            if (type == null)
                throw new Exception(tableName + "表没有ORM模型！");
            return new GenerateSqlCmdByTableFields(type);
        }

        public DataTable FuzzySearch(string content)
        {
            // The text goes to the procedure unchanged, and the result table is named tb_Service.
            SqlProcedure cmd = SqlBuilder.BuildSqlProcedure("sp_FuzzySearchService");
            cmd.AddParam("@Content", SqlDbType.NVarChar, content);
            return DataProvider.Instance.GetTable(cmd.SqlCommand, tb_Service.__TableName);

        }

        /// <summary>
        /// 根据条件查询数据
        /// </summary>
        public DataTable SearchBy(string ServiceID, string ServiceName)
        {
            StringBuilder sbsql = new StringBuilder();
            // WHERE 1=1 lets each optional filter start with AND. An empty string skips a filter.
            // Both fields match as substrings, so ServiceID '01' finds any ID containing 01. A
            // null argument passes the != "" test and is bound as empty, matching every non-null
            // value.
            sbsql.Append("SELECT * FROM tb_Service WHERE 1=1 ");
            SqlCommandBase cmd;
            if (ServiceID != "") sbsql.Append(" AND ServiceID like '%'+@ServiceID+'%'");
            if (ServiceName != "") sbsql.Append(" AND ServiceName like '%'+@ServiceName+'%'");

            sbsql.Append(" ORDER BY ServiceID ");

            cmd = SqlBuilder.BuildSqlCommandBase(sbsql.ToString());
            if (ServiceID != "") cmd.AddParam("@ServiceID", SqlDbType.NVarChar, ServiceID ?? string.Empty);
            if (ServiceName != "") cmd.AddParam("@ServiceName", SqlDbType.NVarChar, ServiceName ?? string.Empty);
            return DataProvider.Instance.GetTable(cmd.SqlCommand, tb_Service.__TableName);

        }
    }
}
