/*
 * Sales module main form: a menu strip plus a launch pad of large buttons, each paired with a
 * heading and a tip label, where every button shares its Click handler with the matching menu
 * item. The constructor builds the controls, replaces the menu Tags with permission descriptors
 * and then localizes captions. SetSecurity runs after the base class applies permissions: it
 * copies each menu item's Enabled state onto its button and hides or shifts launch-pad rows. The
 * click handlers open MDI child forms through MdiTools. Sales order, stock out and sale return are
 * gated on Globals.IsEffectDog and IsEffectKey, and repair on IsEffectDog alone.
 */
using Core.Interfaces;
using Common;
using DevExpress.XtraEditors;
using Library;
using System;
using System.Windows.Forms;
namespace SalesModule
{
    /// <summary>
    /// 销售管理--主窗体
    /// </summary>
    public partial class frmSalesMain : frmModuleBase
    {
        /// <summary>
        /// The designer's Dispose override disposes this container only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public frmSalesMain()
        {
            // Must run first, because every control field used below is created here.
            InitializeComponent();
            _ModuleID = ModuleID.Sales;
            _ModuleName = "销售管理";
            menuMainSalesModule.Text = "销售管理";
            this.MainMenuStrip = menuMainSalesModule;
            // Replaces the designer's string Tags, such as "IsSystemMenu" on the POS item, with
            // MenuItemTag objects.
            SetMenuTag();
            // Runs last so captions are set on fully configured controls.
            SetLanguage();
        }

        /// <summary>
        /// 获取窗体菜单
        /// </summary>
        /// <returns></returns>
        public override MenuStrip GetModuleMenu()
        {
            // The host takes this strip as the module's menu, so tags set in SetMenuTag travel
            // with it.
            return menuMainSalesModule;
        }

        /// <summary>
        /// 设置菜单tag属性
        /// </summary>
        private void SetMenuTag()
        {
            // Each tag carries a menu type, the Sales module id and a number; four document items
            // share 1151, POS uses 1031, and the report group and its three reports use 96.
            SalesModule.Text = "销售管理";
            SalesModule.Tag = new MenuItemTag(MenuType.MenuGroup, (int)ModuleID.Sales, 0);
            menuSalesOrder.Tag   = new MenuItemTag(MenuType.MenuItem, (int)ModuleID.Sales, 1151);
            menuItemStockOut.Tag = new MenuItemTag(MenuType.MenuItem, (int)ModuleID.Sales, 1151);
            menuItemStockSaleBack.Tag = new MenuItemTag(MenuType.MenuItem, (int)ModuleID.Sales, 1151);
            menuItemRepair.Tag = new MenuItemTag(MenuType.MenuItem, (int)ModuleID.Sales, 1151);
            menuItemPOS.Tag      = new MenuItemTag(MenuType.MenuItem, (int)ModuleID.Sales, 1031);
            menuItemReports.Tag  = new MenuItemTag(MenuType.MenuGroup, (int)ModuleID.Sales, 96);
            menuQuerySO.Tag = new MenuItemTag(MenuType.MenuReport, (int)ModuleID.Sales, 96);
            menuQueryDO.Tag = new MenuItemTag(MenuType.MenuReport, (int)ModuleID.Sales, 96);
            menuQueryDR.Tag = new MenuItemTag(MenuType.MenuReport, (int)ModuleID.Sales, 96);

        }

        /// <summary>
        /// 根据用户权限设置菜单显示
        /// </summary>
        /// <param name="securityInfo">安全信息，不同类型对象，赋不同的值</param>
        public override void SetSecurity(object securityInfo)
        {
            // The base runs first so that any Enabled changes it makes to the menu items are in
            // place before they are copied onto the buttons.
            base.SetSecurity(securityInfo);

            // Launch-pad syncing only happens when the security info is a ToolStrip; other kinds
            // get only the base handling.
            if (securityInfo is ToolStrip)
            {
                LoadReportList(menuItemReports, lbReports);
                btnSalesOrder.Enabled = menuSalesOrder.Enabled;
                btnStockOut.Enabled = menuItemStockOut.Enabled;
                btnStockSaleBack.Enabled = menuItemStockSaleBack.Enabled;
                btnRepair.Enabled = menuItemRepair.Enabled;
                btnPOS.Enabled = menuItemPOS.Enabled;

                // When sales order is hidden, the three rows below move up by 102 pixels each, so
                // no gap is left. For example, btnStockOut goes from 163 to 61 and its panel from
                // 187 to 85, and repair goes from 367 to 265.
                if (!IsShowByVer.IsShowByItem(menuSalesOrder) || btnSalesOrder.Enabled == false)
                {
                    btnSalesOrder.Visible = false;
                    panelControl1.Visible = false;
                    btnStockOut.Top = 61; this.panelControl6.Top = 85;
                    btnStockSaleBack.Top = 163; this.panelControl7.Top = 187;
                    btnRepair.Top = 265; this.panelControl4.Top = 289;
                }

                // POS is hidden only by the version check, so a POS button disabled by permissions
                // stays visible, greyed out. Its row is never moved.
                if (!IsShowByVer.IsShowByItem(menuItemPOS))
                {
                    btnPOS.Visible = false;
                    panelControl3.Visible =false;
                }
            }
        }

        /// <summary>
        /// 菜单--销售订单
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        private void menuSalesOrder_Click(object sender, EventArgs e)
        {
            if (Globals.IsEffectDog)
            {
                // Calls Regedit(true) only when the MDI parent implements IMdiForm, and
                // IsEffectKey is read after that call.
                if (this.MdiParent != null && this.MdiParent is IMdiForm) (this.MdiParent as IMdiForm).Regedit(true);
                // The menu item is passed rather than sender, so a click on btnSalesOrder opens
                // the form with the same tag as the menu.
                if (Globals.IsEffectKey) MdiTools.OpenChildForm(this.MdiParent as IMdiForm, typeof(frmBusinessSO), menuSalesOrder);
            }
            else
                XtraMessageBox.Show("请插入加密锁（U盾），或联系开发商购买正版授权！\n服务热线：000-0000000\n网店：shop.example", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);            
        }

        /// <summary>
        /// 菜单--销售收银单
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        private void menuItemPOS_Click(object sender, EventArgs e)
        {
            // No IsEffectDog or IsEffectKey check guards POS.
            MdiTools.OpenChildForm(this.MdiParent as IMdiForm, typeof(frmBusinessPOS), menuItemPOS);
        }

        /// <summary>
        /// 菜单--销售出货单
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        private void menuItemStockOut_Click(object sender, EventArgs e)
        {
            if (Globals.IsEffectDog)
            {
                // Same Regedit-then-IsEffectKey order as the sales order handler.
                if (this.MdiParent != null && this.MdiParent is IMdiForm) (this.MdiParent as IMdiForm).Regedit(true);
                if (Globals.IsEffectKey) MdiTools.OpenChildForm(this.MdiParent as IMdiForm, typeof(frmBusinessDO), menuItemStockOut);
            }
            else
                XtraMessageBox.Show("请插入加密锁（U盾），或联系开发商购买正版授权！\n服务热线：000-0000000\n网店：shop.example", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 菜单--销售退货单
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        private void menuItemStockSaleBack_Click(object sender, EventArgs e)
        {
            if (Globals.IsEffectDog)
            {
                if (this.MdiParent != null && this.MdiParent is IMdiForm) (this.MdiParent as IMdiForm).Regedit(true);
                // Opens the sale return form, passing the menu item even when btnStockSaleBack
                // raised the click.
                if (Globals.IsEffectKey) MdiTools.OpenChildForm(this.MdiParent as IMdiForm, typeof(frmBusinessDR), menuItemStockSaleBack);
            }
            else
                XtraMessageBox.Show("请插入加密锁（U盾），或联系开发商购买正版授权！\n服务热线：000-0000000\n网店：shop.example", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 菜单--销售出货统计
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        private void menuQueryDO_Click(object sender, EventArgs e)
        {
            // The report handlers open their query forms with no IsEffectDog or IsEffectKey
            // checks.
            MdiTools.OpenChildForm(this.MdiParent as IMdiForm, typeof(frmQueryBusinessDO), menuQueryDO);
        }

        /// <summary>
        /// 菜单--销售退货统计
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        private void menuQueryDR_Click(object sender, EventArgs e)
        {
            MdiTools.OpenChildForm(this.MdiParent as IMdiForm, typeof(frmQueryBusinessDR), menuQueryDR);
        }

        /// <summary>
        /// 菜单--销售统计
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        private void menuQuerySO_Click(object sender, EventArgs e)
        {
            MdiTools.OpenChildForm(this.MdiParent as IMdiForm, typeof(frmQueryBusinessSO), menuQuerySO);
        }

        /// <summary>
        /// 菜单--售后服务
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        private void menuItemRepair_Click(object sender, EventArgs e)
        {
            // Unlike the other gated handlers, this one skips Regedit and IsEffectKey, so
            // IsEffectDog alone decides.
            if(Globals.IsEffectDog)            
                MdiTools.OpenChildForm(this.MdiParent as IMdiForm, typeof(frmBusinessRP), menuItemRepair);
            else
                XtraMessageBox.Show("请插入加密锁（U盾），或联系开发商购买正版授权！\n服务热线：000-0000000\n网店：shop.example", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);            
        }
        #region 多语言处理
        /// <summary>
        /// Button and heading texts are looked up by the menu item's Name, so each button, its
        /// heading and its menu entry share one key. Tip labels use their own Name as the key.
        /// </summary>
        public override void SetLanguage()
        {
            // Runs first so the base localization happens before the launch-pad captions are set.
            base.SetLanguage();
            this.btnSalesOrder.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, menuSalesOrder.Name);
            this.btnStockOut.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, menuItemStockOut.Name);
            this.btnStockSaleBack.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, menuItemStockSaleBack.Name);
            this.btnRepair.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, menuItemRepair.Name);
            this.btnPOS.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, menuItemPOS.Name);

            this.labSalesOrder.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, menuSalesOrder.Name);
            this.labStockOut.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, menuItemStockOut.Name);
            this.labStockSaleBack.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, menuItemStockSaleBack.Name);
            this.labRepair.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, menuItemRepair.Name);
            this.labPOS.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, menuItemPOS.Name);

            this.labSalesOrderTip.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labSalesOrderTip.Name);
            this.labStockOutTip.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labStockOutTip.Name);
            this.labStockSaleBackTip.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labStockSaleBackTip.Name);
            this.labRepairTip.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labRepairTip.Name);
            this.labPOSTip.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, labPOSTip.Name);
        }
        #endregion

    }
}
