/*
 * WriteLog writes one audit row to tb_Log for each added or deleted row in a save. It also writes
 * one for each modified row with at least one visible value change, and every row from that save
 * shares the given guid. For modified rows, Find looks up the stored copy by key in original to
 * get the before values, and the row's own Original version is used when no stored copy is found.
 * Write builds a parameterized INSERT, stamps it with the local time and user, and runs it at
 * once.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Common;
using Core.DAL_Base;
using Models;

namespace Core.Log
{
    /// <summary>
    /// 数据修改日志: one tb_Log row for each added, changed or deleted row of a save, the changed
    /// fields in Remark. Rows of one save share the 32-character guid.
    /// </summary>
    public static class SystemLog
    {
        /// <param name="original">the stored version</param>
        /// <param name="changes">the rows being saved, with their row states</param>
        public static void WriteLog(string guid, DataTable original, DataTable changes, string tableName, string keyName, bool isMaster)
        {
            foreach (DataRow row in changes.Rows)
            {
                // Unchanged rows have nothing to record, and detached rows belong to no table, so
                // both are passed over.
                if (row.RowState == DataRowState.Unchanged || row.RowState == DataRowState.Detached) continue;
                // A deleted row throws if its Current version is read, so its key is taken from
                // the Original version instead.
                DataRowVersion version = row.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Current;
                string key = ConvertEx.ToString(row[keyName, version]);
                if (row.RowState == DataRowState.Added)
                    Write(guid, "AddNew", isMaster, tableName, keyName, key, "");
                else if (row.RowState == DataRowState.Deleted)
                    Write(guid, "Delete", isMaster, tableName, keyName, key, "");
                else
                {
                    // This is null when original is null, has no key column or has no live row
                    // with this key; the before value then comes from the row's own Original
                    // version.
                    DataRow old = Find(original, keyName, key);
                    StringBuilder remark = new StringBuilder();
                    foreach (DataColumn col in changes.Columns)
                    {
                        object before = old != null && old.Table.Columns.Contains(col.ColumnName) ? old[col.ColumnName] : row[col, DataRowVersion.Original];
                        // Values are compared as strings, and byte[] columns are left out of
                        // Remark; a Name change from "A" to "B" appends "Name:A->B; ".
                        if (ConvertEx.ToString(before) != ConvertEx.ToString(row[col]) && !(row[col] is byte[]))
                            remark.Append(col.ColumnName + ":" + ConvertEx.ToString(before) + "->" + ConvertEx.ToString(row[col]) + "; ");
                    }
                    // A Modified row whose values all match as strings writes no log row.
                    if (remark.Length > 0) Write(guid, "Modify", isMaster, tableName, keyName, key, remark.ToString());
                }
            }
        }

        private static DataRow Find(DataTable table, string keyName, string key)
        {
            if (table == null || !table.Columns.Contains(keyName)) return null;
            foreach (DataRow row in table.Rows)
                if (row.RowState != DataRowState.Deleted && ConvertEx.ToString(row[keyName]) == key) return row;
            return null;
        }

        /// <summary>Adds one tb_Log row by logUser, else by the current user.</summary>
        public static void Write(string guid, string opType, bool isMaster, string tableName, string keyName, string keyValue, string remark, string logUser = null)
        {
            SqlCommandBase cmd = SqlBuilder.BuildSqlCommandBase("INSERT INTO tb_Log (GUID32,OPType,IsMaster,TableName,KeyFieldName,KeyFieldValue,Remark,LogUser,LogDate) VALUES (@GUID32,@OPType,@IsMaster,@TableName,@KeyFieldName,@KeyFieldValue,@Remark,@LogUser,@LogDate)");
            cmd.AddParam("@GUID32", SqlDbType.NVarChar, guid);
            cmd.AddParam("@OPType", SqlDbType.NVarChar, opType);
            // The flag is stored as the text "Y" or "N".
            cmd.AddParam("@IsMaster", SqlDbType.NVarChar, isMaster ? "Y" : "N");
            cmd.AddParam("@TableName", SqlDbType.NVarChar, tableName);
            cmd.AddParam("@KeyFieldName", SqlDbType.NVarChar, keyName);
            cmd.AddParam("@KeyFieldValue", SqlDbType.NVarChar, keyValue);
            cmd.AddParam("@Remark", SqlDbType.NVarChar, remark);
            // An explicit logUser wins; otherwise the current user's UserID is used, or null when
            // no one is logged in.
            cmd.AddParam("@LogUser", SqlDbType.NVarChar, logUser ?? (Loginer.CurrentUser == null ? null : Loginer.CurrentUser.UserID));
            cmd.AddParam("@LogDate", SqlDbType.DateTime, DateTime.Now);
            DataProvider.Instance.ExecuteNoQuery(cmd.SqlCommand);
        }
    }
}
