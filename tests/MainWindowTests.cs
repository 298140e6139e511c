using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Business.Security;
using Core;
using DevExpress.XtraEditors;
using Main;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The main window after a login, with every module beside the program loaded, and the ways
    /// the form tests drive what it opens.
    /// </summary>
    public abstract class MainWindowTests : IDisposable
    {
        protected frmMain _main;

        protected MainWindowTests()
        {
            Login("admin", "1234");
        }

        public virtual void Dispose()
        {
            _main.Close();
        }

        protected void Login(string user, string password)
        {
            Assert.True(new LoginSystemAuth().Login(new LoginUser { Account = user, Password = password }));
            _main = new frmMain();
            Assert.Empty(ModalDialogs.Run(_main.LoadModules));
            _main.Show();
        }

        protected static IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        protected static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>Clicks the toolbar button; the texts of the message boxes it showed.</summary>
        protected static List<string> Click(Form form, string button, DialogResult answer = DialogResult.Yes, string fileName = null)
        {
            ToolStripItem item = Find<ToolStrip>(form, "tsToolbar").Items[button];
            Assert.True(item.Enabled, button);
            return ModalDialogs.Run(item.PerformClick, answer, fileName);
        }

        /// <summary>The editor bound to the field.</summary>
        protected static BaseEdit Editor(Form form, string field)
        {
            return All(form).OfType<BaseEdit>().Single(e => e.DataBindings["EditValue"] != null && e.DataBindings["EditValue"].BindingMemberInfo.BindingField == field);
        }
    }
}
