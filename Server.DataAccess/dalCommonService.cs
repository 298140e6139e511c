using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Common;
using Core.DAL_Base;
using Models;

namespace Server.DataAccess
{
    /// <summary>
    /// 公共服务: modules, database backup and restore, the stock, outstanding, detail and account
    /// queries, and the system options. Dates are compared as yyyyMMdd (Convert(varchar,x,112)).
    /// </summary>
    public class dalCommonService : dalBase
    {
        public dalCommonService(Loginer loginer)
            : base(loginer)
        {
        }

        public DataTable GetModules()
        {
            return DataProvider.Instance.GetTable("SELECT * FROM tb_MyModules ORDER BY Sort", tb_MyModules.__TableName);
        }

        /// <summary>
        /// The name comes from the configured connection string, not from the caller, and is
        /// bracketed as an identifier in the BACKUP and RESTORE text.
        /// </summary>
        private static string DatabaseName
        {
            get { return new SqlConnectionStringBuilder(SystemConfig.CurrentConfig.ConnectionString).InitialCatalog; }
        }

        /// <summary>BACKUP DATABASE to the file path; throws on failure.</summary>
        public void BackupDatabase(string path)
        {
            // The path is resolved by the database server, so it names a location on the server's
            // file system, not the client's.
            SqlCommandBase cmd = SqlBuilder.BuildSqlCommandBase("BACKUP DATABASE [" + DatabaseName + "] TO DISK=@Path");
            cmd.AddParam("@Path", SqlDbType.NVarChar, path);
            DataProvider.Instance.ExecuteNoQuery(cmd.SqlCommand);
        }

        /// <summary>RESTORE DATABASE from the backup file; pooled connections are dropped before and after. Throws on failure.</summary>
        public void RestoreDatabase(string file)
        {
            SqlCommandBase cmd = SqlBuilder.BuildSqlCommandBase("RESTORE DATABASE [" + DatabaseName + "] FROM DISK=@File");
            cmd.AddParam("@File", SqlDbType.NVarChar, file);
            // Idle pooled connections would keep the database in use and block the restore.
            // Clearing again afterwards stops connections opened before the restore from being
            // reused.
            SqlConnection.ClearAllPools();
            DataProvider.Instance.ExecuteNoQuery(cmd.SqlCommand);
            SqlConnection.ClearAllPools();
        }

        /// <summary>
        /// Adds only the parameters whose name occurs in the SQL text, so a caller can pass every
        /// possible filter and skip the ones it left out. Names and values pair by index. All
        /// values go as NVarChar. A name that is a substring of another name present in the text is
        /// added too.
        /// </summary>
        private static SqlCommandBase Command(StringBuilder sql, string[] names, object[] values)
        {
            SqlCommandBase cmd = SqlBuilder.BuildSqlCommandBase(sql.ToString());
            for (int i = 0; i < names.Length; i++)
                if (sql.ToString().Contains(names[i])) cmd.AddParam(names[i], SqlDbType.NVarChar, values[i]);
            return cmd;
        }

        /// <summary>The filters of the document queries on header H: number, trader, date range, number prefix.</summary>
        private static SqlCommandBase DocumentCommand(string select, string tail, string invoiceNo, string customer, DateTime dateFrom, DateTime dateTo, string orderType)
        {
            // "1=1" lets every optional filter start with AND.
            StringBuilder sql = new StringBuilder(select + " WHERE 1=1");
            // The number is matched anywhere in OrderID. The order type at the end is matched only
            // as a prefix.
            if (!string.IsNullOrEmpty(invoiceNo)) sql.Append(" AND H.OrderID LIKE '%'+@InvoiceNo+'%'");
            if (!string.IsNullOrEmpty(customer)) sql.Append(" AND H.TraderID=@TraderID");
            // DateTime.MinValue means no bound. Both sides are yyyyMMdd text, so the time of day
            // drops out and dateTo covers its whole day.
            if (dateFrom > DateTime.MinValue) sql.Append(" AND Convert(varchar,H.HappenDay,112)>=@DateFrom");
            if (dateTo > DateTime.MinValue) sql.Append(" AND Convert(varchar,H.HappenDay,112)<=@DateTo");
            if (!string.IsNullOrEmpty(orderType)) sql.Append(" AND H.OrderID LIKE @OrderType+'%'");
            // The tail (GROUP BY / ORDER BY) must come after the filters. It may be empty.
            sql.Append(" " + tail);
            return Command(sql, new[] { "@InvoiceNo", "@TraderID", "@DateFrom", "@DateTo", "@OrderType" },
                new object[] { invoiceNo, customer, ConvertEx.ToCharYYYYMMDD(dateFrom), ConvertEx.ToCharYYYYMMDD(dateTo), orderType });
        }

        /// <summary>
        /// 库存: quantity per warehouse and goods from the approved documents; traderID filters the
        /// goods' supplier, userID limits a non-administrator to the user's warehouses.
        /// </summary>
        public static DataTable SearchStock(string warehouseID, string traderID, string userID)
        {
            // IsAddStock gives the direction, and rows with 0 are excluded. For example, 10 in at
            // 1 and 3 out at -1 give Qty 7. Only approved documents (AppFlag 'Y') count.
            StringBuilder sql = new StringBuilder("SELECT H.WarehouseID,W.WarehouseName,D.GoodsID,G.GoodsName,G.Specifications,G.Unit,G.Color,SUM(D.Qty*H.IsAddStock) AS Qty" +
                " FROM tb_BusinessDetail D INNER JOIN tb_Business H ON D.OrderID=H.OrderID LEFT JOIN tb_Goods G ON D.GoodsID=G.GoodsID LEFT JOIN tb_Warehouse W ON H.WarehouseID=W.WarehouseID" +
                " WHERE H.AppFlag='Y' AND H.IsAddStock<>0");
            if (!string.IsNullOrEmpty(warehouseID)) sql.Append(" AND H.WarehouseID=@WarehouseID");
            // This filter is on the LEFT-joined goods, so lines whose goods row is missing drop
            // out when it is set.
            if (!string.IsNullOrEmpty(traderID)) sql.Append(" AND G.Supplier=@TraderID");
            string warehouses = null;
            DataTable user = string.IsNullOrEmpty(userID) ? null : dalUser.GetUserDirect(userID);
            // No userID, an unknown user, or an administrator means no warehouse limit.
            if (user != null && user.Rows.Count > 0 && ConvertEx.ToString(user.Rows[0][TUser.FlagAdmin]) != "Y")
            {
                warehouses = ConvertEx.ToString(user.Rows[0][TUser.Warehouses]);
                // Wrapping both sides in commas stops W1 matching W10: ',W1,' is looked for in
                // ',W10,W2,'.
                sql.Append(" AND CHARINDEX(','+H.WarehouseID+',',','+@Warehouses+',')>0");
            }
            sql.Append(" GROUP BY H.WarehouseID,W.WarehouseName,D.GoodsID,G.GoodsName,G.Specifications,G.Unit,G.Color ORDER BY H.WarehouseID,D.GoodsID");
            return DataProvider.Instance.GetTable(Command(sql, new[] { "@WarehouseID", "@TraderID", "@Warehouses" }, new object[] { warehouseID, traderID, warehouses }).SqlCommand, "Stock");
        }

        /// <summary>
        /// 往来对账: the trader's documents and vouchers in the period, each with OrderHeader (the
        /// 2-letter prefix), Amount, PaidAmount, Balance, Integral and Remark. The caller
        /// (CommonData, frmQueryCheckMember) passes the kind first: AR/AP list the documents
        /// and the vouchers, DG/DP only the deposit vouchers of that kind.
        /// </summary>
        public static DataTable SearchOutstanding(string outstandingType, string customer, DateTime dateFrom, DateTime dateTo, string invoiceNo)
        {
            // Only DG and DP are treated as kinds. Any other value, AR or AP alike, gets all
            // vouchers plus all documents.
            bool deposits = outstandingType == "DG" || outstandingType == "DP";
            DataTable result = DataProvider.Instance.GetTable(DocumentCommand(
                "SELECT H.OrderID,H.HappenDay,H.TraderID,SUBSTRING(H.OrderID,1,2) AS OrderHeader,ISNULL(H.Amount,0) AS Amount,ISNULL(SUM(D.Amount),0) AS PaidAmount,ISNULL(H.Amount,0)-ISNULL(SUM(D.Amount),0) AS Balance,ISNULL(SUM(D.Integral),0) AS Integral,H.Remark" +
                " FROM tb_Account H LEFT JOIN tb_AccountDetail D ON H.OrderID=D.OrderID",
                "GROUP BY H.OrderID,H.HappenDay,H.TraderID,H.Amount,H.Remark", invoiceNo, customer, dateFrom, dateTo, deposits ? outstandingType : null).SqlCommand, "Outstanding");
            // The document rows use the same column names, with Integral fixed at 0. Columns not
            // already in the result are ignored.
            if (!deposits)
                result.Merge(DataProvider.Instance.GetTable(DocumentCommand(
                    "SELECT H.OrderID,H.HappenDay,H.TraderID,SUBSTRING(H.OrderID,1,2) AS OrderHeader,ISNULL(H.Amount,0) AS Amount,ISNULL(H.Payment,0) AS PaidAmount,ISNULL(H.Amount,0)-ISNULL(H.Payment,0) AS Balance,0 AS Integral,H.Remark FROM tb_Business H",
                    "", invoiceNo, customer, dateFrom, dateTo, null).SqlCommand, "Outstanding"), false, MissingSchemaAction.Ignore);
            // Neither query is sorted, so the merged rows are ordered here. ToTable returns a new
            // table in this order.
            result.DefaultView.Sort = "HappenDay,OrderID";
            return result.DefaultView.ToTable("Outstanding");
        }

        /// <summary>业务明细: the lines of the documents; outstandingType is a number prefix such as DO.</summary>
        public static DataTable QueryBusinessDetail(string invoiceNo, string customer, DateTime dateFrom, DateTime dateTo, string outstandingType)
        {
            return DataProvider.Instance.GetTable(DocumentCommand(
                "SELECT H.OrderID,H.HappenDay,H.TraderID,T.TraderName,H.WarehouseID,D.GoodsID,G.GoodsName,G.Specifications,G.Unit,D.Qty,D.Price,D.Amount,D.Remark" +
                " FROM tb_BusinessDetail D INNER JOIN tb_Business H ON D.OrderID=H.OrderID LEFT JOIN tb_Goods G ON D.GoodsID=G.GoodsID LEFT JOIN tb_Trader T ON H.TraderID=T.TraderID",
                "ORDER BY H.HappenDay,H.OrderID,D.Queue", invoiceNo, customer, dateFrom, dateTo, outstandingType).SqlCommand, "BusinessDetail");
        }

        /// <summary>业务汇总(按往来单位): documents, quantity, amount, payment and balance per trader.</summary>
        public static DataTable QueryBusinessSubByTrader(string invoiceNo, string customer, DateTime dateFrom, DateTime dateTo, string outstandingType)
        {
            // The query has one row per header, so COUNT(*) is the number of documents per trader.
            // Null quantities and amounts count as 0.
            return DataProvider.Instance.GetTable(DocumentCommand(
                "SELECT H.TraderID,T.TraderName,COUNT(*) AS Times,SUM(ISNULL(H.Qty,0)) AS Qty,SUM(ISNULL(H.Amount,0)) AS Amount,SUM(ISNULL(H.Payment,0)) AS Payment,SUM(ISNULL(H.Amount,0)-ISNULL(H.Payment,0)) AS Balance" +
                " FROM tb_Business H LEFT JOIN tb_Trader T ON H.TraderID=T.TraderID",
                "GROUP BY H.TraderID,T.TraderName ORDER BY H.TraderID", invoiceNo, customer, dateFrom, dateTo, outstandingType).SqlCommand, "BusinessSubByTrader");
        }

        /// <summary>
        /// 进销存(按日期): per warehouse and goods, the stock before dateFrom, the quantities in and
        /// out within the period and the stock at dateTo, from the approved documents.
        /// </summary>
        public static DataTable GetBalanceByDays(DateTime dateFrom, DateTime dateTo, string goodsID, string warehouses)
        {
            // Begin and End are signed by IsAddStock, while In and Out are plain quantities. When
            // IsAddStock is 1 or -1, End = Begin + In - Out. For example, Begin 5, In 10 and Out 3
            // give End 12.
            StringBuilder sql = new StringBuilder("SELECT H.WarehouseID,D.GoodsID,G.GoodsName,G.Specifications,G.Unit," +
                "SUM(CASE WHEN Convert(varchar,H.HappenDay,112)<@DateFrom THEN D.Qty*H.IsAddStock ELSE 0 END) AS BeginQty," +
                "SUM(CASE WHEN Convert(varchar,H.HappenDay,112)>=@DateFrom AND H.IsAddStock>0 THEN D.Qty ELSE 0 END) AS InQty," +
                "SUM(CASE WHEN Convert(varchar,H.HappenDay,112)>=@DateFrom AND H.IsAddStock<0 THEN D.Qty ELSE 0 END) AS OutQty," +
                "SUM(D.Qty*H.IsAddStock) AS EndQty" +
                " FROM tb_BusinessDetail D INNER JOIN tb_Business H ON D.OrderID=H.OrderID LEFT JOIN tb_Goods G ON D.GoodsID=G.GoodsID" +
                " WHERE H.AppFlag='Y' AND Convert(varchar,H.HappenDay,112)<=@DateTo");
            if (!string.IsNullOrEmpty(goodsID)) sql.Append(" AND D.GoodsID=@GoodsID");
            // This is a comma-separated list matched as in SearchStock. An empty list means every
            // warehouse.
            if (!string.IsNullOrEmpty(warehouses)) sql.Append(" AND CHARINDEX(','+H.WarehouseID+',',','+@Warehouses+',')>0");
            sql.Append(" GROUP BY H.WarehouseID,D.GoodsID,G.GoodsName,G.Specifications,G.Unit ORDER BY H.WarehouseID,D.GoodsID");
            return DataProvider.Instance.GetTable(Command(sql, new[] { "@DateFrom", "@DateTo", "@GoodsID", "@Warehouses" },
                new object[] { ConvertEx.ToCharYYYYMMDD(dateFrom), ConvertEx.ToCharYYYYMMDD(dateTo), goodsID, warehouses }).SqlCommand, "BalanceByDays");
        }

        /// <summary>帐户流水: the approved voucher lines of the money account in the period, signed by IsAddMoney.</summary>
        public static DataTable GetStatementByMyAccount(DateTime dateFrom, DateTime dateTo, string account)
        {
            // Unlike the document queries, both date bounds always apply. The amount is signed by
            // IsAddMoney, so the rows sum to the net movement.
            StringBuilder sql = new StringBuilder("SELECT H.OrderID,H.HappenDay,H.TraderID,H.ConnectedID,D.Account,D.PayType,D.Amount*H.IsAddMoney AS Amount,D.Remark" +
                " FROM tb_AccountDetail D INNER JOIN tb_Account H ON D.OrderID=H.OrderID" +
                " WHERE H.AppFlag='Y' AND Convert(varchar,H.HappenDay,112)>=@DateFrom AND Convert(varchar,H.HappenDay,112)<=@DateTo");
            if (!string.IsNullOrEmpty(account)) sql.Append(" AND D.Account=@Account");
            sql.Append(" ORDER BY H.HappenDay,H.OrderID");
            return DataProvider.Instance.GetTable(Command(sql, new[] { "@DateFrom", "@DateTo", "@Account" },
                new object[] { ConvertEx.ToCharYYYYMMDD(dateFrom), ConvertEx.ToCharYYYYMMDD(dateTo), account }).SqlCommand, "Statement");
        }

        /// <summary>订金: the deposit vouchers (DG, DP) connected to the order.</summary>
        public static DataTable GetDeposits(string orderID)
        {
            SqlCommandBase cmd = SqlBuilder.BuildSqlCommandBase("SELECT * FROM tb_Account WHERE ConnectedID=@OrderID AND (OrderID LIKE 'DG%' OR OrderID LIKE 'DP%') ORDER BY HappenDay");
            cmd.AddParam("@OrderID", SqlDbType.NVarChar, orderID);
            return DataProvider.Instance.GetTable(cmd.SqlCommand, tb_Account.__TableName);
        }

        public static DataTable GetSysOptions()
        {
            return DataProvider.Instance.GetTable("SELECT OptionID,EditValue,OptionName FROM tb_SystemOptions", tb_SystemOptions.__TableName);
        }

        /// <summary>Saves the added and changed options by OptionID (update, or insert when missing), in one transaction.</summary>
        public static bool SaveSysOptions(DataTable changes)
        {
            return InTransaction(tran =>
            {
                foreach (DataRow row in changes.Rows)
                {
                    // Unchanged rows are skipped, and so are deleted rows, whose current values
                    // cannot be read.
                    if (row.RowState != DataRowState.Added && row.RowState != DataRowState.Modified) continue;
                    SqlCommand cmd = new SqlCommand("UPDATE tb_SystemOptions SET EditValue=@EditValue,OptionName=@OptionName WHERE OptionID=@OptionID", tran.Connection, tran);
                    cmd.Parameters.Add("@OptionID", SqlDbType.NVarChar).Value = row[tb_SystemOptions.OptionID];
                    cmd.Parameters.Add("@EditValue", SqlDbType.NVarChar).Value = row[tb_SystemOptions.EditValue];
                    // Without an OptionName column, the name is written as NULL on update as well
                    // as on insert.
                    cmd.Parameters.Add("@OptionName", SqlDbType.NVarChar).Value = row.Table.Columns.Contains(tb_SystemOptions.OptionName) ? row[tb_SystemOptions.OptionName] : DBNull.Value;
                    // The update runs first, so an Added row whose OptionID already exists updates
                    // it. Zero affected rows means the option is missing, and the insert reuses
                    // the same parameters.
                    if (cmd.ExecuteNonQuery() > 0) continue;
                    cmd.CommandText = "INSERT INTO tb_SystemOptions (OptionID,EditValue,OptionName) VALUES (@OptionID,@EditValue,@OptionName)";
                    cmd.ExecuteNonQuery();
                }
                return true;
            });
        }
    }
}
