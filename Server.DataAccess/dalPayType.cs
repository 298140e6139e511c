/*
 * Binds the data-dictionary base class to the payment-type table and its model and adds no queries
 * of its own. The generator override accepts only that table name and throws for any other.
 */
using System.Data.SqlClient;
using System;

using Common;
using ORM;
using Core.DAL_Base;
using Server.Models;

//付款方式
namespace Server.DataAccess
{
    public class dalPayType : dalBaseDataDict
    {
        public dalPayType(Loginer loginer) : base(loginer) {
            _KeyName = Server.Models.tb_PayType.__KeyName;
            _TableName = Server.Models.tb_PayType.__TableName;
            _ModelType = typeof(Server.Models.tb_PayType);
        }

        protected override IGenerateSqlCommand CreateSqlGenerator(string tableName) {
            Type type = null;
            if (tableName == Server.Models.tb_PayType.__TableName) type = typeof(Server.Models.tb_PayType);
            if (type == null) throw new Exception(tableName + "表没有ORM模型！");

            return new GenerateSqlCmdByTableFields(type);
        }
   
    }
    
}
