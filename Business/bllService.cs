/*
 * Business object for the service table. It sets up the base data-dictionary logic with the
 * service key, table and data layer, and adds a search by service ID and name.
 */
using System.Data;

using Core.Common;
using Core.BLL_Base;
using Server.DataAccess;
using Models;

namespace Business
{
    public class bllService : bllBaseDataDict
    {

        public bllService()
            : base()

        {
            _KeyFieldName = tb_Service.__KeyName;
            _SummaryTableName = tb_Service.__TableName;
            _WriteDataLog = true;
            _DAL = new dalService(Common.Loginer.CurrentUser);
        }
        public DataTable SearchBy(string ServiceID, string ServiceName, bool resetCurrent)
        {
            // The cast assumes the constructor's dalService is still in _DAL. The result replaces
            // the cached summary only when resetCurrent is true.
            DataTable tb = (_DAL as dalService).SearchBy(ServiceID, ServiceName);
            if (resetCurrent)
                _SummaryTable = tb;
            this.SetDefault(tb);

            return tb;
        }
    }
}
