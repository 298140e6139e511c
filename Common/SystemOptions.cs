/*
 * Holds system-wide option values in one shared instance, which starts with the constructor's
 * defaults and can be replaced whole.
 */
using System;

namespace Common
{
    /// <summary>
    /// 系统选项 (tb_SystemOptions). Property name = OptionID = control name of frmSysOptions;
    /// the constructor gives the factory defaults.
    /// </summary>
    public class SystemOptions
    {
        private static SystemOptions _CurrentOptions = new SystemOptions();

        public static SystemOptions CurrentOptions
        {
            get { return _CurrentOptions; }
            // Null is turned into a fresh default instance, so CurrentOptions is never null.
            set { _CurrentOptions = value ?? new SystemOptions(); }
        }

        public SystemOptions()
        {
            // Two decimal places is the default; -1 truncates instead of rounding, the same
            // convention that ConvertEx.ToDecimalRound takes.
            RoundToDecimal = 2;
            RMBToIngegralRatio = 1;
            IngegralToRMBRatio = 100;
            IsCheckVer = false;
            // Text options start as empty strings, not null, so callers can use them without a
            // null check.
            UpdateAddress = "";
            CompanyName = "";
            EnglishName = "";
            Address = "";
            Tel = "";
            Fax = "";
            ProgramName = "";
            ReportHead = "";
        }

        /// <summary>四舍五入小数位, -1表示舍弃小数直接取整</summary>
        public int RoundToDecimal { get; set; }
        /// <summary>每元积分</summary>
        public int RMBToIngegralRatio { get; set; }
        public int IngegralToRMBRatio { get; set; }
        public bool IsCheckVer { get; set; }
        public string UpdateAddress { get; set; }
        public string CompanyName { get; set; }
        public string EnglishName { get; set; }
        public string Address { get; set; }
        public string Tel { get; set; }
        public string Fax { get; set; }
        public string ProgramName { get; set; }
        public string ReportHead { get; set; }
    }
}
