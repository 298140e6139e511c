/*
 * Data-dictionary access for tb_Person. The constructor points the dalBaseDataDict base at the
 * tb_Person key, table and model type, and the generator factory accepts only that table.
 */
using System;
using System.Data.SqlClient;
using Common;
using Core.DAL_Base;
using Models;
using ORM;

namespace Server.DataAccess
{
    public class dalPerson : dalBaseDataDict
    {
        public dalPerson(Loginer loginer)
            : base(loginer)
        {
            _KeyName = tb_Person.__KeyName;
            _TableName = tb_Person.__TableName;
            _ModelType = typeof(tb_Person);
        }


        protected override IGenerateSqlCommand CreateSqlGenerator(string tableName)
        {
            Type type = null;
            if (tableName == tb_Person.__TableName)
                type = typeof(tb_Person);
            if (type == null)
                throw new Exception(tableName + "表没有ORM模型！");
            // Unlike the table-field generator used in the other classes here, this generator is
            // built from the model class.
            return new GenerateSqlCmdByObjectClass(type);
        }


    }
}
