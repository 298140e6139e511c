/*
 * Business object for POS sales documents. It loads a document set by key, builds a new header row
 * from user and Config.ini defaults, approves documents, and assembles header, detail and account
 * tables into one DataSet for the POS data layer to save. NewBusiness expects _CurrentBusiness to
 * be loaded first, since it adds a row to that set's header table. Each database call creates a
 * new dalPOS for the logged-in user.
 */
using System;
using System.Data;

using Core.BLL_Base;
using Core.Common;
using Core.DAL_Base;
using Common;

using Server.DataAccess;
using Models;
using System.Windows.Forms;
using Core.Interfaces;


namespace Business
{
 
    public class bllPOS : bllBasePOS
    {

        public bllPOS(string CurrentFormName) :base()
        {
            _KeyFieldName = Models.tb_Business.__KeyName;
            _SummaryTableName = Models.tb_Business.__TableName;
            _CurrentFormName = CurrentFormName;
                    
        }
        public override DataSet GetBusinessByKey(string keyValue, bool resetCurrent)
        {
            DataSet set = new dalPOS(Common.Loginer.CurrentUser).GetBusinessByKey(keyValue);
            // Numeric defaults are applied before caching, so the cached set and the returned set
            // are the same prepared object.
            this.SetNumericDefaultValue(set);
            if (resetCurrent)
                this._CurrentBusiness = set;
            return set;
        }

        public bool CheckNoExists(string keyValue)
        {
            return new dalPOS(Common.Loginer.CurrentUser).CheckNoExists(keyValue);
        }
       
        public override void NewBusiness()
        {
            DataTable businessTable = this._CurrentBusiness.Tables[tb_Business.__TableName];
            // Adding an empty object array creates a row in which every column not set below keeps
            // its default.
            DataRow row = businessTable.Rows.Add(new object[0]);
            row[tb_Business.HappenDay] = DateTime.Today;
            row[tb_Business.OrderID] = "*自动生成*";
            row[tb_Business.VerNo] = "01";        
            row[tb_Business.CreatedBy] = Loginer.CurrentUser.UserID;
            row[tb_Business.CreationDate] = DateTime.Now;
            row[tb_Business.LastUpdatedBy] = Loginer.CurrentUser.UserID;
            row[tb_Business.LastUpdateDate] = DateTime.Now;
            row[tb_Business.AppFlag] = "N";
            row[tb_Business.IsAddStock] = -1;          
            IniFile InF = new IniFile(Application.StartupPath + @"\Config.ini");
           
            // Wrapping both sides in commas matches whole entries only. With Warehouses "A,B" and
            // default "B", ",A,B," contains ",B,", so B is used. A default of "A" would not match
            // "AB,C". Admins always get the configured default.
            if (("," + Loginer.CurrentUser.Warehouses + ",").IndexOf("," + InF.IniReadValue("Option", "DefaultWarehouse") + ",") > -1 || Loginer.CurrentUser.IsAdmin())
            {
                row[tb_Business.WarehouseID] = InF.IniReadValue("Option", "DefaultWarehouse");
            }
            else
            {
                // If the default is not allowed, the user's first listed warehouse is used. An
                // empty list leaves WarehouseID unset.
                string[] warehouseArr = Loginer.CurrentUser.Warehouses.Split(',');

                if (warehouseArr[0] != "")
                {
                    row[tb_Business.WarehouseID] = warehouseArr[0];
                }
            }

            // A configured default person takes priority over the logged-in user's own person ID.
            if (!string.IsNullOrEmpty(InF.IniReadValue("Option", "DefaultPerson")))
            {
                row[tb_Business.PersonID] = InF.IniReadValue("Option", "DefaultPerson");
            }
            else
            {
                row[tb_Business.PersonID] = Loginer.CurrentUser.PersonID;

            }
        }


        public override string ApprovalBusiness(DataRow summaryRow)
        {
            string orderID = ConvertEx.ToString(summaryRow[tb_Business.OrderID]);
            string result = new dalPOS(Common.Loginer.CurrentUser).ApprovalBusiness(orderID, "Y", Loginer.CurrentUser.UserID, DateTime.Now);
            // Success is detected by the substring 成功 in the data layer's message, and only then
            // is the in-memory row marked approved with the current time and user.
            if (result.IndexOf("成功") > -1)
            {
                summaryRow["AppDate"] = DateTime.Now;
                summaryRow["AppUser"] = Loginer.CurrentUser.UserID;
                summaryRow["AppFlag"] = "Y";
            }
            return result;
        }

        public override DataSet CreateSaveData(DataSet currentBusiness, UpdateType currentType)
        {           
            // The bound row's state is updated for the save type before the temporary copy is
            // made, so the copy carries that state.
            base.UpdateSummaryRowState(base.DataBindRow, currentType);
            // The copied header comes first at index 0. The code assumes it has at least one row.
            DataSet saveData = DoCreateTempData(currentBusiness, tb_Business.__TableName);
            System.Data.DataTable headerTable = saveData.Tables[0];
            headerTable.Rows[0]["LastUpdateDate"] = DateTime.Now;
            headerTable.Rows[0]["LastUpdatedBy"] = Loginer.CurrentUser.UserID;
            // The detail and account tables are copied because a DataTable can belong to only one
            // DataSet. Adding the originals to saveData would throw.
            System.Data.DataTable detailTable = currentBusiness.Tables[tb_BusinessDetail.__TableName].Copy();
            System.Data.DataTable autoBookTable = currentBusiness.Tables[tb_Account.__TableName].Copy();
            System.Data.DataTable autoBookDetailTable = currentBusiness.Tables[tb_AccountDetail.__TableName].Copy();
            saveData.Tables.Add(detailTable);
            saveData.Tables.Add(autoBookTable);
            saveData.Tables.Add(autoBookDetailTable);
           
            return saveData;
        }

      
        public override SaveResult Save(DataSet saveData)
        {
            // The form name is passed along with the data set to the POS data layer's update.
            return new dalPOS(Common.Loginer.CurrentUser).Update(saveData, _CurrentFormName);
        }

        public string CurrentFormName
        {
            get
            {
                return _CurrentFormName;
            }
        }

        public DataSet GetReportData(string OrderID)
        {
            return new dalPOS(Common.Loginer.CurrentUser).GetReportData(OrderID);

        }
      
    }
}
