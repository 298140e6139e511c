/*
 * This form edits goods categories (ID, name and parent category) on the shared data-dictionary
 * base form. On Load, InitializeForm hands the grid view, key and active editors, detail group and
 * bllGoodsCategory to the base form. It then fills the parent lookup from the cache.
 * ValidatingData decides whether a save may go ahead, DoBindingSummaryEditor ties the editors to
 * the summary table's columns, and SetLanguage swaps captions for the current language.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Business;
using Common;
using Core.Interfaces;
using Library;

namespace DataDictionary
{
    /// <summary>
    /// 商品类别窗体类
    /// </summary>
    public partial class frmGoodsCategory : Library.frmBaseDataDictionary
    {
        public frmGoodsCategory()
        {
            InitializeComponent();
        }

        #region 初始化
        private void frmGoodsCategory_Load(object sender, EventArgs e)
        {
            InitializeForm();
        }

        protected override void InitializeForm()
        {
            // The view, editors, detail group and business object are assigned before
            // base.InitializeForm runs, so they are in place when it runs.
            _SummaryView = new DevGridView(gvSummary);
            _ActiveEditor = txtCategoryName;
            _KeyEditor = txtCategoryID;
            _DetailGroupControl = gcDetailEditor;
            _BLL = new Business.bllGoodsCategory();
            base.InitializeForm();

            gvSummary.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(Library.GridMovetor.gvDetail_CustomDrawRowIndicator);
            // The parent lookup shows CategoryName but stores CategoryID, using the cached
            // category list.
            DataBinder.BindingLookupEditDataSource(txtParentId, DataDictCache.Cache.GoodsCategory, "CategoryName", "CategoryID");
        }
        #endregion

        #region 数据有效性验证
        protected override bool ValidatingData()
        {
            // The ID is tested as typed, without Trim, unlike the name below.
            if (txtCategoryID.Text == string.Empty)
            {
                Msg.Warning("类别编号不能为空!");
                txtCategoryID.Focus();
                return false;
            }
            // The duplicate-ID check runs only when adding, since an edited row keeps its stored
            // ID.
            if (_UpdateType == UpdateType.Add && _BLL.CheckNoExists(txtCategoryID.Text))
            {
                Msg.Warning("类别编号已存在!");
                txtCategoryID.Focus();
                return false;
            }
            if (txtCategoryName.Text.Trim() == string.Empty)
            {
                Msg.Warning("类别名称不能为空!");
                txtCategoryName.Focus();
                return false;
            }
            string otherFieldValue = _BLL.CheckOtherFieldsExists(txtCategoryID.Text, txtCategoryName.Text.Trim(), Models.tb_GoodsCategory.CategoryName);
            // A non-empty result is shown in the warning as the category ID that already uses this
            // name.
            if (otherFieldValue.Length > 0)
            {
                Msg.Warning("类别名称[" + txtCategoryName.Text.Trim() + "]已存在，与类别编号[" + otherFieldValue + "]重复!");
                txtCategoryName.Focus();
                return false;
            }
            // The checks run in order, and the first one that fails focuses its editor and blocks
            // the save.
            return true;
        }
        #endregion

        #region 汇总数据绑定
        protected override void DoBindingSummaryEditor(DataTable summary)
        {
            try
            {
                // A null table leaves the editors unbound and raises no error.
                if (summary == null) return;
                DataBinder.BindingTextEdit(txtCategoryID, summary, Models.tb_GoodsCategory.CategoryID);
                DataBinder.BindingTextEdit(txtCategoryName, summary, Models.tb_GoodsCategory.CategoryName);
                DataBinder.BindingTextEdit(txtParentId, summary, Models.tb_GoodsCategory.ParentId);
            }
            catch (Exception ex)
            {
                // Binding errors are shown to the user rather than thrown to the caller.
                Msg.ShowException(ex);
            }
        }
        #endregion

        #region 设置窗体语言
        public override void SetLanguage()
        {
            base.SetLanguage();
            // The prompt's text key is the form name joined to the label name, while the field
            // labels below use their control names alone.
            lblPrompt.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.Name + "." + lblPrompt.Name);
            labCategoryID.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labCategoryID.Name);
            labCategoryName.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labCategoryName.Name);
            labParentId.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labParentId.Name);
            LanguageProvider.SetLanToGrid(gvSummary);
        }
        #endregion
    }
}
