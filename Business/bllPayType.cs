/*
 * Business object for payment types. It wires the base data-dictionary logic to the payment type
 * key, table and data layer, with data logging on.
 */
using Core.Common;
using Core.BLL_Base;
using Models;
using Server.DataAccess;

namespace Business
{
    public class bllPayType : bllBaseDataDict
    {
        public bllPayType()
            : base()
        {
            _KeyFieldName = tb_PayType.__KeyName;
            _SummaryTableName = tb_PayType.__TableName;
            _WriteDataLog = true;
            _DAL = new dalPayType(Common.Loginer.CurrentUser);
        }

    }
}
