using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Business;
using Business.Security;
using Common;
using Core.Interfaces;
using Library;

namespace Main
{
    /// <summary>
    /// 主窗体: hosts each module's main form as an MDI child, with the module menus merged into
    /// its own and the logged-in user's authorities applied.
    /// </summary>
    public partial class frmMain : DevExpress.XtraEditors.XtraForm, IMdiForm
    {
        public frmMain()
        {
            InitializeComponent();
            MdiTools.MainForm = this;
        }

        public MenuStrip MainMenu { get { return menuMain; } }

        /// <summary>
        /// 注册检查. This build has no registration key: every key entered is refused, so
        /// Globals.IsEffectKey stays false.
        /// </summary>
        public void Regedit(bool b)
        {
            Globals.IsEffectKey = false;
            if (!b) return;
            using (Form form = new Form())
            {
                DevExpress.XtraEditors.TextEdit txtKey = new DevExpress.XtraEditors.TextEdit { Left = 20, Top = 40, Width = 260 };
                Button btnOK = new Button { Text = "注册", Left = 205, Top = 75, DialogResult = DialogResult.OK };
                form.Controls.Add(new Label { Text = "请输入注册码：", Left = 20, Top = 15, AutoSize = true });
                form.Controls.Add(txtKey);
                form.Controls.Add(btnOK);
                form.Text = "软件注册";
                form.AcceptButton = btnOK;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterParent;
                form.ClientSize = new System.Drawing.Size(300, 110);
                if (form.ShowDialog(this) == DialogResult.OK)
                    Msg.Warning("注册码无效！");
            }
        }

        /// <summary>
        /// Loads the module assemblies named in tb_MyModules that stand beside the program and
        /// opens each module's main form.
        /// </summary>
        public void LoadModules()
        {
            foreach (DataRow row in CommonData.GetModules().Rows)
            {
                string file = Path.Combine(Application.StartupPath, ConvertEx.ToString(row["ModuleFile"]));
                if (ConvertEx.ToString(row["InUse"]) == "N" || !File.Exists(file)) continue;
                try
                {
                    Assembly assembly = Assembly.LoadFrom(file);
                    foreach (Type type in assembly.GetTypes())
                        if (type.IsSubclassOf(typeof(frmModuleBase)) && !type.IsAbstract)
                            OpenModule((frmModuleBase)Activator.CreateInstance(type));
                    MdiTools._ModuleManager.ModulesLoadSucceed.Add(assembly);
                }
                catch (Exception ex)
                {
                    Msg.ShowError("模块[" + ConvertEx.ToString(row["ModuleName"]) + "]加载失败：" + (ex.InnerException ?? ex).Message);
                }
            }
        }

        private void OpenModule(frmModuleBase module)
        {
            module.MdiParent = this;
            MenuStrip menu = module.GetModuleMenu();
            // Moved, not merged: the MDI's own menu merging reverts a merge whenever another child is activated.
            while (menu != null && menu.Items.Count > 0)
            {
                ToolStripItem item = menu.Items[0];
                menu.Items.Remove(item);
                menuMain.Items.Add(item);
            }
            module.SetSecurity(menuMain);
            module.WindowState = FormWindowState.Maximized;
            module.Show();
        }

        private void menuRegedit_Click(object sender, EventArgs e)
        {
            Regedit(true);
        }

        private void menuExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            new LoginSystemAuth().Exit();
        }
    }
}
