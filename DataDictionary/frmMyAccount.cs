/*
 * Lists money accounts in a grid and edits one at a time in a detail panel, using the inherited
 * data-dictionary form for adding, editing, saving and deleting. On Load, InitializeForm gives the
 * base the grid view, the key and first editors, the detail panel and a bllMyAccount object, then
 * binds the yes/no and account type lookups. DoBindingSummaryEditor ties each detail editor to a
 * column of the summary table. ButtonStateChanged sets which editors are enabled or shown for the
 * current state, and ValidatingData holds the save checks. Add mode swaps the balance and trade
 * count editors for opening balance and opening date editors, and rows flagged as system accounts
 * cannot be deleted.
 */
namespace DataDictionary
{
    using Business;
    using Common;
    using Core.Interfaces;
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Repository;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using Library;
    using Models;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Maintenance form for money accounts. Balance and trade count are shown but never typed in; a
    /// new account instead takes an opening balance and an opening date.
    /// </summary>
    public class frmMyAccount : frmBaseDataDictionary
    {
        private IContainer components = null;
        private GridColumn colAccountBalance;
        private GridColumn colAccountID;
        private GridColumn colAccountName;
        private GridColumn colAccountType;
        private GridColumn colCreationDate;
        private GridColumn colInUse;
        private GridColumn colIsAllowNegative;
        private GridColumn colIsSystem;
        private GridColumn colRemark;
        private CheckEdit chkInUse;
        private CheckEdit chkIsAllowNegative;
        private CheckEdit chkIsSystem;
        /// <summary>
        /// Given to the base as _DetailGroupControl in InitializeForm. It holds every detail editor
        /// and label.
        /// </summary>
        private PanelControl gcDetailEditor;
        private GridControl gcSummary;
        private GridView gvSummary;
        private Label labAccountID;
        private Label labAccountName;
        private Label labAccountType;
        private Label labRemark;
        private LabelControl labelControl11;
        private LabelControl labelControl2;
        private LabelControl labelControl7;
        private RepositoryItemLookUpEdit LookUpEditAccountType;
        /// <summary>
        /// Used as the ColumnEdit of both the InUse and IsSystem grid columns.
        /// </summary>
        private RepositoryItemLookUpEdit LookUpEditInUse;
        private RepositoryItemLookUpEdit LookUpEditIsAllowNegative;
        private RepositoryItemLookUpEdit LookUpEditTrader;
        private LabelControl lab_History_Balance;
        private LabelControl lab_History_BalanceDate;
        private MemoEdit txtRemark;
        private ButtonEdit txtBalance;
        /// <summary>
        /// Bound to the AccountType column. Its list of types is filled in InitializeForm, with
        /// AccountTypeID as the stored value.
        /// </summary>
        private LookUpEdit txtAccountType;
        /// <summary>
        /// Passed to the base as _KeyEditor. Its text is the ID used by both duplicate checks in
        /// ValidatingData.
        /// </summary>
        private TextEdit txtAccountID;
        private TextEdit txtAccountName;
        private TextEdit txtHistory_Balance;
        /// <summary>
        /// Shown only in Add mode. ValidatingData rejects it in Add mode unless it is before today.
        /// </summary>
        private DateEdit txtHistory_BalanceDate;
        private ButtonEdit txtTradeTimes;
        /// <summary>
        /// Bound to History_TradeTimes but hidden in the designer. This form's code never makes it
        /// or its label visible.
        /// </summary>
        private TextEdit txtHistory_TradeTimes;

        public frmMyAccount()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void ButtonStateChanged(UpdateType currentState)
        {
            base.ButtonStateChanged(currentState);
            // These settings come after the base call, so they replace anything the base call set
            // on the same controls. The two check editors can be edited only in Add or Edit mode.
            this.chkInUse.Enabled = base.IsAddOrEditMode;
            this.chkIsAllowNegative.Enabled = base.IsAddOrEditMode;
            // The system flag can never be changed from this form, in any mode.
            this.chkIsSystem.Enabled = false;
            // Balance and trade count stay read-only in every state. Outside Add mode their editor
            // button is the only control left on them.
            this.txtBalance.Properties.ReadOnly = true;
            this.txtTradeTimes.Properties.ReadOnly = true;
            // In Add mode the balance and trade count editors are hidden. The opening balance and
            // opening date editors are shown in their place. Every other state shows the reverse.
            this.txtBalance.Properties.Buttons[0].Visible = UpdateType.Add != currentState;
            this.txtTradeTimes.Properties.Buttons[0].Visible = UpdateType.Add != currentState;
            this.lab_History_Balance.Visible = UpdateType.Add == currentState;
            this.lab_History_BalanceDate.Visible = UpdateType.Add == currentState;
            this.txtHistory_Balance.Visible = UpdateType.Add == currentState;
            this.txtHistory_BalanceDate.Visible = UpdateType.Add == currentState;
            this.txtBalance.Visible = UpdateType.Add != currentState;
            this.txtTradeTimes.Visible = UpdateType.Add != currentState;
            // These two labels caption the balance and trade count editors, so they are hidden and
            // shown together with them.
            this.labelControl7.Visible = UpdateType.Add != currentState;
            this.labelControl11.Visible = UpdateType.Add != currentState;
        }

        /// <summary>
        /// Checks run in order and stop at the first failure. The failing editor gets focus and
        /// false is returned, so the record is not saved.
        /// </summary>
        protected override bool ValidatingData()
        {
            // The ID is compared without trimming, unlike the name and type.
            if (this.txtAccountID.Text == string.Empty)
            {
                Msg.Warning("账户编号不能为空!");
                this.txtAccountID.Focus();
                return false;
            }
            if (this.txtAccountName.Text.Trim() == string.Empty)
            {
                Msg.Warning("账户名称不能为空!");
                this.txtAccountName.Focus();
                return false;
            }
            if (this.txtAccountType.Text.Trim() == string.Empty)
            {
                Msg.Warning("账户类别不能为空!");
                this.txtAccountType.Focus();
                return false;
            }
            // A duplicate ID is only checked when adding, since the key editor holds an existing
            // ID in Modify mode.
            if (UpdateType.Add == base._UpdateType)
            {
                // A true result means the ID is already taken, so the save is refused.
                if (this._BLL.CheckNoExists(this.txtAccountID.Text))
                {
                    Msg.Warning("账户编号已存在!");
                    this.txtAccountID.Focus();
                    return false;
                }
            }
            // States other than Add and Modify skip the name check. Only the three emptiness
            // checks run for them.
            if ((UpdateType.Add == base._UpdateType) || (UpdateType.Modify == base._UpdateType))
            {
                // A non-empty result is reported to the user as the ID of another account that
                // already uses this name.
                string str = this._BLL.CheckOtherFieldsExists(this.txtAccountID.Text, this.txtAccountName.Text.Trim(), tb_MyAccount.AccountName);
                if (str.Length > 0)
                {
                    Msg.Warning("账户名称[" + this.txtAccountName.Text.Trim() + "]已存在，与账户编号[" + str + "]对应的账户名称重复!");
                    this.txtAccountName.Focus();
                    return false;
                }
            }
            if (UpdateType.Add == base._UpdateType)
            {
                // The opening date must be strictly before today. A date of today is rejected and
                // yesterday's date is accepted.
                if (this.txtHistory_BalanceDate.DateTime >= DateTime.Today)
                {
                    Msg.Warning("结存日期必须小于今天日期，以免影响做账!");
                    this.txtHistory_BalanceDate.Focus();
                    return false;
                }
            }
            // Reached only when every check for the current state has passed.
            return true;
        }

        protected override void DoBindingSummaryEditor(DataTable summary)
        {
            try
            {
                // A null table leaves the editors unbound. Binding errors are shown to the user
                // instead of being thrown.
                if (summary != null)
                {
                    // The opening balance and date editors are bound to the same table, next to
                    // the balance and trade count that they replace in Add mode.
                    DataBinder.BindingTextEdit(this.txtAccountID, summary, tb_MyAccount.AccountID);
                    DataBinder.BindingTextEdit(this.txtAccountName, summary, tb_MyAccount.AccountName);
                    DataBinder.BindingTextEdit(this.txtAccountType, summary, tb_MyAccount.AccountType);
                    DataBinder.BindingTextEdit(this.txtTradeTimes, summary, tb_MyAccount.TradeTimes);
                    DataBinder.BindingTextEdit(this.txtBalance, summary, tb_MyAccount.Balance);
                    DataBinder.BindingTextEdit(this.txtHistory_TradeTimes, summary, tb_MyAccount.History_TradeTimes);
                    DataBinder.BindingTextEdit(this.txtHistory_Balance, summary, tb_MyAccount.History_Balance);
                    DataBinder.BindingTextEdit(this.txtHistory_BalanceDate, summary, tb_MyAccount.History_BalanceDate);
                    DataBinder.BindingTextEdit(this.txtRemark, summary, tb_MyAccount.Remark);
                    // Each check editor maps checked to "Y" and unchecked to "N", as set in
                    // InitializeComponent, so these columns hold those strings.
                    DataBinder.BindingCheckEdit(this.chkInUse, summary, tb_MyAccount.InUse);
                    DataBinder.BindingCheckEdit(this.chkIsAllowNegative, summary, tb_MyAccount.IsAllowNegative);
                    DataBinder.BindingCheckEdit(this.chkIsSystem, summary, tb_MyAccount.IsSystem);
                }
            }
            catch (Exception exception)
            {
                Msg.ShowException(exception);
            }
        }

        private void frmMyAccount_Load(object sender, EventArgs e)
        {
            // Runs on Load, not in the constructor, so the base fields stay unset until the form
            // loads.
            this.InitializeForm();
        }

        /// <summary>
        /// Does nothing for this screen.
        /// </summary>
        public override void GetImportButton()
        {
        }

        /// <summary>
        /// The base fields are assigned before base.InitializeForm is called.
        /// </summary>
        protected override void InitializeForm()
        {
            // The base reads the focused row through this wrapper, as DoDelete does before it
            // deletes.
            base._SummaryView = new DevGridView(this.gvSummary);
            base._ActiveEditor = this.txtAccountName;
            base._KeyEditor = this.txtAccountID;
            base._DetailGroupControl = this.gcDetailEditor;
            base._BLL = new bllMyAccount();
            base.InitializeForm();
            // The handlers are attached after base.InitializeForm. Focus changes in the grid go to
            // the base handler.
            this.gvSummary.FocusedRowChanged += new FocusedRowChangedEventHandler(base.gvSummary_FocusedRowChanged);
            this.gvSummary.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(GridMovetor.gvDetail_CustomDrawRowIndicator);
            this.gvSummary.RowStyle += new RowStyleEventHandler(GridMovetor.gvSummary_RowStyle);
            // Lookups turn the stored codes into display names. The IsSystem column reuses the
            // InUse lookup editor, so it gets the same yes/no source from this line.
            DataBinder.BindingLookupEditDataSource(this.colInUse.ColumnEdit as RepositoryItemLookUpEdit, DataDictCache.Cache.IsOrNot, "IsOrNotName", "IsOrNot");
            DataBinder.BindingLookupEditDataSource(this.colIsAllowNegative.ColumnEdit as RepositoryItemLookUpEdit, DataDictCache.Cache.IsOrNot, "IsOrNotName", "IsOrNot");
            // The detail lookup and the grid column share the MyAccountType source and both store
            // AccountTypeID, so a stored type code shows as the same name in both places.
            DataBinder.BindingLookupEditDataSource(this.txtAccountType, DataDictCache.Cache.MyAccountType, "AccountTypeName", "AccountTypeID");
            DataBinder.BindingLookupEditDataSource(this.colAccountType.ColumnEdit as RepositoryItemLookUpEdit, DataDictCache.Cache.MyAccountType, "AccountTypeName", "AccountTypeID");
        }

        /// <summary>
        /// Defaults for a new account: negative balance allowed, not a system account, and the
        /// opening date set to the editor's minimum. That minimum lies before today, so the date
        /// check passes unless the user changes it.
        /// </summary>
        public override void DoAdd(IButtonInfo sender)
        {
            // The defaults are written after base.DoAdd returns, through the editors' bindings.
            // The check editors take their "Y"/"N" form.
            base.DoAdd(sender);
            base.SetEditorBindingValue(this.chkIsAllowNegative, "Y");
            base.SetEditorBindingValue(this.chkIsSystem, "N");
            base.SetEditorBindingValue(this.txtHistory_BalanceDate, this.txtHistory_BalanceDate.Properties.MinValue);
        }

        public override void DoDelete(IButtonInfo sender)
        {
            // The check reads IsSystem from the focused row. "y" and "Y" both block deletion, and
            // any other value, or no focused row, goes on to the normal delete.
            DataRow row = base._SummaryView.GetDataRow(base._SummaryView.FocusedRowHandle);
            // A DBNull IsSystem converts to an empty string and does not match "Y", so such a row
            // can be deleted.
            if (row != null && row["IsSystem"].ToString().ToUpper() == "Y")
            {
                Msg.Warning("禁止删除系统预设项目！");
            }
            else
            {
                base.DoDelete(sender);
            }
        }

        public override void DoExport(IButtonInfo button)
        {
            // The grid is exported under the form's title, and the result is handed to
            // base.OpenSelect.
            base.OpenSelect(ExcelHelp.ExportGridViewToExcel(this.gvSummary, base.Text));
        }

        /// <summary>
        /// Creates the grid columns and detail editors, lays them out, and attaches
        /// frmMyAccount_Load to Load. tpSummary, pnlSummary, tcBusiness, tpDetail, gcNavigator,
        /// pictureBox1 and lblPrompt are not declared here; they are only sized or filled. The grid
        /// has per-group summaries that count AccountID and add up Balance, and a footer row. Each
        /// BeginInit or SuspendLayout call is paired with an EndInit or ResumeLayout call at the
        /// end.
        /// </summary>
        private void InitializeComponent()
        {
            this.gcSummary = new GridControl();
            this.gvSummary = new GridView();
            this.colAccountID = new GridColumn();
            this.colAccountName = new GridColumn();
            this.colAccountBalance = new GridColumn();
            this.colAccountType = new GridColumn();
            this.LookUpEditAccountType = new RepositoryItemLookUpEdit();
            this.colCreationDate = new GridColumn();
            this.colIsAllowNegative = new GridColumn();
            this.LookUpEditIsAllowNegative = new RepositoryItemLookUpEdit();
            this.colIsSystem = new GridColumn();
            this.LookUpEditInUse = new RepositoryItemLookUpEdit();
            this.colInUse = new GridColumn();
            this.colRemark = new GridColumn();
            this.LookUpEditTrader = new RepositoryItemLookUpEdit();
            this.gcDetailEditor = new PanelControl();
            this.txtHistory_Balance = new TextEdit();
            this.lab_History_Balance = new LabelControl();
            this.lab_History_BalanceDate = new LabelControl();
            this.txtHistory_BalanceDate = new DateEdit();
            this.txtHistory_TradeTimes = new TextEdit();
            this.labelControl2 = new LabelControl();
            this.labelControl7 = new LabelControl();
            this.txtBalance = new ButtonEdit();
            this.txtTradeTimes = new ButtonEdit();
            this.labelControl11 = new LabelControl();
            this.labRemark = new Label();
            this.labAccountType = new Label();
            this.labAccountName = new Label();
            this.labAccountID = new Label();
            this.chkIsSystem = new CheckEdit();
            this.txtAccountType = new LookUpEdit();
            this.chkIsAllowNegative = new CheckEdit();
            this.txtRemark = new MemoEdit();
            this.chkInUse = new CheckEdit();
            this.txtAccountName = new TextEdit();
            this.txtAccountID = new TextEdit();
            this.tpSummary.SuspendLayout();
            this.pnlSummary.SuspendLayout();
            this.tcBusiness.BeginInit();
            this.tcBusiness.SuspendLayout();
            this.tpDetail.SuspendLayout();
            this.gcNavigator.BeginInit();
            this.gcNavigator.SuspendLayout();
            this.pictureBox1.BeginInit();
            this.gcSummary.BeginInit();
            this.gvSummary.BeginInit();
            this.LookUpEditAccountType.BeginInit();
            this.LookUpEditIsAllowNegative.BeginInit();
            this.LookUpEditInUse.BeginInit();
            this.LookUpEditTrader.BeginInit();
            this.gcDetailEditor.BeginInit();
            this.gcDetailEditor.SuspendLayout();
            this.txtHistory_Balance.Properties.BeginInit();
            this.txtHistory_BalanceDate.Properties.VistaTimeProperties.BeginInit();
            this.txtHistory_BalanceDate.Properties.BeginInit();
            this.txtHistory_TradeTimes.Properties.BeginInit();
            this.txtBalance.Properties.BeginInit();
            this.txtTradeTimes.Properties.BeginInit();
            this.chkIsSystem.Properties.BeginInit();
            this.txtAccountType.Properties.BeginInit();
            this.chkIsAllowNegative.Properties.BeginInit();
            this.txtRemark.Properties.BeginInit();
            this.chkInUse.Properties.BeginInit();
            this.txtAccountName.Properties.BeginInit();
            this.txtAccountID.Properties.BeginInit();
            base.SuspendLayout();
            this.tpSummary.Appearance.PageClient.BackColor = SystemColors.Control;
            this.tpSummary.Appearance.PageClient.Options.UseBackColor = true;
            this.tpSummary.Controls.Add(this.gcSummary);
            this.tpSummary.Size = new Size(0x346, 0x252);
            this.pnlSummary.Size = new Size(0x34d, 0x270);
            this.tcBusiness.SelectedTabPage = this.tpSummary;
            this.tcBusiness.Size = new Size(0x34d, 0x270);
            this.tpDetail.Appearance.PageClient.BackColor = SystemColors.Control;
            this.tpDetail.Appearance.PageClient.Options.UseBackColor = true;
            this.tpDetail.Controls.Add(this.gcDetailEditor);
            this.tpDetail.Size = new Size(0x346, 0x252);
            this.gcNavigator.Size = new Size(0x34d, 0x1a);
            this.lblPrompt.Size = new Size(130, 14);
            this.lblPrompt.Text = "资金账户(My Account)";
            this.gcSummary.Dock = DockStyle.Fill;
            this.gcSummary.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gcSummary.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gcSummary.Location = new Point(0, 0);
            this.gcSummary.MainView = this.gvSummary;
            this.gcSummary.Name = "gcSummary";
            this.gcSummary.RepositoryItems.AddRange(new RepositoryItem[] { this.LookUpEditIsAllowNegative, this.LookUpEditTrader, this.LookUpEditInUse, this.LookUpEditAccountType });
            this.gcSummary.RightToLeft = RightToLeft.Yes;
            this.gcSummary.Size = new Size(0x346, 0x252);
            this.gcSummary.TabIndex = 10;
            this.gcSummary.ViewCollection.AddRange(new BaseView[] { this.gvSummary });
            this.gvSummary.BorderStyle = BorderStyles.NoBorder;
            this.gvSummary.Columns.AddRange(new GridColumn[] { this.colAccountID, this.colAccountName, this.colAccountBalance, this.colAccountType, this.colCreationDate, this.colIsAllowNegative, this.colIsSystem, this.colInUse, this.colRemark });
            this.gvSummary.GridControl = this.gcSummary;
            this.gvSummary.GroupSummary.AddRange(new GridSummaryItem[] { new GridGroupSummaryItem(SummaryItemType.Count, "AccountID", null, "包含{0}个资金账户"), new GridGroupSummaryItem(SummaryItemType.Sum, "Balance", null, "余额小计{0:c2}") });
            this.gvSummary.IndicatorWidth = 30;
            this.gvSummary.Name = "gvSummary";
            this.gvSummary.OptionsView.ColumnAutoWidth = false;
            this.gvSummary.OptionsView.ShowFooter = true;
            this.gvSummary.OptionsView.ShowGroupPanel = false;
            this.colAccountID.Caption = "账户编号";
            this.colAccountID.FieldName = "AccountID";
            this.colAccountID.Name = "colAccountID";
            this.colAccountID.SummaryItem.DisplayFormat = "总计:{0}";
            this.colAccountID.SummaryItem.FieldName = "GoodsID";
            this.colAccountID.SummaryItem.SummaryType = SummaryItemType.Count;
            this.colAccountID.Visible = true;
            this.colAccountID.VisibleIndex = 0;
            this.colAccountName.Caption = "账户名称";
            this.colAccountName.FieldName = "AccountName";
            this.colAccountName.Name = "colAccountName";
            this.colAccountName.Visible = true;
            this.colAccountName.VisibleIndex = 1;
            this.colAccountName.Width = 100;
            this.colAccountBalance.Caption = "账户余额";
            this.colAccountBalance.FieldName = "Balance";
            this.colAccountBalance.Name = "colAccountBalance";
            this.colAccountBalance.SummaryItem.SummaryType = SummaryItemType.Sum;
            this.colAccountBalance.Visible = true;
            this.colAccountBalance.VisibleIndex = 2;
            this.colAccountBalance.Width = 100;
            this.colAccountType.Caption = "账户类型";
            this.colAccountType.ColumnEdit = this.LookUpEditAccountType;
            this.colAccountType.FieldName = "AccountType";
            this.colAccountType.Name = "colAccountType";
            this.colAccountType.Visible = true;
            this.colAccountType.VisibleIndex = 3;
            this.LookUpEditAccountType.AutoHeight = false;
            this.LookUpEditAccountType.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.LookUpEditAccountType.Name = "LookUpEditAccountType";
            this.LookUpEditAccountType.NullText = "";
            this.colCreationDate.Caption = "建档日期";
            this.colCreationDate.FieldName = "CreationDate";
            this.colCreationDate.Name = "colCreationDate";
            this.colCreationDate.Visible = true;
            this.colCreationDate.VisibleIndex = 4;
            this.colIsAllowNegative.Caption = "允许负数";
            this.colIsAllowNegative.ColumnEdit = this.LookUpEditIsAllowNegative;
            this.colIsAllowNegative.FieldName = "IsAllowNegative";
            this.colIsAllowNegative.Name = "colIsAllowNegative";
            this.colIsAllowNegative.Visible = true;
            this.colIsAllowNegative.VisibleIndex = 5;
            this.LookUpEditIsAllowNegative.AutoHeight = false;
            this.LookUpEditIsAllowNegative.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.LookUpEditIsAllowNegative.Name = "LookUpEditIsAllowNegative";
            this.LookUpEditIsAllowNegative.NullText = "";
            this.colIsSystem.Caption = "系统预设";
            this.colIsSystem.ColumnEdit = this.LookUpEditInUse;
            this.colIsSystem.FieldName = "IsSystem";
            this.colIsSystem.Name = "colIsSystem";
            this.colIsSystem.Visible = true;
            this.colIsSystem.VisibleIndex = 6;
            this.LookUpEditInUse.AutoHeight = false;
            this.LookUpEditInUse.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.LookUpEditInUse.Name = "LookUpEditInUse";
            this.LookUpEditInUse.NullText = "";
            this.colInUse.Caption = "是否在用";
            this.colInUse.ColumnEdit = this.LookUpEditInUse;
            this.colInUse.FieldName = "InUse";
            this.colInUse.Name = "colInUse";
            this.colInUse.Visible = true;
            this.colInUse.VisibleIndex = 7;
            this.colInUse.Width = 70;
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 8;
            this.colRemark.Width = 150;
            this.LookUpEditTrader.AutoHeight = false;
            this.LookUpEditTrader.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.LookUpEditTrader.Name = "LookUpEditTrader";
            this.LookUpEditTrader.NullText = "";
            this.gcDetailEditor.Controls.Add(this.txtHistory_Balance);
            this.gcDetailEditor.Controls.Add(this.lab_History_Balance);
            this.gcDetailEditor.Controls.Add(this.lab_History_BalanceDate);
            this.gcDetailEditor.Controls.Add(this.txtHistory_BalanceDate);
            this.gcDetailEditor.Controls.Add(this.txtHistory_TradeTimes);
            this.gcDetailEditor.Controls.Add(this.labelControl2);
            this.gcDetailEditor.Controls.Add(this.labelControl7);
            this.gcDetailEditor.Controls.Add(this.txtBalance);
            this.gcDetailEditor.Controls.Add(this.txtTradeTimes);
            this.gcDetailEditor.Controls.Add(this.labelControl11);
            this.gcDetailEditor.Controls.Add(this.labRemark);
            this.gcDetailEditor.Controls.Add(this.labAccountType);
            this.gcDetailEditor.Controls.Add(this.labAccountName);
            this.gcDetailEditor.Controls.Add(this.labAccountID);
            this.gcDetailEditor.Controls.Add(this.chkIsSystem);
            this.gcDetailEditor.Controls.Add(this.txtAccountType);
            this.gcDetailEditor.Controls.Add(this.chkIsAllowNegative);
            this.gcDetailEditor.Controls.Add(this.txtRemark);
            this.gcDetailEditor.Controls.Add(this.chkInUse);
            this.gcDetailEditor.Controls.Add(this.txtAccountName);
            this.gcDetailEditor.Controls.Add(this.txtAccountID);
            this.gcDetailEditor.Dock = DockStyle.Fill;
            this.gcDetailEditor.Location = new Point(0, 0);
            this.gcDetailEditor.Name = "gcDetailEditor";
            this.gcDetailEditor.Size = new Size(0x346, 0x252);
            this.gcDetailEditor.TabIndex = 0;
            this.txtHistory_Balance.Location = new Point(0x13e, 0x17);
            this.txtHistory_Balance.Name = "txtHistory_Balance";
            this.txtHistory_Balance.Properties.NullValuePrompt = "期初余额";
            this.txtHistory_Balance.Size = new Size(0x5d, 0x15);
            this.txtHistory_Balance.TabIndex = 0x14c;
            this.lab_History_Balance.Location = new Point(230, 0x1a);
            this.lab_History_Balance.Name = "lab_History_Balance";
            this.lab_History_Balance.Size = new Size(0x54, 14);
            this.lab_History_Balance.TabIndex = 0x14b;
            this.lab_History_Balance.Text = "上期结存余额：";
            this.lab_History_BalanceDate.Location = new Point(230, 0x35);
            this.lab_History_BalanceDate.Name = "lab_History_BalanceDate";
            this.lab_History_BalanceDate.Size = new Size(0x4c, 14);
            this.lab_History_BalanceDate.TabIndex = 0x142;
            this.lab_History_BalanceDate.Text = "上期结存日期:";
            this.txtHistory_BalanceDate.EditValue = new DateTime(0x7da, 10, 1, 0, 0, 0, 0);
            this.txtHistory_BalanceDate.Location = new Point(0x13e, 50);
            this.txtHistory_BalanceDate.Name = "txtHistory_BalanceDate";
            this.txtHistory_BalanceDate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.txtHistory_BalanceDate.Properties.MinValue = new DateTime(0x7d0, 1, 1, 0, 0, 0, 0);
            this.txtHistory_BalanceDate.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.txtHistory_BalanceDate.Size = new Size(0x5d, 0x15);
            this.txtHistory_BalanceDate.TabIndex = 0x141;
            this.txtHistory_TradeTimes.Location = new Point(0x210, 0x17a);
            this.txtHistory_TradeTimes.Name = "txtHistory_TradeTimes";
            this.txtHistory_TradeTimes.Properties.NullValuePrompt = "期初次数";
            this.txtHistory_TradeTimes.Size = new Size(0x5d, 0x15);
            this.txtHistory_TradeTimes.TabIndex = 0x14d;
            this.txtHistory_TradeTimes.Visible = false;
            this.labelControl2.Location = new Point(0x1b6, 0x17d);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(0x54, 14);
            this.labelControl2.TabIndex = 0x149;
            this.labelControl2.Text = "上期交易次数：";
            this.labelControl2.Visible = false;
            this.labelControl7.Location = new Point(0xe4, 0x35);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new Size(60, 14);
            this.labelControl7.TabIndex = 0x147;
            this.labelControl7.Text = "账户余额：";
            this.txtBalance.EditValue = "0";
            this.txtBalance.Location = new Point(290, 50);
            this.txtBalance.Name = "txtBalance";
            this.txtBalance.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.txtBalance.Size = new Size(0x79, 0x15);
            this.txtBalance.TabIndex = 0x146;
            this.txtTradeTimes.EditValue = "0";
            this.txtTradeTimes.Location = new Point(290, 0x17);
            this.txtTradeTimes.Name = "txtTradeTimes";
            this.txtTradeTimes.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.txtTradeTimes.Size = new Size(0x79, 0x15);
            this.txtTradeTimes.TabIndex = 0x143;
            this.labelControl11.Location = new Point(0xe4, 0x1a);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new Size(60, 14);
            this.labelControl11.TabIndex = 0x145;
            this.labelControl11.Text = "交易次数：";
            this.labRemark.Location = new Point(20, 0x6b);
            this.labRemark.Name = "labRemark";
            this.labRemark.Size = new Size(0x43, 14);
            this.labRemark.TabIndex = 0x140;
            this.labRemark.Text = "备注:";
            this.labRemark.TextAlign = ContentAlignment.MiddleRight;
            this.labAccountType.Location = new Point(20, 80);
            this.labAccountType.Name = "labAccountType";
            this.labAccountType.Size = new Size(0x43, 14);
            this.labAccountType.TabIndex = 0x139;
            this.labAccountType.Text = "账户类型:";
            this.labAccountType.TextAlign = ContentAlignment.MiddleRight;
            this.labAccountName.Location = new Point(7, 0x35);
            this.labAccountName.Name = "labAccountName";
            this.labAccountName.Size = new Size(80, 14);
            this.labAccountName.TabIndex = 0x138;
            this.labAccountName.Text = "账户名称:";
            this.labAccountName.TextAlign = ContentAlignment.MiddleRight;
            this.labAccountID.Location = new Point(3, 0x1a);
            this.labAccountID.Name = "labAccountID";
            this.labAccountID.Size = new Size(0x54, 14);
            this.labAccountID.TabIndex = 0x137;
            this.labAccountID.Text = "账户编号:";
            this.labAccountID.TextAlign = ContentAlignment.MiddleRight;
            this.chkIsSystem.Location = new Point(0xbf, 0xaf);
            this.chkIsSystem.Name = "chkIsSystem";
            this.chkIsSystem.Properties.Caption = "系统预设";
            this.chkIsSystem.Properties.ValueChecked = "Y";
            this.chkIsSystem.Properties.ValueGrayed = "";
            this.chkIsSystem.Properties.ValueUnchecked = "N";
            this.chkIsSystem.Size = new Size(80, 0x13);
            this.chkIsSystem.TabIndex = 0x128;
            this.txtAccountType.Location = new Point(0x5b, 0x4d);
            this.txtAccountType.Name = "txtAccountType";
            this.txtAccountType.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.txtAccountType.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("AccountTypeID", "类型编号", 60, FormatType.None, "", false, HorzAlignment.Default), new LookUpColumnInfo("AccountTypeName", 60, "账户类型"), new LookUpColumnInfo("Remark", 150, "说明") });
            this.txtAccountType.Properties.NullText = "";
            this.txtAccountType.Properties.PopupWidth = 160;
            this.txtAccountType.Size = new Size(0x79, 0x15);
            this.txtAccountType.TabIndex = 3;
            this.chkIsAllowNegative.Location = new Point(0x59, 0xaf);
            this.chkIsAllowNegative.Name = "chkIsAllowNegative";
            this.chkIsAllowNegative.Properties.Caption = "允许负数";
            this.chkIsAllowNegative.Properties.ValueChecked = "Y";
            this.chkIsAllowNegative.Properties.ValueGrayed = "";
            this.chkIsAllowNegative.Properties.ValueUnchecked = "N";
            this.chkIsAllowNegative.Size = new Size(80, 0x13);
            this.chkIsAllowNegative.TabIndex = 5;
            this.txtRemark.Location = new Point(0x5b, 0x68);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new Size(320, 0x41);
            this.txtRemark.TabIndex = 4;
            this.chkInUse.Location = new Point(0x125, 0xaf);
            this.chkInUse.Name = "chkInUse";
            this.chkInUse.Properties.Caption = "在用状态";
            this.chkInUse.Properties.ValueChecked = "Y";
            this.chkInUse.Properties.ValueGrayed = "";
            this.chkInUse.Properties.ValueUnchecked = "N";
            this.chkInUse.Size = new Size(80, 0x13);
            this.chkInUse.TabIndex = 6;
            this.txtAccountName.Location = new Point(0x5b, 50);
            this.txtAccountName.Name = "txtAccountName";
            this.txtAccountName.Size = new Size(0x79, 0x15);
            this.txtAccountName.TabIndex = 2;
            this.txtAccountID.Location = new Point(0x5b, 0x17);
            this.txtAccountID.Name = "txtAccountID";
            this.txtAccountID.Size = new Size(0x79, 0x15);
            this.txtAccountID.TabIndex = 0;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.ClientSize = new Size(0x34d, 0x28a);
            base.EnterFocusNextControl = true;
            base.Name = "frmMyAccount";
            this.Text = "资金账户";
            base.Load += new EventHandler(this.frmMyAccount_Load);
            this.tpSummary.ResumeLayout(false);
            this.pnlSummary.ResumeLayout(false);
            this.tcBusiness.EndInit();
            this.tcBusiness.ResumeLayout(false);
            this.tpDetail.ResumeLayout(false);
            this.gcNavigator.EndInit();
            this.gcNavigator.ResumeLayout(false);
            this.gcNavigator.PerformLayout();
            this.pictureBox1.EndInit();
            this.gcSummary.EndInit();
            this.gvSummary.EndInit();
            this.LookUpEditAccountType.EndInit();
            this.LookUpEditIsAllowNegative.EndInit();
            this.LookUpEditInUse.EndInit();
            this.LookUpEditTrader.EndInit();
            this.gcDetailEditor.EndInit();
            this.gcDetailEditor.ResumeLayout(false);
            this.gcDetailEditor.PerformLayout();
            this.txtHistory_Balance.Properties.EndInit();
            this.txtHistory_BalanceDate.Properties.VistaTimeProperties.EndInit();
            this.txtHistory_BalanceDate.Properties.EndInit();
            this.txtHistory_TradeTimes.Properties.EndInit();
            this.txtBalance.Properties.EndInit();
            this.txtTradeTimes.Properties.EndInit();
            this.chkIsSystem.Properties.EndInit();
            this.txtAccountType.Properties.EndInit();
            this.chkIsAllowNegative.Properties.EndInit();
            this.txtRemark.Properties.EndInit();
            this.chkInUse.Properties.EndInit();
            this.txtAccountName.Properties.EndInit();
            this.txtAccountID.Properties.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Each caption is looked up using the control's Name as the key, so renaming a control
        /// changes which text it gets.
        /// </summary>
        public override void SetLanguage()
        {
            // Base captions are set first. This form's labels and check editors follow, and the
            // grid comes last.
            base.SetLanguage();
            this.labAccountID.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labAccountID.Name);
            this.labAccountName.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labAccountName.Name);
            this.labAccountType.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labAccountType.Name);
            this.labRemark.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labRemark.Name);
            this.chkInUse.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.chkInUse.Name);
            this.chkIsAllowNegative.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.chkIsAllowNegative.Name);
            this.chkIsSystem.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.chkIsSystem.Name);
            // The grid is passed whole to SetLanToGrid instead of being captioned column by
            // column.
            LanguageProvider.SetLanToGrid(this.gvSummary);
        }
    }
}
