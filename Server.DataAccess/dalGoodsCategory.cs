/*
 * Supplies the goods category table's key, name and model type to the dictionary base class and
 * searches categories by name and parent. The search appends each optional substring filter and
 * binds its parameter under the same test, so clause and parameter always appear together, then
 * sorts by ParentId.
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
    /// Data access for the goods category master table.
    /// </summary>
    public class dalGoodsCategory : dalBaseDataDict
    {
        public dalGoodsCategory(Loginer loginer)
            : base(loginer)
        {
            _KeyName = tb_GoodsCategory.__KeyName;
            _TableName = tb_GoodsCategory.__TableName;
            _ModelType = typeof(tb_GoodsCategory);
        }


        /// <summary>
        /// Only tb_GoodsCategory maps to a model; any other table name leaves type null and throws.
        /// </summary>
        protected override IGenerateSqlCommand CreateSqlGenerator(string tableName)
        {
            Type type = null;
            if (tableName == tb_GoodsCategory.__TableName)
                type = typeof(tb_GoodsCategory);
            if (type == null)
                throw new Exception(tableName + "表没有ORM模型！");
            return new GenerateSqlCmdByTableFields(type);
        }

        /// <summary>
        /// 根据条件查询数据
        /// </summary>
        public DataTable SearchBy(string CategoryName,string ParentId)
        {
            StringBuilder sbsql = new StringBuilder();
            sbsql.Append("SELECT * FROM tb_GoodsCategory WHERE 1=1 ");
            SqlCommandBase cmd;

            // A null CategoryName, like ParentId, still adds this clause and binds "", which
            // matches any name; with both filters skipped every category is returned.
            if (CategoryName != "") sbsql.Append(" AND CategoryName like '%'+@CategoryName+'%'");
            // ParentId is matched as a substring, so "1" also matches "10" and "21". Only "" skips
            // a filter; null still adds the clause and binds "".
            if (ParentId != "") sbsql.Append(" AND ParentId like '%'+@ParentId+'%'");
         
            // Ordering by ParentId places categories with the same parent next to each other.
            sbsql.Append(" ORDER BY ParentId ");
            cmd = SqlBuilder.BuildSqlCommandBase(sbsql.ToString());
            if (CategoryName != "") cmd.AddParam("@CategoryName", SqlDbType.NVarChar, CategoryName ?? string.Empty);
            if (ParentId != "") cmd.AddParam("@ParentId", SqlDbType.NVarChar, ParentId ?? string.Empty);
            return DataProvider.Instance.GetTable(cmd.SqlCommand, tb_GoodsCategory.__TableName);
        }

    }
}
