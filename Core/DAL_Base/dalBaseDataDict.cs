/*
 * Holds the shared transaction and row-saving helpers, and a base for single-table dictionaries
 * with lookups, key generation and the batch that fills the client cache. InTransaction opens a
 * connection and a transaction, and UpdateTables turns each changed row into a command from a
 * generator chosen by table name; dictionary saves and document saves both go through this pair.
 * The dictionary methods build SQL from _TableName and _KeyName with values passed as parameters,
 * and throw when no table name is set. The stock and money queries read approved documents only.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Common;
using Models;
using ORM;

namespace Core.DAL_Base
{
    public abstract class dalBase
    {
        /// <summary>
        /// May be null; PaymentBusiness checks for that before reading UserID.
        /// </summary>
        protected Loginer _Loginer;

        protected dalBase(Loginer loginer)
        {
            _Loginer = loginer;
        }

        /// <summary>Runs every row change of the tables in one transaction, table by table.</summary>
        protected static void UpdateTables(SqlTransaction tran, Func<string, IGenerateSqlCommand> generator, params DataTable[] tables)
        {
            // Tables are applied in the order given and rows in table order; null tables and
            // Unchanged or Detached rows produce no command. Row states are not accepted here, so
            // the tables still show their changes after commit.
            foreach (DataTable table in tables)
            {
                if (table == null) continue;
                // Called once per table with that table's name.
                IGenerateSqlCommand gen = generator(table.TableName);
                foreach (DataRow row in table.Rows)
                {
                    SqlCommand cmd;
                    if (row.RowState == DataRowState.Added) cmd = gen.GetInsertCommand(row);
                    else if (row.RowState == DataRowState.Modified) cmd = gen.GetUpdateCommand(row);
                    else if (row.RowState == DataRowState.Deleted) cmd = gen.GetDeleteCommand(row);
                    else continue;
                    cmd.Connection = tran.Connection;
                    cmd.Transaction = tran;
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>Opens a connection and a transaction, runs the work, commits; rolls back and rethrows on error.</summary>
        protected static T InTransaction<T>(Func<SqlTransaction, T> work)
        {
            using (SqlConnection conn = DataProvider.Instance.CreateConnection())
            {
                conn.Open();
                // The transaction belongs to this connection; the commands built by UpdateTables
                // and DocNoTool are attached to it through tran.Connection.
                SqlTransaction tran = conn.BeginTransaction();
                try
                {
                    // Commit happens only after work returns; an exception from work or from
                    // Commit rolls back and rethrows, and the using block disposes the connection.
                    T result = work(tran);
                    tran.Commit();
                    return result;
                }
                catch
                {
                    tran.Rollback();
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// 数据字典的数据访问基类: one table (_TableName, key _KeyName, model _ModelType).
    /// </summary>
    public class dalBaseDataDict : dalBase
    {
        /// <summary>
        /// Used by every key-based query below; no constructor here sets it.
        /// </summary>
        protected string _KeyName;
        protected string _TableName;
        /// <summary>
        /// The model the default CreateSqlGenerator uses for every table, whatever its name.
        /// </summary>
        protected Type _ModelType;

        public dalBaseDataDict(Loginer loginer)
            : base(loginer)
        {
        }

        public dalBaseDataDict(Loginer loginer, string tableName)
            : base(loginer)
        {
            _TableName = tableName;
        }

        protected virtual IGenerateSqlCommand CreateSqlGenerator(string tableName)
        {
            return new GenerateSqlCmdByTableFields(_ModelType);
        }

        protected void AssertTableName()
        {
            // Every method that builds SQL from _TableName calls this first, so with the first
            // constructor they all throw until _TableName is set.
            if (string.IsNullOrEmpty(_TableName)) throw new Exception("没有指定表名！");
        }

        private SqlCommandBase KeyCommand(string sql, string keyValue)
        {
            SqlCommandBase cmd = SqlBuilder.BuildSqlCommandBase(sql);
            cmd.AddParam("@Key", SqlDbType.NVarChar, keyValue);
            return cmd;
        }

        public virtual DataTable GetSummaryData()
        {
            AssertTableName();
            return DataProvider.Instance.GetTable("SELECT * FROM [" + _TableName + "]", _TableName);
        }

        public virtual DataTable GetDataByKey(string keyValue)
        {
            AssertTableName();
            return DataProvider.Instance.GetTable(KeyCommand("SELECT * FROM [" + _TableName + "] WHERE [" + _KeyName + "]=@Key", keyValue).SqlCommand, _TableName);
        }

        public virtual bool CheckNoExists(string keyValue)
        {
            AssertTableName();
            return Convert.ToInt32(DataProvider.Instance.ExecuteScalar(KeyCommand("SELECT COUNT(*) FROM [" + _TableName + "] WHERE [" + _KeyName + "]=@Key", keyValue).SqlCommand)) > 0;
        }

        /// <summary>The key of another record whose fieldName holds fieldValue, or "".</summary>
        public virtual string CheckOtherFieldsExists(string keyValue, string fieldValue, string fieldName)
        {
            AssertTableName();
            // A null key becomes "", so a record not yet saved is compared with all rows; only the
            // first matching key is returned.
            SqlCommandBase cmd = KeyCommand("SELECT [" + _KeyName + "] FROM [" + _TableName + "] WHERE [" + fieldName + "]=@Value AND [" + _KeyName + "]<>@Key", keyValue ?? "");
            cmd.AddParam("@Value", SqlDbType.NVarChar, fieldValue);
            return ConvertEx.ToString(DataProvider.Instance.ExecuteScalar(cmd.SqlCommand));
        }

        public virtual bool Delete(string keyValue)
        {
            AssertTableName();
            // True when at least one row was removed; a single statement outside any transaction.
            return DataProvider.Instance.ExecuteNoQuery(KeyCommand("DELETE FROM [" + _TableName + "] WHERE [" + _KeyName + "]=@Key", keyValue).SqlCommand) > 0;
        }

        /// <summary>Saves the added, modified and deleted rows of the table in one transaction.</summary>
        public virtual bool Update(DataTable data)
        {
            AssertTableName();
            return InTransaction(tran =>
            {
                UpdateTables(tran, CreateSqlGenerator, data);
                return true;
            });
        }

        /// <summary>The next free key of the form prefix + 4 digits, e.g. "C0001".</summary>
        public virtual string GetAutoKeyValue(string prefix)
        {
            AssertTableName();
            // LIKE with prefix% finds every key starting with the prefix; the part after the
            // prefix is then parsed as a number.
            SqlCommandBase cmd = SqlBuilder.BuildSqlCommandBase("SELECT [" + _KeyName + "] FROM [" + _TableName + "] WHERE [" + _KeyName + "] LIKE @Prefix");
            cmd.AddParam("@Prefix", SqlDbType.NVarChar, prefix + "%");
            int max = 0;
            foreach (DataRow row in DataProvider.Instance.GetTable(cmd.SqlCommand, _TableName).Rows)
            {
                int n;
                // Suffixes that are not integers are skipped. E.g. C0001, C0007 and CX give max 7
                // and so C0008; no keys give C0001; past 9999 the number just grows, since 0000 is
                // only a minimum width.
                if (int.TryParse(row[0].ToString().Substring(prefix.Length), out n) && n > max) max = n;
            }
            return prefix + (max + 1).ToString("0000");
        }

        /// <summary>The cache version of one dictionary table.</summary>
        public DataTable GetDataDictByTableName(string tableName)
        {
            // Every other table is returned as stored.
            if (tableName != tb_Trader.__TableName)
                return DataProvider.Instance.GetTable("SELECT * FROM [" + tableName + "]", tableName);
            // The trader cache shows EnglishName as ContactPerson, and Mobile as Tel when there is one.
            DataTable dt = DataProvider.Instance.GetTable("SELECT *, EnglishName AS ContactPerson FROM tb_Trader", tableName);
            foreach (DataRow row in dt.Rows)
                if (ConvertEx.ToString(row[tb_Trader.Mobile]) != "") row[tb_Trader.Tel] = row[tb_Trader.Mobile];
            // Clears the changes the Tel copy made, so the cached table holds no pending edits.
            dt.AcceptChanges();
            return dt;
        }

        private object Scalar(string sql, params string[] values)
        {
            SqlCommandBase cmd = SqlBuilder.BuildSqlCommandBase(sql);
            // Values map to @P0, @P1 and so on in order; one value may appear several times in the
            // SQL, as @P0 does in GetMoneyBy.
            for (int i = 0; i < values.Length; i++) cmd.AddParam("@P" + i, SqlDbType.NVarChar, values[i]);
            return DataProvider.Instance.ExecuteScalar(cmd.SqlCommand);
        }

        /// <summary>库存: the approved documents' quantities times their IsAddStock.</summary>
        public decimal GetStockBy(string goodsID, string warehouseID)
        {
            // IsAddStock signs each quantity, e.g. 10 on a document with 1 and 3 on one with -1
            // give 7.
            return ConvertEx.ToDecimal(Scalar("SELECT SUM(D.Qty*H.IsAddStock) FROM tb_BusinessDetail D INNER JOIN tb_Business H ON D.OrderID=H.OrderID WHERE H.AppFlag='Y' AND D.GoodsID=@P0 AND H.WarehouseID=@P1", goodsID, warehouseID));
        }

        /// <summary>帐户余额: opening balance plus the approved vouchers' amounts times their IsAddMoney.</summary>
        public decimal GetMoneyBy(string accountID)
        {
            // Both parts are wrapped in ISNULL, so an unknown account or one without approved
            // vouchers counts as 0; the vouchers PaymentBusiness writes are approved with
            // IsAddMoney 1 and count at once.
            return ConvertEx.ToDecimal(Scalar("SELECT ISNULL((SELECT History_Balance FROM tb_MyAccount WHERE AccountID=@P0),0)+ISNULL((SELECT SUM(D.Amount*H.IsAddMoney) FROM tb_AccountDetail D INNER JOIN tb_Account H ON D.OrderID=H.OrderID WHERE H.AppFlag='Y' AND D.Account=@P0),0)", accountID));
        }

        /// <summary>会员积分</summary>
        public int GetIntegralBy(string memberID)
        {
            return ConvertEx.ToInt(Scalar("SELECT Integral FROM tb_Trader WHERE TraderID=@P0", memberID));
        }

        /// <summary>会员储值余额</summary>
        public decimal GetBalanceBy(string memberID)
        {
            return ConvertEx.ToDecimal(Scalar("SELECT Balance FROM tb_Trader WHERE TraderID=@P0", memberID));
        }

        /// <summary>
        /// The dictionaries the cache loads, by position: 0 options, 1 business tables, 2 users,
        /// 3 persons, 4 money accounts, 5 goods, 6 goods categories, 7 pay types, 8 modules,
        /// 9 authority items, 10 services, 11 warehouses.
        /// </summary>
        public DataSet DownloadDicts()
        {
            // One batch of twelve SELECTs; GetDataSet returns one table per result set, so adding
            // or reordering a statement shifts the positions the cache reads. CHARINDEX on the
            // comma-wrapped AttributeCodes matches whole codes, e.g. "Goods,Service" becomes
            // ",Goods,Service," and matches both, so such an item appears in both the goods and
            // the services table.
            string sql = "SELECT * FROM tb_SystemOptions " +
                "SELECT * FROM tb_BusinessTables ORDER BY Sort " +
                "SELECT UserID,UserName,PersonID,FlagAdmin,Email,Discount,HasCostPriceAuthority,Warehouses FROM tb_MyUser " +
                "SELECT * FROM tb_Person " +
                "SELECT * FROM tb_MyAccount " +
                "SELECT GoodsID,GoodsName,ISNULL(Specifications,'-') AS Specifications,ISNULL(Brand,'-') AS Brand,ISNULL(Color,'-') AS Color,ISNULL(TagPrice,0) AS TagPrice,ISNULL(PurchasePrice,0) AS PurchasePrice,ISNULL(WholeSalePrice,0) AS WholeSalePrice,ISNULL(AgentPrice,0) AS AgentPrice,Barcode,Unit,PinYin,IsExchange FROM tb_Goods WHERE CHARINDEX(',Goods,',','+AttributeCodes+',')>0 " +
                "SELECT * FROM tb_GoodsCategory " +
                "SELECT * FROM tb_PayType ORDER BY Sort " +
                "SELECT * FROM tb_MyModules ORDER BY Sort " +
                "SELECT * FROM tb_MyAuthorityItem " +
                "SELECT GoodsID AS ServiceID,GoodsName AS ServiceName,tb_Goods.Remark AS Description,ISNULL(TagPrice,0) AS TagPrice,ISNULL(MemberPrice,0) AS MemberPrice,Unit,PinYin,Barcode,IsExchange FROM tb_Goods WHERE CHARINDEX(',Service,',','+AttributeCodes+',')>0 " +
                "SELECT * FROM tb_Warehouse";
            return DataProvider.Instance.GetDataSet(new SqlCommand(sql));
        }
    }
}
