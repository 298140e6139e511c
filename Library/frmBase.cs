using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Business.Security;
using Common;
using Core;
using DevExpress.XtraEditors;

namespace Library
{
    /// <summary>
    /// 窗体基类. Every form of the program derives from it; it also serves as a plain modal dialog.
    /// </summary>
    public class frmBase : XtraForm
    {
        /// <summary>Enter moves to the next editor, as Tab does</summary>
        public bool EnterFocusNextControl { get; set; }

        /// <summary>The menu item that opened the form: its Name and MenuItemTag give the user's rights</summary>
        public ToolStripMenuItem FormMenuItem { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            FitLabels(this);
        }

        /// <summary>
        /// Mono's Label draws no text that is taller than the label, and the designers size labels
        /// 14 pixels high: such a label grows to its preferred height about its middle, once the
        /// Load handlers have put in the texts of the current language.
        /// </summary>
        private static void FitLabels(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                Label label = control as Label;
                if (label != null && !label.AutoSize && label.Height < label.PreferredHeight)
                {
                    label.Top -= (label.PreferredHeight - label.Height) / 2;
                    label.Height = label.PreferredHeight;
                }
                FitLabels(control);
            }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (EnterFocusNextControl && keyData == Keys.Enter && !(ActiveControl is Button))
            {
                SelectNextControl(ActiveControl, true, true, true, true);
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Records the designer texts as the fallback of their keys, then shows the form's title in
        /// the current language. Overrides call this first.
        /// </summary>
        public virtual void SetLanguage()
        {
            LanguageProvider.AddDefaults(this);
            Text = LanguageProvider.GetLanguage(LanguageProvider.CurrentLanguageType, Name);
        }

        /// <summary>
        /// The user may do the action (a bit of tb_MyAuthorityItem.AuthorityValue: 1 add, 2 edit,
        /// 4 delete, 8 approve, 16 un-approve, 32 print, 64 export ...) when the form offers it
        /// (its menu item's FormAuthorities) and the user holds it (TUserRole.Authorities); an admin
        /// holds every right. A form opened without a menu item offers every right.
        /// </summary>
        public virtual bool ButtonAuthorized(int authorityValue)
        {
            MenuItemTag tag = FormMenuItem == null ? null : FormMenuItem.Tag as MenuItemTag;
            if (tag == null) return true;
            if ((tag.FormAuthorities & authorityValue) != authorityValue) return false;
            if (Loginer.CurrentUser == null || Loginer.CurrentUser.IsAdmin()) return true;
            DataRow row = SystemAuthentication.UserAuthorities == null ? null
                : bllUser.GetDataRowByMenuName(SystemAuthentication.UserAuthorities, tag.ModuleID, FormMenuItem.Name);
            return row != null && (ConvertEx.ToInt(row["Authorities"]) & authorityValue) == authorityValue;
        }
    }

    /// <summary>A PictureBox whose BeginInit/EndInit are public, as the derived designers call them.</summary>
    public class PictureBoxEx : PictureBox
    {
        public void BeginInit() { ((ISupportInitialize)this).BeginInit(); }
        public void EndInit() { ((ISupportInitialize)this).EndInit(); }
    }

    /// <summary>
    /// 模块主窗体: the module's dashboard, and the menu it hands to the main window.
    /// </summary>
    public class frmModuleBase : frmBase
    {
        /// <summary>Set in the constructor, before SetMenuTag and SetLanguage</summary>
        protected ModuleID _ModuleID;
        protected string _ModuleName;
        protected PanelControl pnlContainer;
        protected ImageList ilReports;

        public frmModuleBase()
        {
            ilReports = new ImageList();
            pnlContainer = new PanelControl { Name = "pnlContainer", Dock = DockStyle.Fill };
            Controls.Add(pnlContainer);
        }

        /// <summary>The module's menu, for the main window to merge; the strip stays hidden here</summary>
        public virtual MenuStrip GetModuleMenu()
        {
            return null;
        }

        /// <summary>
        /// securityInfo is the main menu: enables each of this module's items the user holds a right
        /// on (an admin holds all), and hides the items outside the edition.
        /// </summary>
        public virtual void SetSecurity(object securityInfo)
        {
            ToolStrip strip = securityInfo as ToolStrip;
            if (strip != null)
                foreach (ToolStripItem item in strip.Items) SetItemSecurity(item);
        }

        private void SetItemSecurity(ToolStripItem item)
        {
            MenuItemTag tag = item.Tag as MenuItemTag;
            if (tag != null && tag.ModuleID == (int)_ModuleID)
            {
                if (!IsShowByVer.IsShowByItem(item)) item.Visible = false;
                if (tag.MenuType != MenuType.Module && tag.MenuType != MenuType.MenuStrip && tag.MenuType != MenuType.MenuGroup)
                    item.Enabled = Loginer.CurrentUser == null || Loginer.CurrentUser.IsAdmin()
                        || (SystemAuthentication.UserAuthorities != null && bllUser.GetDataRowByMenuName(SystemAuthentication.UserAuthorities, tag.ModuleID, item.Name) != null);
            }
            ToolStripMenuItem menu = item as ToolStripMenuItem;
            if (menu != null)
                foreach (ToolStripItem child in menu.DropDownItems) SetItemSecurity(child);
        }

        /// <summary>Lists the enabled items of the report menu; clicking one runs it. Hidden when empty.</summary>
        protected void LoadReportList(ToolStripMenuItem reportsMenu, ImageListBoxControl list)
        {
            list.Items.Clear();
            foreach (ToolStripItem item in reportsMenu.DropDownItems)
                if (item is ToolStripMenuItem && item.Enabled) list.Items.Add(new ItemObject(item.Text, item));
            list.Click -= OnReportListClick;
            list.Click += OnReportListClick;
            list.Visible = list.Items.Count > 0;
        }

        private void OnReportListClick(object sender, EventArgs e)
        {
            ItemObject item = ((ListBox)sender).SelectedItem as ItemObject;
            if (item != null) ((ToolStripItem)item.Value).PerformClick();
        }
    }
}
