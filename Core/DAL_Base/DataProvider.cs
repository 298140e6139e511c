using System;
using System.Data;
using System.Data.SqlClient;
using Common;

namespace Core.DAL_Base
{
    /// <summary>
    /// Runs commands on the database named by SystemConfig.CurrentConfig.ConnectionString. A
    /// command that carries a transaction runs on that transaction's connection.
    /// </summary>
    public class DataProvider
    {
        private static readonly DataProvider _Instance = new DataProvider();

        public static DataProvider Instance { get { return _Instance; } }

        public SqlConnection CreateConnection()
        {
            return new SqlConnection(SystemConfig.CurrentConfig.ConnectionString);
        }

        private T Run<T>(SqlCommand cmd, Func<SqlCommand, T> action)
        {
            if (cmd.Transaction != null)
            {
                cmd.Connection = cmd.Transaction.Connection;
                return action(cmd);
            }
            using (SqlConnection conn = CreateConnection())
            {
                cmd.Connection = conn;
                conn.Open();
                try { return action(cmd); }
                finally { cmd.Connection = null; }
            }
        }

        public DataTable GetTable(SqlCommand cmd, string tableName)
        {
            return Run(cmd, c =>
            {
                DataTable dt = new DataTable(tableName);
                new SqlDataAdapter(c).Fill(dt);
                return dt;
            });
        }

        public DataTable GetTable(string sql, string tableName)
        {
            return GetTable(new SqlCommand(sql), tableName);
        }

        /// <summary>One table per result set, in statement order.</summary>
        public DataSet GetDataSet(SqlCommand cmd)
        {
            return Run(cmd, c =>
            {
                DataSet ds = new DataSet();
                new SqlDataAdapter(c).Fill(ds);
                return ds;
            });
        }

        /// <summary>Rows affected by the whole batch.</summary>
        public int ExecuteNoQuery(SqlCommand cmd)
        {
            return Run(cmd, c => c.ExecuteNonQuery());
        }

        public object ExecuteScalar(SqlCommand cmd)
        {
            return Run(cmd, c => c.ExecuteScalar());
        }
    }

    public static class SqlBuilder
    {
        public static SqlCommandBase BuildSqlCommandBase(string sql)
        {
            return new SqlCommandBase(sql, CommandType.Text);
        }

        public static SqlProcedure BuildSqlProcedure(string procName)
        {
            return new SqlProcedure(procName);
        }
    }

    /// <summary>A command without a connection; DataProvider attaches one.</summary>
    public class SqlCommandBase
    {
        private readonly SqlCommand _SqlCommand;

        public SqlCommandBase(string commandText, CommandType commandType)
        {
            _SqlCommand = new SqlCommand(commandText);
            _SqlCommand.CommandType = commandType;
        }

        public SqlCommand SqlCommand { get { return _SqlCommand; } }

        /// <summary>A null value is sent as NULL.</summary>
        public void AddParam(string name, SqlDbType type, object value)
        {
            _SqlCommand.Parameters.Add(name, type).Value = value ?? DBNull.Value;
        }
    }

    public class SqlProcedure : SqlCommandBase
    {
        public SqlProcedure(string procName)
            : base(procName, CommandType.StoredProcedure)
        {
        }
    }

    /// <summary>How a new summary row gets its key when saved</summary>
    public enum UpdateKeyMode
    {
        /// <summary>keep the key as given</summary>
        None,
        /// <summary>自定义的唯一标识: number the row when its key is empty or "*自动生成*"</summary>
        FinFLag,
        /// <summary>number every new row</summary>
        Always
    }

    /// <summary>
    /// 单据号码: prefix + yyyyMMdd + a 4-digit sequence per prefix and day, kept in tb_DocNo.
    /// </summary>
    public static class DocNoTool
    {
        public static string GetNumber(SqlTransaction tran, string prefix)
        {
            string period = DateTime.Today.ToString("yyyyMMdd");
            SqlCommand cmd = new SqlCommand("UPDATE tb_DocNo SET LastNo=LastNo+1 WHERE DocHeader=@DocHeader AND Period=@Period", tran.Connection, tran);
            cmd.Parameters.Add("@DocHeader", SqlDbType.NVarChar).Value = prefix ?? "";
            cmd.Parameters.Add("@Period", SqlDbType.NVarChar).Value = period;
            if (cmd.ExecuteNonQuery() == 0)
            {
                cmd.CommandText = "INSERT INTO tb_DocNo (DocHeader,Period,LastNo) VALUES (@DocHeader,@Period,1)";
                cmd.ExecuteNonQuery();
            }
            cmd.CommandText = "SELECT LastNo FROM tb_DocNo WHERE DocHeader=@DocHeader AND Period=@Period";
            int no = Convert.ToInt32(cmd.ExecuteScalar());
            return prefix + period + no.ToString("0000");
        }
    }
}
