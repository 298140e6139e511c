/*
 * Runs queries on the account table through the data-dictionary base class and adds a search that
 * matches account ID and account name by substring.
 */
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System;

using Common;
using ORM;
using Core.DAL_Base;
using Server.Models;

//账户
namespace Server.DataAccess
{
    public class dalMyAccount : dalBaseDataDict
    {
        public dalMyAccount(Loginer loginer) : base(loginer) {
            _KeyName = Server.Models.tb_MyAccount.__KeyName;
            _TableName = Server.Models.tb_MyAccount.__TableName;
            _ModelType = typeof(Server.Models.tb_MyAccount);
        }

        protected override IGenerateSqlCommand CreateSqlGenerator(string tableName) {
            Type type = null;
            if (tableName == Server.Models.tb_MyAccount.__TableName) type = typeof(Server.Models.tb_MyAccount);
            // Any table name other than the account table throws, naming the table in the message.
            if (type == null) throw new Exception(tableName + "表没有ORM模型！");

            return new GenerateSqlCmdByTableFields(type);
        }

        /// <summary>
        /// Both filters are optional, and an empty string skips one. With both empty, every account
        /// is returned, ordered by AccountID. A given value is wrapped in % for a contains match,
        /// so ID 01 finds 001 and 010. A null argument passes the != "" test and binds "%%", which
        /// matches any non-NULL value.
        /// </summary>
        public DataTable SearchBy(string AccountID, string AccountName) {
            StringBuilder condition = new StringBuilder();
            condition.Append("SELECT * FROM tb_MyAccount WHERE 1=1 ");
            if (AccountID != "") condition.Append(" AND AccountID like @AccountID");
            if (AccountName != "") condition.Append(" AND AccountName like @AccountName");
            condition.Append(" ORDER BY AccountID ");
            SqlCommandBase scb = SqlBuilder.BuildSqlCommandBase(condition.ToString());
            if (AccountID != "") scb.AddParam("@AccountID", SqlDbType.VarChar, "%" + AccountID + "%");
            if (AccountName != "") scb.AddParam("@AccountName", SqlDbType.VarChar, "%" + AccountName + "%");
            return DataProvider.Instance.GetTable(scb.SqlCommand, Server.Models.tb_MyAccount.__TableName);


        }
   
    }
    
}
