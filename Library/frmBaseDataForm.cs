using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Core.Interfaces;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;

namespace Library
{
    /// <summary>
    /// 数据窗体基类, shared by the dictionary, document, query and POS forms: the toolbar, the
    /// browse/add/edit state, the summary grid and the header strip. Layout: toolbar, gcNavigator
    /// (lblPrompt and pictureBox1) and pnlSummary, which the derived designers fill.
    /// </summary>
    public class frmBaseDataForm : frmBase
    {
        protected Panel pnlSummary;
        protected PanelControl gcNavigator;
        protected Label lblPrompt;
        protected PictureBoxEx pictureBox1;
        /// <summary>An off-screen box the POS form keeps in front</summary>
        protected TextBox txtFocusForSave;
        /// <summary>Summary and detail pages (dictionary and document forms only)</summary>
        protected XtraTabControl tcBusiness;
        protected XtraTabPage tpSummary;
        protected XtraTabPage tpDetail;

        protected UpdateType _UpdateType = UpdateType.None;
        protected DevGridView _SummaryView;
        /// <summary>Gets the focus when adding or editing</summary>
        protected Control _ActiveEditor;
        protected ButtonInfoCollection _buttons = new ButtonInfoCollection();

        private readonly ToolStrip _Toolbar = new ToolStrip { Name = "tsToolbar", GripStyle = ToolStripGripStyle.Hidden };
        private readonly ToolbarRegister _ToolbarRegister = new ToolbarRegister();
        private PanelControl _FindGroup;
        private SimpleButton _QueryButton;

        public frmBaseDataForm()
        {
            pnlSummary = new Panel { Name = "pnlSummary", Dock = DockStyle.Fill };
            gcNavigator = new PanelControl { Name = "gcNavigator", Dock = DockStyle.Top, Height = 26 };
            pictureBox1 = new PictureBoxEx { Name = "pictureBox1", Location = new Point(3, 3), Size = new Size(20, 20), SizeMode = PictureBoxSizeMode.Zoom };
            lblPrompt = new Label { Name = "lblPrompt", AutoSize = true, Location = new Point(28, 6) };
            gcNavigator.Controls.Add(pictureBox1);
            gcNavigator.Controls.Add(lblPrompt);
            txtFocusForSave = new TextBox { Name = "txtFocusForSave", Location = new Point(-100, -100), Size = new Size(1, 1), TabStop = false };
            Controls.Add(pnlSummary);
            Controls.Add(gcNavigator);
            Controls.Add(_Toolbar);
            Controls.Add(txtFocusForSave);
        }

        /// <summary>Creates tcBusiness with tpSummary and tpDetail inside pnlSummary.</summary>
        protected void CreateTabPages()
        {
            tcBusiness = new XtraTabControl { Name = "tcBusiness", Dock = DockStyle.Fill };
            tpSummary = new XtraTabPage { Name = "tpSummary", Text = "数据查询" };
            tpDetail = new XtraTabPage { Name = "tpDetail", Text = "明细资料" };
            tcBusiness.TabPages.AddRange(new XtraTabPage[] { tpSummary, tpDetail });
            pnlSummary.Controls.Add(tcBusiness);
        }

        public ToolbarRegister ToolbarRegister { get { return _ToolbarRegister; } }
        public ButtonInfoCollection Buttons { get { return _buttons; } }
        public bool IsAddOrEditMode { get { return _UpdateType == UpdateType.Add || _UpdateType == UpdateType.Modify; } }
        /// <summary>Being added or edited (unsaved)</summary>
        public bool DataChanged { get { return IsAddOrEditMode; } }
        public string UpdateTypeName
        {
            get { return _UpdateType == UpdateType.Add ? "新增" : _UpdateType == UpdateType.Modify ? "修改" : "查看"; }
        }

        #region 初始化
        /// <summary>
        /// Builds the toolbar, enters browse mode and sets the language. The form calls it from its
        /// Load handler after setting _SummaryView, _ActiveEditor and _BLL.
        /// </summary>
        protected virtual void InitializeForm()
        {
            _buttons.Clear();
            InitButtons();
            _Toolbar.Items.Clear();
            foreach (IButtonInfo button in _buttons)
                if (button is ButtonInfo) _Toolbar.Items.Add(((ButtonInfo)button).Item);
            SetViewMode();
            SetLanguage();
        }

        /// <summary>Registers the toolbar buttons of the kind of form.</summary>
        protected virtual void InitButtons()
        {
        }

        /// <summary>inEdit: true usable only while adding or editing, false only while browsing, null always.</summary>
        protected void AddButton(string name, int authority, bool? inEdit, OnButtonClick onClick, Bitmap image = null)
        {
            ButtonInfo button = (ButtonInfo)ToolbarRegister.CreateButton(name, LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, name),
                image, new Size(57, 28), ButtonAuthorized(authority), onClick);
            button.InEdit = inEdit;
            _buttons.Add(button);
        }

        /// <summary>Excel import: right 1024 (导入导出)</summary>
        public virtual void GetImportButton()
        {
            AddButton("btnImport", 1024, false, DoImport);
        }

        /// <summary>Excel export: right 64 (导出), or 1024 (导入导出) where the form offers no 64, as the dictionaries do.</summary>
        public virtual void GetExportableButtons()
        {
            AddButton("btnExport", ButtonAuthorized(64) ? 64 : 1024, false, DoExport);
        }

        public virtual void GetBarcodeButton()
        {
        }

        public virtual List<IButtonInfo> GetPrintableBarcodeButtons(List<IButtonInfo> buttons)
        {
            return buttons;
        }

        /// <summary>Icons of the Add and Modify buttons</summary>
        public virtual Bitmap AddNewImg() { return null; }
        public virtual Bitmap ModifyImg() { return null; }
        #endregion

        #region 状态
        /// <summary>Back to browsing.</summary>
        public void SetViewMode()
        {
            SetEditMode(UpdateType.None);
        }

        /// <summary>Sets the state, enables the buttons that fit it, then calls ButtonStateChanged.</summary>
        protected void SetEditMode(UpdateType updateType)
        {
            _UpdateType = updateType;
            foreach (IButtonInfo button in _buttons)
            {
                ButtonInfo b = button as ButtonInfo;
                if (b != null && b.InEdit != null) b.Enable = b.Authorized && b.InEdit == IsAddOrEditMode;
            }
            ButtonStateChanged(updateType);
        }

        /// <summary>Called after every change of state, for the form's own controls.</summary>
        protected virtual void ButtonStateChanged(UpdateType currentState)
        {
        }

        /// <summary>Makes the editors on the panel editable or read-only.</summary>
        protected virtual void SetDetailEditorsAccessable(Control panel, bool value)
        {
            if (panel == null) return;
            foreach (Control c in panel.Controls)
            {
                if (c is BaseEdit) ((BaseEdit)c).Properties.ReadOnly = !value;
                else if (c is UserControls.ucCheckedListBoxBinding) c.Enabled = value;
                else if (!(c is GridControl)) SetDetailEditorsAccessable(c, value);
            }
        }

        /// <summary>Lets the lines of the detail grid be edited, added and removed, or not.</summary>
        protected void SetGridCustomButtonAccessable(GridControl grid, bool value)
        {
            GridView view = grid.MainView as GridView;
            if (view != null) view.OptionsBehavior.Editable = value;
            grid.EmbeddedNavigator.Buttons.Append.Visible = value;
            grid.EmbeddedNavigator.Buttons.Remove.Visible = value;
        }
        #endregion

        #region 汇总表格
        /// <summary>The focused row of the summary grid, or null.</summary>
        protected DataRow GetFocusedSummaryRow()
        {
            return _SummaryView == null ? null : _SummaryView.GetDataRow(_SummaryView.FocusedRowHandle);
        }

        protected void gvSummary_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (!IsAddOrEditMode) LoadFocusedRecord();
        }

        /// <summary>Shows the focused summary row in the detail editors.</summary>
        protected virtual void LoadFocusedRecord()
        {
        }

        protected void DoBindingSummaryGrid(DataTable dataSource)
        {
            if (_SummaryView != null) _SummaryView.DataSource = dataSource;
        }

        /// <summary>Shows the summary page; focus: also focus the grid.</summary>
        protected void ShowSummaryPage(bool focus)
        {
            if (tcBusiness != null) tcBusiness.SelectedTabPage = tpSummary;
            if (focus && _SummaryView != null && _SummaryView.View.GridControl != null) _SummaryView.View.GridControl.Focus();
        }

        protected void ShowDetailPage()
        {
            if (tcBusiness != null) tcBusiness.SelectedTabPage = tpDetail;
            if (_ActiveEditor != null) _ActiveEditor.Focus();
        }

        /// <summary>The field of the focused summary row, "" when no row is focused.</summary>
        protected string GetSummaryFieldValue(string fieldName)
        {
            DataRow row = GetFocusedSummaryRow();
            return row == null ? string.Empty : ConvertEx.ToString(row[fieldName]);
        }

        protected void AssertFocusedRow()
        {
            if (GetFocusedSummaryRow() == null) throw new Exception("请先选择一条记录!");
        }

        public virtual void ShowSummary()
        {
        }

        /// <summary>
        /// Wires a search panel: the query button runs ShowSummary, the empty button clears the
        /// panel's editors, Enter in the panel runs the query.
        /// </summary>
        protected void BindingSummarySearchPanel(SimpleButton btnQuery, SimpleButton btnEmpty, ComboBoxEdit txt_keyString, PanelControl gcFindGroup)
        {
            BindingSummarySearchPanel(btnQuery, btnEmpty, gcFindGroup);
            if (btnQuery != null)
                btnQuery.Click += delegate
                {
                    try { ShowSummary(); }
                    catch (Exception ex) { Msg.Warning(ex.Message); }
                };
        }

        /// <summary>As above, for forms whose query button runs their own handler.</summary>
        protected void BindingSummarySearchPanel(SimpleButton btnQuery, SimpleButton btnEmpty, PanelControl gcFindGroup)
        {
            _QueryButton = btnQuery;
            _FindGroup = gcFindGroup;
            if (btnEmpty != null) btnEmpty.Click += delegate { ClearEditors(gcFindGroup); };
        }

        private static void ClearEditors(Control panel)
        {
            if (panel == null) return;
            foreach (Control c in panel.Controls)
            {
                if (c is BaseEdit && c.Enabled) ((BaseEdit)c).EditValue = null;
                ClearEditors(c);
            }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Enter && _QueryButton != null && _FindGroup != null && _FindGroup.ContainsFocus)
            {
                _QueryButton.PerformClick();
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }
        #endregion

        #region 编辑
        /// <summary>Binds the editors to the one-row table.</summary>
        protected virtual void DoBindingSummaryEditor(DataTable summary)
        {
        }

        /// <summary>Binds the detail lines (and attachments) of a document.</summary>
        protected virtual void DoBindingDetailGrid(DataSet dataSource)
        {
        }

        /// <summary>Writes the value into the row the editor is bound to (null as DBNull) and shows it.</summary>
        protected void SetEditorBindingValue(Control editor, object value)
        {
            Binding binding = editor.DataBindings["EditValue"];
            DataRowView row = binding == null || binding.BindingManagerBase == null || binding.BindingManagerBase.Count == 0
                ? null : binding.BindingManagerBase.Current as DataRowView;
            if (row != null)
            {
                row[binding.BindingMemberInfo.BindingField] = value ?? DBNull.Value;
                binding.ReadValue();
            }
            else if (editor.GetType().GetProperty("EditValue") != null)
                editor.GetType().GetProperty("EditValue").SetValue(editor, value, null);
        }

        /// <summary>Commits the editor that has the focus, the grids' current rows and the bound rows.</summary>
        protected void UpdateLastControl()
        {
            ValidateChildren();
            EndEdits(this);
        }

        private static void EndEdits(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                GridControl grid = c as GridControl;
                if (grid != null && grid.MainView is ColumnView) ((ColumnView)grid.MainView).UpdateCurrentRow();
                foreach (Binding b in c.DataBindings)
                {
                    if (b.BindingManagerBase == null || b.BindingManagerBase.Count == 0) continue;
                    b.WriteValue();
                    b.BindingManagerBase.EndCurrentEdit();
                }
                EndEdits(c);
            }
        }

        /// <summary>The navigator's add button appends a line (CreateOneDetail 0); remove only while editing.</summary>
        protected void OnEmbeddedNavigatorButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            if (e.Button.ButtonType != NavigatorButtonType.Append && e.Button.ButtonType != NavigatorButtonType.Remove) return;
            e.Handled = e.Button.ButtonType == NavigatorButtonType.Append || !IsAddOrEditMode;
            if (e.Button.ButtonType != NavigatorButtonType.Append || !IsAddOrEditMode) return;
            GridControl grid = FindGrid(this, sender);
            if (grid != null) CreateOneDetail(grid.MainView as GridView, 0);
        }

        private static GridControl FindGrid(Control parent, object navigator)
        {
            foreach (Control c in parent.Controls)
            {
                GridControl grid = c as GridControl;
                if (grid != null && grid.EmbeddedNavigator == navigator) return grid;
                grid = FindGrid(c, navigator);
                if (grid != null) return grid;
            }
            return null;
        }

        /// <summary>Adds a detail line: buttonIndex 0 appends, 1 inserts at the focused line.</summary>
        protected virtual void CreateOneDetail(GridView gridView, int buttonIndex)
        {
        }

        /// <summary>Opens an Excel file and names its columns after the fields whose captions head them (view may be null).</summary>
        protected DataTable ImportExcel(GridView view)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { DefaultExt = "xls", Filter = "Excel文件(*.xls)|*.xls" })
            {
                if (dialog.ShowDialog() != DialogResult.OK) return null;
                DataTable table = NPOIExcelHelper.Import(dialog.FileName);
                if (table == null || table.Rows.Count == 0)
                {
                    Msg.ShowInformation("Excel表格中无数据!");
                    return null;
                }
                if (view != null)
                    foreach (DataColumn col in table.Columns)
                        foreach (DevExpress.XtraGrid.Columns.GridColumn gc in view.Columns)
                            if (gc.Caption == col.ColumnName && !table.Columns.Contains(gc.FieldName)) col.ColumnName = gc.FieldName;
                return table;
            }
        }

        /// <summary>Offers to open the exported file.</summary>
        public void OpenSelect(string fileName)
        {
            if (string.IsNullOrEmpty(fileName) || !Msg.AskQuestion("导出成功，是否打开文件？\n" + fileName)) return;
            try { Process.Start(fileName); }
            catch (Exception ex) { Msg.Warning(ex.Message); }
        }
        #endregion

        #region 按钮事件
        public virtual void DoAdd(IButtonInfo sender) { }
        public virtual void DoEdit(IButtonInfo sender) { }
        public virtual void DoDelete(IButtonInfo sender) { }
        public virtual void DoSave(IButtonInfo sender) { SetViewMode(); }

        /// <summary>Drops the changes and shows the focused record again.</summary>
        public virtual void DoCancel(IButtonInfo sender)
        {
            SetViewMode();
            LoadFocusedRecord();
        }

        public virtual void DoImport(IButtonInfo sender) { }

        public virtual void DoExport(IButtonInfo sender)
        {
            if (_SummaryView != null) OpenSelect(ExcelHelp.ExportGridViewToExcel(_SummaryView.View, Text));
        }

        public virtual void DoPrint(IButtonInfo button) { }
        public virtual void DoPreview(IButtonInfo button) { }
        public virtual void DoPrintDesign(IButtonInfo button) { }

        /// <summary>Takes the scanned or imported goods lines (GoodsID, GoodsName, Color, Specifications, Unit, TagPrice, Price, Qty).</summary>
        public virtual void BarcodeScanCallBack(DataTable resultDataTable) { }
        #endregion
    }
}
