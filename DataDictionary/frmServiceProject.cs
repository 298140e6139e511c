/*
 * Keeps the service items: goods rows whose AttributeCodes is "Service", listed, edited and
 * imported through the data-dictionary base form. InitializeForm hands the base its summary grid,
 * editors, detail group and a bllGoods object. ShowSummary loads only the service rows, and DoAdd
 * and DoImport stamp new rows with the "Service" code so they show up in that list. ValidatingData
 * checks ID and name before a save, DoBindingSummaryEditor ties each editor to a field of the
 * summary table, and saves and imports refresh the goods cache.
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
    /// 服务项目窗体类: services are tb_Goods rows whose AttributeCodes is "Service", the ones
    /// DataDictCache.Service offers to the service documents.
    /// </summary>
    public partial class frmServiceProject : Library.frmBaseDataDictionary
    {
        public frmServiceProject()
        {
            // Creates the designer's controls; InitializeForm, which works with them, runs later
            // from Load.
            InitializeComponent();
        }

        #region 初始化
        private void frmServiceProject_Load(object sender, EventArgs e)
        {
            // Runs only once the controls exist, since InitializeForm binds and hooks them.
            InitializeForm();
        }

        protected override void InitializeForm()
        {
            // These fields are set before base.InitializeForm is called, so anything the base does
            // with them finds this form's grid, editors and business object.
            _SummaryView = new DevGridView(gvSummary);
            _ActiveEditor = txtServiceName;
            _KeyEditor = txtServiceID;
            _DetailGroupControl = gcDetailEditor;
            _BLL = new Business.bllGoods();
            base.InitializeForm();

            // Numbers the summary rows from 1 in the indicator column: row handle 0 shows "1".
            gvSummary.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(Library.GridMovetor.gvDetail_CustomDrawRowIndicator);

            // The in-use lookup lists the IsOrNot cache, showing IsOrNotName and storing IsOrNot.
            DataBinder.BindingLookupEditDataSource(LookUpEditInUse, DataDictCache.Cache.IsOrNot, "IsOrNotName", "IsOrNot");
        }
        #endregion

        /// <summary>The services only.</summary>
        public override void ShowSummary()
        {
            (_BLL as bllGoods).GetSummaryDataByAttributeCodes("", DateTime.MinValue, DateTime.MinValue, "Service", true);
            // The query's result is read back from SummaryTable rather than returned, so the call
            // above must run before this binding.
            DoBindingSummaryGrid(_BLL.SummaryTable);
        }

        #region 新增记录
        public override void DoAdd(IButtonInfo sender)
        {
            // Runs first; the attribute code is then written into DataBindRow so the new goods row
            // counts as a service and appears in ShowSummary's list.
            base.DoAdd(sender);
            _BLL.DataBindRow[Models.tb_Goods.AttributeCodes] = "Service";
            // A new service starts in use ("Y", the checked value).
            SetEditorBindingValue(chkInUse, "Y");
        }
        #endregion

        /// <summary>The rows of the sheet are imported as services, and the caches refreshed.</summary>
        public override void DoImport(IButtonInfo sender)
        {
            // A null table ends the import with nothing changed.
            DataTable table = ImportExcel(_SummaryView.View);
            if (table == null) return;
            // Adding a column with a DefaultValue fills the rows already in the table, so every
            // imported row becomes a service. A sheet that has its own AttributeCodes column keeps
            // its values, and its blank cells stay empty.
            if (!table.Columns.Contains(Models.tb_Goods.AttributeCodes))
                table.Columns.Add(new DataColumn(Models.tb_Goods.AttributeCodes, typeof(string)) { DefaultValue = "Service" });
            // A failed import skips the cache refresh and the reload.
            if (!_BLL.Import(table)) return;
            // Refreshed before the reload so the cached goods lists match the rows just imported.
            DataDictCache.RefreshCache(Models.tb_Goods.__TableName);
            ShowSummary();
            // Switches the form back to the summary page.
            ShowSummaryPage(false);
        }

        /// <summary>A save refreshes the goods and service caches, as a change of goods does.</summary>
        public override void DoSave(IButtonInfo sender)
        {
            base.DoSave(sender);
            // The refresh follows the save so the cached goods and service lists carry the new or
            // changed row.
            DataDictCache.RefreshCache(Models.tb_Goods.__TableName);
        }

        #region 改变按钮状态
        protected override void ButtonStateChanged(UpdateType currentState)
        {
            base.ButtonStateChanged(currentState);
            // The in-use box can only be changed while adding or editing.
            chkInUse.Enabled = IsAddOrEditMode;
        }
        #endregion

        #region 数据有效性验证
        protected override bool ValidatingData()
        {
            // The checks run in order: ID present, ID unused (when adding), name present, name
            // unique. The first one that fails warns, focuses its editor and returns false.
            if (txtServiceID.Text == string.Empty)
            {
                Msg.Warning("服务编号不能为空!");
                txtServiceID.Focus();
                return false;
            }
            // Only a new record is checked for a taken ID; when editing, the ID already belongs to
            // the row itself.
            if (_UpdateType == UpdateType.Add && _BLL.CheckNoExists(txtServiceID.Text))
            {
                Msg.Warning("服务编号已存在!");
                txtServiceID.Focus();
                return false;
            }
            if (txtServiceName.Text.Trim() == string.Empty)
            {
                Msg.Warning("服务名称不能为空!");
                txtServiceName.Focus();
                return false;
            }
            // A non-empty result is the ID of another row that already has this trimmed name. If
            // "Wash" is used by S001, this returns "S001" and the message names it.
            string otherFieldValue = _BLL.CheckOtherFieldsExists(txtServiceID.Text, txtServiceName.Text.Trim(), Models.tb_Goods.GoodsName);
            if (otherFieldValue.Length > 0)
            {
                Msg.Warning("服务名称[" + txtServiceName.Text.Trim() + "]已存在，与服务编号[" + otherFieldValue + "]重复!");
                txtServiceName.Focus();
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
                // A null summary leaves the editors unbound.
                if (summary == null) return;
                // Each call replaces the editor's earlier binding (see DataBinder.BindingControl),
                // so binding again to a new summary table is allowed.
                DataBinder.BindingTextEdit(txtServiceID, summary, Models.tb_Goods.GoodsID);
                DataBinder.BindingTextEdit(txtServiceName, summary, Models.tb_Goods.GoodsName);
                DataBinder.BindingTextEdit(txtDescription, summary, Models.tb_Goods.Remark);
                DataBinder.BindingTextEdit(txtUnit, summary, Models.tb_Goods.Unit);
                DataBinder.BindingTextEdit(txtTagPrice, summary, Models.tb_Goods.TagPrice);
                DataBinder.BindingTextEdit(txtMemberPrice, summary, Models.tb_Goods.MemberPrice);
                DataBinder.BindingTextEdit(txtPinYin, summary, Models.tb_Goods.PinYin);
                DataBinder.BindingTextEdit(txtBarcode, summary, Models.tb_Goods.Barcode);
                DataBinder.BindingCheckEdit(chkInUse, summary, Models.tb_Goods.InUse);
            }
            catch (Exception ex)
            {
                // A binding error is shown, not thrown, so the form stays open.
                Msg.ShowException(ex);
            }
        }
        #endregion

        #region 设置窗体语言
        public override void SetLanguage()
        {
            base.SetLanguage();
            // The prompt's text is keyed by form name plus label name. The other labels are keyed
            // by their own names alone, so they share texts with any form using the same names.
            lblPrompt.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.Name + "." + lblPrompt.Name);
            labServiceID.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labServiceID.Name);
            labServiceName.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labServiceName.Name);
            labDescription.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labDescription.Name);
            labUnit.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labUnit.Name);
            labTagPrice.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labTagPrice.Name);
            labMemberPrice.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labMemberPrice.Name);
            labPinYin.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labPinYin.Name);
            labBarcode.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labBarcode.Name);
            chkInUse.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, chkInUse.Name);
            // Grid captions follow the current language too.
            LanguageProvider.SetLanToGrid(gvSummary);
        }
        #endregion
    }
}
