/*
 * Generates parameterised SQL Server INSERT, UPDATE and DELETE commands for one DataRow, using
 * reflection on a model type to learn the table, key and column names. The constructor gathers
 * those names once; each Get...Command then intersects them with the row's table columns and emits
 * bracketed column names with @-prefixed parameters. The commands carry no connection, so the
 * caller must attach one. UPDATE and DELETE find the stored row by its original key value, so the
 * row must still carry its Original version.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Text;

namespace ORM
{
    /// <summary>
    /// Builds the parameterised INSERT, UPDATE and DELETE commands of one table for a DataRow.
    /// Columns of the row's table that the model does not hold are left out.
    /// </summary>
    public interface IGenerateSqlCommand
    {
        string TableName { get; }
        string KeyName { get; }
        SqlCommand GetInsertCommand(DataRow row);
        SqlCommand GetUpdateCommand(DataRow row);
        SqlCommand GetDeleteCommand(DataRow row);
    }

    /// <summary>
    /// The model type lists its table in the constants __TableName and __KeyName, and every other
    /// public string constant names one column.
    /// </summary>
    public class GenerateSqlCmdByTableFields : IGenerateSqlCommand
    {
        protected readonly List<string> _Columns = new List<string>();

        public string TableName { get; protected set; }
        public string KeyName { get; protected set; }

        public GenerateSqlCmdByTableFields(Type modelType)
        {
            // FlattenHierarchy includes constants of base classes; only compile-time string
            // constants count, and a value that is already listed is skipped.
            foreach (FieldInfo f in modelType.GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy))
            {
                if (!f.IsLiteral || f.FieldType != typeof(string)) continue;
                string value = (string)f.GetRawConstantValue();
                if (f.Name == "__TableName") TableName = value;
                else if (f.Name == "__KeyName") KeyName = value;
                else if (!f.Name.StartsWith("__") && !_Columns.Contains(value)) _Columns.Add(value);
            }
        }

        private IEnumerable<DataColumn> ModelColumns(DataRow row)
        {
            // Names match regardless of case, and the columns come in the table's order, not the
            // model's.
            return row.Table.Columns.Cast<DataColumn>().Where(c => _Columns.Exists(m => string.Equals(m, c.ColumnName, StringComparison.OrdinalIgnoreCase)));
        }

        /// <summary>An empty key is left to the database (identity column).</summary>
        public SqlCommand GetInsertCommand(DataRow row)
        {
            SqlCommand cmd = new SqlCommand();
            StringBuilder names = new StringBuilder();
            StringBuilder values = new StringBuilder();
            foreach (DataColumn col in ModelColumns(row))
            {
                // A key cell that is DBNull is left out of the column list, so an identity column
                // can fill it.
                if (IsKey(col) && row[col] == DBNull.Value) continue;
                if (names.Length > 0) { names.Append(","); values.Append(","); }
                names.Append("[" + col.ColumnName + "]");
                values.Append("@" + col.ColumnName);
                AddParameter(cmd, "@" + col.ColumnName, col, row[col]);
            }
            cmd.CommandText = "INSERT INTO [" + TableName + "] (" + names + ") VALUES (" + values + ")";
            return cmd;
        }

        public SqlCommand GetUpdateCommand(DataRow row)
        {
            SqlCommand cmd = new SqlCommand();
            StringBuilder sets = new StringBuilder();
            foreach (DataColumn col in ModelColumns(row))
            {
                // The key is SET only when its value changed, such as a renamed code; an unchanged
                // key stays out of the SET list.
                if (IsKey(col) && Equals(row[col, DataRowVersion.Original], row[col])) continue;
                if (sets.Length > 0) sets.Append(",");
                sets.Append("[" + col.ColumnName + "]=@" + col.ColumnName);
                AddParameter(cmd, "@" + col.ColumnName, col, row[col]);
            }
            cmd.CommandText = "UPDATE [" + TableName + "] SET " + sets + " WHERE [" + KeyName + "]=@Original_" + KeyName;
            // The WHERE clause uses the original key, so a row whose key was changed still finds
            // its stored record.
            AddParameter(cmd, "@Original_" + KeyName, row.Table.Columns[KeyName], row[KeyName, DataRowVersion.Original]);
            return cmd;
        }

        public SqlCommand GetDeleteCommand(DataRow row)
        {
            SqlCommand cmd = new SqlCommand("DELETE FROM [" + TableName + "] WHERE [" + KeyName + "]=@Original_" + KeyName);
            // A deleted row has no Current version, so the key is read from Original.
            AddParameter(cmd, "@Original_" + KeyName, row.Table.Columns[KeyName], row[KeyName, DataRowVersion.Original]);
            return cmd;
        }

        private bool IsKey(DataColumn col)
        {
            return string.Equals(col.ColumnName, KeyName, StringComparison.OrdinalIgnoreCase);
        }

        private static void AddParameter(SqlCommand cmd, string name, DataColumn col, object value)
        {
            SqlParameter p = cmd.Parameters.Add(name, GetDbType(col.DataType));
            // A size of -1 declares varbinary(max) or nvarchar(max), so long text and file bodies
            // are not cut off.
            if (p.SqlDbType == SqlDbType.VarBinary || p.SqlDbType == SqlDbType.NVarChar) p.Size = -1;
            p.Value = value ?? DBNull.Value;
        }

        private static SqlDbType GetDbType(Type t)
        {
            if (t == typeof(int)) return SqlDbType.Int;
            if (t == typeof(short)) return SqlDbType.SmallInt;
            if (t == typeof(long)) return SqlDbType.BigInt;
            if (t == typeof(decimal)) return SqlDbType.Decimal;
            if (t == typeof(double) || t == typeof(float)) return SqlDbType.Float;
            if (t == typeof(bool)) return SqlDbType.Bit;
            if (t == typeof(DateTime)) return SqlDbType.DateTime;
            if (t == typeof(byte[])) return SqlDbType.VarBinary;
            // Any type not listed, string among them, is sent as NVarChar; float and double both
            // map to Float.
            return SqlDbType.NVarChar;
        }
    }

    /// <summary>
    /// The same commands, for a model class that lists its columns as public instance properties
    /// (besides the __TableName and __KeyName constants).
    /// </summary>
    public class GenerateSqlCmdByObjectClass : GenerateSqlCmdByTableFields
    {
        public GenerateSqlCmdByObjectClass(Type modelType)
            : base(modelType)
        {
            // This runs after the base constructor, so the constants come first and a property
            // whose name is already listed is not added twice.
            foreach (PropertyInfo p in modelType.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                if (!_Columns.Contains(p.Name)) _Columns.Add(p.Name);
        }
    }
}
