/*
 * Runs queries on the goods table for a data-dictionary base class. The constructor tells the base
 * class which key, table and model type to use. The SQL generator override maps the goods table
 * name to its ORM model so the base class can build commands for it. The search method builds a
 * WHERE clause one filter at a time and binds the keyword and attribute as parameters. The
 * attribute lookup reads one table but returns either goods columns or service columns.
 */
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System;

using Common;
using ORM;
using Core.DAL_Base;
using Server.Models;

//产品
namespace Server.DataAccess
{
    public class dalGoods : dalBaseDataDict
    {
        /// <summary>
        /// Sets the key name, table name and model type that the base class works with for this
        /// table.
        /// </summary>
        public dalGoods(Loginer loginer) : base(loginer) {
            _KeyName = Server.Models.tb_Goods.__KeyName;
            _TableName = Server.Models.tb_Goods.__TableName;
            _ModelType = typeof(Server.Models.tb_Goods);
        }

        /// <summary>
        /// Only the goods table name is accepted. Any other name leaves type null and throws with
        /// that name in the message, so adding a table to this class needs a new branch here.
        /// </summary>
        protected override IGenerateSqlCommand CreateSqlGenerator(string tableName) {
            Type type = null;
            if (tableName == Server.Models.tb_Goods.__TableName) type = typeof(Server.Models.tb_Goods);
            if (type == null) throw new Exception(tableName + "表没有ORM模型！");

            return new GenerateSqlCmdByTableFields(type);
        }

        /// <summary>
        /// Starting from WHERE 1=1 lets each optional filter be appended with a leading AND,
        /// whether or not it is the first.
        /// </summary>
        public DataTable GetSummaryDataByAttributeCodes(string keyString, DateTime docDateFrom, DateTime docDateTo, string Attribute) {
            AssertTableName();

            StringBuilder condition = new StringBuilder();
            condition.Append("SELECT * FROM tb_Goods WHERE 1=1 ");
            // An empty keyString skips the text filter. One @KeyString parameter is reused across
            // all seven columns, and it is bound only under the same test further down, so the two
            // checks must stay matched.
            if (keyString != "") {
                condition.Append(" and (GoodsID like @KeyString");
                condition.Append(" or GoodsName like @KeyString");
                condition.Append(" or Specifications like @KeyString");
                condition.Append(" or Brand like @KeyString");
                condition.Append(" or Color like @KeyString");
                condition.Append(" or Unit like @KeyString");
                condition.Append(" or Remark like @KeyString)");
            }

            // DateTime.MinValue means no bound. Style 112 turns CreationDate into yyyymmdd text,
            // so the comparison works on whole days as strings, and a row created late on the end
            // day still passes the <= test.
            if (docDateFrom > DateTime.MinValue)
                condition.Append(" and Convert(varchar," + Models.tb_Goods.CreationDate + ",112) >='" + ConvertEx.ToCharYYYYMMDD(docDateFrom) + "'");

            if (docDateTo > DateTime.MinValue)
                condition.Append(" and Convert(varchar," + Models.tb_Goods.CreationDate + ",112) <='" + ConvertEx.ToCharYYYYMMDD(docDateTo) + "'");


            // Wrapping both the attribute and the comma-separated AttributeCodes column in commas
            // matches whole entries only. With AttributeCodes 'Goods,Service', ',Goods,' is found,
            // while 'Good' searches for ',Good,' and fails.
            if (!string.IsNullOrEmpty(Attribute))
                condition.Append(" AND CHARINDEX(','+@Attribute+',',','+AttributeCodes+',')>0 ");


            condition.Append(" ORDER BY GoodsID ");


            SqlCommandBase scb = SqlBuilder.BuildSqlCommandBase(condition.ToString());
            // The keyword is wrapped in % so that LIKE matches it anywhere in each column.
            if (keyString != "") scb.AddParam("@KeyString", SqlDbType.VarChar, "%" + keyString + "%");
            if (!string.IsNullOrEmpty(Attribute)) scb.AddParam("@Attribute", SqlDbType.VarChar, Attribute);

            return DataProvider.Instance.GetTable(scb.SqlCommand, _TableName);
        }

   
        /// <summary>
        /// Any value other than exactly "Goods", null included, falls to the service branch. Both
        /// branches filter on a literal code with the same comma-wrapped CHARINDEX test.
        /// </summary>
        public DataTable GetGoodsByAttributeCodes(string attributeCodes, bool nameWithCode) {
            StringBuilder condition;
            SqlCommandBase scb;
            if (attributeCodes == "Goods") {
                condition = new StringBuilder();
                // isnull turns missing text columns into '-' and missing prices into 0, so those
                // columns reach the caller without DBNull.
                condition.Append("SELECT GoodsID , GoodsName , isnull(Specifications,'-') as Specifications ,isnull(Brand,'-') as Brand,isnull(Color,'-') as Color,isnull(TagPrice,0) as TagPrice ,isnull(PurchasePrice,0) as PurchasePrice ,isnull(WholeSalePrice,0) as WholeSalePrice ,isnull(AgentPrice,0) as AgentPrice ,Barcode ,Unit,PinYin,IsExchange  FROM tb_Goods Where CHARINDEX(','+'Goods'+',',','+AttributeCodes+',')>0  ");
                scb = SqlBuilder.BuildSqlCommandBase(condition.ToString());
                return DataProvider.Instance.GetTable(scb.SqlCommand, Server.Models.tb_Goods.__TableName);

            }
            else {
                condition = new StringBuilder();
                // Columns are renamed to service names and the table comes back as tb_Service, so
                // callers bind to ServiceID, ServiceName and Description.
                condition.Append("SELECT GoodsID as ServiceID, GoodsName as ServiceName, tb_Goods.Remark as Description, isnull(TagPrice,0) as TagPrice ,isnull(MemberPrice,0) as MemberPrice ,Unit,PinYin,Barcode,IsExchange   FROM tb_Goods Where CHARINDEX(','+'Service'+',',','+AttributeCodes+',')>0  ");
                scb = SqlBuilder.BuildSqlCommandBase(condition.ToString());
                return DataProvider.Instance.GetTable(scb.SqlCommand, "tb_Service");
            }   
           


        }
       

        /// <summary>
        /// Reads every category row with no filter or ordering, in a table named after the category
        /// model.
        /// </summary>
        public DataTable GetProductCategory() {
            StringBuilder condition = new StringBuilder();
            condition.Append("SELECT * from tb_GoodsCategory  ");


            SqlCommandBase scb = SqlBuilder.BuildSqlCommandBase(condition.ToString());
            return DataProvider.Instance.GetTable(scb.SqlCommand, Server.Models.tb_GoodsCategory.__TableName);
        }

 

       



    }
    
}
