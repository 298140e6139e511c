/*
 * Lists the documents of one business kind, filtered by number, customer and date range, with
 * count, quantity and amount totals in the grid footer. Each subclass passes a document form name
 * to the protected constructor and sets its own Name and caption. On Load, InitializeForm builds
 * the business object for that form name, sets up the grid and the search panel, and fills the
 * lookups and the default dates. btnQuery then fetches a summary table through that business
 * object and binds it to the grid.
 */
using System;
using System.Data;

using DevExpress.XtraEditors.Repository;

using Business;
using Common;
using Library;

namespace SalesModule
{
    /// <summary>
    /// 销售统计: the documents of one kind (the document form's number prefix), found by number,
    /// customer and date, with the quantity and amount totals. frmQueryBusinessSO/DO/DR name the kind.
    /// </summary>
    public partial class frmQueryBusiness : frmBaseBusinessFormForQuery
    {
        /// <summary>The document form whose documents are listed, e.g. frmBusinessDO</summary>
        private readonly string _BusinessFormName;

        /// <summary>
        /// Protected, so the form is created only through a subclass that supplies the document
        /// form name.
        /// </summary>
        protected frmQueryBusiness(string businessFormName)
        {
            InitializeComponent();
            _BusinessFormName = businessFormName;
        }

        private void frmQueryBusiness_Load(object sender, EventArgs e)
        {
            // This runs on Load rather than in the constructor, so the form name is already stored
            // when the business object is built.
            InitializeForm();
        }

        protected override void InitializeForm()
        {
            // _BLL and _SummaryView are assigned before base.InitializeForm, so both already hold
            // values when the base method runs.
            _BLL = new bllBusiness(_BusinessFormName, 0);
            _SummaryView = new DevGridView(gvSummary);
            base.InitializeForm();
            gvSummary.CustomDrawRowIndicator += GridMovetor.gvDetail_CustomDrawRowIndicator;
            gvSummary.RowStyle += GridMovetor.gvSummary_RowStyle;
            frmGridCustomize.RegisterGrid(gvSummary);
            DevStyle.SetGridControlLayout(gcSummary);
            DevStyle.SetSummaryGridViewLayout(gvSummary);
            BindingSummarySearchPanel(btnQuery, btnEmpty, gcFindGroup);

            // The customer filter and the grid column both use the Trader cache, so the chosen
            // filter value and the grid's TraderID hold the same kind of ID, which is shown as its
            // name.
            DataBinder.BindingLookupEditDataSource(txt_CustomerID, DataDictCache.Cache.Trader, "TraderName", "TraderID");
            DataBinder.BindingLookupEditDataSource(LookUpEditTrader, DataDictCache.Cache.Trader, "TraderName", "TraderID");
            DataBinder.BindingLookupEditDataSource(LookUpEditWarehouseID, DataDictCache.Cache.Warehouse, "WarehouseName", "WarehouseID");
            DataBinder.BindingLookupEditDataSource(LookUpEditPerson, DataDictCache.Cache.Person, "PersonName", "PersonID");
            DataBinder.BindingLookupEditDataSource(LookUpEditFlagApp, DataDictCache.Cache.AppFlag, "FlagState", "AppFlag");
            // The default range runs from the same day one month back up to today.
            txt_DocDateFrom.DateTime = DateTime.Today.AddMonths(-1);
            txt_DocDateTo.DateTime = DateTime.Today;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // The number is trimmed and the customer's value is turned into a string; the two
            // middle arguments are always null, and the dates come straight from the pickers.
            DataTable table = ((bllBusiness)_BLL).GetSummaryByParam(ConvertEx.ToString(txt_DocNo.EditValue).Trim(), ConvertEx.ToString(txt_CustomerID.EditValue),
                null, null, txt_DocDateFrom.DateTime, txt_DocDateTo.DateTime);
            DoBindingSummaryGrid(table);
        }

        public override void SetLanguage()
        {
            base.SetLanguage();
            btnQuery.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, btnQuery.Name);
            btnEmpty.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, btnEmpty.Name);
            // The prompt label takes the form's caption, which each subclass sets.
            lblPrompt.Text = Text;
            LanguageProvider.SetLanToGrid(gvSummary);
        }
    }

    /// <summary>销售订单统计</summary>
    public class frmQueryBusinessSO : frmQueryBusiness
    {
        public frmQueryBusinessSO()
            : base("frmBusinessSO")
        {
            // Set after the base constructor has run InitializeComponent, so this replaces the
            // Name and caption set there.
            Name = "frmQueryBusinessSO";
            Text = "销售订单统计";
        }
    }

    /// <summary>销售出货统计</summary>
    public class frmQueryBusinessDO : frmQueryBusiness
    {
        public frmQueryBusinessDO()
            : base("frmBusinessDO")
        {
            Name = "frmQueryBusinessDO";
            Text = "销售出货统计";
        }
    }

    /// <summary>客户退货统计</summary>
    public class frmQueryBusinessDR : frmQueryBusiness
    {
        public frmQueryBusinessDR()
            : base("frmBusinessDR")
        {
            Name = "frmQueryBusinessDR";
            Text = "客户退货统计";
        }
    }
}
