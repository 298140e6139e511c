/*
 * Saves, numbers, approves and pays documents made of one summary row and its detail tables. Every
 * multi-table write runs through dalBase.InTransaction, and UpdateTables turns each row into an
 * INSERT, UPDATE or DELETE by its row state. NumberSummary runs inside that transaction before the
 * detail tables are stamped, so the details receive the number the summary was just given. A
 * payment writes an approved voucher header and line, then adjusts the document's Payment and
 * Balance through RecordPayment.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Common;
using Models;
using ORM;

namespace Core.DAL_Base
{
    /// <summary>
    /// 单据的数据访问基类: a summary table (_SummaryTableName, key _SummaryKeyName) with its detail tables.
    /// </summary>
    public class dalBaseBusiness : dalBase
    {
        /// <summary>The key a new document carries until it is saved.</summary>
        public const string AutoNumber = "*自动生成*";

        protected string _SummaryTableName;
        protected string _SummaryKeyName;
        /// <summary>
        /// Read only by NumberSummary; the default None keeps whatever key a new row holds.
        /// </summary>
        protected UpdateKeyMode _UpdateSummaryKeyMode;

        public dalBaseBusiness(Loginer loginer)
            : base(loginer)
        {
        }

        /// <summary>
        /// UpdateTables calls this once per table with that table's name, so a subclass must return
        /// a generator for every table it saves; otherwise the save throws inside the transaction
        /// and is rolled back.
        /// </summary>
        protected virtual IGenerateSqlCommand CreateSqlGenerator(string tableName)
        {
            throw new Exception(tableName + "表没有ORM模型！");
        }

        /// <summary>
        /// With the empty prefix a number is only the day and the sequence, e.g. the third number
        /// of a day ends in 0003.
        /// </summary>
        protected virtual string GetOrderIDPrefixByCurrentFormName(string currentFormName)
        {
            return "";
        }

        /// <summary>
        /// Runs on the save's transaction, so the counter increment in tb_DocNo is rolled back with
        /// the document if the save fails.
        /// </summary>
        protected virtual string GetNumber(SqlTransaction tran, string currentFormName)
        {
            return DocNoTool.GetNumber(tran, GetOrderIDPrefixByCurrentFormName(currentFormName));
        }

        public virtual bool CheckNoExists(string keyValue)
        {
            SqlCommandBase cmd = SqlBuilder.BuildSqlCommandBase("SELECT COUNT(*) FROM [" + _SummaryTableName + "] WHERE [" + _SummaryKeyName + "]=@Key");
            cmd.AddParam("@Key", SqlDbType.NVarChar, keyValue);
            return Convert.ToInt32(DataProvider.Instance.ExecuteScalar(cmd.SqlCommand)) > 0;
        }

        /// <summary>
        /// Shared by approval and its undo: one UPDATE by key, and the affected row count picks the
        /// success text or the not-found message.
        /// </summary>
        private string SetAppFlag(string orderID, string appFlag, string appUser, object appDate, string success)
        {
            SqlCommandBase cmd = SqlBuilder.BuildSqlCommandBase("UPDATE [" + _SummaryTableName + "] SET AppFlag=@AppFlag,AppUser=@AppUser,AppDate=@AppDate WHERE [" + _SummaryKeyName + "]=@Key");
            cmd.AddParam("@AppFlag", SqlDbType.NVarChar, appFlag);
            cmd.AddParam("@AppUser", SqlDbType.NVarChar, appUser);
            cmd.AddParam("@AppDate", SqlDbType.DateTime, appDate);
            cmd.AddParam("@Key", SqlDbType.NVarChar, orderID);
            return DataProvider.Instance.ExecuteNoQuery(cmd.SqlCommand) > 0 ? success : "单据" + orderID + "不存在！";
        }

        /// <summary>审核. The message contains "成功" on success.</summary>
        public virtual string ApprovalBusiness(string orderID, string appFlag, string appUser, DateTime appDate)
        {
            return SetAppFlag(orderID, appFlag, appUser, appDate, "审核成功！");
        }

        /// <summary>反审核: clears the approver. The message contains "成功" on success.</summary>
        public virtual string UNDOBusiness(string orderID, string appFlag, string appUser, DateTime appDate)
        {
            // appUser and appDate are ignored here; the nulls make AddParam send NULL, so AppUser
            // and AppDate are cleared while AppFlag takes the value passed in.
            return SetAppFlag(orderID, appFlag, null, null, "反审核成功！");
        }

        /// <summary>
        /// 收款: an approved AR voucher for the document (resultDataRow: Amount, PayType, Account,
        /// Remark), and the document's Payment and Balance.
        /// </summary>
        public virtual string PaymentBusiness(DataRow summaryRow, DataRow resultDataRow)
        {
            string orderID = ConvertEx.ToString(summaryRow[tb_Business.OrderID]);
            decimal amount = ConvertEx.ToDecimal(resultDataRow[tb_AccountDetail.Amount]);
            return InTransaction(tran =>
            {
                DataTable head = new DataTable(tb_Account.__TableName);
                foreach (string c in new[] { tb_Account.OrderID, tb_Account.ConnectedID, tb_Account.TraderID, tb_Account.PersonID, tb_Account.AppFlag, tb_Account.AppUser, tb_Account.CreatedBy })
                    head.Columns.Add(c, typeof(string));
                foreach (string c in new[] { tb_Account.HappenDay, tb_Account.AppDate, tb_Account.CreationDate })
                    head.Columns.Add(c, typeof(DateTime));
                head.Columns.Add(tb_Account.Amount, typeof(decimal));
                head.Columns.Add(tb_Account.IsAddMoney, typeof(int));
                // The voucher number uses the fixed AR prefix directly, not the overridable
                // GetNumber.
                string payNo = DocNoTool.GetNumber(tran, "AR");
                string user = _Loginer == null ? null : _Loginer.UserID;
                // Values follow the column order above: seven strings, three dates, then Amount
                // and IsAddMoney. AppFlag Y with IsAddMoney 1 makes the voucher count as approved
                // income at once, which is what GetMoneyBy sums.
                head.Rows.Add(payNo, orderID, summaryRow[tb_Business.TraderID], summaryRow[tb_Business.PersonID], "Y", user, user,
                    DateTime.Today, DateTime.Now, DateTime.Now, amount, 1);

                DataTable detail = new DataTable(tb_AccountDetail.__TableName);
                foreach (string c in new[] { tb_AccountDetail.OrderID, tb_AccountDetail.PayType, tb_AccountDetail.Account, tb_AccountDetail.Remark })
                    detail.Columns.Add(c, typeof(string));
                detail.Columns.Add(tb_AccountDetail.Queue, typeof(int));
                detail.Columns.Add(tb_AccountDetail.Amount, typeof(decimal));
                DataColumnCollection rc = resultDataRow.Table.Columns;
                // PayType, Account and Remark are optional in the result row; any column its table
                // lacks is stored as null. The single line is Queue 1 and carries the whole
                // amount.
                detail.Rows.Add(payNo, rc.Contains("PayType") ? resultDataRow["PayType"] : null, rc.Contains("Account") ? resultDataRow["Account"] : null,
                    rc.Contains("Remark") ? resultDataRow["Remark"] : null, 1, amount);

                UpdateTables(tran, t => new GenerateSqlCmdByTableFields(t == tb_Account.__TableName ? typeof(tb_Account) : typeof(tb_AccountDetail)), head, detail);

                RecordPayment(tran, orderID, amount);
                return "收款成功！单号:" + payNo;
            });
        }

        /// <summary>The document's Payment grows by the amount paid and its Balance falls by it.</summary>
        protected static void RecordPayment(SqlTransaction tran, string orderID, decimal amount)
        {
            // SQL Server reads Payment on the right side before the update, e.g. Amount 100,
            // Payment 30 and paying 20 give Payment 50 and Balance 100-30-20=50. ISNULL treats
            // missing totals as 0.
            SqlCommand cmd = new SqlCommand("UPDATE tb_Business SET Payment=ISNULL(Payment,0)+@Amount,Balance=ISNULL(Amount,0)-ISNULL(Payment,0)-@Amount WHERE OrderID=@OrderID", tran.Connection, tran);
            cmd.Parameters.Add("@Amount", SqlDbType.Decimal).Value = amount;
            cmd.Parameters.Add("@OrderID", SqlDbType.NVarChar).Value = orderID;
            cmd.ExecuteNonQuery();
        }

        /// <summary>快速新增客户. Returns "" on success.</summary>
        public virtual string AddNewTrader(DataRow row)
        {
            // Clone copies the schema only; the row is imported into this separate table, so the
            // caller's row and its state stay as they were.
            DataTable table = row.Table.Clone();
            table.TableName = tb_Trader.__TableName;
            table.ImportRow(row);
            // UpdateTables only inserts Added rows, so an imported Unchanged or Modified row is
            // forced to Added; SetAdded needs an Unchanged row, hence AcceptChanges first.
            if (table.Rows[0].RowState != DataRowState.Added)
            {
                table.AcceptChanges();
                table.Rows[0].SetAdded();
            }
            return InTransaction(tran =>
            {
                UpdateTables(tran, t => new GenerateSqlCmdByTableFields(typeof(tb_Trader)), table);
                return "";
            });
        }

        /// <summary>
        /// A new summary row (Tables[0].Rows[0]) gets its number as the key mode says; a
        /// "*自动生成*" ConnectedID gets a number of its own ("MR"). Returns the document number.
        /// </summary>
        protected string NumberSummary(SqlTransaction tran, DataRow summary, string currentFormName)
        {
            string docNo = ConvertEx.ToString(summary[_SummaryKeyName]);
            bool isNew = summary.RowState == DataRowState.Added;
            // Only Added rows are numbered. E.g. with FinFLag a key of "" or *自动生成* is replaced
            // and "X1" is kept; with Always even "X1" is replaced.
            if (isNew && (_UpdateSummaryKeyMode == UpdateKeyMode.Always
                || (_UpdateSummaryKeyMode == UpdateKeyMode.FinFLag && (docNo == "" || docNo == AutoNumber))))
            {
                docNo = GetNumber(tran, currentFormName);
                summary[_SummaryKeyName] = docNo;
            }
            // Unlike the key, ConnectedID is numbered whatever the row state, whenever it still
            // holds the placeholder.
            if (summary.Table.Columns.Contains(tb_Business.ConnectedID) && ConvertEx.ToString(summary[tb_Business.ConnectedID]) == AutoNumber)
                summary[tb_Business.ConnectedID] = GetNumber(tran, "MR");
            return docNo;
        }

        /// <summary>Writes the document number into OrderID of every row that is not deleted.</summary>
        protected static void StampOrderID(DataTable table, string docNo)
        {
            if (!table.Columns.Contains(tb_Business.OrderID)) return;
            // Deleted rows are skipped because their values cannot be set; rows already holding
            // the number are not written, so this step leaves their row state as it was.
            foreach (DataRow row in table.Rows)
                if (row.RowState != DataRowState.Deleted && ConvertEx.ToString(row[tb_Business.OrderID]) != docNo)
                    row[tb_Business.OrderID] = docNo;
        }

        /// <summary>
        /// Saves a document in one transaction: Tables[0] is the summary, the others its detail
        /// tables, each applied by row state.
        /// </summary>
        public virtual SaveResult Update(DataSet data, string currentFormName)
        {
            return InTransaction(tran =>
            {
                string docNo = NumberSummary(tran, data.Tables[0].Rows[0], currentFormName);
                DataTable[] tables = new DataTable[data.Tables.Count];
                data.Tables.CopyTo(tables, 0);
                // Starts at 1 because the summary already carries its key; the tables are then
                // applied in DataSet order, summary first.
                for (int i = 1; i < tables.Length; i++) StampOrderID(tables[i], docNo);
                UpdateTables(tran, CreateSqlGenerator, tables);
                return new SaveResult { Success = true, DocNo = docNo };
            });
        }
    }

    /// <summary>
    /// 收银单: Tables are tb_Business, tb_BusinessDetail, tb_Account, tb_AccountDetail. A new
    /// payment voucher gets a "PS" number and the sale's number as ConnectedID; new payment
    /// lines get the voucher's number, and the sale records what its vouchers paid.
    /// </summary>
    public class dalBasePOS : dalBaseBusiness
    {
        public dalBasePOS(Loginer loginer)
            : base(loginer)
        {
        }

        public override SaveResult Update(DataSet data, string currentFormName)
        {
            return InTransaction(tran =>
            {
                string docNo = NumberSummary(tran, data.Tables[0].Rows[0], currentFormName);
                // Only Tables[1] takes the sale number; Tables[2] and Tables[3] receive voucher
                // numbers below.
                StampOrderID(data.Tables[1], docNo);
                decimal paid = 0;
                foreach (DataRow row in data.Tables[2].Rows)
                {
                    // Only new vouchers are numbered and counted, so paid is the total of this
                    // save's new vouchers, not of all the sale's vouchers.
                    if (row.RowState != DataRowState.Added) continue;
                    paid += ConvertEx.ToDecimal(row[tb_Account.Amount]);
                    string payNo = GetNumber(tran, "PS");
                    row[tb_Account.OrderID] = payNo;
                    row[tb_Account.ConnectedID] = docNo;
                    // Only lines with an empty OrderID are filled, so with several new vouchers
                    // all such lines take the first voucher's number; lines already numbered keep
                    // theirs.
                    foreach (DataRow line in data.Tables[3].Rows)
                        if (line.RowState == DataRowState.Added && ConvertEx.ToString(line[tb_AccountDetail.OrderID]) == "")
                            line[tb_AccountDetail.OrderID] = payNo;
                }
                UpdateTables(tran, CreateSqlGenerator, data.Tables[0], data.Tables[1], data.Tables[2], data.Tables[3]);
                // Runs even when paid is 0; then Payment stays and Balance is recomputed as Amount
                // minus Payment.
                RecordPayment(tran, docNo, paid);
                return new SaveResult { Success = true, DocNo = docNo };
            });
        }
    }
}
