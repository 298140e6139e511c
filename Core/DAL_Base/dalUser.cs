/*
 * Serves login and user administration from tb_MyUser and tb_MyUserRole, plus the rights catalogue
 * and custom action names. The queries and statements go through SqlBuilder and the shared
 * DataProvider, which open and close their own connection for each call. The one exception is
 * Update, which writes its three tables inside one transaction from the base class.
 * Multi-statement batches come back as one DataSet whose tables are renamed in statement order.
 */
using System;
using System.Data;
using Common;
using Core.Log;
using Models;
using ORM;

namespace Core.DAL_Base
{
    /// <summary>
    /// 用户: login against tb_MyUser (the password is kept as given and compared exactly), the
    /// users' rights (tb_MyUserRole), the rights catalogue and the custom names of menu actions.
    /// </summary>
    public class dalUser : dalBaseDataDict
    {
        public dalUser(Loginer loginer)
            : base(loginer)
        {
            _KeyName = TUser.__KeyName;
            _TableName = TUser.__TableName;
            _ModelType = typeof(TUser);
        }

        private static DataTable GetTable(string sql, string tableName, string userID)
        {
            SqlCommandBase cmd = SqlBuilder.BuildSqlCommandBase(sql);
            cmd.AddParam("@UserID", SqlDbType.NVarChar, userID);
            return DataProvider.Instance.GetTable(cmd.SqlCommand, tableName);
        }

        /// <summary>The user's row, or null when the account or password is wrong. Writes a Login log row.</summary>
        public DataRow Login(LoginUser loginUser)
        {
            DataTable dt = GetUserDirect(loginUser.Account);
            // A null password counts as "", so it matches only a stored value that reads as empty.
            // An unknown account returns before any row is read.
            if (dt.Rows.Count == 0 || ConvertEx.ToString(dt.Rows[0][TUser.Password]) != (loginUser.Password ?? "")) return null;
            // The account is logged both as the key value and as the acting user, because no user
            // is logged in yet.
            SystemLog.Write(Guid.NewGuid().ToString("N").ToUpper(), "Login", true, TUser.__TableName, TUser.UserID, loginUser.Account, "", loginUser.Account);
            return dt.Rows[0];
        }

        public void Exit(string userID)
        {
            SystemLog.Write(Guid.NewGuid().ToString("N").ToUpper(), "Exit", true, TUser.__TableName, TUser.UserID, userID, "");
        }

        /// <summary>The user's tb_MyUserRole rows (AuthorityID, ModuleID, Authorities).</summary>
        public static DataTable GetUserAuthorities(Loginer user)
        {
            return GetTable("SELECT * FROM tb_MyUserRole WHERE UserID=@UserID", TUserRole.__TableName, user.UserID);
        }

        public DataTable GetAuthorityItem()
        {
            return DataProvider.Instance.GetTable("SELECT * FROM tb_MyAuthorityItem ORDER BY AuthorityValue", tb_MyAuthorityItem.__TableName);
        }

        public DataTable GetFormTagCustomName()
        {
            return DataProvider.Instance.GetTable("SELECT * FROM tb_MyFormTagName", tb_MyFormTagName.__TableName);
        }

        public DataTable GetUsers()
        {
            // Password is left out of the list of columns.
            return DataProvider.Instance.GetTable("SELECT UserID,UserName,PersonID,FlagAdmin,Email,Discount,HasCostPriceAuthority,Warehouses FROM tb_MyUser ORDER BY UserID", TUser.__TableName);
        }

        /// <summary>The documents and vouchers the user created or approved; empty tables mean the user may be deleted.</summary>
        public DataSet CheckIsUse(string userID)
        {
            // Both SELECTs run in one batch and give two result sets. Tables[0] holds the business
            // documents and Tables[1] the account vouchers.
            SqlCommandBase cmd = SqlBuilder.BuildSqlCommandBase("SELECT OrderID FROM tb_Business WHERE CreatedBy=@UserID OR AppUser=@UserID SELECT OrderID FROM tb_Account WHERE CreatedBy=@UserID OR AppUser=@UserID");
            cmd.AddParam("@UserID", SqlDbType.NVarChar, userID);
            DataSet ds = DataProvider.Instance.GetDataSet(cmd.SqlCommand);
            ds.Tables[0].TableName = tb_Business.__TableName;
            ds.Tables[1].TableName = tb_Account.__TableName;
            return ds;
        }

        /// <summary>Tables[0] the user row, Tables[1] the user's rights.</summary>
        public DataSet GetUserAuthorityByKey(string userID)
        {
            SqlCommandBase cmd = SqlBuilder.BuildSqlCommandBase("SELECT * FROM tb_MyUser WHERE UserID=@UserID SELECT * FROM tb_MyUserRole WHERE UserID=@UserID");
            cmd.AddParam("@UserID", SqlDbType.NVarChar, userID);
            DataSet ds = DataProvider.Instance.GetDataSet(cmd.SqlCommand);
            ds.Tables[0].TableName = TUser.__TableName;
            ds.Tables[1].TableName = TUserRole.__TableName;
            return ds;
        }

        /// <summary>Deletes the user and the user's rights.</summary>
        public bool DeleteUserByKey(string userID)
        {
            // The role rows are deleted before the user row. The count covers the whole batch, so
            // it is true if either statement removed a row. For example, 3 rights rows plus 1 user
            // row give 4.
            SqlCommandBase cmd = SqlBuilder.BuildSqlCommandBase("DELETE FROM tb_MyUserRole WHERE UserID=@UserID DELETE FROM tb_MyUser WHERE UserID=@UserID");
            cmd.AddParam("@UserID", SqlDbType.NVarChar, userID);
            return DataProvider.Instance.ExecuteNoQuery(cmd.SqlCommand) > 0;
        }

        /// <summary>Tables[0] the user row, Tables[1] the changed rights, Tables[2] the changed action names; one transaction.</summary>
        public bool Update(DataSet save)
        {
            // The index of models pairs each table with its model, so Tables[i] must come in the
            // order user, rights, names. Any table after the third is not saved.
            Type[] models = { typeof(TUser), typeof(TUserRole), typeof(tb_MyFormTagName) };
            return InTransaction(tran =>
            {
                for (int i = 0; i < save.Tables.Count && i < models.Length; i++)
                    UpdateTables(tran, t => new GenerateSqlCmdByTableFields(models[i]), save.Tables[i]);
                // Reaching this line means every table was written. The result of the transaction
                // is left to InTransaction.
                return true;
            });
        }

        public static DataTable GetUserDirect(string userID)
        {
            return GetTable("SELECT * FROM tb_MyUser WHERE UserID=@UserID", TUser.__TableName, userID);
        }

        public static bool ModifyPwdDirect(string userID, string pwd)
        {
            SqlCommandBase cmd = SqlBuilder.BuildSqlCommandBase("UPDATE tb_MyUser SET Password=@Password WHERE UserID=@UserID");
            cmd.AddParam("@Password", SqlDbType.NVarChar, pwd);
            cmd.AddParam("@UserID", SqlDbType.NVarChar, userID);
            // True only when a user with this ID exists and its Password was updated.
            return DataProvider.Instance.ExecuteNoQuery(cmd.SqlCommand) > 0;
        }
    }
}
