/*
 * Builds and edits a user's permission tree and packs the edits for saving. The constructor loads
 * all authority items and the custom tag names. InitAuthorityTree turns the main form's menu into
 * TreeView nodes with action leaves, and ShowUserAutority checks those nodes from a user's
 * authority rows. Check events cascade down to children and up to parents, and they are blocked
 * unless the host form is in Add or Modify state. CreateSaveData walks the tree, adds, updates or
 * deletes authority rows, and returns the user row, the authority changes and the changed tag
 * names as one DataSet for SaveGroup.
 */
using System;
using System.Data;

using Core.BLL_Base;
using Core.DAL_Base;
using Core.Interfaces;
using Core;

using Models;

using Common;
using System.Windows.Forms;

namespace Business.Security
{
    public class bllUser : bllBase
    {
        /// <summary>
        /// The tree methods dereference these two controls, so only the two-argument constructor
        /// prepares an instance for InitAuthorityTree, ShowUserAutority and CreateSaveData.
        /// </summary>
        private TreeView _treeAuthority;
        private Control _txtUserID; 

        //系统所有的权限项目
        private DataTable _AuthorityItem = null;

        //用户菜单或查询项名称
        private DataTable _FormTagCustomName = null;

        /// <summary>
        /// Loads both lookup tables once per instance, and every later InitAction and
        /// GetCustomTagName call reads these cached tables. The same _FormTagCustomName instance is
        /// handed to each ActionNodeTag, and CreateSaveData collects its pending changes.
        /// </summary>
        public bllUser() {
            _AuthorityItem = new dalUser(Loginer.CurrentUser).GetAuthorityItem();
            _FormTagCustomName = new dalUser(Loginer.CurrentUser).GetFormTagCustomName();
        }

        public bllUser(TreeView treeAuthority, Control txtUserID)
            : this() {
            _treeAuthority = treeAuthority;
            _txtUserID = txtUserID;
        }

        /// <summary>
        /// Appends one row built from the table's own schema, so it carries the column defaults and
        /// is in Added state.
        /// </summary>
        public void AddSummary(DataTable summary) {
            summary.Rows.Add(summary.NewRow());
        }

        /// <summary>
        /// 初始化菜单权限 
        /// </summary>
        /// <param name="node"></param>
        /// <param name="menuItem"></param>
        private void InitAction(TreeNode node, ToolStripItem menuItem) {
            //取得菜单项的标识对象
            if (menuItem.Tag == null || !(menuItem.Tag is MenuItemTag)) return;

            MenuItemTag miTag = menuItem.Tag as MenuItemTag;

            // Only FormAction menu items get action leaves. Other menu types, and items with no
            // authority bits, stop here.
            if (miTag.MenuType != MenuType.FormAction) return;
            if (miTag.FormAuthorities == 0) return; //菜单没有权限标识，不加权限项

            //判断用户是否有该菜单的权限
            DataRow drForParent = GetDataRowByMenuName
                (Core.SystemAuthentication.UserAuthorities, miTag.ModuleID, menuItem.Name);

            // When the user has no row for this menu, the user holds no bits, so only an admin
            // sees any action leaves.
            int userMenuAuthValue = drForParent == null ? 0 : ConvertEx.ToInt(drForParent[TUserRole.Authorities]);

            //菜单的权限值(可以具有的权限)
            int menuAuthorities = miTag.FormAuthorities;

            //用户是否是系统管理员,管理员执行所有权限
            bool isAdmin = Loginer.CurrentUser.IsAdmin();

            // Each authority item is one bit value. It becomes a child leaf when the menu offers
            // all its bits and the user, or any admin, holds all of them. Example: menu value 7
            // and user value 5 with items 1, 2 and 4 give leaves for 1 and 4; an admin gets all
            // three.
            foreach (DataRow drItem in _AuthorityItem.Rows) {
                // int.Parse throws if AuthorityValue is empty or not numeric. A zero value is
                // skipped because 0 & x == 0 would match every menu.
                int authvalue = int.Parse(drItem["AuthorityValue"].ToString());
                if (authvalue == 0) continue;

                //菜单权限包含权限项权限，且用户具有该权限
                if ((authvalue & menuAuthorities) == authvalue && (isAdmin || ((authvalue & userMenuAuthValue) == authvalue))) {
                    string authName = drItem["AuthorityName"].ToString();

                    // A user-defined name stored for this menu and bit replaces the item's default
                    // name.
                    DataRow drCustomTagName = GetCustomTagName(menuItem.Name, authvalue);
                    if (drCustomTagName != null)
                        authName = drCustomTagName["TagName"].ToString();

                    TreeNode child = new TreeNode(authName, 0, 0);
                    // The tag carries the bit value that GetActions and ShowAction read, plus the
                    // user's row for the parent menu and the custom-name table and row tied to
                    // this leaf.
                    ActionNodeTag anTag = new ActionNodeTag(authvalue, drForParent);

                    anTag.TagMenuNameRef = menuItem.Name;
                    anTag.TagNameTable = _FormTagCustomName;
                    anTag.TagNameDataRow = drCustomTagName;
                    // Records the caption as it was shown when the tree was built.
                    anTag.TagNameOld = authName;

                    child.Tag = anTag;

                    // Image 2 marks action leaves. Elsewhere, 0 marks top-level menus, 1 marks
                    // menus with authority bits and 3 marks menus without them.
                    child.ImageIndex = 2;
                    child.SelectedImageIndex = 2;

                    child.Name = authName;
                    node.Nodes.Add(child);
                }
            }


        }

        /// <summary>
        /// 根据菜单项名称查找的用户自定义子项
        /// </summary>
        /// <param name="menuName"></param>
        /// <param name="tagValue"></param>
        /// <returns></returns>
        private DataRow GetCustomTagName(string menuName, int tagValue) {
            // Builds a DataTable filter expression with the menu name placed inside quotes as
            // given. When several rows share the menu and value, only the first is used.
            DataRow[] dr = _FormTagCustomName.Select("MenuName='" + menuName + "' AND TagValue=" + tagValue.ToString());
            if (dr.Length > 0) return dr[0];

            return null;
        }


        /// <summary>
        /// 根据菜单项名称查询所属组的权限项
        /// </summary>
        /// <param name="detailGroupAuths"></param>
        /// <param name="moduleID"></param>
        /// <param name="menuName"></param>
        public static DataRow GetDataRowByMenuName(DataTable detailGroupAuths, int moduleID, string menuName) {
            // AuthorityID is matched against the menu item name and ModuleID against the module.
            // The method returns the first match or null, and callers treat null as no permission.
            DataRow[] drs = detailGroupAuths.Select(string.Format("AuthorityID='{0}' and ModuleID={1}", menuName, moduleID));
            if (!(drs == null || drs.Length <= 0)) return drs[0];
            return null;
        }

        #region 组授权数据转换的数据

        /// <summary>
        /// 添加一个权限对象
        /// </summary>
        private void AddAuthority(DataTable auths, TreeNode node) {
            // Called for a node that is checked but has no stored row. Items whose Tag is not a
            // MenuItemTag are saved with Authorities and ModuleID both zero.
            DataRow newRow = auths.NewRow();

            int authvalue = 0;
            int moduleID = 0;
            AuthNodeTag myTag = node.Tag as AuthNodeTag;

            // UserID comes from the text control's current text, so the ID has to be filled in
            // before the changes are gathered.
            newRow[TUserRole.UserID] = _txtUserID.Text;
            newRow[TUserRole.AuthorityID] = myTag.AuthID;

            //菜单权限项
            if (myTag.MenuItem.Tag != null && myTag.MenuItem.Tag is MenuItemTag) {
                // The stored value is the OR of the node's checked action leaves.
                authvalue = GetActions(node);
                moduleID = (myTag.MenuItem.Tag as MenuItemTag).ModuleID;
            }

            newRow[TUserRole.Authorities] = authvalue;
            newRow[TUserRole.ModuleID] = moduleID;

            auths.Rows.Add(newRow);
        }

        /// <summary>
        /// A checked top node with no row adds one, and an unchecked node with a row has it
        /// deleted. A checked node that already has a row is left unchanged at this level. Deeper
        /// nodes are handled by GetGroupAuthorityChangesChild.
        /// </summary>
        private DataTable GetGroupAuthorityChanges(DataTable auths) {
            foreach (TreeNode node in _treeAuthority.Nodes) //赋权的状态会改变 节点数据集
            {
                AuthNodeTag tag = node.Tag as AuthNodeTag;

                if (tag.DataRow == null && node.Checked)
                    AddAuthority(auths, node);
                else if (tag.DataRow != null && !node.Checked) //删除的
                    tag.DataRow.Delete();
                if (node.Nodes.Count > 0)
                    GetGroupAuthorityChangesChild(node, auths);
            }

            // GetChanges returns null when nothing was added, modified or deleted. An empty clone
            // keeps the schema, so the caller always receives a table.
            DataTable changes = auths.GetChanges();
            return changes == null ? auths.Clone() : changes;
        }

        /// <summary>
        /// Follows the top-level rules with one extra case: a checked node with an existing row
        /// gets its Authorities rewritten when the checked actions differ. Example: stored value 5
        /// with only actions 1 and 2 now checked becomes 3.
        /// </summary>
        private void GetGroupAuthorityChangesChild(TreeNode node, DataTable auths) {
            foreach (TreeNode thChild in node.Nodes) {
                // Action leaves carry ActionNodeTag and are skipped here; they count only through
                // GetActions on their parent.
                if (thChild.Tag == null || !(thChild.Tag is AuthNodeTag)) continue;

                AuthNodeTag myTag = thChild.Tag as AuthNodeTag;
                if (myTag.DataRow == null && thChild.Checked) {
                    AddAuthority(auths, thChild);
                }
                else if (myTag.DataRow != null && thChild.Checked) {
                    int authvalue = GetActions(thChild);
                    int authorigin = int.Parse(myTag.DataRow[TUserRole.Authorities].ToString());

                    // Writing only when the value differs keeps unchanged rows from being marked
                    // Modified and showing up in GetChanges.
                    if (authvalue != authorigin)
                        myTag.DataRow[TUserRole.Authorities] = authvalue;
                }
                else if (myTag.DataRow != null && !thChild.Checked) {
                    myTag.DataRow.Delete();
                }

                // Recursion covers any menu depth.
                if (thChild.Nodes.Count > 0)
                    GetGroupAuthorityChangesChild(thChild, auths);

            }
        }

        /// <summary>
        /// ORs the checked action values. Example: checked 1 and 4 give 5. Items whose values
        /// share bits are combined without double counting.
        /// </summary>
        private int GetActions(TreeNode node) {
            int v = 0;
            foreach (TreeNode thChild in node.Nodes) {
                // Only direct children are read. Nested menu nodes carry AuthNodeTag and fail the
                // type check.
                if (thChild.Checked && thChild.Tag != null && thChild.Tag is ActionNodeTag) {
                    v |= (thChild.Tag as ActionNodeTag).ActionValue;
                }
            }

            return v;
        }

        #endregion

        #region 权限树

        /// <summary>
        /// Reacts only to mouse or keyboard checks. The cascaded Checked assignments below raise
        /// AfterCheck with TreeViewAction.Unknown and are ignored, which stops the handler from
        /// re-entering.
        /// </summary>
        private void OnTreeAuthorityAfterCheck(object sender, System.Windows.Forms.TreeViewEventArgs e) {
            if (e.Action == System.Windows.Forms.TreeViewAction.ByKeyboard
                || e.Action == System.Windows.Forms.TreeViewAction.ByMouse) {
                // Checking a node checks its whole subtree and every ancestor.
                if (e.Node.Checked) {
                    TreeNodeSelectedChild(e.Node, true);
                    TreeNodeParentSelected(e.Node, true);
                }
                else if (!e.Node.Checked) {
                    // Unchecking clears the subtree and also the direct parent once no sibling
                    // remains checked.
                    TreeNodeSelectedChild(e.Node, false);
                    TreeNodeChildsUnSelected(e.Node);
                }
            }
        }

        /// <summary>
        /// Cancels user checks unless the host form implements IDataOperatable and is in Modify or
        /// Add state. A form that does not implement it allows every check.
        /// </summary>
        private void OnTreeAuthorityBeforeCheck(object sender, System.Windows.Forms.TreeViewCancelEventArgs e) {
            if (e.Action == System.Windows.Forms.TreeViewAction.ByKeyboard
            || e.Action == System.Windows.Forms.TreeViewAction.ByMouse) {
                Form frm = _treeAuthority.FindForm();
                if (frm != null && frm is IDataOperatable) {
                    UpdateType updateType = (frm as IDataOperatable).UpdateType;
                    e.Cancel = (updateType != UpdateType.Modify && updateType != UpdateType.Add);
                }
            }
        }


        public void InitAuthorityTree() {
            // AfterCheck is detached while nodes are built and reattached in finally, so building
            // the tree raises no cascades. Removing it first also keeps it from being attached
            // twice across repeated calls.
            try {
                //只有在新增或修改状态下才允许勾选权限
                _treeAuthority.BeforeCheck += new System.Windows.Forms.TreeViewCancelEventHandler(OnTreeAuthorityBeforeCheck);

                //权限树的选中事件
                _treeAuthority.AfterCheck -= new TreeViewEventHandler(OnTreeAuthorityAfterCheck);

                _treeAuthority.Nodes.Clear();

                _treeAuthority.BeginUpdate();

                // The tree's form must have a parent form implementing IMdiForm; otherwise the
                // cast throws.
                IMdiForm mainForm = (IMdiForm)_treeAuthority.FindForm().ParentForm;

                // Top-level items skip separators, items tagged with the system-menu marker
                // (compared without regard to case) and, for non-admins, disabled items. Each node
                // starts with an AuthNodeTag that has no stored row.
                foreach (ToolStripItem item in mainForm.MainMenu.Items) {
                    if (item is ToolStripSeparator)
                        continue;

                    //系统模块菜单
                    if (item.Tag != null && (item.Tag.ToString()).ToUpper() == "IsSystemMenu".ToUpper()) continue;

                    //非系统管理员不显示不可用的菜单
                    if (!Loginer.CurrentUser.IsAdmin() && !item.Enabled) continue;

                    AuthNodeTag tag = new AuthNodeTag(item.Name, null, item);

                    TreeNode parent = new TreeNode(item.Text, 0, 0);
                    parent.ImageIndex = 0;
                    parent.SelectedImageIndex = 0;
                    parent.Tag = tag;
                    parent.Name = item.Name;

                    _treeAuthority.Nodes.Add(parent);

                    // Submenus are added recursively, and their top node is shown expanded.
                    if (item is ToolStripMenuItem && (item as ToolStripMenuItem).DropDownItems.Count > 0) {
                        this.InitAuthorityTreeChild(item as ToolStripMenuItem, parent);
                        parent.Expand();
                    }
                }

                this._treeAuthority.EndUpdate();

                //始终展开
                if (_treeAuthority.Nodes.Count == 1)
                    _treeAuthority.Nodes[0].Expand();
            }
            finally {
                _treeAuthority.AfterCheck += new TreeViewEventHandler(OnTreeAuthorityAfterCheck);
            }

        }

        /// <summary>
        /// Child items also have to pass the IsShowByVer check. Menus with authority bits get image
        /// 1 and their action leaves from InitAction, while all others get image 3.
        /// </summary>
        private void InitAuthorityTreeChild(ToolStripMenuItem parent, TreeNode parentNode) {
            foreach (ToolStripItem item in parent.DropDownItems) {
                if (item is ToolStripSeparator)
                    continue;
                //非系统管理员不显示不可用的菜单
                if (!Loginer.CurrentUser.IsAdmin() && !item.Enabled)
                    continue;
                //菜单是否由版本控制
                if (!IsShowByVer.IsShowByItem(item)) continue;

                TreeNode child = new TreeNode(item.Text, 0, 0);
                AuthNodeTag tag = new AuthNodeTag(item.Name, null, item);

                child.Tag = tag;
                child.Name = item.Name;

                parentNode.Nodes.Add(child);

                //授权标识<=0 不显示权限项
                if (item.Tag != null && item.Tag is MenuItemTag) {
                    if ((item.Tag as MenuItemTag).FormAuthorities > 0) {
                        child.ImageIndex = 1;
                        child.SelectedImageIndex = 1;
                        this.InitAction(child, item);
                    }
                    else {
                        child.ImageIndex = 3;
                        child.SelectedImageIndex = 3;
                    }
                }
                else {
                    child.ImageIndex = 3;
                    child.SelectedImageIndex = 3;
                }
                // The recursion runs after InitAction, so a node's action leaves come before any
                // submenu nodes.
                if (item is ToolStripMenuItem && (item as ToolStripMenuItem).DropDownItems.Count > 0)
                    this.InitAuthorityTreeChild(item as ToolStripMenuItem, child);
            }
        }

        /// <summary>
        /// Sets each node's stored row and check state from the user's authority rows. AfterCheck
        /// is detached so these programmatic checks do not cascade. Errors are shown in a message
        /// box, and the handler is reattached either way.
        /// </summary>
        public void ShowUserAutority(DataTable detailUserAuths) {
            try {
                _treeAuthority.AfterCheck -= new TreeViewEventHandler(OnTreeAuthorityAfterCheck);

                foreach (TreeNode thParent in _treeAuthority.Nodes) {
                    AuthNodeTag tag = thParent.Tag as AuthNodeTag;

                    // Top nodes whose menu item has no MenuItemTag keep their previous row and
                    // check state, and their children are not visited.
                    if (tag.MenuItem.Tag != null && tag.MenuItem.Tag is MenuItemTag) {
                        int moduleID = (tag.MenuItem.Tag as MenuItemTag).ModuleID;

                        DataRow dr = GetDataRowByMenuName(detailUserAuths, moduleID, tag.AuthID);
                        tag.DataRow = dr;
                        thParent.Checked = (dr != null);

                        if (thParent.Nodes.Count > 0)
                            ShowGroupAuthorityChild(thParent, detailUserAuths);
                    }

                }

            }
            catch (Exception err) {
                Msg.ShowException(err);
            }
            finally {
                _treeAuthority.AfterCheck += new TreeViewEventHandler(OnTreeAuthorityAfterCheck);
            }
        }

        /// <summary>
        /// 显示组子项
        /// </summary>
        private void ShowGroupAuthorityChild(TreeNode node, DataTable detailGroupAuths) {
            foreach (TreeNode thChild in node.Nodes) {
                AuthNodeTag tag = thChild.Tag as AuthNodeTag;

                if (tag.MenuItem.Tag != null && tag.MenuItem.Tag is MenuItemTag) {
                    int moduleID = (tag.MenuItem.Tag as MenuItemTag).ModuleID;

                    //设置菜单
                    DataRow dr = GetDataRowByMenuName(detailGroupAuths, moduleID, tag.AuthID);
                    tag.DataRow = dr;
                    thChild.Checked = (dr != null);

                    // A checked child re-checks all its ancestors, so a parent with no row of its
                    // own still appears checked when any descendant has one.
                    if (thChild.Checked)
                        TreeNodeParentSelected(thChild, true);

                    // FormAction nodes get their action leaves set from the row's bits; other
                    // nodes recurse into their submenus.
                    if (tag.MenuType == MenuType.FormAction)
                        ShowAction(thChild, dr);
                    else
                        if (thChild.Nodes.Count > 0)
                        ShowGroupAuthorityChild(thChild, detailGroupAuths);
                }

            }

        }

        /// <summary>
        /// 显示菜单动作
        /// </summary>
        private void ShowAction(TreeNode node, DataRow row) {
            if (node == null) return;

            // A null row or a zero value clears every action leaf. Otherwise a leaf is checked
            // only when all its bits are in the stored value: for example, stored value 5 checks
            // leaves 1 and 4 and clears 2.
            int authvalue = 0;
            if (row != null)
                authvalue = int.Parse(row[TUserRole.Authorities].ToString());

            foreach (TreeNode thChild in node.Nodes) {
                if (authvalue != 0)//设置
                {
                    // Every child here is assumed to be an action leaf, since the cast result is
                    // used directly.
                    int _v = (thChild.Tag as ActionNodeTag).ActionValue;
                    thChild.Checked = ((_v & authvalue) == _v);
                }
                else//清除
                    thChild.Checked = false;
            }
        }
        #endregion

        #region 用户树相关

        /// <summary>
        /// 填充用户列表
        /// </summary>
        public void ShowUsers(ListBox list, DataTable users) {
            // Each list entry is built from the user name together with the whole user row.
            list.Items.Clear();

            foreach (DataRow row in users.Rows) {
                ItemObject item = new ItemObject(row[TUser.UserName].ToString(), row);
                list.Items.Add(item);
            }
        }

        /// <summary>
        /// Sets the entire subtree depth-first to the given state.
        /// </summary>
        public void TreeNodeSelectedChild(TreeNode thChild, bool isChecked) {
            foreach (TreeNode tnChild in thChild.Nodes) {
                tnChild.Checked = isChecked;
                TreeNodeSelectedChild(tnChild, isChecked);
            }
        }

        /// <summary>
        /// 设置所有上级节点的选中状态
        /// </summary>
        /// <param name="tnChild"></param>
        private void TreeNodeParentSelected(TreeNode tnChild, bool isChecked) {
            // Walks up to the root and sets every ancestor to the given state.
            if (tnChild.Parent != null) {
                tnChild.Parent.Checked = isChecked;
                TreeNodeParentSelected(tnChild.Parent, isChecked);
            }
        }

        /// <summary>
        /// 同级节点全部未选中时，父类被取消
        /// </summary>
        /// <param name="tnChild"></param>
        private void TreeNodeChildsUnSelected(TreeNode tnChild) {
            // Clears only the direct parent, and only when none of its children, the given node
            // included, is checked. Grandparents keep their state.
            if (tnChild.Parent == null) return;

            foreach (TreeNode tn in tnChild.Parent.Nodes) {
                if (tn.Checked) return;
            }
            tnChild.Parent.Checked = false;

        }
        #endregion


        /// <summary>
        /// Table 0 of currentBusiness holds the user row and table 1 holds the authority rows.
        /// </summary>
        public DataSet CreateSaveData(DataSet currentBusiness) {
            DataSet saveChanges = new DataSet();
            DataTable userTable = currentBusiness.Tables[0];

            //新的状态
            DataRowState newRowState = userTable.Rows[0].RowState;

            currentBusiness.Tables[0].AcceptChanges();

            DataTable saveData = currentBusiness.Tables[0].Copy();

            if (newRowState == DataRowState.Added)
                saveData.Rows[0].SetAdded();
            else if (newRowState == DataRowState.Modified)
                saveData.Rows[0].SetModified();

            //权限设置
            DataTable auths = this.GetGroupAuthorityChanges(currentBusiness.Tables[1]).Copy();

            //查询里的菜单名设置
            DataTable tagNameChanges = _FormTagCustomName.GetChanges();

            // The result always holds three tables in order: the user row, the authority changes
            // and the tag-name changes. Each of the last two is an empty clone when there is
            // nothing to save.
            saveChanges.Tables.Add(saveData);
            saveChanges.Tables.Add(auths == null ? currentBusiness.Tables[1].Clone() : auths);
            saveChanges.Tables.Add(tagNameChanges == null ? _FormTagCustomName.Clone() : tagNameChanges);

            return saveChanges;
        }

        /// <summary>
        /// Each data method creates a fresh dalUser for the current login and returns its result
        /// unchanged.
        /// </summary>
        public DataTable GetUsers() {
            return new dalUser(Loginer.CurrentUser).GetUsers();
        }

        /// <summary>
        /// 员工编号是否已被使用
        /// </summary>
        public bool CheckNoExists(string UserID) {
            return new dalUser(Loginer.CurrentUser).CheckNoExists(UserID);
        }

        /// <summary>
        /// 检查资料库表格中，是否存在要删除的数据
        /// </summary>
        /// <param name="UserID"></param>
        /// <returns></returns>
        public DataSet CheckIsUse(string UserID) {
            return new dalUser(Loginer.CurrentUser).CheckIsUse(UserID);
        }

        public virtual string CheckOtherFieldsExists(string keyValue, string FieldValue, string FieldName) {
            return new dalUser(Loginer.CurrentUser).CheckOtherFieldsExists(keyValue, FieldValue, FieldName);
        }

        /// <summary>
        /// 根据用户名返回用户基本资料表信息和用户权限信息
        /// </summary>
        /// <param name="UserID">用户名</param>
        /// <returns>用户基本资料表信息 和 用户权限信息</returns>
        public DataSet GetUserAuthorityByKey(string UserID) {
            return new dalUser(Loginer.CurrentUser).GetUserAuthorityByKey(UserID);
        }

        /// <summary>
        /// 删除用户及权限
        /// </summary>
        public bool DeleteUserByKey(string userID) {
            return new dalUser(Loginer.CurrentUser).DeleteUserByKey(userID);
        }

        public bool SaveGroup(DataSet save) {
            return new dalUser(Loginer.CurrentUser).Update(save);
        }

        #region 登录验证

        /// <summary>
        /// 验证账户名和密码的合法性
        /// </summary>
        /// <param name="userID">用户账户名</param>
        /// <param name="password">密码</param>
        public static void ValidateLogin(string userID, string password) {
            // Both checks trim first, so input made only of spaces is rejected. A null argument
            // throws NullReferenceException instead of either message.
            if (userID.Trim() == "")
                throw new Exception("用户编号不正确或不能为空!");

            if (password.Trim() == "")
                throw new Exception("密码不正确或不能为空!");
        }

        /// <summary>
        /// 直接连接数据库获取指定账户名的mis_user记录
        /// </summary>
        /// <param name="userID">用户账户名</param>
        /// <returns></returns>
        public DataTable GetUserDirect(String userID) {
            // These calls use static dalUser methods and, unlike the methods above, pass no login
            // object.
            return dalUser.GetUserDirect(userID);
        }

        /// <summary>
        /// 直接连接数据库修改密码
        /// </summary>
        /// <param name="userID">用户账号</param>
        /// <param name="pwd">新密码</param>
        /// <returns>操作是否成功</returns>
        public bool ModifyPasswordDirect(string userID, string pwd) {
            return dalUser.ModifyPwdDirect(userID, pwd);
        }

        #endregion
    }
}
