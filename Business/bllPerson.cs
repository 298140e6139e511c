/*
 * Sets up the shared base-dictionary logic for the employee table: its key field, table name, data
 * logging, and a data-access object for the user logged in when this object is constructed.
 */
using Core.BLL_Base;
using Server.DataAccess;
using Models;
using Common;
using Core;

namespace Business
{
    /// <summary>
    /// 员工逻辑层
    /// </summary>
    public class bllPerson : bllBaseDataDict
    {
        /// <summary>
        /// 员工逻辑层
        /// </summary>
        public bllPerson()
        {
            _KeyFieldName = tb_Person.__KeyName;
            _SummaryTableName = tb_Person.__TableName;
            _WriteDataLog = true;
            _DAL = new dalPerson(Loginer.CurrentUser);
        }
    }
}
