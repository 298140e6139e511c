/*
 * Queries the log table through the data-dictionary base class. The constructor and the generator
 * override bind the base class to the log model. The search method builds a filtered SELECT with
 * an optional keyword, user and date range.
 */
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System;

using Common;
using ORM;
using Core.DAL_Base;
using Server.Models;

//数据日志
namespace Server.DataAccess
{
    public class dalLog : dalBaseDataDict
    {
        public dalLog(Loginer loginer) : base(loginer) {
            _KeyName = Server.Models.tb_Log.__KeyName;
            _TableName = Server.Models.tb_Log.__TableName;
            _ModelType = typeof(Server.Models.tb_Log);
        }

        protected override IGenerateSqlCommand CreateSqlGenerator(string tableName) {
            Type type = null;
            if (tableName == Server.Models.tb_Log.__TableName) type = typeof(Server.Models.tb_Log);
            if (type == null) throw new Exception(tableName + "表没有ORM模型！");

            return new GenerateSqlCmdByTableFields(type);
        }

        /// <summary>
        /// Each filter is added only when its input is non-empty, or later than MinValue for dates.
        /// The keyword and user parameters are bound under the same tests, so the clauses and the
        /// AddParam calls must change together.
        /// </summary>
        public DataTable GetSummaryDataByLog(string KeyString, string UserID, DateTime docDateFrom, DateTime docDateTo) {
            AssertTableName();

            StringBuilder condition = new StringBuilder();
            condition.Append("SELECT * FROM tb_Log WHERE 1=1 ");

            // The keyword matches anywhere in the remark, table name, key field name or key field
            // value.
            if (KeyString != "") condition.Append(" AND (Remark like @KeyString OR TableName LIKE @KeyString OR KeyFieldName LIKE @KeyString OR KeyFieldValue LIKE @KeyString)");
            if (UserID != "") condition.Append(" AND LogUser = @UserID");
            // LogDate in style 112 is yyyymmdd text, so both bounds include their whole day.
            if (docDateFrom > DateTime.MinValue) condition.Append(" and Convert(varchar,LogDate,112) >='" + ConvertEx.ToCharYYYYMMDD(docDateFrom) + "'");
            if (docDateTo > DateTime.MinValue) condition.Append(" and Convert(varchar,LogDate,112) <='" + ConvertEx.ToCharYYYYMMDD(docDateTo) + "'");



            SqlCommandBase scb = SqlBuilder.BuildSqlCommandBase(condition.ToString());
            if (KeyString != "") scb.AddParam("@KeyString", SqlDbType.VarChar, "%" + KeyString + "%");
            // A null UserID passes the != "" test, so ?? binds an empty string in that case.
            if (UserID != "") scb.AddParam("@UserID", SqlDbType.VarChar, UserID ?? "");

            return DataProvider.Instance.GetTable(scb.SqlCommand, _TableName);

        }



   
    }
}
