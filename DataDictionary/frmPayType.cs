/*
 * Maintains the pay-type data dictionary on top of the shared base data-dictionary form. On load,
 * InitializeForm gives the base class its summary grid, focus and key editors, detail group and
 * business object, then fills the account and in-use lookups from cached dictionaries. DoAdd
 * starts each new record as in use, and ButtonStateChanged lets the checkbox be edited only while
 * adding or editing. ValidatingData stops at the first failing rule, shows a warning, focuses that
 * editor and returns false. DoBindingSummaryEditor ties each editor to a column of the summary
 * table, and SetLanguage relabels controls for the current language.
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
    /// 支付方式窗体类
    /// </summary>
    public partial class frmPayType : Library.frmBaseDataDictionary
    {
        public frmPayType()
        {
            InitializeComponent();
        }

        #region 初始化
        private void frmPayType_Load(object sender, EventArgs e)
        {
            InitializeForm();
        }

        protected override void InitializeForm()
        {
            // These fields are assigned before base.InitializeForm is called, so that call already
            // has the grid, editors, detail group and business object.
            _SummaryView = new DevGridView(gvSummary);
            _ActiveEditor = txtPayTypeName;
            _KeyEditor = txtPayTypeID;
            _DetailGroupControl = gcDetailEditor;
            _BLL = new Business.bllPayType();
            base.InitializeForm();

            gvSummary.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(Library.GridMovetor.gvDetail_CustomDrawRowIndicator);
            // The account editor shows AccountName from the cached account table but stores
            // AccountID.
            DataBinder.BindingLookupEditDataSource(txtAccountID, DataDictCache.Cache.MyAccount, "AccountName", "AccountID");
            DataBinder.BindingLookupEditDataSource(LookUpEditInUse, DataDictCache.Cache.IsOrNot, "IsOrNotName", "IsOrNot");
        }
        #endregion

        #region 新增记录
        public override void DoAdd(IButtonInfo sender)
        {
            base.DoAdd(sender);
            SetEditorBindingValue(chkInUse, "Y");
        }
        #endregion

        #region 改变按钮状态
        protected override void ButtonStateChanged(UpdateType currentState)
        {
            base.ButtonStateChanged(currentState);
            // The in-use checkbox is editable only in add or edit mode and is read-only while
            // browsing.
            chkInUse.Enabled = IsAddOrEditMode;
        }
        #endregion

        #region 数据有效性验证
        protected override bool ValidatingData()
        {
            // The ID is compared as typed, without Trim, unlike the name check below.
            if (txtPayTypeID.Text == string.Empty)
            {
                Msg.Warning("编号不能为空!");
                txtPayTypeID.Focus();
                return false;
            }
            // Only new records are checked for an existing ID; in edit mode the ID already belongs
            // to the record being saved.
            if (_UpdateType == UpdateType.Add && _BLL.CheckNoExists(txtPayTypeID.Text))
            {
                Msg.Warning("编号已存在!");
                txtPayTypeID.Focus();
                return false;
            }
            if (txtPayTypeName.Text.Trim() == string.Empty)
            {
                Msg.Warning("支付方式不能为空!");
                txtPayTypeName.Focus();
                return false;
            }
            // A non-empty result is treated as the ID of another record that already uses this
            // trimmed name, and that ID is quoted in the warning.
            string otherFieldValue = _BLL.CheckOtherFieldsExists(txtPayTypeID.Text, txtPayTypeName.Text.Trim(), Models.tb_PayType.PayTypeName);
            if (otherFieldValue.Length > 0)
            {
                Msg.Warning("支付方式[" + txtPayTypeName.Text.Trim() + "]已存在，与编号[" + otherFieldValue + "]重复!");
                txtPayTypeName.Focus();
                return false;
            }
            return true;
        }
        #endregion

        #region 汇总数据绑定
        protected override void DoBindingSummaryEditor(DataTable summary)
        {
            try
            {
                // A null table leaves the editors unbound; any binding exception is shown to the
                // user and not rethrown.
                if (summary == null) return;
                DataBinder.BindingTextEdit(txtPayTypeID, summary, Models.tb_PayType.PayTypeID);
                DataBinder.BindingTextEdit(txtPayTypeName, summary, Models.tb_PayType.PayTypeName);
                DataBinder.BindingTextEdit(txtAccountID, summary, Models.tb_PayType.AccountID);
                DataBinder.BindingTextEdit(txtSort, summary, Models.tb_PayType.Sort);
                DataBinder.BindingTextEdit(txtRemark, summary, Models.tb_PayType.Remark);
                DataBinder.BindingCheckEdit(chkInUse, summary, Models.tb_PayType.InUse);
            }
            catch (Exception ex)
            {
                Msg.ShowException(ex);
            }
        }
        #endregion

        #region 设置窗体语言
        public override void SetLanguage()
        {
            base.SetLanguage();
            // The prompt label's key is prefixed with the form name, while the other labels are
            // looked up by their bare control names.
            lblPrompt.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.Name + "." + lblPrompt.Name);
            labPayTypeID.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labPayTypeID.Name);
            labPayTypeName.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labPayTypeName.Name);
            labAccountID.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labAccountID.Name);
            labSort.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labSort.Name);
            labRemark.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labRemark.Name);
            chkInUse.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, chkInUse.Name);
            LanguageProvider.SetLanToGrid(gvSummary);
        }
        #endregion
    }
}
