using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Library
{
    public enum LanguageType
    {
        Chinese
    }

    /// <summary>
    /// 界面语言. The texts come from Language.txt beside the program ("key=text" lines, "\n" for a
    /// line break). Keys are control or menu item names, "FormName.ControlName" and a few special
    /// ones; grid captions are "FormName.ColumnName". A key missing from the file falls back to the
    /// designer's text, recorded when the form sets its language.
    /// </summary>
    public static class LanguageProvider
    {
        public static LanguageType CurrentLanguageType = LanguageType.Chinese;
        private static Dictionary<string, string> _Texts;
        private static readonly Dictionary<string, string> _Defaults = new Dictionary<string, string>();

        private static Dictionary<string, string> Texts
        {
            get
            {
                if (_Texts != null) return _Texts;
                _Texts = new Dictionary<string, string>();
                string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Language.txt");
                if (File.Exists(file))
                    foreach (string line in File.ReadAllLines(file, Encoding.UTF8))
                    {
                        int i = line.IndexOf('=');
                        if (i > 0 && !line.StartsWith("#")) _Texts[line.Substring(0, i)] = line.Substring(i + 1).Replace("\\n", "\n");
                    }
                return _Texts;
            }
        }

        /// <summary>The text of the key; the key itself when it has none.</summary>
        public static string GetLanguage(LanguageType languageType, string key)
        {
            string text;
            return TryGetText(key, out text) ? text : key;
        }

        private static bool TryGetText(string key, out string text)
        {
            text = null;
            return key != null && (Texts.TryGetValue(key, out text) || _Defaults.TryGetValue(key, out text));
        }

        /// <summary>Sets the column captions of the view (those it has a text for).</summary>
        public static void SetLanToGrid(GridView view)
        {
            string prefix = FormPrefix(view), text;
            foreach (GridColumn col in view.Columns)
                if (TryGetText(prefix + col.Name, out text)) col.Caption = text;
        }

        private static string FormPrefix(GridView view)
        {
            Form form = view.GridControl == null ? null : view.GridControl.FindForm();
            return form == null ? "" : form.Name + ".";
        }

        /// <summary>Records the form's designer texts (controls, menu items, grid captions) as fallbacks.</summary>
        internal static void AddDefaults(Form form)
        {
            AddDefault(form.Name, form.Text);
            AddDefaults(form, form.Name + ".");
        }

        private static void AddDefaults(Control parent, string prefix)
        {
            foreach (Control c in parent.Controls)
            {
                AddDefault(c.Name, c.Text);
                AddDefault(prefix + c.Name, c.Text);
                if (c is ToolStrip) AddDefaults(((ToolStrip)c).Items);
                GridControl grid = c as GridControl;
                if (grid != null && grid.MainView is GridView)
                    foreach (GridColumn col in ((GridView)grid.MainView).Columns) AddDefault(prefix + col.Name, col.Caption);
                AddDefaults(c, prefix);
            }
        }

        private static void AddDefaults(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                AddDefault(item.Name, item.Text);
                if (item is ToolStripDropDownItem) AddDefaults(((ToolStripDropDownItem)item).DropDownItems);
            }
        }

        private static void AddDefault(string key, string text)
        {
            if (!string.IsNullOrEmpty(key) && !_Defaults.ContainsKey(key)) _Defaults[key] = text ?? "";
        }
    }
}
