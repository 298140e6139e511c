using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Business;
using Common;

namespace Main
{
    internal static class Program
    {
        /// <summary>
        /// Reads the settings (Config.ini beside the program), asks for the login, loads the
        /// system options and opens the main window with its modules.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.ThreadException += delegate(object sender, System.Threading.ThreadExceptionEventArgs e) { Msg.ShowException(e.Exception); };
            Globals.IsEffectDog = Dongle.IsPresent();
            if (string.IsNullOrEmpty(SystemConfig.CurrentConfig.ConnectionString))
            {
                Msg.ShowError("Config.ini 中没有数据库连接字符串！");
                return;
            }
            if (!frmLogin.Login()) return;
            LoadSystemOptions(CommonData.GetSysOptions());
            frmMain main = new frmMain();
            main.LoadModules();
            Application.Run(main);
        }

        /// <summary>
        /// Puts the options into SystemOptions.CurrentOptions by property name: strings as they
        /// are, booleans from "Y", integers converted.
        /// </summary>
        internal static void LoadSystemOptions(DataTable options)
        {
            foreach (DataRow row in options.Rows)
            {
                PropertyInfo p = typeof(SystemOptions).GetProperty(ConvertEx.ToString(row["OptionID"]));
                if (p == null) continue;
                string value = ConvertEx.ToString(row["EditValue"]);
                if (p.PropertyType == typeof(bool)) p.SetValue(SystemOptions.CurrentOptions, value == "Y", null);
                else if (p.PropertyType == typeof(int)) p.SetValue(SystemOptions.CurrentOptions, ConvertEx.ToInt(value), null);
                else p.SetValue(SystemOptions.CurrentOptions, value, null);
            }
        }
    }
}
