// Stand-in for DevExpress WinForms 9.2, written for this project: DevExpress.XtraTab, a tab
// control whose pages are panels, shown through a WinForms TabControl.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class PageAppearance
    {
        readonly AppearanceObject pageClient = new AppearanceObject();
        public AppearanceObject PageClient { get { return pageClient; } }
    }

    /// <summary>One page: a panel filling its tab.</summary>
    public class XtraTabPage : Panel
    {
        readonly PageAppearance appearance = new PageAppearance();
        internal readonly TabPage Tab = new TabPage();

        public XtraTabPage()
        {
            Dock = DockStyle.Fill;
            Tab.Controls.Add(this);
        }
        /// <summary>
        /// PageClient settings are kept but never applied to the page in this stub, unlike
        /// DevExpress, which paints the page's client area with them.
        /// </summary>
        public PageAppearance Appearance { get { return appearance; } }
        /// <summary>
        /// The image is stored but never shown on the tab in this stub, unlike DevExpress, which
        /// draws it in the page's tab header.
        /// </summary>
        public Image Image { get; set; }
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Tab.Text = Text;
        }
    }

    public class XtraTabPageCollection : Collection<XtraTabPage>
    {
        readonly TabControl tabs;
        internal XtraTabPageCollection(TabControl tabs) { this.tabs = tabs; }
        public void AddRange(XtraTabPage[] pages)
        {
            foreach (XtraTabPage page in pages) Add(page);
        }
        protected override void InsertItem(int index, XtraTabPage item)
        {
            base.InsertItem(index, item);
            tabs.TabPages.Insert(index, item.Tab);
        }
        protected override void RemoveItem(int index)
        {
            tabs.TabPages.Remove(this[index].Tab);
            base.RemoveItem(index);
        }
    }

    public class XtraTabControl : Control, ISupportInitialize
    {
        readonly TabControl tabs = new TabControl();
        readonly XtraTabPageCollection pages;

        public XtraTabControl()
        {
            tabs.Dock = DockStyle.Fill;
            Controls.Add(tabs);
            pages = new XtraTabPageCollection(tabs);
        }
        protected override Size DefaultSize { get { return new Size(300, 200); } }
        /// <summary>The pages follow the size even while the form's layout is suspended.</summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            tabs.Bounds = ClientRectangle;
        }
        public XtraTabPageCollection TabPages { get { return pages; } }
        public XtraTabPage SelectedTabPage
        {
            get
            {
                foreach (XtraTabPage page in pages)
                    if (page.Tab == tabs.SelectedTab) return page;
                return null;
            }
            set
            {
                if (value != null && pages.Contains(value)) tabs.SelectedTab = value.Tab;
            }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
