/*
 * Moves tables between grids, DataTables and Excel files. ExcelHelp asks for a file name and
 * exports a DevExpress grid view as shown. NPOIExcelHelper reads the first sheet of an .xls or
 * .xlsx into a table of strings, and writes a DataTable as a new .xls sheet. The two NPOI methods
 * mirror each other: a header row of column names, then one sheet row for each record.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Library
{
    public static class ExcelHelp
    {
        /// <summary>Asks where, writes the grid's shown columns and rows there; the path, or "" when cancelled.</summary>
        public static string ExportGridViewToExcel(GridView view, string title)
        {
            // The dialog is disposed by the using block; the suggested file name is the title plus
            // ".xls".
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "Excel文件(*.xls)|*.xls", FileName = title + ".xls" })
            {
                // Cancelling returns "", which callers can test for.
                if (dialog.ShowDialog() != DialogResult.OK) return string.Empty;
                view.ExportToXls(dialog.FileName);
                return dialog.FileName;
            }
        }
    }

    /// <summary>Excel files (.xls, and .xlsx for reading) through NPOI</summary>
    public static class NPOIExcelHelper
    {
        /// <summary>The first sheet: its first row names the columns, the rest are the rows (as text, a blank cell empty).</summary>
        public static DataTable Import(string fileName)
        {
            // WorkbookFactory picks the format from the file's content. The stream is closed once
            // the workbook has been read into memory.
            IWorkbook book;
            using (FileStream file = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                book = WorkbookFactory.Create(file);
            ISheet sheet = book.GetSheetAt(0);
            IRow header = sheet.GetRow(sheet.FirstRowNum);
            // A sheet with no rows at all gives null, not an empty table.
            if (header == null) return null;
            DataTable table = new DataTable(sheet.SheetName);
            DataFormatter formatter = new DataFormatter();
            // LastCellNum is one past the last cell index, hence "<". A blank header cell is named
            // by its position: an empty third cell gives "Column2". Two headers with the same text
            // make Columns.Add throw.
            for (int c = 0; c < header.LastCellNum; c++)
                table.Columns.Add(header.GetCell(c) == null ? "Column" + c : formatter.FormatCellValue(header.GetCell(c)).Trim());
            // Data starts on the row after the header; rows that do not exist in the sheet are
            // skipped, so blank lines leave no empty records.
            for (int r = sheet.FirstRowNum + 1; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                if (row == null) continue;
                DataRow dataRow = table.NewRow();
                for (int c = 0; c < table.Columns.Count; c++)
                {
                    // DataFormatter returns the text as Excel shows it, so numbers and dates
                    // arrive already formatted. Cells to the right of the last header cell are
                    // ignored.
                    string text = formatter.FormatCellValue(row.GetCell(c));
                    // An empty cell stays DBNull instead of "".
                    if (text != "") dataRow[c] = text;
                }
                table.Rows.Add(dataRow);
            }
            return table;
        }

        /// <summary>Writes the table, headed by its column names, as an .xls file.</summary>
        public static void DataTableToExcel(DataTable table, string sheetName, string fileName)
        {
            HSSFWorkbook book = new HSSFWorkbook();
            // A null or empty sheet name becomes "Sheet1".
            ISheet sheet = book.CreateSheet(string.IsNullOrEmpty(sheetName) ? "Sheet1" : sheetName);
            IRow header = sheet.CreateRow(0);
            // Column names fill row 0, and the data starts at row 1.
            for (int c = 0; c < table.Columns.Count; c++) header.CreateCell(c).SetCellValue(table.Columns[c].ColumnName);
            for (int r = 0; r < table.Rows.Count; r++)
            {
                IRow row = sheet.CreateRow(r + 1);
                for (int c = 0; c < table.Columns.Count; c++)
                {
                    object value = table.Rows[r][c];
                    // The four numeric types become numeric cells. Anything else, dates included,
                    // is written as text, and DBNull becomes "".
                    if (value is decimal || value is double || value is int || value is long) row.CreateCell(c).SetCellValue(Convert.ToDouble(value));
                    else row.CreateCell(c).SetCellValue(Convert.ToString(value));
                }
            }
            // FileMode.Create overwrites an existing file.
            using (FileStream file = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                book.Write(file);
        }
    }
}
