/*
 * Shows the saved change log of the documents that belong to one document form, newest first, in a
 * grid. The constructor only builds the six grid columns. The caller must then call ShowModifyLog,
 * which finds the form's number prefix and caption in the cached business-table list. It then
 * loads every tb_Log entry in any change group whose master entry's key starts with that prefix,
 * so the logged lines come together with their header.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Business;
using Common;
using Core.DAL_Base;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Library
{
    /// <summary>
    /// 修改记录: the data log (tb_Log) of a document form's documents, newest first: the changes of
    /// each saved document whose number carries the form's prefix (tb_BusinessTables), header
    /// and lines.
    /// </summary>
    public class frmModifyLog : frmBase
    {
        private readonly GridControl gcLog = new GridControl { Name = "gcLog", Dock = DockStyle.Fill };
        private readonly GridView gvLog = new GridView();

        public frmModifyLog()
        {
            Name = "frmModifyLog";
            Text = "修改记录";
            Size = new System.Drawing.Size(800, 500);
            string[][] columns =
            {
                new[] { "LogDate", "日期" }, new[] { "LogUser", "用户" }, new[] { "OPType", "操作" },
                new[] { "TableName", "表名" }, new[] { "KeyFieldValue", "单号/行号" }, new[] { "Remark", "修改内容" }
            };
            // Columns are added in array order, and VisibleIndex takes the current column count,
            // so they show left to right as 0 to 5.
            foreach (string[] c in columns)
                gvLog.Columns.Add(new GridColumn { Name = "col" + c[0], FieldName = c[0], Caption = c[1], VisibleIndex = gvLog.Columns.Count });
            DevStyle.SetSummaryGridViewLayout(gvLog);
            gcLog.MainView = gvLog;
            Controls.Add(gcLog);
        }

        public void ShowModifyLog(string formName)
        {
            // Quotes are doubled for the DataTable.Select filter. If no row matches, the form name
            // itself serves as both prefix and caption.
            DataRow[] kind = DataDictCache.Cache.BusinessTables.Select("FormName='" + formName.Replace("'", "''") + "'");
            string header = kind.Length > 0 ? ConvertEx.ToString(kind[0]["Header"]) : formName;
            Text = "修改记录 - " + (kind.Length > 0 ? ConvertEx.ToString(kind[0]["BusinessName"]) : formName);
            // The subquery picks the GUID32 of the master entries whose key matches, and the outer
            // query returns every entry sharing those GUID32 values. Rows are sorted by date
            // descending and then by isid.
            SqlCommandBase cmd = SqlBuilder.BuildSqlCommandBase("SELECT * FROM tb_Log WHERE GUID32 IN (SELECT GUID32 FROM tb_Log WHERE IsMaster='Y' AND KeyFieldValue LIKE @Header) ORDER BY LogDate DESC, isid");
            // Appending "%" makes LIKE a prefix match: with header "XS", a key such as "XS0001"
            // matches.
            cmd.AddParam("@Header", SqlDbType.NVarChar, header + "%");
            gcLog.DataSource = DataProvider.Instance.GetTable(cmd.SqlCommand, "tb_Log");
        }
    }
}
