/*
 * Manages users and their rights: the list on the left is filled from bllUser, and picking an
 * entry loads a DataSet whose first table is bound to the editors and whose second table sets the
 * checks of the rights tree. The rights tree is built once from the main menu in InitializeForm,
 * before any user is shown. Add and edit put the form in a mode that disables the list and opens
 * the editors, so a selection change cannot reload over the record being edited. Save validates,
 * hands the DataSet held in _CurrentUser to CreateSaveData and SaveGroup, sets a typed password in
 * a second call, then reloads the list and reselects the saved user.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Business;
using Business.Security;
using Common;
using Core.Interfaces;
using Library;
using Models;

namespace SystemModule
{
    /// <summary>
    /// 用户权限: the users (list on the left), the record of one user and the user's rights, a tree
    /// of the main menu whose checks become the user's tb_MyUserRole rows.
    /// </summary>
    public partial class frmUser : Library.frmBaseDataForm, IDataOperatable
    {
        /// <summary>
        /// Created in InitializeForm with the rights tree and the ID box; every other method uses
        /// it, so nothing here works before the form has loaded.
        /// </summary>
        private bllUser _BLL;

        /// <summary>Tables[0] the user being shown, Tables[1] the user's rights</summary>
        private DataSet _CurrentUser;

        public frmUser()
        {
            InitializeComponent();
        }

        /// <summary>The tree accepts checks only while adding or editing (bllUser asks).</summary>
        public UpdateType UpdateType
        {
            get { return _UpdateType; }
        }

        #region 初始化
        private void frmUser_Load(object sender, EventArgs e)
        {
            InitializeForm();
        }

        protected override void InitializeForm()
        {
            // DoEdit focuses _ActiveEditor; it and _BLL are both set before base.InitializeForm
            // runs.
            _ActiveEditor = txtUserName;
            _BLL = new bllUser(tvAuthority, txtUserID);
            base.InitializeForm();

            DataBinder.BindingLookupEditDataSource(txtPersonID, DataDictCache.Cache.Person, "PersonName", "PersonID");
            ucWarehouses.BindingDataSource(DataDictCache.Cache.Warehouse, "WarehouseID", "WarehouseName");
            // Built before ShowSummary, because showing the first user checks that user's rights
            // in this same tree, which _BLL was given.
            InitAuthorityTree(_BLL, tvAuthority);
            ShowSummary();
        }

        protected override void InitButtons()
        {
            // Add, edit and delete are all registered with the View code; save and cancel are
            // registered with 0 and true instead.
            AddButton("btnAdd", (int)AuthCodeType.View, false, DoAdd);
            AddButton("btnEdit", (int)AuthCodeType.View, false, DoEdit);
            AddButton("btnDelete", (int)AuthCodeType.View, false, DoDelete);
            AddButton("btnSave", 0, true, DoSave);
            AddButton("btnCancel", 0, true, DoCancel);
        }

        /// <summary>
        /// Builds the rights tree of the main menu, less the unnamed items the main window's menu
        /// holds for a maximized child (its window menu and buttons).
        /// </summary>
        internal static void InitAuthorityTree(bllUser bll, TreeView tree)
        {
            bll.InitAuthorityTree();
            // Walks backwards so that RemoveAt does not shift nodes still to be visited: with
            // empty names at 3 and 4, index 4 goes first, then 3. Only top-level nodes are
            // checked.
            for (int i = tree.Nodes.Count - 1; i >= 0; i--)
                if (tree.Nodes[i].Name == string.Empty) tree.Nodes.RemoveAt(i);
        }
        #endregion

        #region 用户列表
        /// <summary>Lists the users and shows the first.</summary>
        public override void ShowSummary()
        {
            ShowUsers(null);
        }

        private void ShowUsers(string selectUserID)
        {
            _BLL.ShowUsers(lbUsers, _BLL.GetUsers());
            // The index stays 0 when selectUserID is null or not in the list, so the first user is
            // shown. If two entries match, the later one wins.
            int index = 0;
            for (int i = 0; i < lbUsers.Items.Count; i++)
                if (UserIDOf(lbUsers.Items[i]) == selectUserID) index = i;
            // With an empty list nothing is selected, and LoadFocusedRecord returns at once,
            // leaving the last user shown still bound.
            if (lbUsers.Items.Count > 0) lbUsers.SelectedIndex = index;
            // Called directly because setting SelectedIndex to the index it already has raises no
            // SelectedIndexChanged, so a refreshed record would otherwise not be reloaded.
            LoadFocusedRecord();
        }

        private static string UserIDOf(object item)
        {
            // Each list item is an ItemObject whose Value is the user's DataRow; any other kind of
            // item makes these casts throw.
            return ConvertEx.ToString(((DataRow)((ItemObject)item).Value)[TUser.UserID]);
        }

        private void lbUsers_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While adding or editing, this guard keeps a selection change from replacing the
            // record being edited.
            if (!IsAddOrEditMode) LoadFocusedRecord();
        }

        /// <summary>Shows the selected user with the user's rights.</summary>
        protected override void LoadFocusedRecord()
        {
            if (lbUsers.SelectedItem == null) return;
            ShowUser(_BLL.GetUserAuthorityByKey(UserIDOf(lbUsers.SelectedItem)));
        }

        private void ShowUser(DataSet data)
        {
            // This is the only place _CurrentUser is set, and DoSave builds its save data from it,
            // so the last user shown is the one saved.
            _CurrentUser = data;
            DataTable user = data.Tables[0];
            DataBinder.BindingTextEdit(txtUserID, user, TUser.UserID);
            DataBinder.BindingTextEdit(txtUserName, user, TUser.UserName);
            DataBinder.BindingTextEdit(txtPersonID, user, TUser.PersonID);
            DataBinder.BindingTextEdit(txtEmail, user, TUser.Email);
            DataBinder.BindingTextEdit(txtDiscount, user, TUser.Discount);
            DataBinder.BindingCheckEdit(chkFlagAdmin, user, TUser.FlagAdmin);
            DataBinder.BindingCheckEdit(chkHasCostPriceAuthority, user, TUser.HasCostPriceAuthority);
            DataBinder.BindingControl(ucWarehouses, user, TUser.Warehouses, "EditValue");
            // Cleared on every show so that a password typed for one user never carries over to
            // the next. DoSave sets a password only when this box is not empty.
            txtPassword.EditValue = null;
            txtPassword2.EditValue = null;
            _BLL.ShowUserAutority(data.Tables[1]);
        }
        #endregion

        #region 改变按钮状态
        protected override void ButtonStateChanged(UpdateType currentState)
        {
            SetDetailEditorsAccessable(gcDetailEditor, IsAddOrEditMode);
            // The ID can be typed only while adding, so an existing user's key cannot change
            // during an edit.
            txtUserID.Properties.ReadOnly = currentState != UpdateType.Add;
            lbUsers.Enabled = !IsAddOrEditMode;
        }
        #endregion

        #region 新增、修改、删除
        public override void DoAdd(IButtonInfo sender)
        {
            // With an empty key the user table comes back without a user row. Rows[0] below
            // depends on AddSummary adding one.
            DataSet data = _BLL.GetUserAuthorityByKey("");
            _BLL.AddSummary(data.Tables[0]);
            DataRow user = data.Tables[0].Rows[0];
            // A new user starts with FlagAdmin "N", discount 0 and HasCostPriceAuthority 0. The
            // two flags are given different values, one text and one number, even though both are
            // bound as check boxes.
            user[TUser.FlagAdmin] = "N";
            user[TUser.Discount] = 0;
            user[TUser.HasCostPriceAuthority] = 0;
            ShowUser(data);
            SetEditMode(UpdateType.Add);
            txtUserID.Focus();
        }

        public override void DoEdit(IButtonInfo sender)
        {
            if (lbUsers.SelectedItem == null) throw new Exception("请先选择一条记录!");
            SetEditMode(UpdateType.Modify);
            _ActiveEditor.Focus();
        }

        /// <summary>A user who created or approved documents is kept.</summary>
        public override void DoDelete(IButtonInfo sender)
        {
            if (lbUsers.SelectedItem == null) throw new Exception("请先选择一条记录!");
            string userID = UserIDOf(lbUsers.SelectedItem);
            DataSet used = _BLL.CheckIsUse(userID);
            // A row in either of CheckIsUse's two tables blocks the delete, and this is checked
            // before the user is asked to confirm.
            if (used.Tables[0].Rows.Count > 0 || used.Tables[1].Rows.Count > 0)
            {
                Msg.Warning("用户[" + userID + "]已有业务单据，不能删除!");
                return;
            }
            if (!Msg.AskQuestion("确定要删除当前记录吗？")) return;
            // If the delete fails, the list is left as it was.
            if (!_BLL.DeleteUserByKey(userID))
            {
                Msg.Warning("删除失败!");
                return;
            }
            // With null, the first remaining user is shown.
            ShowUsers(null);
        }
        #endregion

        #region 保存
        protected virtual bool ValidatingData()
        {
            // Checks run in order and stop at the first failure, focusing the editor at fault.
            // DoSave saves nothing unless every check passes.
            if (txtUserID.Text.Trim() == string.Empty)
            {
                Msg.Warning("用户编号不能为空!");
                txtUserID.Focus();
                return false;
            }
            // The ID is checked for clashes only when adding, since in Modify mode the ID box is
            // read-only.
            if (_UpdateType == UpdateType.Add && _BLL.CheckNoExists(txtUserID.Text.Trim()))
            {
                Msg.Warning("用户编号已存在!");
                txtUserID.Focus();
                return false;
            }
            if (txtUserName.Text.Trim() == string.Empty)
            {
                Msg.Warning("用户名称不能为空!");
                txtUserName.Focus();
                return false;
            }
            // Runs in both modes. A non-empty result is shown as the user ID the name clashes
            // with, and an empty string means no clash.
            string otherFieldValue = _BLL.CheckOtherFieldsExists(txtUserID.Text.Trim(), txtUserName.Text.Trim(), TUser.UserName);
            if (otherFieldValue.Length > 0)
            {
                Msg.Warning("用户名称[" + txtUserName.Text.Trim() + "]已存在，与用户编号[" + otherFieldValue + "]重复!");
                txtUserName.Focus();
                return false;
            }
            // A password is required only for a new user. When editing, leaving both boxes empty
            // passes this check and the one below, and DoSave then leaves the stored password
            // alone.
            if (_UpdateType == UpdateType.Add && txtPassword.Text == string.Empty)
            {
                Msg.Warning("密码不能为空!");
                txtPassword.Focus();
                return false;
            }
            if (txtPassword.Text != txtPassword2.Text)
            {
                Msg.Warning("两次输入的密码不一致!");
                txtPassword2.Focus();
                return false;
            }
            return true;
        }

        /// <summary>Saves the user, the changed rights and action names in one go, then the password when one was typed.</summary>
        public override void DoSave(IButtonInfo sender)
        {
            UpdateLastControl();
            if (!ValidatingData()) return;
            // Read before saving, because after the save it is needed both to set the password and
            // to reselect the user.
            string userID = txtUserID.Text.Trim();
            DataSet save = _BLL.CreateSaveData(_CurrentUser);
            if (!_BLL.SaveGroup(save))
            {
                Msg.Warning("保存失败!");
                return;
            }
            // Runs only after SaveGroup has succeeded, so for a new user the user record is saved
            // before its password is set.
            if (txtPassword.Text != string.Empty) _BLL.ModifyPasswordDirect(userID, txtPassword.Text);
            // Leaving edit mode first re-enables the list and lifts the guard in
            // lbUsers_SelectedIndexChanged before the list is rebuilt.
            SetViewMode();
            ShowUsers(userID);
        }
        #endregion

        #region 设置窗体语言
        public override void SetLanguage()
        {
            base.SetLanguage();
            // lblPrompt and gcDetailEditor are looked up under the form name plus the control
            // name. The other texts are looked up under the control name alone.
            lblPrompt.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.Name + "." + lblPrompt.Name);
            gcUsers.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, gcUsers.Name);
            gcDetailEditor.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.Name + "." + gcDetailEditor.Name);
            gcAuthority.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, gcAuthority.Name);
            labUserID.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labUserID.Name);
            labUserName.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labUserName.Name);
            labPassword.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labPassword.Name);
            labPassword2.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labPassword2.Name);
            labDefaultPerson.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labDefaultPerson.Name);
            labEmail.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labEmail.Name);
            labMinDiscount.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labMinDiscount.Name);
            labWarehouses.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labWarehouses.Name);
            chkFlagAdmin.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, chkFlagAdmin.Name);
            chkHasCostPriceAuthority.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, chkHasCostPriceAuthority.Name);
        }
        #endregion
    }
}
