/*
 * Gives a DevExpress grid lookup a search over several columns. CustomGridLookUpEdit uses
 * RepositoryItemCustomGridLookUpEdit, whose drop-down view is a CustomGridView. When the drop-down
 * is opened by Down, F4 or the button, FilterRows swaps the DataSource for a DataView limited to
 * rows containing the typed text. The original source is kept in _AllRows while _Filtered is set,
 * and RestoreRows puts it back when the value changes or focus leaves. FilterRows restores before
 * it filters, so filters never stack.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace GridLookUpEdit_MultiAutoSearch
{
    /// <summary>The grid view of the lookups and detail grids</summary>
    public class CustomGridView : GridView
    {
    }

    public class CustomGridControl : GridControl
    {
    }

    public class RepositoryItemCustomGridLookUpEdit : RepositoryItemGridLookUpEdit
    {
        /// <summary>
        /// The lookup's drop-down grid is a CustomGridView.
        /// </summary>
        protected override GridView CreateViewInstance()
        {
            return new CustomGridView();
        }
    }

    /// <summary>
    /// 多列模糊查找: a grid lookup whose drop-down (Down, F4 or its button) lists only the rows
    /// holding the typed text in any shown column.
    /// </summary>
    public class CustomGridLookUpEdit : GridLookUpEdit
    {
        /// <summary>
        /// The DataSource as it was before filtering; it is only meaningful while _Filtered is
        /// true.
        /// </summary>
        private object _AllRows;
        private bool _Filtered;

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemCustomGridLookUpEdit();
        }

        /// <summary>
        /// Hides the base property so callers get the custom repository item type without casting.
        /// </summary>
        public new RepositoryItemCustomGridLookUpEdit Properties
        {
            get { return (RepositoryItemCustomGridLookUpEdit)base.Properties; }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // F4 and Down filter first. Down without Alt also opens the popup here, and every key
            // still goes on to base.OnKeyDown.
            if (e.KeyCode == Keys.F4 || e.KeyCode == Keys.Down)
            {
                FilterRows();
                if (e.KeyCode == Keys.Down && !e.Alt) ShowPopup();
            }
            base.OnKeyDown(e);
        }

        protected override void OnButtonPressed(EditorButton button)
        {
            // Filters before the base handles the press, so a popup it opens shows the narrowed
            // rows.
            FilterRows();
            base.OnButtonPressed(button);
        }

        protected override void OnEditValueChanged()
        {
            // Once a value is chosen, the full rows come back, so values outside the filter can
            // still be shown and picked later.
            RestoreRows();
            base.OnEditValueChanged();
        }

        protected override void OnLeave(EventArgs e)
        {
            // Leaving the editor also brings back the full list.
            RestoreRows();
            base.OnLeave(e);
        }

        /// <summary>Narrows the rows to those containing the typed text (all rows when nothing new is typed).</summary>
        private void FilterRows()
        {
            // Filtering always starts from the full source, never from a list filtered earlier.
            RestoreRows();
            string text = Text.Trim();
            DataView rows = Properties.DataSource as DataView ?? (Properties.DataSource is DataTable ? ((DataTable)Properties.DataSource).DefaultView : null);
            // No filter is applied when the source is neither a DataView nor a DataTable, when
            // nothing is typed, or when the text is just the current value's display text, so
            // opening the list on a chosen value shows every row.
            if (rows == null || text.Length == 0 || text == DisplayTextOf(rows, EditValue)) return;
            List<string> fields = new List<string>();
            // Only visible columns that exist in the table are searched; if there are none, the
            // display member is searched.
            foreach (GridColumn col in Properties.View.Columns)
                if (col.Visible && rows.Table.Columns.Contains(col.FieldName)) fields.Add(col.FieldName);
            if (fields.Count == 0) fields.Add(Properties.DisplayMember);
            StringBuilder pattern = new StringBuilder();
            // Escapes the text for LIKE: [, ], * and % are wrapped in brackets and a quote is
            // doubled, so "50%" becomes "50[%]" and "O'Neil" becomes "O''Neil".
            foreach (char c in text)
                pattern.Append("[]*%".IndexOf(c) >= 0 ? "[" + c + "]" : c == '\'' ? "''" : c.ToString());
            List<string> conditions = new List<string>();
            // Converting to string lets numeric columns match as well. For "12" over Code and
            // Name, the filter is (Convert([Code], 'System.String') LIKE '%12%' OR Convert([Name],
            // 'System.String') LIKE '%12%').
            foreach (string field in fields) conditions.Add("Convert([" + field + "], 'System.String') LIKE '%" + pattern + "%'");
            string filter = "(" + string.Join(" OR ", conditions.ToArray()) + ")";
            // An existing RowFilter is kept by ANDing it with the search.
            if (!string.IsNullOrEmpty(rows.RowFilter)) filter = "(" + rows.RowFilter + ") AND " + filter;
            // The source is saved before it is replaced. The new view is on the same table and
            // keeps its sort.
            _AllRows = Properties.DataSource;
            _Filtered = true;
            Properties.DataSource = new DataView(rows.Table, filter, rows.Sort, DataViewRowState.CurrentRows);
        }

        private string DisplayTextOf(DataView rows, object value)
        {
            // Gives "" when there is no value or either member column is missing. Otherwise it
            // scans the rows and compares values as text.
            if (value == null || !rows.Table.Columns.Contains(Properties.ValueMember) || !rows.Table.Columns.Contains(Properties.DisplayMember)) return "";
            foreach (DataRowView row in rows)
                if (Convert.ToString(row[Properties.ValueMember]) == Convert.ToString(value)) return Convert.ToString(row[Properties.DisplayMember]);
            return "";
        }

        private void RestoreRows()
        {
            // Only a filtered editor is restored, and it is restored once.
            if (!_Filtered) return;
            _Filtered = false;
            Properties.DataSource = _AllRows;
        }
    }
}
