/*
 * A do-nothing data dictionary. Each override returns at once: Update and Delete report success,
 * CheckNoExists reports no existing key, reads return new empty tables, and CreateDataBinder binds
 * nothing.
 */
using System.Data;


using Core.BLL_Base;
using Core.DAL_Base;

using Server.DataAccess;

using Models;
using Common;

namespace Business
{
    public class bllNullObjectDataDict : bllBaseDataDict
    {
        public override bool CheckNoExists(string keyValue) {
            return false;
        }

        public override void CreateDataBinder(DataRow sourceRow) {
            return;
        }

        public override bool Delete(string keyValue) {
            return true;
        }

        public override DataTable GetDataByKey(string keyValue) {
            return new DataTable();
        }

        public override DataTable GetSummaryData(bool resetCurrent) {
            return new DataTable();
        }

        public override bool Update(UpdateType updateType) {
            return true;
        }
    }
}
