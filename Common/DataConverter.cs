using System;
using System.Data;

namespace Common
{
    public static class DataConverter
    {
        /// <summary>
        /// Copies every column that both rows have, by name, from source to target.
        /// </summary>
        public static void ReplaceDataRowChanges(DataRow source, DataRow target)
        {
            foreach (DataColumn col in source.Table.Columns)
            {
                DataColumn t = target.Table.Columns[col.ColumnName];
                if (t == null || t.ReadOnly) continue;
                target[t] = source[col];
            }
        }
    }
}
