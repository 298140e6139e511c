/*
 * Thin static entry points for shared lookups, backups, stock and balance searches, and system
 * options. Most methods forward their arguments straight to static `dalCommonService` methods and
 * return the resulting `DataTable` unchanged. The module list, backup and restore instead build a
 * `dalCommonService` for `Loginer.CurrentUser`. The field picker builds its SQL text here and runs
 * it through `DataProvider.Instance`. The data dictionary goes through `dalBaseDataDict`.
 */
using System;
using Common;
using Server.DataAccess;
using System.Data;
using Core.DAL_Base;

namespace Business
{
    public class CommonData
    {
        public static DataTable GetModules()
        {
            dalCommonService service = new dalCommonService(Loginer.CurrentUser);
            return service.GetModules();
        }

        public static DataTable GetTableFieldsDef(string tableName, bool onlyDisplayField)
        {
            // The flag maps inversely: true sends "N" and false sends "Y" as the procedure's
            // second argument.
            string onlyDisplayFieldStr = onlyDisplayField ? "N" : "Y";
            // Doubling each single quote keeps the name inside its quoted SQL literal, so O'Item
            // becomes 'O''Item'. A null name concatenates as empty text, giving ''.
            string safeTableName = tableName == null ? null : tableName.Replace("'", "''");
            // The result is a plain text call such as sp_sys_GetTableFieldsForPicker
            // 'tb_Account','N' and is returned as a table named "Fields".
            string strSql = "sp_sys_GetTableFieldsForPicker '" + safeTableName + "','" + onlyDisplayFieldStr + "' ";
            return DataProvider.Instance.GetTable(strSql, "Fields");
        }

        public static DataTable GetDataDict(string tableName)
        {
            // A new data-dictionary accessor is created per call for the given table, so nothing
            // is cached here.
            return new dalBaseDataDict(Loginer.CurrentUser, tableName).GetSummaryData();
        }

        public static bool BackupDatabase(string BKPATH)
        {
            dalCommonService service = new dalCommonService(Loginer.CurrentUser);
            service.BackupDatabase(BKPATH);          
            // True is returned whenever the backup call comes back; any exception from it
            // propagates to the caller instead of producing false.
            return true;
        }

        public static bool RestoreDatabase(string BKFILE)
        {
            dalCommonService service = new dalCommonService(Loginer.CurrentUser);
            service.RestoreDatabase(BKFILE);
            // As with backup, success is assumed once the restore call returns without throwing.
            return true;
        }

        public static DataTable SearchStock(string WarehouseID, string TraderID, string UserID)
        {
            return dalCommonService.SearchStock(WarehouseID, TraderID, UserID);
        }

        public static DataTable SearchOutstanding(string outstandingType, string customer, DateTime dateFrom, DateTime dateTo, string invoiceNo)
        {
            return dalCommonService.SearchOutstanding(outstandingType, customer, dateFrom, dateTo, invoiceNo);
        }

        public static DataTable QueryBusinessDetail(string invoiceNo, string customer, DateTime dateFrom, DateTime dateTo, string outstandingType)
        {
            return dalCommonService.QueryBusinessDetail(invoiceNo, customer, dateFrom, dateTo, outstandingType);
        }

        public static DataTable QueryBusinessSubByTrader(string invoiceNo, string customer, DateTime dateFrom, DateTime dateTo, string outstandingType)
        {
            return dalCommonService.QueryBusinessSubByTrader(invoiceNo, customer, dateFrom, dateTo, outstandingType);
        }

        public static DataTable GetBalanceByDays(DateTime DateFrom, DateTime DateTo, string goodsid, string warehouses)
        {
            return dalCommonService.GetBalanceByDays(DateFrom, DateTo, goodsid, warehouses);
        }

        public static DataTable GetStatementByMyAccount(DateTime dateFrom, DateTime dateTo, string account)
        {
            return dalCommonService.GetStatementByMyAccount(dateFrom, dateTo, account);
        }

        public static DataTable GetDeposits(string OrderID)
        {
            return dalCommonService.GetDeposits(OrderID);
        }

        public static DataTable GetSysOptions()
        {
            return dalCommonService.GetSysOptions();
        }

        public static bool SaveSysOptions(DataTable data)
        {
            // Unlike backup and restore, the result here comes from the data layer's own boolean.
            return dalCommonService.SaveSysOptions(data);
        }
    }
}
