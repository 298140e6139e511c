// Stand-in for DevExpress WinForms 9.2, written for this project: the small namespaces
// (Data, Skins, Utils, XtraBars, Filtering, XtraLayout.Utils) with only what the program uses.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
}

namespace DevExpress.Data.Filtering
{
    /// <summary>Only named by a using directive; gives the namespace a type.</summary>
    public abstract class CriteriaOperator { }
}

namespace DevExpress.Skins
{
    public class SkinBlobXmlCreator
    {
        public SkinBlobXmlCreator(string skinName, string resourcePrefix)
        {
            SkinName = skinName;
            ResourcePrefix = resourcePrefix;
        }
        public string SkinName { get; private set; }
        public string ResourcePrefix { get; private set; }
    }

    /// <summary>Records the registered skins by name; the stand-in draws no skins.</summary>
    public class SkinManager
    {
        static readonly SkinManager defaultManager = new SkinManager();
        readonly List<string> skins = new List<string>();
        public static SkinManager Default { get { return defaultManager; } }
        public IList<string> Skins { get { return skins.AsReadOnly(); } }
        public void RegisterEmbeddedSkin(SkinBlobXmlCreator creator)
        {
            if (creator != null && !skins.Contains(creator.SkinName)) skins.Add(creator.SkinName);
        }
    }
}

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool Kerning { get; set; }
    }

    /// <summary>Look-only settings: stored, read by the few controls that apply them.</summary>
    public class AppearanceObject
    {
        readonly AppearanceOptions options = new AppearanceOptions();
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public AppearanceOptions Options { get { return options; } }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; private set; }
    }

    public class ImageInfo
    {
        public ImageInfo(string name, Image image)
        {
            Name = name;
            Image = image;
        }
        public string Name { get; set; }
        public Image Image { get; set; }
    }

    public class ImageCollection
    {
        /// <summary>The image in the file, or null when it cannot be read.</summary>
        public static Image ImageFromFile(string fileName)
        {
            try
            {
                // Copied out of the file so the file is not kept locked.
                using (Stream s = File.OpenRead(fileName))
                using (Image image = Image.FromStream(s))
                    return new Bitmap(image);
            }
            catch
            {
                return null;
            }
        }
    }

    /// <summary>A small "please wait" window, shown from the constructor until disposed.</summary>
    public class WaitDialogForm : Form
    {
        public WaitDialogForm(string caption)
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            ControlBox = false;
            Size = new Size(260, 80);
            Text = "";
            Controls.Add(new Label { Text = caption, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            Show();
            Refresh();
        }
    }
}

namespace DevExpress.Utils.Drawing
{
    public class IndicatorObjectInfoArgs
    {
        public string DisplayText { get; set; }
        public bool IsRowIndicator { get; set; }
    }
}

namespace DevExpress.Utils.Drawing.Helpers
{
    /// <summary>Only named by a using directive; gives the namespace a type.</summary>
    public static class DrawingHelpersPlaceholder { }
}

namespace DevExpress.Utils.Registrator
{
    public delegate void CheckTypeHandler(Type type);
}

namespace DevExpress.XtraBars.Customization
{
    public class CustomizationControl : UserControl
    {
        public CustomizationControl() { }
    }
}

namespace DevExpress.XtraBars.Localization
{
    public enum BarString { None, CustomizeWindowCaption, ResetBar, AddOrRemoveButtons }

    /// <summary>Bar texts; the built-in ones are the ids' names.</summary>
    public class BarLocalizer
    {
        public BarLocalizer() { }
        public virtual string Language { get { return "English"; } }
        public virtual string GetLocalizedString(BarString id)
        {
            return id == BarString.None ? "" : id.ToString();
        }
    }
}

namespace DevExpress.XtraEditors.Filtering
{
    public enum FilterChangedAction { RebuildWholeTree, AddNode, RemoveNode, FieldNameChanged, OperationChanged, ValueChanged }

    /// <summary>A node of a filter tree.</summary>
    public class Node { }
}

namespace DevExpress.XtraLayout.Utils
{
    public class BaseVisitor { }
}

namespace DevExpress.XtraGrid.Repository
{
    /// <summary>Only named by a using directive; gives the namespace a type.</summary>
    public static class GridRepositoryPlaceholder { }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>Only named by a using directive; gives the namespace a type.</summary>
    public static class GridViewInfoPlaceholder { }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    /// <summary>Only named by a using directive; gives the namespace a type.</summary>
    public static class LayoutViewPlaceholder { }
}
