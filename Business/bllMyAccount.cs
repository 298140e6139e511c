/*
 * Business object for the account table. It configures the base data-dictionary logic with the
 * account key and table, and adds a search by account ID and name.
 */
using System.Data;

using Core.Common;
using Core.BLL_Base;
using Models;
using Server.DataAccess;

namespace Business
{
    public class bllMyAccount : bllBaseDataDict
    {
        public bllMyAccount()
            : base()
        {
            _KeyFieldName = tb_MyAccount.__KeyName;
            _SummaryTableName = tb_MyAccount.__TableName;
            _WriteDataLog = true;
            _DAL = new dalMyAccount(Common.Loginer.CurrentUser);
        }
        public DataTable SearchBy(string AccountID, string AccountName, bool resetCurrent)
        {
            DataTable tb = (_DAL as dalMyAccount).SearchBy(AccountID, AccountName);
            // _SummaryTable is assigned before SetDefault, but it is the same table object, so the
            // cached summary still receives the defaults.
            if (resetCurrent)
                _SummaryTable = tb;
            this.SetDefault(tb);

            return tb;
        }
    }
}
