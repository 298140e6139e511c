// Stand-in for DevExpress WinForms 9.2, written for this project: DevExpress.XtraEditors.Controls
// (editor buttons, lookup columns, event args, string ids) with only what the program uses.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// Imitates DevExpress editor-control types: editor buttons whose collection raises Changed on
    /// add, remove, clear or a Visible change, plus lookup columns, event args and a localizer.
    /// </summary>
    public enum BorderStyles { NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003, Default }
    public enum ButtonPredefines { Glyph, Right, Left, Ellipsis, Combo, Delete }
    public enum PictureStoreMode { Default, Image, ByteArray }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum StringId { None, OK, Cancel, DateEditToday, DateEditClear }

    /// <summary>One button of a ButtonEdit or a popup editor.</summary>
    public class EditorButton
    {
        bool visible = true;
        internal EditorButtonCollection Owner;

        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
            Width = -1;
            Enabled = true;
        }
        /// <summary>
        /// Keeps only kind, caption, width, enabled, visible, side, image, tooltip and tag;
        /// DevExpress also stores the image location, shortcut, appearance and super tip.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance,
            string toolTip, object tag, object superTip, bool enableImageTransparency)
        {
            Kind = kind;
            Caption = caption;
            Width = width;
            Enabled = enabled;
            this.visible = visible;
            IsLeft = isLeft;
            Image = image;
            ToolTip = toolTip;
            Tag = tag;
        }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Enabled { get; set; }
        public bool IsLeft { get; set; }
        public Image Image { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value) return;
                visible = value;
                if (Owner != null) Owner.OnChanged();
            }
        }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        internal event EventHandler Changed;
        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton b in buttons) Add(b);
        }
        internal void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }
        protected override void InsertItem(int index, EditorButton item)
        {
            base.InsertItem(index, item);
            item.Owner = this;
            OnChanged();
        }
        protected override void RemoveItem(int index)
        {
            this[index].Owner = null;
            base.RemoveItem(index);
            OnChanged();
        }
        protected override void ClearItems()
        {
            base.ClearItems();
            OnChanged();
        }
    }

    public class ComboBoxItemCollection : Collection<object>
    {
        public void AddRange(object[] items)
        {
            foreach (object item in items) Add(item);
        }
    }

    /// <summary>One drop-down column of a LookUpEdit.</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption) : this(fieldName, 0, caption) { }
        public LookUpColumnInfo(string fieldName, int width, string caption)
        {
            FieldName = fieldName;
            Width = width;
            Caption = caption;
            Visible = true;
        }
        /// <summary>
        /// Format type, format string and alignment are dropped in this stub, whereas DevExpress
        /// keeps them on the column.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString,
            bool visible, HorzAlignment alignment)
        {
            FieldName = fieldName;
            Caption = caption;
            Width = width;
            Visible = visible;
        }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; }
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] columns)
        {
            foreach (LookUpColumnInfo c in columns) Add(c);
        }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }

    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);

    /// <summary>A cell value about to be committed: handlers may change Value, or set Valid to false.</summary>
    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value)
        {
            Value = value;
            Valid = true;
        }
        public object Value { get; set; }
        public bool Valid { get; set; }
        public string ErrorText { get; set; }
    }

    /// <summary>Editor texts; the built-in ones are the ids' names.</summary>
    public class Localizer
    {
        public Localizer() { }
        public virtual string Language { get { return "English"; } }
        /// <summary>
        /// Returns the id's name, such as DateEditToday, where DevExpress returns display text such
        /// as Today.
        /// </summary>
        public virtual string GetLocalizedString(StringId id)
        {
            return id == StringId.None ? "" : id.ToString();
        }
    }
}
