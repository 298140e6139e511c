/*
 * Data-dictionary access for tb_Warehouse. The constructor sets the dalBaseDataDict key, table and
 * model type from the tb_Warehouse model.
 */
using System;
using System.Data.SqlClient;
using Common;
using Core.DAL_Base;
using Models;
using ORM;

namespace Server.DataAccess
{
    public class dalWarehouse : dalBaseDataDict
    {
        public dalWarehouse(Loginer loginer)
            : base(loginer)
        {
            _KeyName = tb_Warehouse.__KeyName;
            _TableName = tb_Warehouse.__TableName;
            _ModelType = typeof(tb_Warehouse);
        }


        /// <summary>
        /// Only tb_Warehouse has a generator; any other table name throws.
        /// </summary>
        protected override IGenerateSqlCommand CreateSqlGenerator(string tableName)
        {
            Type type = null;
            if (tableName == tb_Warehouse.__TableName)
                type = typeof(tb_Warehouse);
            if (type == null)
                throw new Exception(tableName + "表没有ORM模型！");
            return new GenerateSqlCmdByTableFields(type);
        }
    }

}
