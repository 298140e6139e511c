/*
 * Helpers shared by the DevExpress data forms. DataBinder ties editors to fields of a DataTable
 * and fills combo and lookup lists. DevGridView wraps the summary grid, while GridMovetor and
 * DevStyle provide grid event handlers and layout. CImageLibrary converts between images and
 * bytes, Assertion throws on empty input, and GenerateSortID numbers detail lines. GridConfig
 * keeps a grid's column layout in a text file: frmGridCustomize.RegisterGrid restores that layout,
 * and the 列设置 dialog it adds saves it again after each change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Common;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Library
{
    /// <summary>绑定编辑器: arguments are (editor, source, displayMember, valueMember)</summary>
    public static class DataBinder
    {
        /// <summary>Binds EditValue to the field of the table's current row; changes go to the row at once.</summary>
        public static void BindingTextEdit(BaseEdit editor, DataTable dataSource, string field)
        {
            // Text editors bind to EditValue, so the value itself is stored, not its display text.
            BindingControl(editor, dataSource, field, "EditValue");
        }

        /// <summary>The field holds the designer's ValueChecked/ValueUnchecked ("Y"/"N").</summary>
        public static void BindingCheckEdit(CheckEdit editor, DataTable dataSource, string field)
        {
            // Uses the same EditValue binding as a text edit, so the field receives whatever
            // values the check box is set to check and uncheck with.
            BindingControl(editor, dataSource, field, "EditValue");
        }

        public static void BindingControl(Control control, DataTable dataSource, string field, string propertyName)
        {
            // An existing binding on the property is removed first, because DataBindings.Add
            // throws when a property is already bound.
            Binding old = control.DataBindings[propertyName];
            if (old != null) control.DataBindings.Remove(old);
            // With OnPropertyChanged, every edit is written to the row at once rather than on
            // validation.
            Binding binding = new Binding(propertyName, dataSource, field, true, DataSourceUpdateMode.OnPropertyChanged);
            // A cleared editor writes DBNull to the row.
            binding.DataSourceNullValue = DBNull.Value;
            control.DataBindings.Add(binding);
        }

        /// <summary>Fills the combo with the distinct non-empty values of the column (remembered entries).</summary>
        public static void LoadComboEditItem(ComboBoxEdit editor, DataTable dataSource, string field, bool addEmpty)
        {
            // The list is rebuilt each time, with an optional blank first entry; a null source
            // leaves only that entry.
            editor.Properties.Items.Clear();
            if (addEmpty) editor.Properties.Items.Add("");
            if (dataSource == null) return;
            foreach (DataRow row in dataSource.Rows)
            {
                // Values are trimmed, blanks are skipped and each value is added once.
                string value = ConvertEx.ToString(row[field]).Trim();
                if (value != "" && !editor.Properties.Items.Contains(value)) editor.Properties.Items.Add(value);
            }
        }

        public static void BindingLookupEditDataSource(LookUpEditBase editor, object dataSource, string displayMember, string valueMember)
        {
            BindingLookupEditDataSource(editor.Properties, dataSource, displayMember, valueMember);
        }

        /// <summary>
        /// dataSource: a DataTable or DataView. A grid lookup without columns gets one for each field,
        /// shown for the display and value fields and the names.
        /// </summary>
        public static void BindingLookupEditDataSource(RepositoryItemLookUpEditBase properties, object dataSource, string displayMember, string valueMember)
        {
            // Null properties are ignored.
            if (properties == null) return;
            properties.DataSource = dataSource;
            properties.DisplayMember = displayMember;
            properties.ValueMember = valueMember;
            RepositoryItemGridLookUpEdit grid = properties as RepositoryItemGridLookUpEdit;
            DataTable table = dataSource is DataView ? ((DataView)dataSource).Table : dataSource as DataTable;
            // Columns are only created for a grid lookup whose view has none and whose source has
            // a table. A shown column gets the current column count as its visible index and the
            // rest get -1. With ID, GoodsName and Price, display GoodsName and value ID, ID is at
            // 0, GoodsName at 1, and Price is hidden.
            if (grid != null && grid.View != null && grid.View.Columns.Count == 0 && table != null)
                foreach (DataColumn col in table.Columns)
                    grid.View.Columns.Add(new GridColumn { Name = "col" + col.ColumnName, FieldName = col.ColumnName, Caption = col.ColumnName,
                        VisibleIndex = col.ColumnName == displayMember || col.ColumnName == valueMember || col.ColumnName.EndsWith("Name") ? grid.View.Columns.Count : -1 });
        }
    }

    /// <summary>The summary grid as the data forms see it (_SummaryView).</summary>
    public class DevGridView
    {
        /// <summary>
        /// Thin wrapper over the summary GridView, through which the base form reaches the grid.
        /// </summary>
        public DevGridView(GridView view)
        {
            View = view;
        }

        public GridView View { get; private set; }

        public int FocusedRowHandle
        {
            get { return View.FocusedRowHandle; }
            set { View.FocusedRowHandle = value; }
        }

        public DataRow GetDataRow(int rowHandle)
        {
            return View.GetDataRow(rowHandle);
        }

        /// <summary>The grid's data (a DataTable)</summary>
        public object DataSource
        {
            // Gives null when the view has no grid control; the setter needs one.
            get { return View.GridControl == null ? null : View.GridControl.DataSource; }
            set { View.GridControl.DataSource = value; }
        }

        /// <summary>The row whose field holds the value, -1 when none</summary>
        public int LocateRow(string fieldName, string value)
        {
            // Gives the first match from the top, comparing as text, so a cell holding 5 matches
            // "5".
            for (int i = 0; i < View.RowCount; i++)
                if (ConvertEx.ToString(View.GetRowCellValue(i, fieldName)) == value) return i;
            return -1;
        }
    }

    /// <summary>Event handlers shared by the grids</summary>
    public static class GridMovetor
    {
        /// <summary>Row numbers in the indicator column</summary>
        public static void gvDetail_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Negative handles, such as group rows, keep their own text; row handle 0 shows "1".
            if (e.RowHandle >= 0) e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        /// <summary>Alternate rows shaded</summary>
        public static void gvSummary_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Odd handles, i.e. the second, fourth and so on rows, get a light shade.
            if (e.RowHandle >= 0 && e.RowHandle % 2 == 1) e.Appearance.BackColor = Color.FromArgb(240, 245, 255);
        }

        /// <summary>Enter moves to the next column, and from the last one to the next line.</summary>
        public static void OnDetailGridViewKeyDown(object sender, KeyEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null || e.KeyCode != Keys.Enter || view.VisibleColumns.Count == 0) return;
            // A focused column that is not visible gives -1, so Enter then moves to the first
            // column.
            int index = view.VisibleColumns.IndexOf(view.FocusedColumn);
            // On the last column of the last row nothing moves, but Enter is still marked handled.
            if (index < view.VisibleColumns.Count - 1)
                view.FocusedColumn = view.VisibleColumns[index + 1];
            else if (view.FocusedRowHandle < view.RowCount - 1)
            {
                view.FocusedRowHandle = view.FocusedRowHandle + 1;
                view.FocusedColumn = view.VisibleColumns[0];
            }
            e.Handled = true;
        }
    }

    /// <summary>Grid looks</summary>
    public static class DevStyle
    {
        public static void SetGridControlLayout(GridControl grid)
        {
            SetGridControlLayout(grid, false);
        }

        /// <summary>showNavigator: a detail grid, with the add and remove line buttons.</summary>
        public static void SetGridControlLayout(GridControl grid, bool showNavigator)
        {
            // The navigator is only shown for detail grids, and the nine buttons below are hidden
            // there, leaving Append and Remove.
            grid.UseEmbeddedNavigator = showNavigator;
            if (!showNavigator) return;
            NavigatorButtons buttons = grid.EmbeddedNavigator.Buttons;
            foreach (NavigatorButton b in new[] { buttons.First, buttons.PrevPage, buttons.Prev, buttons.Next, buttons.NextPage, buttons.Last, buttons.Edit, buttons.EndEdit, buttons.CancelEdit })
                b.Visible = false;
        }

        public static void SetSummaryGridViewLayout(GridView view)
        {
            // Summary grids are read-only, and the 40-pixel indicator leaves room for the row
            // numbers drawn by GridMovetor.
            view.OptionsBehavior.Editable = false;
            view.OptionsView.ShowGroupPanel = false;
            view.IndicatorWidth = 40;
        }

        public static void SetDetailGridViewLayout(GridView view)
        {
            // Detail grids stay editable and show a footer.
            view.OptionsView.ShowGroupPanel = false;
            view.OptionsView.ShowFooter = true;
            view.IndicatorWidth = 30;
        }
    }

    /// <summary>图片: an empty image is zero bytes</summary>
    public static class CImageLibrary
    {
        public static byte[] GetEmptyImageByte()
        {
            // An empty image is a zero-length array rather than null; FromBytes turns it back into
            // null.
            return new byte[0];
        }

        /// <summary>null for no bytes</summary>
        public static Image FromBytes(byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0) return null;
            // Copying into a new Bitmap frees the image from the stream, which GDI+ otherwise
            // needs open for as long as the image is used.
            using (MemoryStream stream = new MemoryStream(bytes))
                return new Bitmap(Image.FromStream(stream));
        }

        public static Image ResizeImage(Image image, int width, int height)
        {
            // Stretches the image to exactly the given size, without keeping its proportions.
            return new Bitmap(image, width, height);
        }

        public static byte[] GetImageBytes(Image image)
        {
            if (image == null) return GetEmptyImageByte();
            using (MemoryStream stream = new MemoryStream())
            {
                // Saved as JPEG whatever the source format, so any transparency is lost.
                image.Save(stream, ImageFormat.Jpeg);
                return stream.ToArray();
            }
        }
    }

    public static class CCursor
    {
        public static void ShowWaitCursor() { Cursor.Current = Cursors.WaitCursor; }
        public static void ShowDefaultCursor() { Cursor.Current = Cursors.Default; }
    }

    /// <summary>Checks that throw with the message; the toolbar shows it.</summary>
    public static class Assertion
    {
        public static void AssertEditorEmpty(BaseEdit editor, string message, bool focus)
        {
            // Trimmed empty text fails: the editor is focused if asked, then the message is
            // thrown.
            if (ConvertEx.ToString(editor.EditValue).Trim() != "") return;
            if (focus) editor.Focus();
            throw new Exception(message);
        }

        /// <summary>Fails on null or empty; for a control, on its empty EditValue.</summary>
        public static void AssertObjectIsNull(object obj, string message)
        {
            // A control with an EditValue property is judged by that value; other objects, and
            // controls without it, are judged by their own string form.
            System.Reflection.PropertyInfo editValue = obj is Control ? obj.GetType().GetProperty("EditValue") : null;
            object value = editValue != null ? editValue.GetValue(obj, null) : obj;
            if (ConvertEx.ToString(value).Trim() == "") throw new Exception(message);
        }
    }

    /// <summary>排序号 of detail lines</summary>
    public class GenerateSortID
    {
        /// <summary>One more than the highest number in the column</summary>
        public string Generate(GridView view, GridColumn queueColumn)
        {
            int max = 0;
            // Gives one more than the highest value: an empty grid gives "1", and 1, 3, 2 give
            // "4".
            for (int i = 0; i < view.RowCount; i++) max = Math.Max(max, ConvertEx.ToInt(view.GetRowCellValue(i, queueColumn)));
            return (max + 1).ToString();
        }
    }

    /// <summary>
    /// A grid's saved column layout: one line a column (FieldName, shown, position, width) in
    /// GridConfig\&lt;form&gt;.&lt;view&gt;.txt beside the program.
    /// </summary>
    public class GridConfig
    {
        /// <summary>
        /// The grid whose columns are read and saved.
        /// </summary>
        private readonly GridView _View;

        public GridConfig(GridView view)
        {
            _View = view;
        }

        private string FileName
        {
            get
            {
                // For form frmServiceProject and view gvSummary, this is
                // GridConfig\frmServiceProject.gvSummary.txt; a view without a form uses its own
                // name alone.
                Form form = _View.GridControl == null ? null : _View.GridControl.FindForm();
                return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GridConfig", (form == null ? "" : form.Name + ".") + _View.Name + ".txt");
            }
        }

        public void ReadGridConfig()
        {
            // Without a file, the designer's layout stays.
            if (!File.Exists(FileName)) return;
            foreach (string line in File.ReadAllLines(FileName))
            {
                string[] parts = line.Split('\t');
                // Lines without exactly four tab-separated parts, or naming a column the view
                // lacks, are skipped.
                GridColumn col = parts.Length == 4 ? _View.Columns[parts[0]] : null;
                if (col == null) continue;
                col.Visible = parts[1] == "1";
                // Only a shown column gets a position; every named column gets its width.
                if (col.Visible) col.VisibleIndex = ConvertEx.ToInt(parts[2]);
                col.Width = ConvertEx.ToInt(parts[3]);
            }
        }

        public void SaveGridConfig()
        {
            List<string> lines = new List<string>();
            foreach (GridColumn col in _View.Columns)
                lines.Add(col.FieldName + "\t" + (col.Visible ? "1" : "0") + "\t" + col.VisibleIndex + "\t" + col.Width);
            // The folder is created first, so the first save works too.
            Directory.CreateDirectory(Path.GetDirectoryName(FileName));
            File.WriteAllLines(FileName, lines.ToArray());
        }
    }

    /// <summary>列设置: choose a grid's shown columns (right-click menu of a registered grid); the choice is kept.</summary>
    public class frmGridCustomize : Form
    {
        private readonly GridView _View;
        /// <summary>
        /// Each column's box toggles with a single click.
        /// </summary>
        private readonly CheckedListBox _List = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };

        private frmGridCustomize(GridView view)
        {
            _View = view;
            Text = "列设置";
            Size = new Size(260, 400);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            // Each item keeps its column, which Apply reads back through Value; the box starts
            // checked when the column is shown.
            foreach (GridColumn col in view.Columns) _List.Items.Add(new ItemObject(col.Caption, col), col.Visible);
            // Only the OK button gives DialogResult.OK; closing any other way leaves the grid as
            // it was.
            Button ok = new Button { Text = "确定", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(_List);
            Controls.Add(ok);
            AcceptButton = ok;
        }

        /// <summary>Restores the grid's saved layout and gives it the 列设置 menu.</summary>
        public static void RegisterGrid(GridView view)
        {
            // The saved layout is applied as soon as the grid is registered.
            new GridConfig(view).ReadGridConfig();
            if (view.GridControl == null) return;
            // An existing context menu is reused, and the grid's child controls get it too, so a
            // right-click inside the grid opens it.
            ContextMenuStrip menu = view.GridControl.ContextMenuStrip ?? (view.GridControl.ContextMenuStrip = new ContextMenuStrip());
            foreach (Control c in view.GridControl.Controls) c.ContextMenuStrip = menu;
            menu.Items.Add("列设置...", null, delegate
            {
                using (frmGridCustomize form = new frmGridCustomize(view))
                    if (form.ShowDialog() == DialogResult.OK) form.Apply();
            });
        }

        private void Apply()
        {
            // A newly shown column goes last: with five columns visible it gets index 5.
            for (int i = 0; i < _List.Items.Count; i++)
            {
                GridColumn col = (GridColumn)((ItemObject)_List.Items[i]).Value;
                bool show = _List.GetItemChecked(i);
                if (show && !col.Visible) col.VisibleIndex = _View.VisibleColumns.Count;
                col.Visible = show;
            }
            // Saved at once, so the next RegisterGrid of this view restores the choice.
            new GridConfig(_View).SaveGridConfig();
        }
    }
}
