// Stand-in for DevExpress WinForms 9.2, written for this project: DevExpress.XtraEditors.Repository,
// the editors' settings objects (also the grid's in-cell editors), with only what the program uses.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an editor; a change is applied to the editor that owns it.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        readonly AppearanceObject appearance = new AppearanceObject();
        bool readOnly;
        BaseEdit inplaceEditor;
        internal BaseEdit OwnerEdit;

        public RepositoryItem() { AutoHeight = true; }
        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        public AppearanceObject Appearance { get { return appearance; } }
        public bool ReadOnly { get { return readOnly; } set { Set(ref readOnly, value); } }
        public event CancelEventHandler Validating;

        /// <summary>
        /// BeginInit does nothing here, so each property set between BeginInit and EndInit still
        /// reaches the owning editor at once, whereas in DevExpress changes made during
        /// initialization are held back until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { OnPropertiesChanged(); }

        protected void Set<T>(ref T field, T value)
        {
            field = value;
            OnPropertiesChanged();
        }
        protected void OnPropertiesChanged()
        {
            if (OwnerEdit != null) OwnerEdit.OnPropertiesChanged();
        }
        internal void RaiseValidating(object sender, CancelEventArgs e)
        {
            if (Validating != null) Validating(sender, e);
        }
        /// <summary>The text a grid cell shows for a value.</summary>
        internal virtual string GetDisplayText(object value)
        {
            return value == null || value is DBNull ? "" : Convert.ToString(value);
        }
        internal virtual BaseEdit CreateEditor() { return new TextEdit(); }
        /// <summary>An editor standing for the grid's cell editor (the sender of Validating).</summary>
        internal BaseEdit InplaceEditor
        {
            get { return inplaceEditor ?? (inplaceEditor = CreateEditor()); }
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength;
        char passwordChar;
        string nullText = "";
        public DefaultBoolean AllowNullInput { get; set; }
        public int MaxLength { get { return maxLength; } set { Set(ref maxLength, value); } }
        public char PasswordChar { get { return passwordChar; } set { Set(ref passwordChar, value); } }
        public string NullText { get { return nullText; } set { Set(ref nullText, value ?? ""); } }
        public string NullValuePrompt { get; set; }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        internal override BaseEdit CreateEditor() { return new MemoEdit(); }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        readonly EditorButtonCollection buttons = new EditorButtonCollection();
        TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit()
        {
            buttons.Changed += delegate { OnPropertiesChanged(); };
        }
        public EditorButtonCollection Buttons { get { return buttons; } }
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { Set(ref textEditStyle, value); } }
        /// <summary>The button that opens the popup of a popup editor.</summary>
        public int ActionButtonIndex { get; set; }
        internal override BaseEdit CreateEditor() { return new ButtonEdit(); }
    }

    /// <summary>
    /// In this stub the time editor adds nothing to the button edit, so it has none of the
    /// time-specific settings of the DevExpress class.
    /// </summary>
    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public Size PopupFormSize { get; set; }
        public bool PopupSizeable { get; set; }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        readonly RepositoryItemTimeEdit vistaTimeProperties = new RepositoryItemTimeEdit();
        public RepositoryItemDateEdit() { MinValue = DateTime.MinValue; }
        public DateTime MinValue { get; set; }
        public RepositoryItemTimeEdit VistaTimeProperties { get { return vistaTimeProperties; } }
        internal override string GetDisplayText(object value)
        {
            return value is DateTime ? DateEdit.Format((DateTime)value) : base.GetDisplayText(value);
        }
        internal override BaseEdit CreateEditor() { return new DateEdit(); }
    }

    public class RepositoryItemPopupBaseAutoSearchEdit : RepositoryItemPopupBase
    {
        public bool AutoComplete { get; set; }
        public bool ImmediatePopup { get; set; }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBaseAutoSearchEdit
    {
        readonly ComboBoxItemCollection items = new ComboBoxItemCollection();
        public ComboBoxItemCollection Items { get { return items; } }
        public HighlightStyle HighlightedItemStyle { get; set; }
        internal override BaseEdit CreateEditor() { return new ComboBoxEdit(); }
    }

    /// <summary>A lookup over DataSource: values are ValueMember, texts DisplayMember.</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBaseAutoSearchEdit
    {
        object dataSource;
        string displayMember = "", valueMember = "";

        public object DataSource { get { return dataSource; } set { Set(ref dataSource, value); } }
        public string DisplayMember { get { return displayMember; } set { Set(ref displayMember, value ?? ""); } }
        public string ValueMember { get { return valueMember; } set { Set(ref valueMember, value ?? ""); } }
        public int PopupWidth { get; set; }

        /// <summary>
        /// Only a DataView, a DataTable or a list source that gives a DataView is read here.
        /// DevExpress lookups also accept other sources, such as a plain list of objects, but here
        /// any of those gives no view, so FindRow and FindRowByText return null and GetDisplayText
        /// shows the value's own text.
        /// </summary>
        internal DataView GetDataView()
        {
            DataView view = dataSource as DataView;
            if (view != null) return view;
            DataTable table = dataSource as DataTable;
            if (table != null) return table.DefaultView;
            IListSource source = dataSource as IListSource;
            return source == null ? null : source.GetList() as DataView;
        }
        internal DataRowView FindRow(object value)
        {
            DataView view = GetDataView();
            if (view == null || value == null || value is DBNull || !view.Table.Columns.Contains(valueMember)) return null;
            string text = Convert.ToString(value);
            foreach (DataRowView row in view)
            {
                object v = row[valueMember];
                if (Equals(v, value) || Convert.ToString(v) == text) return row;
            }
            return null;
        }
        /// <summary>The row whose display text is the text, else the first that starts with it.</summary>
        internal DataRowView FindRowByText(string text)
        {
            DataView view = GetDataView();
            if (view == null || string.IsNullOrEmpty(text) || !view.Table.Columns.Contains(displayMember)) return null;
            DataRowView first = null;
            foreach (DataRowView row in view)
            {
                string t = Convert.ToString(row[displayMember]);
                if (string.Equals(t, text, StringComparison.OrdinalIgnoreCase)) return row;
                if (first == null && t.StartsWith(text, StringComparison.OrdinalIgnoreCase)) first = row;
            }
            return first;
        }
        internal override string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            DataView view = GetDataView();
            if (view == null || !view.Table.Columns.Contains(displayMember)) return Convert.ToString(value);
            DataRowView row = FindRow(value);
            return row == null ? "" : Convert.ToString(row[displayMember]);
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        readonly LookUpColumnInfoCollection columns = new LookUpColumnInfoCollection();
        public LookUpColumnInfoCollection Columns { get { return columns; } }
        public bool ShowHeader { get; set; }
        internal override BaseEdit CreateEditor() { return new LookUpEdit(); }
    }

    public class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase { }

    /// <summary>A lookup whose popup is a GridView (View) over DataSource.</summary>
    public class RepositoryItemGridLookUpEdit : RepositoryItemGridLookUpEditBase
    {
        GridView view;
        public RepositoryItemGridLookUpEdit() { view = CreateViewInstance(); }
        public GridView View { get { return view; } set { Set(ref view, value); } }
        protected virtual GridView CreateViewInstance() { return new GridView(); }
        internal override BaseEdit CreateEditor() { return new GridLookUpEdit(); }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption;
        object valueChecked = true, valueUnchecked = false, valueGrayed;
        public string Caption { get { return caption; } set { Set(ref caption, value); } }
        public object ValueChecked { get { return valueChecked; } set { Set(ref valueChecked, value); } }
        public object ValueUnchecked { get { return valueUnchecked; } set { Set(ref valueUnchecked, value); } }
        public object ValueGrayed { get { return valueGrayed; } set { Set(ref valueGrayed, value); } }
        internal override BaseEdit CreateEditor() { return new CheckEdit(); }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureStoreMode PictureStoreMode { get; set; }
        public bool ShowMenu { get; set; }
        internal override BaseEdit CreateEditor() { return new PictureEdit(); }
    }
}
