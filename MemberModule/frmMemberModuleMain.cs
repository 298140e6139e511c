/*
 * Sets up the member-management module's main window. The constructor builds the controls, records
 * the module ID and name, makes its menu strip the form's main menu, tags each menu item and
 * applies localized text. GetModuleMenu returns that same strip. SetSecurity also fills the report
 * list and ties the large button to the member menu item. Both click handlers open child forms
 * inside the MDI parent.
 */
using System;
using System.Windows.Forms;
using Common;
using Core.Interfaces;
using Library;

namespace MemberModule
{
    /// <summary>
    /// 会员管理--主窗体
    /// </summary>
    public partial class frmMemberModuleMain : frmModuleBase
    {
        public frmMemberModuleMain()
        {
            // Must run first, because every control touched below is created here.
            InitializeComponent();
            _ModuleID = ModuleID.Member;
            _ModuleName = "会员管理";
            MemberModule.Text = "会员管理";
            this.MainMenuStrip = menuMainMemberModule;
            SetMenuTag();
            SetLanguage();
        }

        /// <summary>
        /// 获取窗体菜单
        /// </summary>
        public override MenuStrip GetModuleMenu()
        {
            return menuMainMemberModule;
        }

        /// <summary>
        /// 设置菜单tag属性
        /// </summary>
        private void SetMenuTag()
        {
            MemberModule.Tag = new MenuItemTag(MenuType.Module, (int)ModuleID.Member, 0);
            menuMember.Tag = new MenuItemTag(MenuType.MenuItem, (int)ModuleID.Member, 1031);
            menuMemberReports.Tag = new MenuItemTag(MenuType.MenuGroup, (int)ModuleID.Member, 96);
            menuQueryCheckMember.Tag = new MenuItemTag(MenuType.MenuReport, (int)ModuleID.Member, 96);
        }

        /// <summary>
        /// 根据用户权限设置菜单显示
        /// </summary>
        public override void SetSecurity(object securityInfo)
        {
            base.SetSecurity(securityInfo);
            // Only a ToolStrip argument loads the report list and syncs the button; any other type
            // stops after the base call.
            if (securityInfo is ToolStrip)
            {
                LoadReportList(menuMemberReports, lbReports);
                // The large button copies menuMember's Enabled value as it stands after the base
                // call.
                btnMember.Enabled = menuMember.Enabled;
            }
        }

        /// <summary>
        /// 菜单--会员资料
        /// </summary>
        private void menuMember_Click(object sender, EventArgs e)
        {
            MdiTools.OpenChildForm(this.MdiParent as IMdiForm, typeof(frmMember), sender as ToolStripMenuItem);
        }

        /// <summary>
        /// 菜单--会员对账
        /// </summary>
        private void menuQueryCheckMember_Click(object sender, EventArgs e)
        {
            // Passes the menu item itself, whatever the sender was.
            MdiTools.OpenChildForm(this.MdiParent as IMdiForm, typeof(frmQueryCheckMember), menuQueryCheckMember);
        }

        #region 多语言处理
        public override void SetLanguage()
        {
            base.SetLanguage();
            // The button and the label both use menuMember's name as the lookup key, so they show
            // the same text; the tip uses its own name.
            this.btnMember.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, menuMember.Name);
            this.labMember.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, menuMember.Name);
            this.labMemberTip.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labMemberTip.Name);
        }
        #endregion
    }
}
