/*
 * Business logic for fund-account documents: a summary row in `tb_Account` plus its
 * `tb_AccountDetail` lines. Loading by key fills `_CurrentBusiness`, which `NewBusiness` then
 * appends a fresh summary row to. `CreateSaveData` turns the current data set into a two-table
 * copy, summary then detail, that `Save` hands to `dalAccount` together with the form name.
 * Approval and undo call the data layer and patch the local row only when the returned message
 * signals success. Logging reloads the stored version and compares it table by table with the
 * pending changes.
 */
using System;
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
    /// 资金账户业务逻辑处理
    /// </summary>
    public class bllAccount : bllBaseBusiness, Core.Interfaces.ISelectBusinessDetailable
    {
        /// <summary>
        /// Copied into every new row's IsAddMoney column by `NewBusiness`.
        /// </summary>
        protected int _IsAddMoney = 0;
        public bllAccount(string CurrentFormName,int IsAddMoney)
        {
            _KeyFieldName = tb_Account.__KeyName;
            _SummaryTableName = tb_Account.__TableName;
            _CurrentFormName = CurrentFormName;
            _IsAddMoney = IsAddMoney;
        }

        /// <summary>
        /// 按照指定主键值获取业务数据（直接返回数据集）
        /// </summary>
        /// <param name="keyValue">主键值</param> 
        /// <param name="resetCurrent">是否重置当前业务数据</param>
        /// <returns></returns>
        public override DataSet GetBusinessByKey(string keyValue, bool resetCurrent)
        {
            DataSet resultDS = new dalAccount(Loginer.CurrentUser).GetBusinessByKey(keyValue);
            // Numeric defaults are applied before the data set is kept or returned, so callers
            // never see it without them.
            SetNumericDefaultValue(resultDS);
            // Passing false lets callers such as `WriteLog` read the stored version without
            // replacing the document being edited.
            if (resetCurrent) _CurrentBusiness = resultDS;

            return resultDS;
        }
        #region 删除业务数据（物理删除）

        public override bool Delete(string keyValue)
        {
            return new dalAccount(Loginer.CurrentUser).Delete(keyValue);
        }
        #endregion
           
        /// <summary>
        /// 检查单号是否存在
        /// </summary>
        /// <param name="keyValue"></param>
        /// <returns></returns>
        public bool CheckNoExists(string keyValue)
        {
            return new dalAccount(Loginer.CurrentUser).CheckNoExists(keyValue);
        }
        /// <summary>
        /// 创建一条新的业务记录（用于编辑录入）
        /// </summary>
        public override void NewBusiness()
        {
            // Assumes `_CurrentBusiness` already holds the account table, for example after
            // `GetBusinessByKey` with resetCurrent true; otherwise this line fails.
            DataTable accountTable = _CurrentBusiness.Tables[tb_Account.__TableName];
            DataRow row = accountTable.Rows.Add();
            row[tb_Account.HappenDay] = DateTime.Today;
            row[tb_Account.OrderID] = "*自动生成*";
            // Only the member-recharge form also marks ConnectedID with the same marker text as
            // OrderID.
            if (_CurrentFormName == "frmMemberRecharge")
                row[tb_Account.ConnectedID] = "*自动生成*";
            row[tb_Account.CreatedBy] = Loginer.CurrentUser.UserID;
            row[tb_Account.CreationDate] = DateTime.Now;
            row[tb_Account.LastUpdatedBy] = Loginer.CurrentUser.UserID;
            row[tb_Account.LastUpdateDate] = DateTime.Now;
            row[tb_Account.PersonID] = Loginer.CurrentUser.PersonID;
            // New documents start unapproved; `ApprovalBusiness` later sets this to "Y".
            row[tb_Account.AppFlag] = "N";
            row[tb_Account.IsAddMoney] = _IsAddMoney;
        }
           

        public override string ApprovalBusiness(DataRow summaryRow)
        {
            string OrderId = ConvertEx.ToString(summaryRow[tb_Account.OrderID]);
            string result = (new dalAccount(Loginer.CurrentUser)).ApprovalBusiness(OrderId, "Y", Loginer.CurrentUser.UserID, DateTime.Now);
            // Success is detected only by whether the returned message contains "成功". Any other
            // text leaves the row untouched and is passed back for display.
            if (result.IndexOf("成功") > -1)
            {
                summaryRow["AppDate"] = DateTime.Now;
                summaryRow["AppUser"] = Loginer.CurrentUser.UserID;
                summaryRow["AppFlag"] = "Y";
            }
            return result;
        }

        public override string UNDOBusiness(DataRow summaryRow)
        {
            string OrderId = ConvertEx.ToString(summaryRow[tb_Account.OrderID]);
            string result = (new dalAccount(Loginer.CurrentUser)).UNDOBusiness(OrderId, "N", Loginer.CurrentUser.UserID, DateTime.Now);
            if (result.IndexOf("成功") > -1)
            {
                // Undo reverses approval locally by nulling the approval date and user and
                // resetting the flag to "N".
                summaryRow["AppDate"] = DBNull.Value;
                summaryRow["AppUser"] = DBNull.Value;
                summaryRow["AppFlag"] = "N";
            }
            return result;
        }
        /// <summary>
        /// 创建要保存的数据集
        /// </summary>
        public override DataSet CreateSaveData(DataSet currentBusiness, UpdateType currentType)
        {
            //计算【业务表】中当前行的变化标志
            UpdateSummaryRowState(DataBindRow, currentType);

            //生成业务数据集的副本（不复制从表）
            DataSet savedDS = DoCreateTempData(currentBusiness, tb_Account.__TableName);

            //修改业务表的信息
            DataTable dtSummaryCopy = savedDS.Tables[0];
            // Only the copy's first row is stamped, because the copy holds the single current
            // summary row.
            dtSummaryCopy.Rows[0]["LastUpdateDate"] = DateTime.Now;
            dtSummaryCopy.Rows[0]["LastUpdatedBy"] = Loginer.CurrentUser.UserID;

            //复制从表的信息
            DataTable detailCopy = currentBusiness.Tables[tb_AccountDetail.__TableName].Copy();
            // The detail table is appended after the summary. `WriteLog` relies on this order,
            // reading index 0 as summary and index 1 as detail.
            savedDS.Tables.Add(detailCopy);
            return savedDS;
        }

        public override SaveResult Save(DataSet saveData)
        {
            // The form name goes along so the data layer can tell which kind of account document
            // is being saved.
            return (new dalAccount(Loginer.CurrentUser)).Update(saveData, _CurrentFormName);
        } 

        /// <summary>
        /// 根据提供的参数查询单据清单
        /// </summary>
        /// <param name="docNo"></param>
        /// <param name="docTraderID"></param>
        /// <param name="docDateFrom"></param>
        /// <param name="docDateTo"></param>
        /// <returns></returns>
        public DataTable GetSummaryByParam(string docNo, string docTraderID, DateTime docDateFrom, DateTime docDateTo)
        {
            // Both text filters are passed through `Globals.RemoveInjection` with 20 before the
            // query. The form name scopes the list to this document type.
            return (new dalAccount(Loginer.CurrentUser)).GetSummaryByParam(_CurrentFormName, Globals.RemoveInjection(docNo,20), Globals.RemoveInjection(docTraderID,20), docDateFrom, docDateTo);
        }
        /// <summary>
        /// 窗体名称
        /// </summary>
        public string CurrentFormName
        {
            get { return _CurrentFormName; }
        }
        /// <summary>
        /// 单据类型表
        /// </summary>
        public DataTable BusinessNameList
        {
            get
            {
                return DataDictCache.Cache.OrderType;
            }
        }

        /// <summary>
        /// 查询单据清单
        /// </summary>
        /// <param name="content">单号</param>
        /// <param name="CurrentBusinessFormName"></param>
        /// <returns></returns>
        public DataTable SelectBusiness(string content, string CurrentBusinessFormName)
        {
            return (new dalAccount(Loginer.CurrentUser)).SelectBusiness(content, CurrentBusinessFormName);
        }

        /// <summary>
        /// 查询单据明细
        /// </summary>
        /// <param name="OrderID">单号</param>
        /// <returns></returns>
        public DataTable SelectBusinessDetail(string OrderID)
        {
            return (new dalAccount(Loginer.CurrentUser)).SelectBusinessDetail(OrderID);
        }
        public DataSet GetReportData(string orderID)
        {
            return (new dalAccount(Loginer.CurrentUser)).GetReportData(orderID);
        }
        #region 写日志
        /// <summary>
        /// 保存操作的日志
        /// </summary>
        public override void WriteLog()
        {
            // Uses the first bound row's OrderID as the key for reloading the stored version.
            string orderID = DataBinder.Rows[0][tb_Account.OrderID].ToString();
            DataSet original = GetBusinessByKey(orderID, false);
            // Building the changes also recomputes the summary row's state flag through
            // `CreateSaveData`.
            DataSet changes = CreateSaveData(CurrentBusiness, UpdateType.Modify);
            WriteLog(original, changes);
        }

        public override void WriteLog(DataTable original, DataTable changes)
        {

        }

        public override void WriteLog(DataSet original, DataSet changes)
        {
            try
            {
                // A GUID without dashes, upper-cased into 32 hex characters, is shared by both log
                // calls so summary and detail entries can be grouped.
                string batchId = System.Guid.NewGuid().ToString().Replace("-", "").ToUpper();

                // The final true marks the summary-table entry, while the detail call passes
                // false.
                SystemLog.WriteLog(batchId, 
                    original.Tables[0], 
                    changes.Tables[0], 
                    tb_Account.__TableName, 
                    tb_Account.__KeyName, 
                    true);

                SystemLog.WriteLog(batchId,
                    original.Tables[1],
                    changes.Tables[1], 
                    tb_AccountDetail.__TableName,
                    tb_AccountDetail.__KeyName, false);
            }
            catch
            {
                // Any logging failure is swallowed after a warning, so a save is not undone by a
                // log error.
                Msg.Warning("写入日志发生错误！");
            }
        }
        #endregion
    }
}
