using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Common;
using Core.Interfaces;

namespace Library
{
    /// <summary>The module assemblies the main window has loaded.</summary>
    public class ModuleManager
    {
        public readonly List<Assembly> ModulesLoadSucceed = new List<Assembly>();
    }

    /// <summary>
    /// Opens forms in the main window. The main window sets MainForm (and fills _ModuleManager)
    /// at start.
    /// </summary>
    public static class MdiTools
    {
        public static IMdiForm MainForm;
        public static ModuleManager _ModuleManager = new ModuleManager();

        public static Form OpenChildForm(IMdiForm mdi, Type formType)
        {
            return OpenChildForm(mdi, formType, null);
        }

        /// <summary>
        /// Shows the form as a child of the main window, or activates the one already open. It keeps
        /// menuItem, whose rights its toolbar follows; without one (a dashboard tile) it offers every
        /// right, the tiles being enabled only for the menu items the user holds.
        /// </summary>
        public static Form OpenChildForm(IMdiForm mdi, Type formType, ToolStripMenuItem menuItem)
        {
            Form parent = (mdi ?? MainForm) as Form;
            if (parent != null)
                foreach (Form child in parent.MdiChildren)
                    if (child.GetType() == formType)
                    {
                        child.Activate();
                        return child;
                    }
            Form form = (Form)Activator.CreateInstance(formType);
            if (form is frmBase) ((frmBase)form).FormMenuItem = menuItem;
            if (parent != null && parent.IsMdiContainer) form.MdiParent = parent;
            form.Show();
            return form;
        }

        /// <summary>
        /// Opens a form by its full type name ("SalesModule.frmBusinessDO") with the rights of the main
        /// menu item of that name. param is reserved. A form whose module is not loaded gives a message.
        /// </summary>
        public static Form OpenChildForm(string formTypeName, string menuItemName, string param)
        {
            Type type = FindType(formTypeName);
            if (type == null)
            {
                Msg.Warning("无法打开窗体[" + formTypeName + "]，该模块未安装或未加载！");
                return null;
            }
            return OpenChildForm(MainForm, type, MainForm == null ? null : FindMenuItem(MainForm.MainMenu.Items, menuItemName));
        }

        /// <summary>The menu item of that name at any depth (Mono's Items.Find does not look into sub-menus).</summary>
        private static ToolStripMenuItem FindMenuItem(ToolStripItemCollection items, string name)
        {
            foreach (ToolStripItem item in items)
            {
                if (item.Name == name) return item as ToolStripMenuItem;
                ToolStripMenuItem menu = item as ToolStripMenuItem;
                ToolStripMenuItem found = menu == null ? null : FindMenuItem(menu.DropDownItems, name);
                if (found != null) return found;
            }
            return null;
        }

        private static Type FindType(string typeName)
        {
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type type = assembly.GetType(typeName);
                if (type != null) return type;
            }
            try { return Assembly.Load(typeName.Substring(0, Math.Max(0, typeName.LastIndexOf('.')))).GetType(typeName); }
            catch (Exception) { return null; }
        }
    }
}
