/*
 * Main form of the system-management module. The constructor builds the designer controls, sets
 * the module identity, tags every menu item with a MenuItemTag (menu type, module, auth code),
 * then applies localized text. SetSecurity then copies each menu item's Enabled state onto its
 * matching dashboard button and hides button/description pairs that IsShowByVer rejects. Each
 * dashboard button is wired in the designer to the same Click handler as its menu item, so both
 * routes open the same child form or dialog.
 */
using System;
using System.Windows.Forms;
using Core.Interfaces;
using Common;
using Library;

namespace SystemModule
{ 
    /// <summary>
    /// 系统管理模块主窗体
    /// </summary>
    public partial class frmSystemMain : frmModuleBase
    {
        #region 窗体构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmSystemMain()
        {
            // Must run before anything below, since SetMenuTag, SetLanguage and the menu
            // assignments all touch controls created here.
            InitializeComponent();

            _ModuleID = ModuleID.Sys;
            _ModuleName = "系统管理";
            this.menuStrip1.Text = "系统管理";
            // Registers menuStrip1 as the form's main menu; GetModuleMenu hands the same instance
            // out.
            this.MainMenuStrip = menuStrip1;

            // Replaces the designer's plain string Tag on SystemManage with a MenuItemTag, so it
            // has to follow InitializeComponent.
            SetMenuTag();
            SetLanguage();
        }
        #endregion
        /// <summary>
        /// 返回本窗体的菜单
        /// </summary>
        /// <returns></returns>
        public override MenuStrip GetModuleMenu()
        {
            return menuStrip1;
        }
        /// <summary>
        /// 设置菜单Tag
        /// </summary>
        private void SetMenuTag()
        {
            // The top-level strip carries auth code 0, while the items below carry AuthCodeType
            // values.
            SystemManage.Tag = new MenuItemTag(MenuType.MenuStrip, (int)ModuleID.Sys, 0);

            menuItemUserAuth.Tag = new MenuItemTag(MenuType.MenuItem, (int)ModuleID.Sys, (int)AuthCodeType.View);
            menuItemSetup.Tag = new MenuItemTag(MenuType.Func, (int)ModuleID.Sys, (int)AuthCodeType.View);
            menuCustomMenuAuth.Tag = new MenuItemTag(MenuType.MenuItem, (int)ModuleID.Sys, (int)AuthCodeType.View);
            // Data clearing and order management are tagged Invalid rather than View, and the log
            // item asks for Manage.
            menuDataInit.Tag = new MenuItemTag(MenuType.Func, (int)ModuleID.Sys, (int)AuthCodeType.Invalid);
            menuItemOrderManage.Tag = new MenuItemTag(MenuType.KeyItem, (int)ModuleID.Sys, (int)AuthCodeType.Invalid);
            menuLog.Tag = new MenuItemTag(MenuType.MenuItem, (int)ModuleID.Sys, (int)AuthCodeType.Manage);
        }

        #region io overrides

       /// <summary>
       /// 设置操作权限
       /// </summary>
       /// <param name="securityInfo"></param>
        public override void SetSecurity(object securityInfo)
        {
            // Runs before the copy below, so the buttons pick up whatever Enabled state the base
            // call leaves on the menu items.
            base.SetSecurity(securityInfo);
            // Only a ToolStrip argument updates the dashboard; any other securityInfo goes to the
            // base call alone.
            if (securityInfo is ToolStrip)
            {
                //按钮设置
                btnCustomMenuAuth.Enabled = menuCustomMenuAuth.Enabled;
                btnLog.Enabled = menuLog.Enabled;
                btnSetup.Enabled = menuItemSetup.Enabled;
                btnUserAuthority.Enabled = menuItemUserAuth.Enabled;

                btnDataInit.Enabled = menuDataInit.Enabled;
                btnOrderManage.Enabled = menuItemOrderManage.Enabled;

                //标准版本功能
                if (!IsShowByVer.IsShowByItem(menuCustomMenuAuth))
                {
                    // Hides the description panel along with its button so no orphan text remains.
                    // Only four items are checked this way; user authority and order management
                    // always stay visible.
                    panelControl7.Visible = false;
                    btnCustomMenuAuth.Visible = false;

                }
                if (!IsShowByVer.IsShowByItem(menuDataInit))
                {
                    btnDataInit.Visible = false;
                    panelControl4.Visible = false;
                   
                }
                if (!IsShowByVer.IsShowByItem(menuLog))
                {
                    btnLog.Visible = false;
                    panelControl5.Visible = false;
                   
                }
                if (!IsShowByVer.IsShowByItem(menuItemSetup))
                {
                    btnSetup.Visible = false;
                    panelControl3.Visible = false;

                }
            }
        }
        #endregion 

        #region A系统管理

        /// <summary>
        /// 用户权限管理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItemUserAuth_Click(object sender, EventArgs e)
        {
            // When the click comes from a dashboard SimpleButton, the `as` cast gives null, so
            // OpenChildForm receives no menu item.
            MdiTools.OpenChildForm(this.MdiParent as IMdiForm, typeof(frmUser), sender as ToolStripMenuItem);
        }


        /// <summary>
        /// 菜单权限
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuCustomMenuAuth_Click(object sender, EventArgs e)
        {
            MdiTools.OpenChildForm(this.MdiParent as IMdiForm, typeof(frmMenuAuth), sender as ToolStripMenuItem);
        }

        /// <summary>
        /// 系统设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItemSetup_Click(object sender, EventArgs e)
        {
            // Options open only when Globals.IsEffectDog is true; otherwise an error box is shown
            // instead.
            if (Globals.IsEffectDog)
                frmSysOptions.Execute();
            else //加密锁无效
                DevExpress.XtraEditors.XtraMessageBox.Show("请插入加密锁（U盾），或联系开发商购买正版授权！\n" +
                    "服务热线：400-000-0000 ，000-0000000 ，QQ：10000\n" +
                    "淘宝店铺：shop.example", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            // Runs in both branches, calling Regedit(false) on the MDI parent whenever it
            // implements IMdiForm.
            if (this.MdiParent != null && this.MdiParent is IMdiForm )
                (this.MdiParent as IMdiForm).Regedit(false);
        }


        /// <summary>
        /// 系统日志
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuLog_Click(object sender, EventArgs e)
        {
            MdiTools.OpenChildForm(this.MdiParent as IMdiForm, typeof(frmSystemLog), sender as ToolStripMenuItem);
        }


        /// <summary>
        /// 业务单据管理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItemOrderManage_Click(object sender, EventArgs e)
        {
            MdiTools.OpenChildForm(this.MdiParent as IMdiForm, typeof(frmOrdersManager), sender as ToolStripMenuItem);
        }


        /// <summary>
        /// 数据清理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuDataInit_Click(object sender, EventArgs e)
        {
            // Runs frmInitData.Execute directly instead of opening an MDI child like the other
            // handlers.
            frmInitData.Execute();
        }
      
        #endregion


        #region set language 多语言支持

        /// <summary>
        /// 设置窗体语言版本
        /// </summary>
        public override void SetLanguage()
        {
            // Base text is applied first, then overridden for three buttons and three tip labels;
            // the other controls keep their designer text.
            base.SetLanguage();
            //菜单
            btnUserAuthority.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, menuItemUserAuth.Name);
            // Button text is looked up by the matching menu item's Name, so a button and its menu
            // item share one translation key. The tip labels below use their own Name as the key.
            btnOrderManage.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, menuItemOrderManage.Name);
            btnDataInit.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, menuDataInit.Name);
            labUserAuthorityTip.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labUserAuthorityTip.Name);
            labOrderManageTip.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labOrderManageTip.Name);
            labDataInitTip.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labDataInitTip.Name);
        }

        #endregion
    }
}
