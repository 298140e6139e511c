/*
 * Loads per-machine settings from Config.ini in the program folder once, on the first read of
 * CurrentConfig, and keeps them in a shared instance that the setter can replace.
 */
using System;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 本机配置, read from Config.ini beside the program: section [Database] ConnectionString,
    /// section [Option] AttachmentStorageType, IsCheckStockWhenOut, POSNoPrint, PreviewBeforePrint (Y/N).
    /// </summary>
    public class SystemConfig
    {
        private static SystemConfig _CurrentConfig;

        public static SystemConfig CurrentConfig
        {
            get
            {
                // IniFile makes the backslash path portable; a missing file gives empty strings
                // and false flags.
                if (_CurrentConfig == null) _CurrentConfig = Load(Application.StartupPath + "\\Config.ini");
                return _CurrentConfig;
            }
            // Assigning null makes the next read load the file again.
            set { _CurrentConfig = value; }
        }

        public string ConnectionString { get; set; }
        /// <summary>"SQL" keeps attachments in the database, anything else in a folder</summary>
        public string AttachmentStorageType { get; set; }
        public bool IsCheckStockWhenOut { get; set; }
        public bool POSNoPrint { get; set; }
        public bool PreviewBeforePrint { get; set; }

        public static SystemConfig Load(string iniFile)
        {
            IniFile ini = new IniFile(iniFile);
            SystemConfig config = new SystemConfig();
            config.ConnectionString = ini.IniReadValue("Database", "ConnectionString");
            config.AttachmentStorageType = ini.IniReadValue("Option", "AttachmentStorageType");
            // Each flag is true only for an exact Y; y, Yes or an absent key give false.
            config.IsCheckStockWhenOut = ini.IniReadValue("Option", "IsCheckStockWhenOut") == "Y";
            config.POSNoPrint = ini.IniReadValue("Option", "POSNoPrint") == "Y";
            config.PreviewBeforePrint = ini.IniReadValue("Option", "PreviewBeforePrint") == "Y";
            return config;
        }
    }
}
