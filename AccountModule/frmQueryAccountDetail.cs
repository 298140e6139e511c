/*
 * Shows the money-account journal report in a read-only grid and the current balance of the chosen
 * account. On load, InitializeForm wraps the grid, attaches the shared search panel and binds the
 * account, pay-type and trader lookups to cached dictionaries. Each query passes the date range
 * and account to CommonData.GetStatementByMyAccount and binds the result to the grid.
 */
using System;
using Business;
using Common;
using Library;

namespace AccountModule
{
    /// <summary>
    /// 账户流水账报表: the approved voucher lines of the money account (of every account when none
    /// is chosen) in the period, signed by IsAddMoney, and the chosen account's balance.
    /// </summary>
    public partial class frmQueryAccountDetail : frmBaseBusinessFormForQuery
    {
        public frmQueryAccountDetail()
        {
            InitializeComponent();
        }

        private void frmQueryAccountDetail_Load(object sender, EventArgs e)
        {
            InitializeForm();
        }

        protected override void InitializeForm()
        {
            _SummaryView = new DevGridView(gvSummary);
            base.InitializeForm();
            BindingSummarySearchPanel(btnQuery, btnEmpty, gcFindGroup);
            gvSummary.CustomDrawRowIndicator += GridMovetor.gvDetail_CustomDrawRowIndicator;
            frmGridCustomize.RegisterGrid(gvSummary);
            DevStyle.SetGridControlLayout(gcSummary, false);
            DevStyle.SetSummaryGridViewLayout(gvSummary);

            // The search box and the grid's account column share the MyAccount source, so both
            // show AccountName for a stored AccountID.
            DataBinder.BindingLookupEditDataSource(txtAccount, DataDictCache.Cache.MyAccount, "AccountName", "AccountID");
            DataBinder.BindingLookupEditDataSource(LookUpEditAccount, DataDictCache.Cache.MyAccount, "AccountName", "AccountID");
            DataBinder.BindingLookupEditDataSource(LookUpEditPayType, DataDictCache.Cache.PayType, "PayTypeName", "PayTypeID");
            DataBinder.BindingLookupEditDataSource(LookUpEditTrader, DataDictCache.Cache.Trader, "TraderName", "TraderID");
            txtBalance.Enabled = false;
            // Defaults to month-to-date: on 15 March the range is 1 March to 15 March.
            txt_DocDateFrom.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            txt_DocDateTo.DateTime = DateTime.Today;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            string account = ConvertEx.ToString(txtAccount.EditValue);
            DoBindingSummaryGrid(CommonData.GetStatementByMyAccount(txt_DocDateFrom.DateTime, txt_DocDateTo.DateTime, account));
            // An empty account clears the balance box. The cast to object gives both branches of
            // the conditional one type.
            txtBalance.EditValue = account == "" ? null : (object)DataDictCache.GetMoneyBy(account);
        }

        public override void SetLanguage()
        {
            base.SetLanguage();
            // The prompt's key is the form name plus the label name, as in
            // "frmQueryAccountDetail.lblPrompt". The buttons use their bare names as keys.
            lblPrompt.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.Name + "." + lblPrompt.Name);
            btnQuery.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, btnQuery.Name);
            btnEmpty.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, btnEmpty.Name);
            LanguageProvider.SetLanToGrid(gvSummary);
        }
    }
}
