using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Business;
using Common;
using FastReport;

namespace Library
{
    /// <summary>
    /// 单据打印: fills a report template (Reports\*.frx beside the program) with a document's report
    /// data (tb_Business or tb_Account with its lines, and tb_CompanyInfo) and prints it, previews it
    /// or opens it in the report designer.
    /// </summary>
    public static class frmPreviewBusiness
    {
        /// <param name="printMode">Common.PrintPreview: 0 print, 1 preview, 2 design</param>
        public static void Execute(string docNo, string reportFile, int printMode, Form owner)
        {
            if (string.IsNullOrEmpty(docNo)) throw new Exception("请先选择一张单据!");
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Reports", reportFile);
            if (!File.Exists(file)) throw new Exception("报表文件不存在:" + file);
            DataSet data = GetReportData(docNo, reportFile);
            if (data.Tables[0].Rows.Count == 0) throw new Exception("单据[" + docNo + "]不存在!");
            using (Report report = new Report())
            {
                report.Load(file);
                report.RegisterData(data);
                if (printMode == PrintPreview.Print) report.Print();
                else if (printMode == PrintPreview.Design) report.Design(owner);
                else report.Show(owner);
            }
        }

        /// <summary>A voucher (its prefix is a tb_Account kind in tb_BusinessTables) or a trade document; the POS receipt reads the sale.</summary>
        private static DataSet GetReportData(string docNo, string reportFile)
        {
            string prefix = docNo.Length < 2 ? docNo : docNo.Substring(0, 2);
            DataTable kinds = DataDictCache.Cache.BusinessTables;
            DataRow[] kind = kinds == null ? new DataRow[0] : kinds.Select("Header='" + prefix.Replace("'", "''") + "'");
            if (kind.Length > 0 && ConvertEx.ToString(kind[0]["TableName"]) == "tb_Account")
                return new bllAccount(ConvertEx.ToString(kind[0]["FormName"]), 0).GetReportData(docNo);
            if (reportFile == "rptBusinessPS.frx") return new bllPOS("frmBusinessPOS").GetReportData(docNo);
            return new bllBusiness("", 0).GetReportData(docNo);
        }
    }
}
