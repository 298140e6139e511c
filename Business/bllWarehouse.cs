/*
 * Sets up the shared base-dictionary logic for the warehouse table: its key field, table name,
 * data logging, and a data-access object for the user logged in when this object is constructed.
 */
using Core.BLL_Base;
using Models;
using Server.DataAccess;
using Common;

namespace Business
{
    /// <summary>
    /// 仓库
    /// </summary>
    public class bllWarehouse : bllBaseDataDict
    {
        /// <summary>
        /// 仓库的业务逻辑层
        /// </summary>
        public bllWarehouse()
        {
            _KeyFieldName = tb_Warehouse.__KeyName;
            _SummaryTableName = tb_Warehouse.__TableName;
            _WriteDataLog = true;
            _DAL = new dalWarehouse(Loginer.CurrentUser);
        }
    }
}
