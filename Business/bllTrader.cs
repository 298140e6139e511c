/*
 * Trader data-dictionary logic set up like the goods class. The constructor binds the key, table
 * name, logging and a dalTrader, the cache methods scan or extend the cached trader table, and the
 * summary query passes its filters to the data layer.
 */
using System;
using System.Data;


using Core.BLL_Base;
using Core.DAL_Base;

using Server.DataAccess;

using Models;
using Common;

namespace Business
{
    /// <summary>
    /// 客商(供应商和客户) 资料
    /// </summary>
    public class bllTrader : bllBaseDataDict
    {
        public bllTrader() {
            _KeyFieldName = tb_Trader.__KeyName;
            _SummaryTableName = tb_Trader.__TableName;
            _WriteDataLog = true;
            _DAL = new dalTrader(Loginer.CurrentUser);
        }

        /// <summary>
        /// 是否是一个存在的编码，(如果是另存为，则传入""/null)
        /// 如为修改，则在缓存中除去原来的编码再检查存在性
        /// </summary>
        public override bool CheckNoExistsInCache(string keyValue) {
            // Scans every cached row for an exact text match on the key column; a missing cache
            // table makes dt null and throws.
            DataTable dt = DataDictCache.Cache.GetCacheTableData(_SummaryTableName);

            for (int i = 0; i <= dt.Rows.Count - 1; i++) {
                if (dt.Rows[i][_KeyFieldName].ToString() == keyValue) return true;
            }

            return false;
        }

        /// <summary>
        /// Adds the imported row's values as a new row in the cached table, if that table is
        /// cached.
        /// </summary>
        public override void UpdateCacheByImport(DataRow newlyRow) {
            DataTable dt = DataDictCache.Cache.GetCacheTableData(_SummaryTableName);

            if (dt != null) {
                DataRow row = dt.NewRow();
                DataConverter.ReplaceDataRowChanges(newlyRow, row);

                dt.Rows.Add(row);
            }
        }


        /// <summary>
        /// futureBirthdayByDay goes to the data layer together with the date range. The result then
        /// gets SetDefault and, when resetCurrent is true, becomes the current summary table.
        /// </summary>
        public DataTable GetSummaryDataByAttributeCodes(string keyString, int futureBirthdayByDay, DateTime docDateFrom, DateTime docDateTo, string AttributeCode, bool resetCurrent) {
            DataTable dt = (_DAL as dalTrader).GetSummaryDataByAttributeCodes(keyString, futureBirthdayByDay, docDateFrom, docDateTo, AttributeCode);

            SetDefault(dt);
            if (resetCurrent) _SummaryTable = dt;
            return dt;
        }
    }
}
