/*
 * Business object for the log table. It points the base data-dictionary logic at the log's key and
 * table and routes queries through the log data access layer, with data logging switched on.
 */
using System;
using System.Data;

using Core.Common;
using Core.BLL_Base;
using Models;
using Server.DataAccess;

namespace Business
{
    public class bllLog : bllBaseDataDict
    {
        public bllLog()
            : base()
        {
            _KeyFieldName = tb_Log.__KeyName;
            _SummaryTableName = tb_Log.__TableName;
            _WriteDataLog = true;
            _DAL = new dalLog(Common.Loginer.CurrentUser);
        }

        public DataTable GetSummaryDataByLog(string KeyString, string UserID, DateTime docDateFrom, DateTime docDateTo, bool resetCurrent)
        {
            // The data layer filters by keyword, user and date range. SetDefault then runs on the
            // result, and the table replaces the cached summary only when resetCurrent is true.
            DataTable tb = (_DAL as dalLog).GetSummaryDataByLog(KeyString, UserID, docDateFrom, docDateTo);
            this.SetDefault(tb);

            if (resetCurrent)
                _SummaryTable = tb;
            return tb;

        }  
    }


}
