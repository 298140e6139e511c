/*
 * Lets the user rename the action entries of the rights tree. ShowSummary builds the tree through
 * frmUser.InitAuthorityTree with a bllUser bound to tvAuthority. Selecting a node fills the two
 * editors, and in edit mode each change in txtTagName is written straight into the selected action
 * node's text. DoSave walks the whole tree and copies every changed action text into its
 * tb_MyFormTagName row, creating the row if needed, then saves. Save and cancel both rebuild the
 * tree from the stored data.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Business.Security;
using Common;
using Core.Interfaces;
using Library;
using Models;

namespace SystemModule
{
    /// <summary>
    /// 菜单权限: the names the rights tree shows for the action rights of each menu (新增, 修改 ...).
    /// A renamed action is kept in tb_MyFormTagName (MenuName, TagValue, TagName) and shown by the
    /// user rights tree from then on.
    /// </summary>
    public partial class frmMenuAuth : Library.frmBaseDataForm
    {
        /// <summary>
        /// Replaced on every ShowSummary; DoSave saves through the instance that built the tree now
        /// shown.
        /// </summary>
        private bllUser _BLL;

        public frmMenuAuth()
        {
            InitializeComponent();
        }

        #region 初始化
        private void frmMenuAuth_Load(object sender, EventArgs e)
        {
            InitializeForm();
        }

        protected override void InitializeForm()
        {
            // Set before the base setup because DoEdit focuses _ActiveEditor.
            _ActiveEditor = txtTagName;
            base.InitializeForm();
            ShowSummary();
        }

        protected override void InitButtons()
        {
            AddButton("btnEdit", (int)AuthCodeType.View, false, DoEdit);
            AddButton("btnSave", 0, true, DoSave);
            AddButton("btnCancel", 0, true, DoCancel);
        }

        /// <summary>Builds the tree of the main menu with the action names as stored.</summary>
        public override void ShowSummary()
        {
            // With no node selected, the LoadFocusedRecord call below empties both editors, unless
            // building the tree selects a node.
            tvAuthority.SelectedNode = null;
            _BLL = new bllUser(tvAuthority, null);
            frmUser.InitAuthorityTree(_BLL, tvAuthority);
            tvAuthority.ExpandAll();
            LoadFocusedRecord();
        }
        #endregion

        #region 显示选中的权限
        private void tvAuthority_AfterSelect(object sender, TreeViewEventArgs e)
        {
            LoadFocusedRecord();
        }

        /// <summary>The selected node's menu and, for an action, its name.</summary>
        protected override void LoadFocusedRecord()
        {
            TreeNode node = tvAuthority.SelectedNode;
            bool isAction = node != null && node.Tag is ActionNodeTag;
            // For an action node the menu is its parent's text and the name is its own text.
            // Selecting 新增 under a node 用户 gives 用户 and 新增. Any other node gives its own text and
            // an empty name.
            txtMenuName.EditValue = node == null ? null : isAction ? node.Parent.Text : node.Text;
            txtTagName.EditValue = isAction ? node.Text : null;
        }

        /// <summary>While editing, the typed name shows in the tree at once.</summary>
        private void txtTagName_EditValueChanged(object sender, EventArgs e)
        {
            TreeNode node = tvAuthority.SelectedNode;
            // This runs only in edit mode and only for an action node. The node text is what
            // ApplyTagNames later compares with TagNameOld, so this is how a typed name reaches
            // the save.
            if (IsAddOrEditMode && node != null && node.Tag is ActionNodeTag) node.Text = txtTagName.Text;
        }
        #endregion

        #region 修改、保存
        protected override void ButtonStateChanged(UpdateType currentState)
        {
            txtTagName.Properties.ReadOnly = !IsAddOrEditMode;
        }

        public override void DoEdit(IButtonInfo sender)
        {
            SetEditMode(UpdateType.Modify);
            _ActiveEditor.Focus();
        }

        /// <summary>Puts each renamed action into the names table and saves it through bllUser.</summary>
        public override void DoSave(IButtonInfo sender)
        {
            UpdateLastControl();
            // The empty-name check covers only the selected action node.
            if (tvAuthority.SelectedNode != null && tvAuthority.SelectedNode.Tag is ActionNodeTag && txtTagName.Text.Trim() == string.Empty)
            {
                Msg.Warning("权限名称不能为空!");
                txtTagName.Focus();
                return;
            }
            // The recursion visits every root and every descendant, so names changed on nodes that
            // are no longer selected are written too.
            foreach (TreeNode node in tvAuthority.Nodes) ApplyTagNames(node);
            // The logged-in user's rights are wrapped by CreateSaveData and written by SaveGroup.
            // If that fails, the form stays in edit mode with the typed names still in the tree.
            DataSet save = _BLL.CreateSaveData(_BLL.GetUserAuthorityByKey(Loginer.CurrentUser.UserID));
            if (!_BLL.SaveGroup(save))
            {
                Msg.Warning("保存失败!");
                return;
            }
            SetViewMode();
            ShowSummary();
        }

        private static void ApplyTagNames(TreeNode node)
        {
            ActionNodeTag tag = node.Tag as ActionNodeTag;
            // Only action nodes whose text differs from the last applied name are written. Because
            // TagNameOld is updated below, a second pass writes nothing.
            if (tag != null && node.Text != tag.TagNameOld)
            {
                // An action with no stored name row first gets a new one, keyed by its menu
                // reference and action value.
                if (tag.TagNameDataRow == null)
                {
                    tag.TagNameDataRow = tag.TagNameTable.NewRow();
                    tag.TagNameDataRow[tb_MyFormTagName.MenuName] = tag.TagMenuNameRef;
                    tag.TagNameDataRow[tb_MyFormTagName.TagValue] = tag.ActionValue;
                    tag.TagNameTable.Rows.Add(tag.TagNameDataRow);
                }
                tag.TagNameDataRow[tb_MyFormTagName.TagName] = node.Text;
                tag.TagNameOld = node.Text;
            }
            foreach (TreeNode child in node.Nodes) ApplyTagNames(child);
        }

        /// <summary>Drops the typed names: the tree is built again from the stored ones.</summary>
        public override void DoCancel(IButtonInfo sender)
        {
            SetViewMode();
            ShowSummary();
        }
        #endregion

        #region 设置窗体语言
        public override void SetLanguage()
        {
            base.SetLanguage();
            // The prompt and the group captions are looked up under the form name plus the control
            // name; the two labels are looked up under their control name alone.
            lblPrompt.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.Name + "." + lblPrompt.Name);
            gcAuthority.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.Name + "." + gcAuthority.Name);
            gcDetailEditor.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.Name + "." + gcDetailEditor.Name);
            labMenuName.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labMenuName.Name);
            labTagName.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labTagName.Name);
        }
        #endregion
    }
}
