using System;
using System.Collections.Generic;
using System.Data;
using Common;
using Core.DAL_Base;
using Core.Log;

namespace Core.BLL_Base
{
    public abstract class bllBase
    {
    }

    /// <summary>
    /// 数据字典的业务逻辑基类: one table (_SummaryTableName, key _KeyFieldName) saved through _DAL.
    /// DataBinder is the one-row table of the record being edited.
    /// </summary>
    public class bllBaseDataDict : bllBase
    {
        protected string _KeyFieldName;
        protected string _SummaryTableName;
        protected bool _WriteDataLog;
        protected dalBaseDataDict _DAL;
        protected DataTable _SummaryTable;
        protected DataTable _DataBinder;

        public string KeyFieldName { get { return _KeyFieldName; } }
        public string SummaryTableName { get { return _SummaryTableName; } }
        public DataTable SummaryTable { get { return _SummaryTable; } }
        public DataTable DataBinder { get { return _DataBinder; } }
        public DataRow DataBindRow { get { return _DataBinder == null || _DataBinder.Rows.Count == 0 ? null : _DataBinder.Rows[0]; } }

        /// <summary>New rows get 0 in numeric columns (a trader's Discount 1, full price), the user in CreatedBy/LastUpdatedBy and now in CreationDate.</summary>
        protected void SetDefault(DataTable table)
        {
            if (table == null) return;
            foreach (DataColumn col in table.Columns)
            {
                if (col.AutoIncrement || col.Expression != "" || string.Equals(col.ColumnName, "isid", StringComparison.OrdinalIgnoreCase)) continue;
                if (col.DataType == typeof(decimal) || col.DataType == typeof(int) || col.DataType == typeof(double) || col.DataType == typeof(short) || col.DataType == typeof(long))
                    col.DefaultValue = col.ColumnName == "Discount" && _SummaryTableName == Models.tb_Trader.__TableName ? 1 : 0;
                else if ((col.ColumnName == "CreatedBy" || col.ColumnName == "LastUpdatedBy") && Loginer.CurrentUser != null)
                    col.DefaultValue = Loginer.CurrentUser.UserID;
                else if (col.ColumnName == "CreationDate" && col.DataType == typeof(DateTime))
                    col.DefaultValue = DateTime.Now;
            }
        }

        public virtual bool CheckNoExists(string keyValue)
        {
            return _DAL.CheckNoExists(keyValue);
        }

        /// <summary>Without a cache in this layer the database is asked; bllGoods and bllTrader look in the cache.</summary>
        public virtual bool CheckNoExistsInCache(string keyValue)
        {
            return CheckNoExists(keyValue);
        }

        /// <summary>The key of another record whose fieldName holds fieldValue, or "".</summary>
        public virtual string CheckOtherFieldsExists(string keyValue, string fieldValue, string fieldName)
        {
            return _DAL.CheckOtherFieldsExists(keyValue, fieldValue, fieldName);
        }

        public virtual void UpdateCacheByImport(DataRow newlyRow)
        {
        }

        /// <summary>A new empty record when sourceRow is null, else the full stored record of sourceRow's key.</summary>
        public virtual void CreateDataBinder(DataRow sourceRow)
        {
            _DataBinder = GetDataByKey(sourceRow == null ? null : ConvertEx.ToString(sourceRow[_KeyFieldName]));
            if (sourceRow == null) _DataBinder.Rows.Add(_DataBinder.NewRow());
        }

        public virtual DataTable GetDataByKey(string keyValue)
        {
            DataTable dt = _DAL.GetDataByKey(keyValue);
            SetDefault(dt);
            return dt;
        }

        public virtual DataTable GetSummaryData(bool resetCurrent)
        {
            DataTable dt = _DAL.GetSummaryData();
            SetDefault(dt);
            if (resetCurrent) _SummaryTable = dt;
            return dt;
        }

        public virtual bool Delete(string keyValue)
        {
            if (!_DAL.Delete(keyValue)) return false;
            if (_WriteDataLog) SystemLog.Write(NewLogGuid(), "Delete", true, _SummaryTableName, _KeyFieldName, keyValue, "");
            return true;
        }

        /// <summary>
        /// Saves DataBinder, logs the change when _WriteDataLog, and brings the change into the
        /// summary table (a new row on Add).
        /// </summary>
        public virtual bool Update(UpdateType updateType)
        {
            DataRow row = DataBindRow;
            if (row.RowState == DataRowState.Unchanged)
            {
                if (updateType == UpdateType.Add) row.SetAdded();
                else if (updateType == UpdateType.Modify) row.SetModified();
            }
            DataTable original = row.RowState == DataRowState.Modified ? _DAL.GetDataByKey(ConvertEx.ToString(row[_KeyFieldName, DataRowVersion.Original])) : null;
            if (!_DAL.Update(_DataBinder)) return false;
            if (_WriteDataLog) SystemLog.WriteLog(NewLogGuid(), original, _DataBinder, _SummaryTableName, _KeyFieldName, true);
            _DataBinder.AcceptChanges();

            if (_SummaryTable != null)
            {
                DataRow summaryRow = null;
                foreach (DataRow r in _SummaryTable.Rows)
                    if (r.RowState != DataRowState.Deleted && ConvertEx.ToString(r[_KeyFieldName]) == ConvertEx.ToString(row[_KeyFieldName])) summaryRow = r;
                if (summaryRow == null) summaryRow = _SummaryTable.Rows.Add();
                DataConverter.ReplaceDataRowChanges(row, summaryRow);
                summaryRow.AcceptChanges();
            }
            return true;
        }

        public virtual string GetAutoKeyValue(string prefix)
        {
            return _DAL.GetAutoKeyValue(prefix);
        }

        /// <summary>Names of trader grades that an Excel sheet may hold instead of the number.</summary>
        private static readonly Dictionary<string, int> TraderGradeNames = new Dictionary<string, int>
        {
            { "铁牌会员", 1 }, { "VIP/会员", 1 }, { "供应商", 1024 }, { "零售客户", (int)TraderGradeOptions.零售商 }, { "批发客户", (int)TraderGradeOptions.代理商 },
            { "零售商", (int)TraderGradeOptions.零售商 }, { "代理商", (int)TraderGradeOptions.代理商 }, { "经销商", (int)TraderGradeOptions.经销商 }
        };

        /// <summary>
        /// Inserts the rows whose keys are new (CheckNoExistsInCache), in one transaction; rows
        /// with an empty or known key are skipped. An empty cell keeps the column's default, a grade's
        /// name becomes its value and an in-use 是/否 becomes Y/N. Each inserted row then goes to UpdateCacheByImport.
        /// </summary>
        public virtual bool Import(DataTable data)
        {
            DataTable table = _DAL.GetDataByKey(null);
            SetDefault(table);
            foreach (DataRow source in data.Rows)
            {
                string key = ConvertEx.ToString(source[_KeyFieldName]).Trim();
                if (key == "" || CheckNoExistsInCache(key) || table.Select(_KeyFieldName + "='" + key.Replace("'", "''") + "'").Length > 0) continue;
                DataRow row = table.NewRow();
                foreach (DataColumn col in data.Columns)
                {
                    DataColumn target = table.Columns[col.ColumnName];
                    if (target == null) continue;
                    object value = source[col];
                    int grade;
                    if (target.ColumnName == "TraderGrade" && value is string && !int.TryParse((string)value, out grade))
                        value = TraderGradeNames.TryGetValue(((string)value).Trim(), out grade) ? (object)grade : DBNull.Value;
                    if (target.ColumnName == "InUse" && value is string && (((string)value).Trim() == "是" || ((string)value).Trim() == "否"))
                        value = ((string)value).Trim() == "是" ? "Y" : "N";
                    if (value == DBNull.Value || value is string && target.DataType != typeof(string) && ((string)value).Trim() == "") continue;
                    row[target] = value;
                }
                if (table.Columns.Contains("TraderType") && table.Columns.Contains("TraderGrade") && ConvertEx.ToString(row["TraderType"]) == "")
                {
                    int grade = ConvertEx.ToInt(row["TraderGrade"]);
                    row["TraderType"] = grade == 1024 ? "SPL" : grade >= 2048 ? "CUS" : "VIP";
                }
                table.Rows.Add(row);
            }
            if (table.Rows.Count == 0) return true;
            _DAL.Update(table);
            if (_WriteDataLog) SystemLog.WriteLog(NewLogGuid(), null, table, _SummaryTableName, _KeyFieldName, true);
            table.AcceptChanges();
            foreach (DataRow row in table.Rows) UpdateCacheByImport(row);
            return true;
        }

        /// <summary>32 upper-case hex digits, shared by the log rows of one save.</summary>
        protected static string NewLogGuid()
        {
            return Guid.NewGuid().ToString("N").ToUpper();
        }
    }
}
