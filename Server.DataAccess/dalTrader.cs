/*
 * Runs queries on the trader table through the data-dictionary base class and adds one filtered
 * search. The query starts from WHERE 1=1 and adds optional keyword, grade group,
 * upcoming-birthday and creation-date filters. Only the keyword is sent as a parameter.
 */
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System;

using Common;
using ORM;
using Core.DAL_Base;
using Server.Models;

//客户供应商
namespace Server.DataAccess
{
    public class dalTrader : dalBaseDataDict
    {
        public dalTrader(Loginer loginer) : base(loginer) {
            _KeyName = Server.Models.tb_Trader.__KeyName;
            _TableName = Server.Models.tb_Trader.__TableName;
            _ModelType = typeof(Server.Models.tb_Trader);
        }

        protected override IGenerateSqlCommand CreateSqlGenerator(string tableName) {
            Type type = null;
            if (tableName == Server.Models.tb_Trader.__TableName) type = typeof(Server.Models.tb_Trader);
            if (type == null) throw new Exception(tableName + "表没有ORM模型！");

            return new GenerateSqlCmdByTableFields(type);
        }


        /// <summary>
        /// An empty or null keyString or Attribute skips that filter. A futureBirthdayByDay of zero
        /// or less skips the birthday test.
        /// </summary>
        public DataTable GetSummaryDataByAttributeCodes(string keyString, int futureBirthdayByDay, DateTime docDateFrom, DateTime docDateTo, string Attribute) {
            AssertTableName();

            StringBuilder condition = new StringBuilder();
            condition.Append("SELECT tb_Trader.* FROM tb_Trader WHERE 1=1 ");
            if(!string.IsNullOrEmpty(keyString))
            {
                condition.Append(" AND (EnglishName LIKE @KeyString");
                condition.Append(" or TraderID LIKE @KeyString");
                condition.Append(" or TraderName LIKE @KeyString");
                condition.Append(" or QQ LIKE @KeyString");
                condition.Append(" or Tel LIKE @KeyString");
                condition.Append(" or Mobile LIKE @KeyString)");
            }
            
            if(!string.IsNullOrEmpty(Attribute))
            {
                // CUS, VIP and SPL each map to a fixed set of TraderGrade values. Any other
                // Attribute adds no grade filter, so traders of every grade are returned.
                if (Attribute == "CUS") condition.Append(" AND  TraderGrade in (2048,4096,8192,16384) ");
                else if(Attribute== "VIP") condition.Append(" AND  TraderGrade in (1,2,4,8) ");
                else if(Attribute== "SPL") condition.Append(" AND TraderGrade=1024  ");


            }

            // Counts days from today to this year's birthday, or to next year's once this year's
            // has passed, and keeps those within futureBirthdayByDay days.
            if (futureBirthdayByDay > 0) condition.Append(" and (DATEDIFF(day,getdate(),DATEADD(year,DATEDIFF(year," + Models.tb_Trader.Birthday + ",getdate())," + Models.tb_Trader.Birthday + ")) between 0 and " + futureBirthdayByDay + " or DATEDIFF(day,getdate(),DATEADD(year,DATEDIFF(year," + Models.tb_Trader.Birthday + ",getdate())+1," + Models.tb_Trader.Birthday + ")) between 0 and " + futureBirthdayByDay + ")");


            // Style 112 yyyymmdd text makes both creation-date bounds include their whole day.
            // MinValue leaves a bound open.
            if (docDateFrom > DateTime.MinValue)
                condition.Append(" and Convert(varchar," + Models.tb_Trader.CreationDate + ",112) >='" + ConvertEx.ToCharYYYYMMDD(docDateFrom) + "'");

            if (docDateTo > DateTime.MinValue)
                condition.Append(" and Convert(varchar," + Models.tb_Trader.CreationDate + ",112) <='" + ConvertEx.ToCharYYYYMMDD(docDateTo) + "'");



            condition.Append(" ORDER BY TraderID ");

            SqlCommandBase scb = SqlBuilder.BuildSqlCommandBase(condition.ToString());
            // The parameter is bound under the same test as the keyword clause above, so the two
            // must change together.
            if (!string.IsNullOrEmpty(keyString)) scb.AddParam("@KeyString", SqlDbType.VarChar, "%" + keyString + "%");

            return DataProvider.Instance.GetTable(scb.SqlCommand, _TableName);
        }


      

     
    }
    
}
