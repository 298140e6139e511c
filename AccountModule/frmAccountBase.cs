/*
 * Runs the money voucher forms: a summary list searched by number, trader and date range, and an
 * editor for one voucher with a grid of lines and an attachment panel. The header editors, the
 * line grid and the save all work on the same dataset, _BLL.CurrentBusiness, so a line edited in
 * the grid is what DoSave checks and sends. Editing a pay type fills in its money account, and
 * editing an amount recomputes the voucher total. Saving drops empty lines, recomputes the total,
 * checks the header and then the lines, and saves through _BLL. Only after a successful save are
 * the newly added attachments stamped with the returned number and stored.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Business;
using Common;
using Core.Interfaces;
using DevExpress.XtraEditors;
using Library;
using Models;

namespace AccountModule
{
    /// <summary>
    /// 财务单据窗体: the receipt, payment, daily expense, other income and salary forms. A voucher is
    /// one tb_Account row with its tb_AccountDetail lines (pay type, money account, amount); it is
    /// saved through bllAccount under the form's name, which gives the number prefix (AR, AP, OP,
    /// OR, GZ). Approving it moves the money accounts by the lines' amounts times IsAddMoney.
    /// Its attachments (tb_AttachFile) are stored under its number after it is saved.
    /// </summary>
    public partial class frmAccountBase : frmBaseBusinessForm
    {
        /// <summary>
        /// Set once in the constructor and read only when bllAccount is created in InitializeForm.
        /// </summary>
        private readonly int _IsAddMoney;
        /// <summary>
        /// Read only by ValidatingSummaryData, to decide whether an empty trader blocks the save.
        /// </summary>
        private readonly bool _TraderRequired;

        /// <summary>isAddMoney: 1 money comes in, -1 it goes out; traderRequired: the trader must be given.</summary>
        protected frmAccountBase(int isAddMoney, bool traderRequired)
        {
            InitializeComponent();
            _IsAddMoney = isAddMoney;
            _TraderRequired = traderRequired;
        }

        #region 初始化
        private void frmAccountBase_Load(object sender, EventArgs e)
        {
            InitializeForm();
        }

        protected override void InitializeForm()
        {
            // _BLL is created on Load rather than in the constructor, so every member that uses it
            // assumes the form has already loaded.
            _BLL = new bllAccount(this.Name, _IsAddMoney);
            _SummaryView = new DevGridView(gvSummary);
            _ActiveEditor = txtCustomer;
            BindingSummarySearchPanel(btnQuery, btnEmpty, null, gcFindGroup);
            gvSummary.FocusedRowChanged += gvSummary_FocusedRowChanged;
            gvSummary.CustomDrawRowIndicator += GridMovetor.gvDetail_CustomDrawRowIndicator;
            gvDetail.KeyDown += GridMovetor.OnDetailGridViewKeyDown;
            gvDetail.CustomDrawRowIndicator += GridMovetor.gvDetail_CustomDrawRowIndicator;
            frmGridCustomize.RegisterGrid(gvDetail);
            DevStyle.SetGridControlLayout(gcDetail, true);
            DevStyle.SetDetailGridViewLayout(gvDetail);
            gcDetail.EmbeddedNavigator.ButtonClick += OnEmbeddedNavigatorButtonClick;

            // The trader, person, user, approval flag, pay type and account lookups all read from
            // the shared dictionary cache. Each one shows the name column and stores the ID
            // column.
            DataBinder.BindingLookupEditDataSource(txtCustomer, DataDictCache.Cache.Trader, "TraderName", "TraderID");
            DataBinder.BindingLookupEditDataSource(txt_CustomerID, DataDictCache.Cache.Trader, "TraderName", "TraderID");
            DataBinder.BindingLookupEditDataSource(LookUpEditTraderName, DataDictCache.Cache.Trader, "TraderName", "TraderID");
            DataBinder.BindingLookupEditDataSource(txtSalesman, DataDictCache.Cache.Person, "PersonName", "PersonID");
            DataBinder.BindingLookupEditDataSource(LookUpEditPerson, DataDictCache.Cache.Person, "PersonName", "PersonID");
            DataBinder.BindingLookupEditDataSource(txtCreatedBy, DataDictCache.Cache.MyUser, "UserName", "UserID");
            DataBinder.BindingLookupEditDataSource(txtAppUser, DataDictCache.Cache.MyUser, "UserName", "UserID");
            DataBinder.BindingLookupEditDataSource(LookUpEditCreatedBy, DataDictCache.Cache.MyUser, "UserName", "UserID");
            DataBinder.BindingLookupEditDataSource(LookUpEditAppUser, DataDictCache.Cache.MyUser, "UserName", "UserID");
            DataBinder.BindingLookupEditDataSource(LookUpEditFlagApp, DataDictCache.Cache.AppFlag, "FlagState", "AppFlag");
            DataBinder.BindingLookupEditDataSource(LookUpEditPayType, DataDictCache.Cache.PayType, "PayTypeName", "PayTypeID");
            DataBinder.BindingLookupEditDataSource(LookUpEditAccount, DataDictCache.Cache.MyAccount, "AccountName", "AccountID");

            // The list starts with this month's vouchers.
            txt_DocDateFrom.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            // The search range runs from the first of the current month to today; on the 17th, for
            // example, it covers the 1st to the 17th.
            txt_DocDateTo.DateTime = DateTime.Today;
            // The form's own grids, lookups and dates are set up before the base setup runs.
            base.InitializeForm();
        }

        /// <summary>A voucher has no goods lines to scan or import, and is itself the payment.</summary>
        protected override void InitButtons()
        {
            base.InitButtons();
            // This must follow base.InitButtons, which fills _buttons; removing the buttons before
            // that call would remove nothing.
            _buttons.RemoveAll(b => b.Name == "btnBarcode" || b.Name == "btnImport" || b.Name == "btnPayment");
        }
        #endregion

        #region 单据
        protected override bool DoSearchSummary()
        {
            // Searches by the trimmed number, the trader ID given as a string, and the date range.
            DataTable dtbSummary = ((bllAccount)_BLL).GetSummaryByParam(txt_DocNo.Text.Trim(), ConvertEx.ToString(txt_CustomerID.EditValue),
                txt_DocDateFrom.DateTime, txt_DocDateTo.DateTime);
            DoBindingSummaryGrid(dtbSummary);
            ShowSummaryPage(true);
            // Each distinct, non-empty number that is searched is added once to the drop-down, so
            // it can be picked again later.
            if (txt_DocNo.Text.Trim() != "" && !txt_DocNo.Properties.Items.Contains(txt_DocNo.Text.Trim()))
                txt_DocNo.Properties.Items.Add(txt_DocNo.Text.Trim());
            // Returns true only when rows came back; a null table counts as no result.
            return dtbSummary != null && dtbSummary.Rows.Count > 0;
        }

        protected override void DoBindingSummaryEditor(DataTable dataSource)
        {
            // On a null source nothing is rebound, and the editors keep their earlier bindings.
            if (dataSource == null) return;
            DataBinder.BindingTextEdit(txtOrderID, dataSource, tb_Account.OrderID);
            DataBinder.BindingTextEdit(txtHappenDay, dataSource, tb_Account.HappenDay);
            DataBinder.BindingTextEdit(txtConnectedID, dataSource, tb_Account.ConnectedID);
            DataBinder.BindingTextEdit(txtAmount, dataSource, tb_Account.Amount);
            DataBinder.BindingTextEdit(txtCustomer, dataSource, tb_Account.TraderID);
            DataBinder.BindingTextEdit(txtSalesman, dataSource, tb_Account.PersonID);
            DataBinder.BindingTextEdit(txtRemark, dataSource, tb_Account.Remark);
            DataBinder.BindingTextEdit(txtCreatedBy, dataSource, tb_Account.CreatedBy);
            DataBinder.BindingTextEdit(txtCreationDate, dataSource, tb_Account.CreationDate);
            DataBinder.BindingTextEdit(txtAppUser, dataSource, tb_Account.AppUser);
            DataBinder.BindingTextEdit(txtAppDate, dataSource, tb_Account.AppDate);
        }

        protected override void DoBindingDetailGrid(DataSet dataSource)
        {
            gcDetail.DataSource = null;
            // Setting the source to null first makes the grid drop its old binding before it takes
            // the detail table of the newly loaded voucher.
            gcDetail.DataSource = dataSource.Tables[tb_AccountDetail.__TableName];
            // The attachment control reads its rows from the tb_AttachFile table of the same
            // dataset. DoBindDataSource must run after that table has been assigned.
            ucAttachment1.StorateStrategy.AttachmentStorage = dataSource.Tables[tb_AttachFile.__TableName];
            ucAttachment1.DoBindDataSource();
        }

        /// <summary>Number, amount and approval are not typed in; the creator only by an administrator.</summary>
        protected override void ButtonStateChanged(UpdateType currentState)
        {
            // The panel editors and the grid's custom buttons follow DataChanged, so they are open
            // only while editing.
            SetDetailEditorsAccessable(panelDetailPage, DataChanged);
            SetGridCustomButtonAccessable(gcDetail, DataChanged);
            // These lines run after the general enable step, so the number, total and approval
            // fields stay locked even while editing. The total comes only from UpdateTotalAmount.
            txtOrderID.Properties.ReadOnly = true;
            txtAmount.Enabled = false;
            txtAppUser.Enabled = false;
            txtAppDate.Enabled = false;
            // The creator and creation date can be edited by an administrator whatever the edit
            // state is.
            txtCreatedBy.Enabled = Loginer.CurrentUser.IsAdmin();
            txtCreationDate.Enabled = Loginer.CurrentUser.IsAdmin();
            lbStateName.Text = UpdateTypeName;
            ucAttachment1.DoSetButtonState(_UpdateType);
        }

        /// <summary>buttonIndex 0 appends a line, 1 inserts it at the focused line.</summary>
        protected override void CreateOneDetail(int buttonIndex)
        {
            if (buttonIndex == 0) gvDetail.MoveLast();
            // With no rows there is no focused line to insert before, so the call falls back to
            // appending.
            if (gvDetail.RowCount == 0) buttonIndex = 0;
            DataTable detail = _BLL.CurrentBusiness.Tables[tb_AccountDetail.__TableName];
            DataRow row = detail.NewRow();
            // The line's Queue value is generated from the values already in the grid's Queue
            // column.
            row[tb_AccountDetail.Queue] = new GenerateSortID().Generate(gvDetail, colD_Queue);
            if (buttonIndex == 0)
            {
                detail.Rows.Add(row);
                gcDetail.RefreshDataSource();
                gvDetail.FocusedRowHandle = gvDetail.RowCount - 1;
            }
            else
            {
                detail.Rows.InsertAt(row, gvDetail.FocusedRowHandle);
                gvDetail.FocusedRowHandle = gvDetail.FocusedRowHandle - 1;
            }
            // The cursor starts on the pay type, because choosing one fills in the account through
            // OnCellValueChanged.
            gvDetail.FocusedColumn = colD_PayType;
        }

        /// <summary>A pay type brings its money account; a new amount gives the voucher's total.</summary>
        private void OnCellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column == colD_PayType)
            {
                // Single quotes are doubled so the value stays valid inside the Select filter;
                // O'K, for example, becomes 'O''K'.
                DataRow[] payType = DataDictCache.Cache.PayType.Select("PayTypeID='" + ConvertEx.ToString(e.Value).Replace("'", "''") + "'");
                // The account is overwritten only when the pay type exists and has an account;
                // otherwise the account already chosen is kept.
                if (payType.Length > 0 && ConvertEx.ToString(payType[0][tb_PayType.AccountID]) != "")
                    gvDetail.SetRowCellValue(e.RowHandle, colD_Account, payType[0][tb_PayType.AccountID]);
            }
            if (e.Column == colD_Amount) UpdateTotalAmount();
        }

        private void UpdateTotalAmount()
        {
            // The total is the grid's summary value for the Amount column. It is written through
            // the editor's binding so that it reaches the header row.
            SetEditorBindingValue(txtAmount, ConvertEx.ToDecimal(colD_Amount.SummaryItem.SummaryValue));
        }

        public override void DoSave(IButtonInfo sender)
        {
            UpdateLastControl();
            // Lines left empty are dropped (a saved line is marked deleted).
            DataTable detail = _BLL.CurrentBusiness.Tables[tb_AccountDetail.__TableName];
            // The loop runs backwards because deleting a row that was never saved removes it from
            // the collection and shifts the later indexes. A row that was saved earlier stays in
            // the table and is only marked Deleted, so it is skipped.
            for (int i = detail.Rows.Count - 1; i >= 0; i--)
            {
                DataRow row = detail.Rows[i];
                // A line counts as empty only when it has no account and its amount is 0. A line
                // with an amount but no account is kept, and then fails detail validation.
                if (row.RowState != DataRowState.Deleted && ConvertEx.ToString(row[tb_AccountDetail.Account]) == ""
                    && ConvertEx.ToDecimal(row[tb_AccountDetail.Amount]) == 0)
                    row.Delete();
            }
            // The total is computed again after the empty lines are dropped, so they are not
            // counted.
            UpdateTotalAmount();
            // ValidatingSummaryData returns true on every path it reaches; any stop for an empty
            // editor comes from within Assertion.AssertEditorEmpty.
            if (!ValidatingSummaryData()) return;
            if (!ValidatingDetailData()) return;
            // The change log is written before the save, and only when an existing voucher is
            // being changed.
            if (_UpdateType == UpdateType.Modify)
                _BLL.WriteLog();

            DataSet ds = _BLL.CreateSaveData(_BLL.CurrentBusiness, _UpdateType);
            SaveResult result = _BLL.Save(ds);
            if (result.Success)
            {
                // The files added while editing get the number the save gave; removed ones are deleted.
                DataTable files = ucAttachment1.StorateStrategy.AttachmentStorage;
                // Only the files added in this session get the new number; files that were already
                // stored keep theirs.
                foreach (DataRow file in files.Rows)
                    if (file.RowState == DataRowState.Added) file[tb_AttachFile.DocID] = result.DocNo;
                _BLL.SaveAttachedFile(files);
                // Accepting the changes after storing the files keeps the next save from sending
                // them again.
                files.AcceptChanges();
                // A new voucher takes the number the save returned as its key before the summary
                // row is refreshed.
                if (_UpdateType == UpdateType.Add)
                    _BLL.DataBindRow[tb_Account.__KeyName] = result.DocNo;
                UpdateSummaryRow(_BLL.DataBindRow);
                DoBindingSummaryEditor(_BLL.DataBinder);
                // The base save step runs only after success. On failure the edits stay, including
                // the dropped lines, and no attachments are stored.
                base.DoSave(sender);
            }
            else
                Msg.Warning("保存失败!");
        }

        private bool ValidatingSummaryData()
        {
            Assertion.AssertEditorEmpty(txtHappenDay, "单据日期不能为空!", true);
            // The message is built from the translated label with its trailing colon removed, so a
            // label "客户:" gives "客户不能为空!".
            if (_TraderRequired)
                Assertion.AssertEditorEmpty(txtCustomer, labCustomer.Text.TrimEnd(':') + "不能为空!", true);
            return true;
        }

        /// <summary>At least one line; each with a money account and an amount above 0.</summary>
        private bool ValidatingDetailData()
        {
            if (gvDetail.RowCount == 0)
            {
                Msg.Warning("请输入明细!");
                return false;
            }
            // Checks stop at the first bad line, and the account is checked before the amount.
            // Deleted lines are not shown in the grid, so they are not checked.
            for (int i = 0; i < gvDetail.RowCount; i++)
            {
                if (ConvertEx.ToString(gvDetail.GetRowCellValue(i, colD_Account)) == string.Empty)
                    return FocusInvalidCell(i, colD_Account, "资金帐户不能为空!");
                if (ConvertEx.ToDecimal(gvDetail.GetRowCellValue(i, colD_Amount)) <= 0)
                    return FocusInvalidCell(i, colD_Amount, "金额必须大于0!");
            }
            return true;
        }

        /// <summary>
        /// Always returns false, so a validator can return the result of this call directly.
        /// </summary>
        private bool FocusInvalidCell(int rowHandle, DevExpress.XtraGrid.Columns.GridColumn column, string message)
        {
            gcDetail.Focus();
            gvDetail.FocusedRowHandle = rowHandle;
            gvDetail.FocusedColumn = column;
            Msg.Warning(message);
            return false;
        }

        private void txtConnectedID_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The picker is given this form's BLL as the source of vouchers, plus the form's name.
            frmSelectBusinessDetail.Execute(sender as ButtonEdit, _BLL as ISelectBusinessDetailable, BusinessDetailCallBack, Name);
        }

        /// <summary>
        /// The picked voucher (bllAccount.SelectBusinessDetail: its lines with the trader as Trader)
        /// gives the connected number, the trader, and lines of the same pay types, accounts and
        /// amounts in place of the lines there were.
        /// </summary>
        private void BusinessDetailCallBack(DataTable lines)
        {
            // If nothing was picked, the voucher is left exactly as it was.
            if (lines == null || lines.Rows.Count == 0) return;
            // The connected number and the trader are both taken from the first picked line.
            SetEditorBindingValue(txtConnectedID, lines.Rows[0][tb_AccountDetail.OrderID]);
            SetEditorBindingValue(txtCustomer, lines.Rows[0]["Trader"]);
            DataTable detail = _BLL.CurrentBusiness.Tables[tb_AccountDetail.__TableName];
            // The current lines are removed backwards for the same index reason as in DoSave.
            for (int i = detail.Rows.Count - 1; i >= 0; i--)
                if (detail.Rows[i].RowState != DataRowState.Deleted) detail.Rows[i].Delete();
            foreach (DataRow line in lines.Rows)
            {
                // CreateOneDetail(0) appends a line and focuses it, so the following calls fill
                // that new line. SetRowCellValue raises CellValueChanged, so the picked account is
                // set after the pay type and wins over the pay type's own account. Each amount
                // that is set also refreshes the total.
                CreateOneDetail(0);
                gvDetail.SetRowCellValue(gvDetail.FocusedRowHandle, colD_PayType, line[tb_AccountDetail.PayType]);
                gvDetail.SetRowCellValue(gvDetail.FocusedRowHandle, colD_Account, line[tb_AccountDetail.Account]);
                gvDetail.SetRowCellValue(gvDetail.FocusedRowHandle, colD_Amount, line[tb_AccountDetail.Amount]);
            }
            // Commits the last filled line to the table.
            gvDetail.UpdateCurrentRow();
        }

        public override void DoPrint(IButtonInfo button)
        {
            // Printing, preview and design all use the same report, keyed by the focused summary
            // row's key field.
            frmPreviewBusiness.Execute(GetSummaryFieldValue(_BLL.KeyFieldName), "rptAccount.frx", PrintPreview.Print, this);
        }

        public override void DoPreview(IButtonInfo button)
        {
            frmPreviewBusiness.Execute(GetSummaryFieldValue(_BLL.KeyFieldName), "rptAccount.frx", PrintPreview.Preview, this);
        }

        public override void DoPrintDesign(IButtonInfo button)
        {
            frmPreviewBusiness.Execute(GetSummaryFieldValue(_BLL.KeyFieldName), "rptAccount.frx", PrintPreview.Design, this);
        }

        /// <summary>查看修改记录</summary>
        public override void DoShowModifyHistory(IButtonInfo button)
        {
            // The log form is opened as an MDI child and filtered by this form's name.
            AssertFocusedRow();
            Form frm = MdiTools.OpenChildForm(this.MdiParent as IMdiForm, typeof(frmModifyLog));
            (frm as frmModifyLog).ShowModifyLog(this.Name);
        }
        #endregion

        #region 语言设置
        /// <summary>The labels that differ between the vouchers are looked up by "form.label".</summary>
        public override void SetLanguage()
        {
            base.SetLanguage();
            // The key is the form name plus the label name, so each voucher form gets its own
            // text. The buttons are looked up by their name alone.
            lblPrompt.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.Name + "." + lblPrompt.Name);
            labCustomer.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.Name + "." + labCustomer.Name);
            lab_CustomerID.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.Name + "." + lab_CustomerID.Name);
            labSalesman.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.Name + "." + labSalesman.Name);
            btnQuery.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, btnQuery.Name);
            btnEmpty.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, btnEmpty.Name);
            LanguageProvider.SetLanToGrid(gvSummary);
            LanguageProvider.SetLanToGrid(gvDetail);
        }
        #endregion
    }
}
