// Stand-in for DevExpress WinForms 9.2, written for this project: DevExpress.XtraEditors, the
// editors and controls the program uses, built on System.Windows.Forms. An editor is a Control
// holding a WinForms control; its value is EditValue, raised as EditValueChanged so that
// DataBindings on "EditValue" read and write it.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors
{
    public enum HighlightStyle { Default, Standard, Skinned }
    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }

    public class XtraForm : Form { }

    /// <summary>
    /// This stub shows the plain WinForms MessageBox. DevExpress shows its own skinned message form
    /// instead.
    /// </summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }
        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(text, caption, buttons, icon, defaultButton);
        }
    }

    public class BaseControl : Control
    {
        internal static readonly ToolTip ToolTips = new ToolTip();
        string toolTip;
        public string ToolTip
        {
            get { return toolTip; }
            set
            {
                toolTip = value;
                SetToolTip(this);
            }
        }
        void SetToolTip(Control control)
        {
            ToolTips.SetToolTip(control, toolTip);
            foreach (Control child in control.Controls) SetToolTip(child);
        }
    }

    /// <summary>An editor: EditValue, its settings in Properties, and the WinForms control showing it.</summary>
    public class BaseEdit : BaseControl
    {
        object editValue;
        readonly RepositoryItem properties;
        internal bool Updating;

        public BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.OwnerEdit = this;
        }
        protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(); }
        public RepositoryItem Properties { get { return properties; } }

        [Bindable(true)]
        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                OnEditValueChanged();
            }
        }
        public event EventHandler EditValueChanged;
        protected virtual void OnEditValueChanged()
        {
            UpdateDisplay();
            if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
        }

        internal virtual Control Inner { get { return null; } }
        /// <summary>Shows EditValue in the inner control.</summary>
        internal virtual void UpdateDisplay() { }
        /// <summary>Applies the settings of Properties (called when one changes).</summary>
        internal virtual void OnPropertiesChanged() { UpdateDisplay(); }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (Inner != null && Inner.CanFocus) Inner.Focus();
        }
        /// <summary>An editor that Tab passes by: its inner control too.</summary>
        protected override void OnTabStopChanged(EventArgs e)
        {
            base.OnTabStopChanged(e);
            if (Inner != null) Inner.TabStop = TabStop;
        }
        internal static bool IsNull(object value)
        {
            return value == null || value is DBNull;
        }
        /// <summary>The inner control's keys are the editor's keys.</summary>
        internal void ForwardKeys(Control inner)
        {
            inner.KeyDown += delegate(object s, KeyEventArgs e) { OnKeyDown(e); };
            inner.KeyPress += delegate(object s, KeyPressEventArgs e) { OnKeyPress(e); };
            inner.KeyUp += delegate(object s, KeyEventArgs e) { OnKeyUp(e); };
        }
    }

    /// <summary>A text box; typing sets EditValue to the text.</summary>
    public class TextEdit : BaseEdit
    {
        internal readonly TextBox Box = new TextBox();
        bool typing, showingNull;

        public TextEdit()
        {
            Box.Dock = DockStyle.Fill;
            Controls.Add(Box);
            Box.TextChanged += delegate(object s, EventArgs e)
            {
                if (!Updating) OnTextTyped();
                OnTextChanged(e);
            };
            ForwardKeys(Box);
            OnPropertiesChanged();
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }
        protected override Size DefaultSize { get { return new Size(100, 20); } }
        internal override Control Inner { get { return Box; } }

        public override string Text
        {
            get { return showingNull ? "" : Box.Text; }
            set { EditValue = ParseText(value); }
        }
        public void SelectAll() { Box.SelectAll(); }
        public void Select(int start, int length) { Box.Select(start, length); }

        /// <summary>Whether typing sets EditValue at once (else when the editor is left).</summary>
        internal virtual bool CommitOnTyping { get { return true; } }
        internal virtual object ParseText(string text) { return text; }
        internal virtual string GetDisplayText(object value) { return Properties.GetDisplayText(value); }

        void OnTextTyped()
        {
            showingNull = false;
            if (!CommitOnTyping) return;
            typing = true;
            try { EditValue = ParseText(Box.Text); }
            finally { typing = false; }
        }
        /// <summary>Turns the typed text into EditValue; text that means nothing puts the value back.</summary>
        internal void CommitText()
        {
            if (CommitOnTyping || Box.ReadOnly) return;
            string text = Box.Text;
            if (text == GetDisplayText(EditValue)) return;
            object value = text.Length == 0 && Properties.AllowNullInput == DefaultBoolean.False ? EditValue : ParseText(text);
            EditValue = value;
            UpdateDisplay();
        }
        internal override void UpdateDisplay()
        {
            if (typing) return;
            Updating = true;
            try
            {
                string text = GetDisplayText(EditValue);
                showingNull = IsNull(EditValue) && text.Length == 0 && Properties.NullText.Length > 0 && !ContainsFocus;
                if (showingNull) text = Properties.NullText;
                if (Box.Text != text) Box.Text = text;
            }
            finally { Updating = false; }
        }
        internal override void OnPropertiesChanged()
        {
            RepositoryItemTextEdit p = Properties;
            // In this stub a MaxLength of 0 becomes 32767, the TextBox default. In DevExpress, 0
            // means no limit.
            Box.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            Box.PasswordChar = p.PasswordChar;
            Box.ReadOnly = p.ReadOnly;
            base.OnPropertiesChanged();
        }
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (showingNull) UpdateDisplay();
        }
        protected override void OnValidating(CancelEventArgs e)
        {
            CommitText();
            base.OnValidating(e);
        }
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            UpdateDisplay();
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Box.Multiline = true;
            Box.AcceptsReturn = true;
            Box.ScrollBars = ScrollBars.Vertical;
        }
        protected override void OnSizeChanged(EventArgs e)
        {
            // Mono's multi-line TextBox takes back its last set height when its handle is made,
            // which docking does not set: set here, it keeps the editor's height.
            Box.Height = ClientSize.Height;
            base.OnSizeChanged(e);
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
    }

    /// <summary>A text box with buttons; a button press raises ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        Control[] buttonControls = new Control[0];
        string buttonsShown;

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }
        public event ButtonPressedEventHandler ButtonClick;

        protected virtual void OnButtonPressed(EditorButton button)
        {
            if (ButtonClick != null) ButtonClick(this, new ButtonPressedEventArgs(button));
        }
        internal override void OnPropertiesChanged()
        {
            RepositoryItemButtonEdit p = Properties;
            string shown = p.ReadOnly + ":" + string.Join(",", p.Buttons.Select(b => b.Visible + "/" + b.Enabled + "/" + b.Kind + "/" + b.Caption));
            if (shown != buttonsShown) RebuildButtons(p);
            buttonsShown = shown;
            base.OnPropertiesChanged();
            if (p.TextEditStyle == TextEditStyles.Standard) return;
            // Only typing is locked: the text shows, and the box looks editable unless ReadOnly.
            Box.ReadOnly = true;
            Box.BackColor = p.ReadOnly || !Enabled ? SystemColors.Control : SystemColors.Window;
        }
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            OnPropertiesChanged();
        }
        void RebuildButtons(RepositoryItemButtonEdit p)
        {
            foreach (Control c in buttonControls) { Controls.Remove(c); c.Dispose(); }
            System.Collections.Generic.List<Control> list = new System.Collections.Generic.List<Control>();
            foreach (EditorButton b in p.Buttons)
            {
                if (!b.Visible) continue;
                EditorButton button = b;
                string text = ButtonText(b);
                Button c = new Button
                {
                    Image = b.Image,
                    Width = b.Width > 0 ? b.Width : 18,
                    Dock = b.IsLeft ? DockStyle.Left : DockStyle.Right,
                    Enabled = b.Enabled && !p.ReadOnly,
                    TabStop = false,
                    FlatStyle = FlatStyle.Flat,
                    Margin = Padding.Empty,
                };
                c.Click += delegate { OnButtonPressed(button); };
                // Drawn here: a narrow button's own text padding would clip the glyph.
                c.Paint += delegate(object s, PaintEventArgs e)
                {
                    TextRenderer.DrawText(e.Graphics, text, c.Font, c.ClientRectangle, c.Enabled ? c.ForeColor : SystemColors.GrayText,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
                };
                Controls.Add(c);
                list.Add(c);
            }
            buttonControls = list.ToArray();
        }
        static string ButtonText(EditorButton b)
        {
            if (!string.IsNullOrEmpty(b.Caption) || b.Image != null) return b.Caption;
            switch (b.Kind)
            {
                case ButtonPredefines.Combo: return "▼";
                case ButtonPredefines.Delete: return "×";
                case ButtonPredefines.Right: return "›";
                case ButtonPredefines.Left: return "‹";
                default: return "…";
            }
        }
    }

    /// <summary>A ButtonEdit whose action button (or F4 / Alt+Down) opens a drop-down.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        ToolStripDropDown dropDown;

        public PopupBaseEdit()
        {
            Box.KeyDown += delegate(object s, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)) ShowPopup();
            };
            Box.Click += delegate
            {
                if (Properties.TextEditStyle != TextEditStyles.Standard) ShowPopup();
            };
        }
        protected override void OnHandleCreated(EventArgs e)
        {
            // Designer code adds the drop-down button itself; an editor made in code gets one here.
            if (Properties.Buttons.Count == 0) Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));
            base.OnHandleCreated(e);
        }
        public void ShowPopup()
        {
            if (Properties.ReadOnly || !Enabled || !IsHandleCreated) return;
            Control content = CreatePopupControl();
            if (content == null) return;
            if (dropDown == null) dropDown = new ToolStripDropDown { Padding = Padding.Empty, AutoSize = false };
            dropDown.Font = content.Font; // the drop-down passes its own font on to the content
            dropDown.Items.Clear();
            dropDown.Items.Add(new ToolStripControlHost(content) { AutoSize = false, Size = content.Size, Margin = Padding.Empty, Padding = Padding.Empty });
            dropDown.Size = new Size(content.Width + 2, content.Height + 2);
            dropDown.Show(this, new Point(0, Height));
            content.Focus();
        }
        public void ClosePopup()
        {
            if (dropDown != null) dropDown.Close();
        }
        internal virtual Control CreatePopupControl() { return null; }
        /// <summary>Takes the value picked in the drop-down.</summary>
        internal void AcceptPopupValue(object value)
        {
            ClosePopup();
            EditValue = value;
            UpdateDisplay();
            Box.Focus();
        }
        protected override void OnButtonPressed(EditorButton button)
        {
            base.OnButtonPressed(button);
            if (Properties.Buttons.IndexOf(button) == Properties.ActionButtonIndex) ShowPopup();
        }
        internal Size PopupSize(int height)
        {
            Size size = ((RepositoryItemPopupBase)base.Properties).PopupFormSize;
            return new Size(Math.Max(size.Width, Width), size.Height > 0 ? size.Height : height);
        }
    }

    /// <summary>A date editor: EditValue is null or a DateTime.</summary>
    public class DateEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        /// <summary>The date, or DateTime.MinValue when there is none.</summary>
        public DateTime DateTime
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
            set { EditValue = value; }
        }
        internal static string Format(DateTime value)
        {
            return value.ToString(value.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }
        internal override bool CommitOnTyping { get { return false; } }
        internal override object ParseText(string text)
        {
            DateTime value;
            if (string.IsNullOrEmpty(text)) return null;
            return DateTime.TryParse(text, out value) ? (object)value : EditValue;
        }
        internal override Control CreatePopupControl()
        {
            // Mono's calendar draws no days in a font under 10.5 points.
            MonthCalendar calendar = new MonthCalendar { MaxSelectionCount = 1, Font = new Font(Font.FontFamily, 10.5f) };
            calendar.Size = new Size(calendar.SingleMonthSize.Width + 40, calendar.SingleMonthSize.Height + 30);
            if (EditValue is DateTime) calendar.SetDate(DateTime);
            calendar.DateSelected += delegate(object s, DateRangeEventArgs e) { AcceptPopupValue(e.Start.Date); };
            return calendar;
        }
    }

    public class PopupBaseAutoSearchEdit : PopupBaseEdit { }

    /// <summary>A text box with a drop-down list of Properties.Items; EditValue is the text or the item.</summary>
    public class ComboBoxEdit : PopupBaseAutoSearchEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }
        internal override Control CreatePopupControl()
        {
            ListBox list = new ListBox { IntegralHeight = false, BorderStyle = BorderStyle.None, Font = Font };
            foreach (object item in Properties.Items) list.Items.Add(item);
            list.SelectedItem = EditValue;
            list.Size = PopupSize(Math.Min(200, Math.Max(1, list.Items.Count) * (list.ItemHeight + 4) + 6));
            list.Click += delegate { if (list.SelectedItem != null) AcceptPopupValue(list.SelectedItem); };
            list.KeyDown += delegate(object s, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter && list.SelectedItem != null) AcceptPopupValue(list.SelectedItem);
            };
            return list;
        }
    }

    /// <summary>A lookup: EditValue is the ValueMember value of a DataSource row, the text its DisplayMember.</summary>
    public class LookUpEditBase : PopupBaseAutoSearchEdit
    {
        GridControl popupGrid;

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEditBase(); }
        public new RepositoryItemLookUpEditBase Properties { get { return (RepositoryItemLookUpEditBase)base.Properties; } }

        internal override bool CommitOnTyping { get { return false; } }
        internal override object ParseText(string text)
        {
            if (string.IsNullOrEmpty(text)) return null;
            DataRowView row = Properties.FindRowByText(text);
            return row == null || !row.DataView.Table.Columns.Contains(Properties.ValueMember) ? EditValue : row[Properties.ValueMember];
        }
        /// <summary>The grid view listing the rows in the drop-down.</summary>
        internal virtual GridView CreatePopupView() { return null; }
        internal override Control CreatePopupControl()
        {
            if (popupGrid == null)
            {
                popupGrid = new GridControl { Font = Font };
                popupGrid.Grid.CellClick += delegate(object s, DataGridViewCellEventArgs e)
                {
                    if (e.RowIndex >= 0) AcceptRow(e.RowIndex);
                };
                popupGrid.Grid.KeyDown += delegate(object s, KeyEventArgs e)
                {
                    if (e.KeyCode == Keys.Enter && popupGrid.Grid.CurrentCell != null) AcceptRow(popupGrid.Grid.CurrentCell.RowIndex);
                };
            }
            GridView view = CreatePopupView();
            view.OptionsBehavior.Editable = false;
            popupGrid.MainView = view;
            popupGrid.DataSource = Properties.DataSource;
            int width = Properties.PopupWidth;
            Size size = PopupSize(220);
            popupGrid.Size = new Size(Math.Max(Math.Max(width, size.Width), 250), size.Height);
            DataRowView row = Properties.FindRow(EditValue);
            if (row != null && popupGrid.DataView != null)
            {
                for (int i = 0; i < popupGrid.DataView.Count; i++)
                    if (popupGrid.DataView[i].Row == row.Row) view.FocusedRowHandle = i;
            }
            return popupGrid;
        }
        void AcceptRow(int rowHandle)
        {
            DataRow row = ((GridView)popupGrid.MainView).GetDataRow(rowHandle);
            if (row != null && row.Table.Columns.Contains(Properties.ValueMember)) AcceptPopupValue(row[Properties.ValueMember]);
        }
    }

    public class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }
        internal override GridView CreatePopupView()
        {
            GridView view = new GridView();
            view.OptionsView.ShowIndicator = false;
            foreach (LookUpColumnInfo info in Properties.Columns)
                view.Columns.Add(new GridColumn { FieldName = info.FieldName, Caption = info.Caption, Width = info.Width, Visible = info.Visible });
            if (view.Columns.Count == 0 && Properties.DisplayMember.Length > 0)
                view.Columns.Add(new GridColumn { FieldName = Properties.DisplayMember, Caption = Properties.DisplayMember, Visible = true });
            return view;
        }
    }

    public class GridLookUpEditBase : LookUpEditBase { }

    /// <summary>A lookup whose drop-down shows Properties.View over Properties.DataSource.</summary>
    public class GridLookUpEdit : GridLookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemGridLookUpEdit(); }
        public new RepositoryItemGridLookUpEdit Properties { get { return (RepositoryItemGridLookUpEdit)base.Properties; } }
        internal override GridView CreatePopupView() { return Properties.View ?? new GridView(); }
    }

    /// <summary>A check box; EditValue is Properties.ValueChecked or ValueUnchecked.</summary>
    public class CheckEdit : BaseEdit
    {
        readonly CheckBox check = new CheckBox();

        public CheckEdit()
        {
            check.Dock = DockStyle.Fill;
            Controls.Add(check);
            check.CheckedChanged += delegate
            {
                if (!Updating) Checked = check.Checked;
            };
            ForwardKeys(check);
            OnPropertiesChanged();
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }
        protected override Size DefaultSize { get { return new Size(75, 19); } }
        internal override Control Inner { get { return check; } }

        public bool Checked
        {
            get
            {
                object value = EditValue;
                if (Equals(value, Properties.ValueChecked)) return true;
                return value is bool && !(Properties.ValueChecked is bool) && (bool)value;
            }
            set { EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; }
        }
        public event EventHandler CheckedChanged;
        public override string Text
        {
            get { return Properties.Caption; }
            set { Properties.Caption = value; }
        }
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            if (CheckedChanged != null) CheckedChanged(this, EventArgs.Empty);
        }
        internal override void UpdateDisplay()
        {
            Updating = true;
            try
            {
                check.Text = Properties.Caption;
                check.Checked = Checked;
                check.AutoCheck = !Properties.ReadOnly;
            }
            finally { Updating = false; }
        }
    }

    /// <summary>A picture; EditValue is a byte[] (PictureStoreMode.ByteArray) or the Image.</summary>
    public class PictureEdit : BaseEdit
    {
        readonly PictureBox picture = new PictureBox();

        public PictureEdit()
        {
            picture.Dock = DockStyle.Fill;
            picture.SizeMode = PictureBoxSizeMode.Zoom;
            picture.BorderStyle = BorderStyle.Fixed3D;
            picture.BackColor = SystemColors.Window;
            Controls.Add(picture);
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPictureEdit(); }
        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }

        public Image Image
        {
            get { return picture.Image; }
            set { EditValue = Properties.PictureStoreMode == PictureStoreMode.ByteArray ? (object)ToBytes(value) : value; }
        }
        internal override void UpdateDisplay()
        {
            object value = EditValue;
            Image image = value as Image;
            byte[] bytes = value as byte[];
            if (image == null && bytes != null && bytes.Length > 0)
            {
                try
                {
                    using (MemoryStream s = new MemoryStream(bytes))
                    using (Image loaded = Image.FromStream(s))
                        image = new Bitmap(loaded);
                }
                catch (ArgumentException) { }
            }
            picture.Image = image;
        }
        static byte[] ToBytes(Image image)
        {
            if (image == null) return null;
            using (MemoryStream s = new MemoryStream())
            {
                ImageFormat format = image.RawFormat.Guid == ImageFormat.MemoryBmp.Guid ? ImageFormat.Png : image.RawFormat;
                try { image.Save(s, format); }
                catch (Exception)
                {
                    s.SetLength(0);
                    image.Save(s, ImageFormat.Png);
                }
                return s.ToArray();
            }
        }
    }

    /// <summary>
    /// This stub draws nothing and keeps SelectedIndex apart from EditValue. In DevExpress, a
    /// RadioGroup shows Properties.Items as radio buttons, and SelectedIndex picks the item whose
    /// value becomes EditValue.
    /// </summary>
    public class RadioGroup : BaseEdit
    {
        public RadioGroup() { SelectedIndex = -1; }
        public int SelectedIndex { get; set; }
    }

    public class SimpleButton : Button
    {
        ImageLocation imageLocation;
        public ImageLocation ImageLocation
        {
            get { return imageLocation; }
            set
            {
                imageLocation = value;
                // Only TopCenter and MiddleLeft are honoured here, and every other location
                // overlays the image on the text. DevExpress places the image where each value
                // names, for example to the right of the text for MiddleRight.
                TextImageRelation = value == ImageLocation.TopCenter ? TextImageRelation.ImageAboveText
                    : value == ImageLocation.MiddleLeft ? TextImageRelation.ImageBeforeText : TextImageRelation.Overlay;
            }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Mono lays a button's text in the client area less 4 pixels a side and drops a line
            // taller than that (Chinese text on a 22-pixel button): such a text is drawn here.
            if (Image == null && Text.Length > 0 && TextRenderer.MeasureText(Text, Font).Height > ClientSize.Height - 8)
                TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    /// <summary>A label; it sizes itself to its text, as the designers' sizes assume.</summary>
    public class LabelControl : Label
    {
        readonly AppearanceObject appearance = new AppearanceObject();
        public LabelControl() { AutoSize = true; }
        public AppearanceObject Appearance { get { return appearance; } }
        public string ToolTip
        {
            get { return BaseControl.ToolTips.GetToolTip(this); }
            set { BaseControl.ToolTips.SetToolTip(this, value); }
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        readonly AppearanceObject appearance = new AppearanceObject();
        BorderStyles borderStyle = BorderStyles.Default;
        public AppearanceObject Appearance { get { return appearance; } }
        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                // Every style other than NoBorder becomes a single line in this stub, whereas
                // DevExpress draws the different border styles differently.
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A panel with its Text as a caption bar at the top.</summary>
    public class GroupControl : PanelControl
    {
        const int CaptionHeight = 20;
        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = base.DisplayRectangle;
                return new Rectangle(r.X, r.Y + CaptionHeight, r.Width, Math.Max(0, r.Height - CaptionHeight));
            }
        }
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle caption = new Rectangle(0, 0, Width, CaptionHeight);
            e.Graphics.FillRectangle(SystemBrushes.Control, caption);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(4, 0, Width - 8, CaptionHeight), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, CaptionHeight - 1, Width, CaptionHeight - 1);
        }
    }

    public class ImageListBoxControl : ListBox, ISupportInitialize
    {
        /// <summary>
        /// HotTrackItems and ImageList are only stored. This stub shows no item images and no hot
        /// tracking, unlike the DevExpress control.
        /// </summary>
        public bool HotTrackItems { get; set; }
        public object ImageList { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public enum NavigatorButtonType { Custom, First, PrevPage, Prev, Next, NextPage, Last, Append, Remove, Edit, EndEdit, CancelEdit }

    public class NavigatorButton
    {
        bool visible = true;
        readonly ControlNavigator navigator;
        internal NavigatorButton(ControlNavigator navigator, NavigatorButtonType type)
        {
            this.navigator = navigator;
            ButtonType = type;
        }
        public NavigatorButtonType ButtonType { get; private set; }
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                navigator.OnButtonsChanged();
            }
        }
    }

    public class NavigatorButtons
    {
        readonly NavigatorButton[] all;
        internal NavigatorButtons(ControlNavigator navigator)
        {
            all = new NavigatorButton[11];
            for (int i = 0; i < all.Length; i++) all[i] = new NavigatorButton(navigator, (NavigatorButtonType)(i + 1));
        }
        internal NavigatorButton[] All { get { return all; } }
        public NavigatorButton First { get { return all[0]; } }
        public NavigatorButton PrevPage { get { return all[1]; } }
        public NavigatorButton Prev { get { return all[2]; } }
        public NavigatorButton Next { get { return all[3]; } }
        public NavigatorButton NextPage { get { return all[4]; } }
        public NavigatorButton Last { get { return all[5]; } }
        public NavigatorButton Append { get { return all[6]; } }
        public NavigatorButton Remove { get { return all[7]; } }
        public NavigatorButton Edit { get { return all[8]; } }
        public NavigatorButton EndEdit { get { return all[9]; } }
        public NavigatorButton CancelEdit { get { return all[10]; } }
    }

    public delegate void NavigatorButtonClickEventHandler(object sender, NavigatorButtonClickEventArgs e);

    public class NavigatorButtonClickEventArgs : EventArgs
    {
        public NavigatorButtonClickEventArgs(NavigatorButton button) { Button = button; }
        public NavigatorButton Button { get; private set; }
        public bool Handled { get; set; }
    }

    /// <summary>The grid's button strip (shown when GridControl.UseEmbeddedNavigator is set).</summary>
    public class ControlNavigator
    {
        static readonly string[] texts = { "|◀", "◀◀", "◀", "▶", "▶▶", "▶|", "+", "−", "✎", "✓", "✗" };
        readonly NavigatorButtons buttons;
        readonly GridControl grid;
        internal readonly FlowLayoutPanel Strip = new FlowLayoutPanel();

        internal ControlNavigator(GridControl grid)
        {
            this.grid = grid;
            buttons = new NavigatorButtons(this);
            Strip.Dock = DockStyle.Bottom;
            Strip.Height = 24;
            Strip.Visible = false;
            Strip.RightToLeft = RightToLeft.No;
            OnButtonsChanged();
        }
        public NavigatorButtons Buttons { get { return buttons; } }
        public string TextStringFormat { get; set; }
        public event NavigatorButtonClickEventHandler ButtonClick;

        internal void OnButtonsChanged()
        {
            if (buttons == null) return;
            Strip.Controls.Clear();
            foreach (NavigatorButton b in buttons.All)
            {
                if (!b.Visible) continue;
                NavigatorButton button = b;
                Button c = new Button { Text = texts[(int)b.ButtonType - 1], Size = new Size(26, 20), Margin = new Padding(1), FlatStyle = FlatStyle.Flat, TabStop = false };
                c.Click += delegate { OnClick(button); };
                Strip.Controls.Add(c);
            }
        }
        void OnClick(NavigatorButton button)
        {
            NavigatorButtonClickEventArgs e = new NavigatorButtonClickEventArgs(button);
            if (ButtonClick != null) ButtonClick(this, e);
            if (!e.Handled) grid.DoNavigatorAction(button.ButtonType);
        }
    }
}
