/*
 * Fetches outstanding records for one outstanding type, one trader and a date range, and shows
 * them in the summary grid. On load, InitializeForm wires the search buttons and grid styling,
 * then fills the lookups from the dictionary cache and from the type table built by
 * OutstandingTypes. It defaults the type to AR and the period to the start of the current month
 * through today. btnQuery_Click reads those editors, calls CommonData.SearchOutstanding and hands
 * the resulting table to DoBindingSummaryGrid. SetLanguage swaps in the captions for the current
 * language.
 */
using System;
using System.Data;
using Business;
using Common;
using Library;

namespace AccountModule
{
    /// <summary>
    /// 应收应付明细表(对账单): a trader's documents and vouchers in the period, with the amount, the
    /// paid amount and the balance of each, of the kind chosen (OutstandingType).
    /// </summary>
    public partial class frmQueryCheck : frmBaseBusinessFormForQuery
    {
        public frmQueryCheck()
        {
            InitializeComponent();
        }

        private void frmQueryCheck_Load(object sender, EventArgs e)
        {
            InitializeForm();
        }

        protected override void InitializeForm()
        {
            // The summary grid wrapper is assigned before the base initialization runs.
            _SummaryView = new DevGridView(gvSummary);
            base.InitializeForm();
            BindingSummarySearchPanel(btnQuery, btnEmpty, gcFindGroup);
            gvSummary.CustomDrawRowIndicator += GridMovetor.gvDetail_CustomDrawRowIndicator;
            frmGridCustomize.RegisterGrid(gvSummary);
            DevStyle.SetGridControlLayout(gcSummary, false);
            DevStyle.SetSummaryGridViewLayout(gvSummary);

            DataBinder.BindingLookupEditDataSource(txtCustomer, DataDictCache.Cache.Trader, "TraderName", "TraderID");
            // The search editor and the grid's trader lookup share one source, so a stored
            // TraderID shows as its TraderName in both.
            DataBinder.BindingLookupEditDataSource(LookUpEditTrader, DataDictCache.Cache.Trader, "TraderName", "TraderID");
            DataBinder.BindingLookupEditDataSource(LookUpEditOrderHeader, DataDictCache.Cache.OrderType, "OrderType", "Header");
            DataBinder.BindingLookupEditDataSource(txtOutstandingType, OutstandingTypes(), "TypeName", "Type");
            // Enum ToString yields the member name, so "AR" matches the Type column filled in
            // OutstandingTypes and selects 应收应付.
            txtOutstandingType.EditValue = OutstandingType.AR.ToString();
            // On the 17th of a month, for example, the period starts on the 1st of that month.
            txt_DocDateFrom.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            txt_DocDateTo.DateTime = DateTime.Today;
        }

        /// <summary>应收应付 lists the documents and the vouchers; 订金 only the deposit vouchers of that kind.</summary>
        private static DataTable OutstandingTypes()
        {
            DataTable types = new DataTable();
            types.Columns.Add("Type", typeof(string));
            types.Columns.Add("TypeName", typeof(string));
            types.Rows.Add(OutstandingType.AR.ToString(), "应收应付");
            types.Rows.Add(OutstandingType.DG.ToString(), "预收订金");
            types.Rows.Add(OutstandingType.DP.ToString(), "预付订金");
            return types;
        }

        /// <summary>A blank date leaves that end of the period open.</summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // A cleared DateEdit reports DateTime.MinValue, which fails this test, so a fixed
            // far-past bound is used; the end date gets a far-future bound the same way.
            DateTime dateFrom = txt_DocDateFrom.DateTime > DateTime.MinValue ? txt_DocDateFrom.DateTime : new DateTime(1900, 1, 1);
            DateTime dateTo = txt_DocDateTo.DateTime > DateTime.MinValue ? txt_DocDateTo.DateTime : new DateTime(2999, 12, 31);
            // The type code and trader ID go as strings, and the last argument is left empty.
            DoBindingSummaryGrid(CommonData.SearchOutstanding(ConvertEx.ToString(txtOutstandingType.EditValue),
                ConvertEx.ToString(txtCustomer.EditValue), dateFrom, dateTo, ""));
        }

        public override void SetLanguage()
        {
            base.SetLanguage();
            // The prompt's key includes the form name, so each form can have its own text, while
            // the button keys are shared across forms.
            lblPrompt.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.Name + "." + lblPrompt.Name);
            btnQuery.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, btnQuery.Name);
            btnEmpty.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, btnEmpty.Name);
            LanguageProvider.SetLanToGrid(gvSummary);
        }
    }
}
