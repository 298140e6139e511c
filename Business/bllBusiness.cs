/*
 * Business-layer logic for a document made of a summary row, detail rows and package rows,
 * covering loading, creating, approving, saving, reporting, querying and logging. Most methods
 * build a fresh dalBusiness for Loginer.CurrentUser and forward to it, so the class keeps no
 * data-access state beyond the inherited fields it sets (_CurrentBusiness, _CurrentFormName, key
 * and table names) and its stock flag. A typical edit loads a DataSet with GetBusinessByKey using
 * resetCurrent true, adds a row with NewBusiness, then hands the result of CreateSaveData to Save.
 * The default warehouse is shared through Config.ini under Option/DefaultWarehouse: NewBusiness
 * reads it, and CreateSaveData writes back the last non-empty warehouse saved.
 */
using System;
using System.Text;
using System.Data;
using Common;
using Core.Interfaces;
using Models;
using Server.DataAccess;
using Core.BLL_Base;
using System.Runtime.InteropServices;

namespace Business
{
    public class bllBusiness : bllBaseBusiness, ISelectBusinessDetailable
    {
        /// <summary>
        /// 添加对库存有影响标记
        /// </summary>
        protected int _IsAddStock = 0;

        #region 初始化
        public bllBusiness(string CurrentFormName,int IsAddStock)
        {
            // Key and summary table names come from tb_Business so base-class helpers such as
            // DoCreateTempData target the summary table.
            this._KeyFieldName = tb_Business.__KeyName;
            this._SummaryTableName = tb_Business.__TableName;
            this._CurrentFormName = CurrentFormName;
            this._IsAddStock = IsAddStock;
        }
        #endregion

        #region 业务方法
        /// <summary>
        /// 获取编辑的数据
        /// </summary>
        /// <param name="keyValue"></param>
        /// <param name="resetCurrent"></param>
        /// <returns></returns>
        public override System.Data.DataSet GetBusinessByKey(string keyValue, bool resetCurrent)
        {
            DataSet dataSet = new dalBusiness(Loginer.CurrentUser).GetBusinessByKey(keyValue);
            // Numeric defaults are applied before caching, so callers and the cached
            // _CurrentBusiness see the same adjusted DataSet.
            SetNumericDefaultValue(dataSet);
            // WriteLog passes false here, so re-reading the stored copy for comparison does not
            // replace the DataSet being edited.
            if (resetCurrent) this._CurrentBusiness = dataSet;
            return dataSet;
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="keyValue"></param>
        /// <returns></returns>
        public override bool Delete(string keyValue)
        {
            return new dalBusiness(Loginer.CurrentUser).Delete(keyValue);
        }

        /// <summary>
        /// 检查单号是否已被占用
        /// </summary>
        /// <param name="keyValue"></param>
        /// <returns></returns>
        public bool CheckNoExists(string keyValue)
        {
            return new dalBusiness(Loginer.CurrentUser).CheckNoExists(keyValue);
        }

        /// <summary>
        /// 生成新的业务
        /// </summary>
        public override void NewBusiness()
        {
            // Requires _CurrentBusiness to be loaded already and to contain the summary table;
            // otherwise this lookup fails.
            DataTable dt = this._CurrentBusiness.Tables[tb_Business.__TableName];

            // Add with no values creates a row with column defaults and appends it, and the fields
            // below then fill it in.
            DataRow dr = dt.Rows.Add();
            dr[tb_Business.HappenDay] = DateTime.Today;
            // Placeholder text stands in for the document number until the data layer assigns a
            // real one.
            dr[tb_Business.OrderID] = "*自动生成*"; //业务单号
            dr[tb_Business.VerNo] = "01";
            dr[tb_Business.CreatedBy] = Loginer.CurrentUser.UserID;
            dr[tb_Business.CreationDate] = DateTime.Now;
            dr[tb_Business.LastUpdatedBy] = Loginer.CurrentUser.UserID;
            dr[tb_Business.LastUpdateDate] = DateTime.Now;
            dr[tb_Business.PersonID] = Loginer.CurrentUser.PersonID;
            dr[tb_Business.AppFlag] = "N";
            dr[tb_Business.IsAddStock] = this._IsAddStock;

            IniFile myIni = new IniFile(System.Windows.Forms.Application.StartupPath + "\\Config.ini");

            //添加默认仓库
            if (("," + Loginer.CurrentUser.Warehouses + ",").IndexOf("," + myIni.IniReadValue("Option", "DefaultWarehouse") + ",") > -1 || Loginer.CurrentUser.IsAdmin())
                dr[tb_Business.WarehouseID] = myIni.IniReadValue("Option", "DefaultWarehouse");
            else//如果不是默认仓库，则设置到用户权限首位上
            {
                // Example: Warehouses "W2,W5" with a default not in the list gives "W2". An empty
                // Warehouses string splits to one empty entry, so no warehouse is set.
                string[] arrayWarehouse = Loginer.CurrentUser.Warehouses.Split(',');
                if (arrayWarehouse[0] != "") dr[tb_Business.WarehouseID] = arrayWarehouse[0];
            }
        }

        /// <summary>
        /// 审核单据
        /// </summary>
        /// <param name="summaryRow">业务主表记录</param>
        /// <returns>返回审核结果</returns>
        public override string ApprovalBusiness(DataRow summaryRow)
        {
            string orderID = ConvertEx.ToString(summaryRow[tb_Business.OrderID]);
            // The data layer receives the approval flag "Y", the user and the current time, and
            // returns a message string.
            string result = new dalBusiness(Loginer.CurrentUser).ApprovalBusiness(orderID, "Y", Loginer.CurrentUser.UserID, DateTime.Now);

            // The in-memory row is updated only when the returned message contains the checked
            // text, so the form shows the approval without reloading.
            if (result.IndexOf("成功") > -1)
            {
                summaryRow["AppDate"] = DateTime.Now;
                summaryRow["AppUser"] = Loginer.CurrentUser.UserID;
                summaryRow["AppFlag"] = "Y";
            }
         
            return result;
        }

        /// <summary>
        /// 反审单据
        /// </summary>
        /// <param name="summaryRow">业务主表记录</param>
        /// <returns>返回审核结果</returns>
        public override string UNDOBusiness(DataRow summaryRow)
        {
            string orderID = ConvertEx.ToString(summaryRow[tb_Business.OrderID]);
            string result = new dalBusiness(Loginer.CurrentUser).UNDOBusiness(orderID, "N", Loginer.CurrentUser.UserID, DateTime.Now);

            if (result.IndexOf("成功") > -1)
            {
                // Approval date and user are cleared to DBNull rather than empty values, restoring
                // the unapproved state locally.
                summaryRow["AppDate"] = System.DBNull.Value;
                summaryRow["AppUser"] = System.DBNull.Value;
                summaryRow["AppFlag"] = "N";
            }
            return result;
        }

        /// <summary>
        /// 付款业务
        /// </summary>
        public override string PaymentBusiness(DataRow summaryRow, DataRow resultDataRow)
        {
            return new dalBusiness(Loginer.CurrentUser).PaymentBusiness(summaryRow, resultDataRow);
        }

        public override string AddNewTrader(DataRow Row)
        {
            return new dalBusiness(Loginer.CurrentUser).AddNewTrader(Row);
        }

        /// <summary>
        /// 创建要保存的数据
        /// </summary>
        public override DataSet CreateSaveData(DataSet currentBusiness, UpdateType currentType)
        {
            // Row state is updated before the temp copy is made, so the copy carries the state for
            // this update type.
            UpdateSummaryRowState(this.DataBindRow, currentType);

            DataSet SaveData = DoCreateTempData(currentBusiness, tb_Business.__TableName);
            DataTable dt = SaveData.Tables[0];
            // Only the first summary row is stamped, since this document saves one summary row.
            dt.Rows[0]["LastUpdateDate"] = DateTime.Now;
            dt.Rows[0]["LastUpdatedBy"] = Loginer.CurrentUser.UserID;

            //设置默认的仓库单号
            if (dt.Rows[0][tb_Business.WarehouseID].ToString() != "")
            {
                IniFile myIni = new IniFile(System.Windows.Forms.Application.StartupPath + "\\Config.ini");
                // Stores the saved warehouse as the new default that the next NewBusiness call
                // reads.
                myIni.IniWriteValue("Option", "DefaultWarehouse", dt.Rows[0][tb_Business.WarehouseID].ToString());
            }

            // Copies are required because a DataTable can belong to only one DataSet, and
            // Tables.Add would reject the originals still held by currentBusiness.
            DataTable detailTable = currentBusiness.Tables[tb_BusinessDetail.__TableName].Copy();
            DataTable packageTable = currentBusiness.Tables[tb_BusinessDetail_Package.__TableName].Copy();


            SaveData.Tables.Add(detailTable);
            SaveData.Tables.Add(packageTable);

            return SaveData;
        }

        /// <summary>
        /// 保存业务方法
        /// </summary>
        /// <param name="saveData"></param>
        /// <returns></returns>
        public override SaveResult Save(DataSet saveData)
        {
            // The form name goes with the data so the data layer can apply form-specific save
            // handling.
            return new dalBusiness(Loginer.CurrentUser).Update(saveData, this._CurrentFormName);
        }

        /// <summary>
        /// 获取汇总数据
        /// </summary>
        /// <param name="docNo">销售单号</param>
        /// <param name="docTraderID">往来单位</param>
        /// <param name="WarehouseID">仓库</param>
        /// <param name="personID">业务员</param>
        /// <param name="docDateFrom">业务日期 起始</param>
        /// <param name="docDateTo">业务日期 结束</param>
        /// <returns></returns>
        public DataTable GetSummaryByParam(string docNo, string docTraderID, string WarehouseID, string personID, DateTime docDateFrom, DateTime docDateTo)
        {
            // Each text filter goes through Common.Globals.RemoveInjection with the same argument
            // 20 before reaching the data layer; the date range goes through unchanged.
            return new dalBusiness(Loginer.CurrentUser).GetSummaryByParam(this._CurrentFormName,
                Common.Globals.RemoveInjection(docNo, 20),
                Common.Globals.RemoveInjection(docTraderID, 20),
                Common.Globals.RemoveInjection(WarehouseID, 20),
                Common.Globals.RemoveInjection(personID, 20), docDateFrom, docDateTo);
        }

        /// <summary>
        /// 获取汇总数据
        /// </summary>
        /// <param name="docNos">多个单号</param>
        /// <returns></returns>
        public DataTable GetSummaryByParam(string docNos)
        {
            // The whole multi-number string is passed through RemoveInjection as one value.
            return new dalBusiness(Loginer.CurrentUser).GetSummaryByParam(this._CurrentFormName, Common.Globals.RemoveInjection(docNos, 20));
        }

        /// <summary>
        /// Exposes the form name given to the constructor, the same value used by Save and
        /// GetSummaryByParam.
        /// </summary>
        public string CurrentFormName
        {
            get { return _CurrentFormName; }
        }

        public DataTable BusinessNameList 
        {
            // Served from the shared data-dictionary cache instead of a new query.
            get { return DataDictCache.Cache.OrderType; }
        }

        #endregion

        #region 报表方法

        /// <summary>
        /// 根据业务单号获取报表数据
        /// </summary>
        /// <param name="OrderID">业务单号</param>
        /// <returns></returns>
        public DataSet GetReportData(string OrderID)
        {
            return new dalBusiness(Loginer.CurrentUser).GetReportData(OrderID);
        }

        /// <summary>
        /// 根据业务单号获取条码打印数据
        /// </summary>
        /// <param name="OrderID">业务单号</param>
        /// <returns></returns>
        public DataSet GetBarcodeData(string OrderID)
        {
            return new dalBusiness(Loginer.CurrentUser).GetBarcodeData(OrderID);
        }
        #endregion

       

        #region 写入日志

        /// <summary>
        /// 写入日志
        /// </summary>
        public override void WriteLog()
        {
            // Uses the order number of the first bound row to re-read the stored version for
            // comparison.
            string OrderID = this.DataBinder.Rows[0][tb_Business.OrderID].ToString();
            DataSet originalData = GetBusinessByKey(OrderID, false);
            // CreateSaveData has side effects here too: it updates row state, stamps the update
            // fields and may rewrite the default warehouse in Config.ini.
            DataSet changeData = CreateSaveData(this.CurrentBusiness, UpdateType.Modify);

            WriteLog(originalData, changeData);
        }

        /// <summary>
        /// 写入日志
        /// </summary>
        public override void WriteLog(DataTable original, DataTable changes)
        {

        }

        /// <summary>
        /// 写入日志
        /// </summary>
        public override void WriteLog(DataSet original, DataSet changes)
        {
            try
            {
                // A single dashless upper-case GUID ties the summary and detail log entries of one
                // save together.
                string guid = Guid.NewGuid().ToString().Replace("-", "").ToUpper();
                Core.Log.SystemLog.WriteLog(guid, original.Tables[0], changes.Tables[0], tb_Business.__TableName, tb_Business.__KeyName, true);
                // Table index 1 is the detail table, following the order used by CreateSaveData
                // and the loaded DataSet.
                Core.Log.SystemLog.WriteLog(guid, original.Tables[1], changes.Tables[1], tb_BusinessDetail.__TableName, tb_BusinessDetail.__KeyName, false);
            }
            catch
            {
                // Logging failures are reported as a warning and swallowed, so they do not
                // interrupt the caller.
                Common.Msg.Warning("写入日志发生错误！");
            }
        }
        #endregion

        #region ISelectBusinessDetailable 成员方法

        /// <summary>
        /// 查询业务主表
        /// </summary>
        /// <param name="content">查询内容</param>
        /// <param name="CurrentBusinessFormName">业务窗体名称</param>
        /// <returns></returns>
        public DataTable SelectBusiness(string content, string CurrentBusinessFormName)
        {
            // Search text and form name are handed to the data layer unchanged.
            return new dalBusiness(Loginer.CurrentUser).SelectBusiness(content, CurrentBusinessFormName);
        }

        /// <summary>
        /// 根据ID查询具体业务
        /// </summary>
        /// <param name="OrderID">业务单号</param>
        /// <returns></returns>
        public DataTable SelectBusinessDetail(String OrderID)
        {
            return new dalBusiness(Loginer.CurrentUser).SelectBusinessDetail(OrderID);
        }

        #endregion

        #region QueryBySql 带参数的查询
        /// <summary>
        /// Sql查询
        /// </summary>
        /// <param name="tempSql"></param>
        /// <returns></returns>
        public DataTable QueryBySql(string tempSql)
        {
            // The SQL text is passed to the data layer as given.
            return new dalBusiness(Loginer.CurrentUser).QueryBySql(tempSql);
        }
        /// <summary>
        /// 带参数的Sql查询
        /// </summary>
        /// <param name="sb">Sql语句</param>
        /// <returns></returns>
        public DataTable QueryBySql(System.Text.StringBuilder sb)
        {
            // This overload passes the built statement as a StringBuilder for the data layer to
            // run.
            return new dalBusiness(Loginer.CurrentUser).QueryBySql(sb);
        }
        #endregion
    }


    /// <summary>
    /// Sequential layout keeps the field in declared order when the struct is marshalled.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct HICON__
    {
        public int unused;
    }
}
