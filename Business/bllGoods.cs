/*
 * Goods data-dictionary logic. The constructor gives the base class the key field, the table name,
 * change logging and a dalGoods. The other methods either pass queries to that data layer or work
 * on the shared dictionary cache for the goods table.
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
    /// 货品资料
    /// </summary>
    public class bllGoods : bllBaseDataDict
    {
        public bllGoods() {
            _KeyFieldName = tb_Goods.__KeyName;
            _SummaryTableName = tb_Goods.__TableName;
            _WriteDataLog = true;
            _DAL = new dalGoods(Loginer.CurrentUser);
        }

        /// <summary>
        /// The data layer's result gets defaults from SetDefault. With resetCurrent true, it also
        /// replaces the base class's current summary table.
        /// </summary>
        public DataTable GetSummaryDataByAttributeCodes(string keyString, DateTime docDateFrom, DateTime docDateTo, string Attribute, bool resetCurrent) {
            DataTable dt = (_DAL as dalGoods).GetSummaryDataByAttributeCodes(keyString, docDateFrom, docDateTo, Attribute);

            SetDefault(dt);
            if (resetCurrent) _SummaryTable = dt;
            return dt;
        }

        /// <summary>
        /// 是否是一个存在的编码，(如果是另存为，则传入""/null)
        /// 如为修改，则在缓存中除去原来的编码再检查存在性
        /// </summary>
        public override bool CheckNoExistsInCache(string keyValue) {
            // Compares the key column as text with keyValue across every cached row. The match is
            // exact and case-sensitive, and a table missing from the cache makes dt null, which
            // throws here.
            DataTable dt = DataDictCache.Cache.GetCacheTableData(_SummaryTableName);

            for (int i = 0; i <= dt.Rows.Count - 1; i++) {
                if (dt.Rows[i][_KeyFieldName].ToString() == keyValue) return true;
            }

            return false;
        }

        /// <summary>
        /// Appends a new cache row filled from the imported row, so later cache checks see the new
        /// key. Nothing happens when the table is not cached.
        /// </summary>
        public override void UpdateCacheByImport(DataRow newlyRow) {
            DataTable dt = DataDictCache.Cache.GetCacheTableData(_SummaryTableName);

            if (dt != null) {
                DataRow row = dt.NewRow();
                DataConverter.ReplaceDataRowChanges(newlyRow, row);

                dt.Rows.Add(row);
            }
        }

        public DataTable GetGoodsByAttributeCodes(string attributeCodes, bool nameWithCode) {
            return (_DAL as dalGoods).GetGoodsByAttributeCodes(attributeCodes, nameWithCode);
        }

        public DataTable GetProductCategory() {
            return (_DAL as dalGoods).GetProductCategory();
        }

        public DataTable GetSummaryByCategory(string category, bool kk) {
            return null;
        }
    }
}
