/*
 * Data-dictionary logic for goods categories, with data-change logging switched on. The
 * constructor binds a `dalGoodsCategory` accessor that `SearchBy` relies on by casting `_DAL`.
 * Imported rows are mirrored into the in-memory dictionary cache when that table is cached.
 */
using System.Data;
using Common;
using Core.BLL_Base;
using Core.DAL_Base;
using Core.Log;
using Models;
using Server.DataAccess;

namespace Business
{
    /// <summary>
    /// 业务逻辑
    /// </summary>
    public class bllGoodsCategory : bllBaseDataDict
    {
        public bllGoodsCategory()
        {
            _KeyFieldName = tb_GoodsCategory.__KeyName;
            _SummaryTableName = tb_GoodsCategory.__TableName;
            _WriteDataLog = true;

            _DAL = new dalGoodsCategory(Loginer.CurrentUser); 
        }



        public DataTable SearchBy(string CategoryName, string ParentId, bool resetCurrent)
        {
            // The cast works because the constructor assigned a `dalGoodsCategory`. Any other
            // `_DAL` type would make this null.
            DataTable resultTable = (_DAL as dalGoodsCategory).SearchBy(CategoryName, ParentId); 

            if (resetCurrent) _SummaryTable = resultTable; 
            
            // Defaults are applied to the fetched result, which becomes the held summary table
            // only when resetCurrent is true.
            SetDefault(resultTable);

            return resultTable;
        }





        #region 重载父类方法

        //导入时回写数据
        public override void UpdateCacheByImport(DataRow newlyRow)
        {
            DataTable cacheTable = DataDictCache.Cache.GetCacheTableData(_SummaryTableName);
            // When the table isn't cached, the import leaves the cache alone.
            if (cacheTable != null)
            {
                DataRow newRow = cacheTable.NewRow();
                // Values are copied into a row made from the cache table's own schema before it is
                // added.
                DataConverter.ReplaceDataRowChanges(newlyRow, newRow);
                cacheTable.Rows.Add(newRow);
            }   
        }       
#endregion
    }
}
