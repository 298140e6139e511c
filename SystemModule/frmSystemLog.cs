/*
 * Shows the data log in a read-only grid, filtered by keyword, user and a date range.
 * InitializeForm wires the grid view and the bllLog instance, styles the grid, binds the search
 * panel and both user lookups, and then loads the first result. Each query click loads it again.
 * ShowSummary reads all four filter editors afresh and binds the table that bllLog returns.
 */
using System;
using System.Data;
using Business;
using Common;
using Library;

namespace SystemModule
{
    /// <summary>
    /// 系统日志: the data log (tb_Log), searched by text, user and date range.
    /// </summary>
    public partial class frmSystemLog : Library.frmBaseDataForm
    {
        private bllLog _BLL;

        public frmSystemLog()
        {
            InitializeComponent();
        }

        #region 初始化
        private void frmSystemLog_Load(object sender, EventArgs e)
        {
            InitializeForm();
        }

        protected override void InitializeForm()
        {
            // _BLL must be set before the ShowSummary call at the end of this method, which
            // queries through it.
            _SummaryView = new DevGridView(gvSummary);
            _BLL = new bllLog();
            base.InitializeForm();

            gvSummary.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(GridMovetor.gvDetail_CustomDrawRowIndicator);
            DevStyle.SetGridControlLayout(gcSummary);
            DevStyle.SetSummaryGridViewLayout(gvSummary);
            base.BindingSummarySearchPanel(btnQuery, btnEmpty, gcFindGroup);
            // The filter lookup and the grid's LogUser column use the same user cache. Both show
            // UserName for a stored UserID, so the column lists names rather than IDs.
            DataBinder.BindingLookupEditDataSource(txtLogUser, DataDictCache.Cache.MyUser, "UserName", "UserID");
            DataBinder.BindingLookupEditDataSource(LookUpEditLogUser, DataDictCache.Cache.MyUser, "UserName", "UserID");

            ShowSummary();
        }
        #endregion

        #region 查询
        public override void ShowSummary()
        {
            // The keyword is trimmed, the chosen user is passed as its UserID converted to a
            // string, and both dates come from the DateTime of their editors.
            DataTable table = _BLL.GetSummaryDataByLog(txtKeyString.Text.Trim(), ConvertEx.ToString(txtLogUser.EditValue), docDateFrom.DateTime, docDateTo.DateTime, true);
            DoBindingSummaryGrid(table);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            ShowSummary();
        }
        #endregion

        #region 设置窗体语言
        public override void SetLanguage()
        {
            base.SetLanguage();
            lblPrompt.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.Name + "." + lblPrompt.Name);
            btnQuery.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, btnQuery.Name);
            btnEmpty.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, btnEmpty.Name);
            lab_KeyString.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, lab_KeyString.Name);
            lab_LogUser.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, lab_LogUser.Name);
            lab_LogDateFrom.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, lab_LogDateFrom.Name);
            lab_LogDateTo.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, lab_LogDateTo.Name);
            // Grid column captions are set as a group by SetLanToGrid instead of one by one.
            LanguageProvider.SetLanToGrid(gvSummary);
        }
        #endregion
    }
}
