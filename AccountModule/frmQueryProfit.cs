/*
 * Lists the sales detail lines of type DO for a document number, trader and period, and adds cost
 * and gross profit to each line before showing it. InitializeForm sets up the grid, binds the
 * trader lookups and defaults the period to the start of this month through today. btnQuery_Click
 * queries the lines and prices each one from the goods cache. It then binds the extended table to
 * the summary grid.
 */
using System;
using System.Data;
using Business;
using Common;
using Library;
using Models;

namespace AccountModule
{
    /// <summary>
    /// 毛利统计报表: the lines of the sales (DO) in the period, each with its cost (quantity times
    /// the goods' purchase price) and its gross profit (amount less cost).
    /// </summary>
    public partial class frmQueryProfit : frmBaseBusinessFormForQuery
    {
        public frmQueryProfit()
        {
            InitializeComponent();
        }

        private void frmQueryProfit_Load(object sender, EventArgs e)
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

            DataBinder.BindingLookupEditDataSource(txtCustomer, DataDictCache.Cache.Trader, "TraderName", "TraderID");
            DataBinder.BindingLookupEditDataSource(LookUpEditTrader, DataDictCache.Cache.Trader, "TraderName", "TraderID");
            txt_DocDateFrom.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            txt_DocDateTo.DateTime = DateTime.Today;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // The dates are passed as they stand, so a cleared editor sends DateTime.MinValue.
            DataTable table = CommonData.QueryBusinessDetail(txt_DocNo.Text.Trim(), ConvertEx.ToString(txtCustomer.EditValue),
                txt_DocDateFrom.DateTime, txt_DocDateTo.DateTime, "DO");
            // The columns are added to the table the query returns; DataTable.Columns.Add throws
            // if a column of that name is already there.
            table.Columns.Add("Cost", typeof(decimal));
            table.Columns.Add("Profit", typeof(decimal));
            foreach (DataRow row in table.Rows)
            {
                // Quotes are doubled so that a GoodsID such as A'1 becomes the filter literal
                // 'A''1'.
                DataRow[] goods = DataDictCache.Cache.Goods.Select("GoodsID='" + ConvertEx.ToString(row["GoodsID"]).Replace("'", "''") + "'");
                // An unknown GoodsID costs 0, so its profit equals its amount. If several goods
                // match, only the first is used. For example, a purchase price of 2.5 and a
                // quantity of 4 give a cost of 10; with an amount of 14, the profit is 4.
                decimal cost = goods.Length == 0 ? 0 : ConvertEx.ToDecimal(goods[0][tb_Goods.PurchasePrice]) * ConvertEx.ToDecimal(row["Qty"]);
                row["Cost"] = cost;
                row["Profit"] = ConvertEx.ToDecimal(row["Amount"]) - cost;
            }
            // The table is bound only after every row has its Cost and Profit, so the footer sums
            // include them.
            DoBindingSummaryGrid(table);
        }

        public override void SetLanguage()
        {
            base.SetLanguage();
            lblPrompt.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.Name + "." + lblPrompt.Name);
            btnQuery.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, btnQuery.Name);
            btnEmpty.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, btnEmpty.Name);
            LanguageProvider.SetLanToGrid(gvSummary);
        }
    }
}
