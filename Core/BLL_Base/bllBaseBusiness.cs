using System;
using System.Data;
using Common;
using Core.DAL_Base;
using Models;

namespace Core.BLL_Base
{
    /// <summary>
    /// 单据的业务逻辑基类. CurrentBusiness is the open document (the summary table
    /// _SummaryTableName with its detail tables); DataBinder is its summary table, DataBindRow
    /// the one summary row.
    /// </summary>
    public abstract class bllBaseBusiness : bllBase
    {
        protected string _KeyFieldName;
        protected string _SummaryTableName;
        protected string _CurrentFormName;
        protected DataSet _CurrentBusiness;

        public string KeyFieldName { get { return _KeyFieldName; } }
        public string SummaryTableName { get { return _SummaryTableName; } }
        public DataSet CurrentBusiness { get { return _CurrentBusiness; } }
        public DataTable DataBinder { get { return _CurrentBusiness == null ? null : _CurrentBusiness.Tables[_SummaryTableName]; } }
        public DataRow DataBindRow { get { DataTable dt = DataBinder; return dt == null || dt.Rows.Count == 0 ? null : dt.Rows[0]; } }

        /// <summary>New rows get 0 in numeric columns; identity keys (isid) stay empty for the database to fill.</summary>
        protected void SetNumericDefaultValue(DataSet ds)
        {
            foreach (DataTable table in ds.Tables)
                foreach (DataColumn col in table.Columns)
                {
                    if (col.AutoIncrement || col.Expression != "" || string.Equals(col.ColumnName, "isid", StringComparison.OrdinalIgnoreCase)) continue;
                    if (col.DataType == typeof(decimal) || col.DataType == typeof(int) || col.DataType == typeof(double) || col.DataType == typeof(short) || col.DataType == typeof(long))
                        col.DefaultValue = 0;
                }
        }

        /// <summary>An unchanged summary row is marked Added (Add) or Modified (Modify) so its copy is saved that way.</summary>
        protected void UpdateSummaryRowState(DataRow row, UpdateType updateType)
        {
            if (row == null || row.RowState != DataRowState.Unchanged) return;
            if (updateType == UpdateType.Add) row.SetAdded();
            else if (updateType == UpdateType.Modify) row.SetModified();
        }

        /// <summary>A new DataSet holding only a copy of the summary table (不复制从表).</summary>
        protected DataSet DoCreateTempData(DataSet currentBusiness, string summaryTableName)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(currentBusiness.Tables[summaryTableName].Copy());
            return ds;
        }

        public abstract DataSet GetBusinessByKey(string keyValue, bool resetCurrent);

        public virtual bool Delete(string keyValue)
        {
            return false;
        }

        public virtual void NewBusiness()
        {
        }

        public virtual string ApprovalBusiness(DataRow summaryRow)
        {
            return "";
        }

        public virtual string UNDOBusiness(DataRow summaryRow)
        {
            return "";
        }

        public virtual string PaymentBusiness(DataRow summaryRow, DataRow resultDataRow)
        {
            return "";
        }

        public virtual string AddNewTrader(DataRow row)
        {
            return "";
        }

        public abstract DataSet CreateSaveData(DataSet currentBusiness, UpdateType currentType);

        public abstract SaveResult Save(DataSet saveData);

        public virtual void WriteLog()
        {
        }

        public virtual void WriteLog(DataTable original, DataTable changes)
        {
        }

        public virtual void WriteLog(DataSet original, DataSet changes)
        {
        }

        public virtual void NotifyUser()
        {
        }

        /// <summary>Saves the added, changed and deleted tb_AttachFile rows (DocID already set) in one transaction.</summary>
        public virtual void SaveAttachedFile(DataTable files)
        {
            new dalAttachFile().Update(files);
        }

        /// <summary>tb_AttachFile through its own generator: the document dals have no model for it.</summary>
        private class dalAttachFile : dalBaseDataDict
        {
            public dalAttachFile()
                : base(Loginer.CurrentUser)
            {
                _KeyName = tb_AttachFile.__KeyName;
                _TableName = tb_AttachFile.__TableName;
                _ModelType = typeof(tb_AttachFile);
            }
        }
    }

    public abstract class bllBasePOS : bllBaseBusiness
    {
    }
}
