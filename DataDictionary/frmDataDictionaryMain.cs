/*
 * Builds the basic-data module page of an MDI application: a menu strip plus a dashboard of large
 * buttons with captioned panels, where each button and its menu item share one click handler that
 * opens a child form in the MDI parent. The constructor lays out the designer controls, replaces
 * the menu tags with MenuItemTag objects and localizes all captions. SetSecurity later copies each
 * menu item's Enabled state onto its matching button, and GetModuleMenu hands menuStrip1 to the
 * host.
 */
using System;
using System.Windows.Forms;
using Common;
using Core.Interfaces;
using Library;
using Core;
using System.Reflection;
using DevExpress.XtraEditors;

namespace DataDictionary
{
    public partial class frmDataDictionaryMain : frmModuleBase
    {
        /// <summary>
        /// Order matters here: every control must exist before the tags and captions below are set,
        /// because both steps write to designer-created fields.
        /// </summary>
        public frmDataDictionaryMain()
        {
            InitializeComponent();
            this._ModuleID = ModuleID.Basic;
            this._ModuleName = "基础资料";
            this.DataDictionary.Text = "基础资料";
            this.MainMenuStrip = menuStrip1;
            // Overwrites the designer's plain string Tag on the top-level item with a MenuItemTag
            // object.
            SetMenuTag();
            SetLanguage();
        }

        /// <summary>
        /// Returns the form's own strip, not a copy, so changes the caller makes to it show on this
        /// form too.
        /// </summary>
        public override MenuStrip GetModuleMenu()
        {
            return menuStrip1;
        }

        /// <summary>
        /// The top-level item gets sub-id 0 and each of the nine entries gets 1031. Code that reads
        /// these tags therefore cannot tell the entries apart by that number alone.
        /// </summary>
        private void SetMenuTag()
        {
            DataDictionary.Tag = new MenuItemTag(MenuType.Module, (int)ModuleID.Basic, 0);
            menuSales.Tag = new MenuItemTag(MenuType.MenuItem, (int)ModuleID.Basic, 1031);
            menuItemSupplier.Tag = new MenuItemTag(MenuType.MenuItem, (int)ModuleID.Basic, 1031);
            menuGoods.Tag = new MenuItemTag(MenuType.MenuItem, (int)ModuleID.Basic, 1031);
            menuCategory.Tag = new MenuItemTag(MenuType.MenuItem, (int)ModuleID.Basic, 1031);
            menuWarehouse.Tag = new MenuItemTag(MenuType.MenuItem, (int)ModuleID.Basic, 1031);
            menuItemCustomer.Tag = new MenuItemTag(MenuType.MenuItem, (int)ModuleID.Basic, 1031);
            menuService.Tag = new MenuItemTag(MenuType.MenuItem, (int)ModuleID.Basic, 1031);
            menuPayType.Tag = new MenuItemTag(MenuType.MenuItem, (int)ModuleID.Basic, 1031);
            menuMyAccount.Tag = new MenuItemTag(MenuType.MenuItem, (int)ModuleID.Basic, 1031);
        }

        /// <summary>
        /// The buttons mirror the menu only when securityInfo is a ToolStrip; any other argument
        /// leaves them as they are. btnCategory and btnSales start disabled in the designer, so
        /// they stay disabled until such a call finds their menu items enabled.
        /// </summary>
        public override void SetSecurity(object securityInfo)
        {
            base.SetSecurity(securityInfo);
            if (securityInfo is ToolStrip)
            {
                // The menu items are read after the base call, so each button takes whatever
                // Enabled state the base leaves on its menu item. Pay type, account and service
                // have no button, so nothing is mirrored for them.
                btnSales.Enabled = this.menuSales.Enabled;
                btnSupplier.Enabled = this.menuItemSupplier.Enabled;
                btnGoods.Enabled = this.menuGoods.Enabled;
                btnCategory.Enabled = this.menuCategory.Enabled;
                btnWarehouse.Enabled = this.menuWarehouse.Enabled;
                btnItemCustomerInfo.Enabled = this.menuItemCustomer.Enabled;
            }
        }

        /// <summary>
        /// The dashboard buttons are wired to these same handlers. When a button raises the event,
        /// sender is a SimpleButton and `sender as ToolStripMenuItem` passes null.
        /// </summary>
        private void menuItemSupplier_Click(object sender, EventArgs e)
        {
            // If MdiParent is missing or is not an IMdiForm, the first argument is null.
            MdiTools.OpenChildForm((this.MdiParent as IMdiForm), typeof(frmSupplier), sender as ToolStripMenuItem);
        }

        private void menuSales_Click(object sender, EventArgs e)
        {
            MdiTools.OpenChildForm((this.MdiParent as IMdiForm), typeof(frmPerson), sender as ToolStripMenuItem);
        }

        private void menuGoods_Click(object sender, EventArgs e)
        {
            MdiTools.OpenChildForm((this.MdiParent as IMdiForm), typeof(frmGoods), sender as ToolStripMenuItem);
        }

        private void menuCategory_Click(object sender, EventArgs e)
        {
            MdiTools.OpenChildForm((this.MdiParent as IMdiForm), typeof(frmGoodsCategory), sender as ToolStripMenuItem);
        }

        private void menuWarehouse_Click(object sender, EventArgs e)
        {
            MdiTools.OpenChildForm((this.MdiParent as IMdiForm), typeof(frmWarehouse), sender as ToolStripMenuItem);
        }

        private void menuItemCustomer_Click(object sender, EventArgs e)
        {
            MdiTools.OpenChildForm((this.MdiParent as IMdiForm), typeof(frmCustomer), sender as ToolStripMenuItem);
        }

        private void menuPayType_Click(object sender, EventArgs e)
        {
            MdiTools.OpenChildForm((this.MdiParent as IMdiForm), typeof(frmPayType), sender as ToolStripMenuItem);
        }

        private void menuItemAccount_Click(object sender, EventArgs e)
        {
            MdiTools.OpenChildForm((this.MdiParent as IMdiForm), typeof(frmMyAccount), sender as ToolStripMenuItem);
        }

        private void menuService_Click(object sender, EventArgs e)
        {
            MdiTools.OpenChildForm((this.MdiParent as IMdiForm), typeof(frmServiceProject), sender as ToolStripMenuItem);
        }

        /// <summary>
        /// Opens the same frmMyAccount form as menuItemAccount_Click; only this handler is attached
        /// to menuMyAccount in the designer.
        /// </summary>
        private void menuMyAccount_Click(object sender, EventArgs e)
        {
            MdiTools.OpenChildForm((this.MdiParent as IMdiForm), typeof(frmMyAccount), sender as ToolStripMenuItem);
        }

        /// <summary>
        /// The base call runs first, then the dashboard captions are overwritten with their own
        /// lookups.
        /// </summary>
        public override void SetLanguage()
        {
            base.SetLanguage();
            // Each button and heading is looked up by its menu item's Name, e.g. "menuGoods", so
            // all three show the same string. Renaming a menu item changes the key for all three.
            this.btnGoods.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.menuGoods.Name);
            this.btnCategory.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.menuCategory.Name);
            this.btnSupplier.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.menuItemSupplier.Name);
            this.btnItemCustomerInfo.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.menuItemCustomer.Name);
            this.btnSales.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.menuSales.Name);
            this.btnWarehouse.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.menuWarehouse.Name);

            this.labGoods.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.menuGoods.Name);
            this.labCategory.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.menuCategory.Name);
            this.labSupplier.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.menuItemSupplier.Name);
            this.labCustomer.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.menuItemCustomer.Name);
            this.labSales.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.menuSales.Name);
            this.labWarehouse.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.menuWarehouse.Name);

            // The tip labels use their own Name as the key, so they can be translated
            // independently of the menu.
            this.labGoodsTip.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labGoodsTip.Name);
            this.labCategoryTip.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labCategoryTip.Name);
            this.labSupplierTip.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labSupplierTip.Name);
            this.labCustomerTip.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labCustomerTip.Name);
            this.labSalesTip.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labSalesTip.Name);
            this.labWarehouseTip.Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, this.labWarehouseTip.Name);

        }
    }
}
