using System;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 数据操作状态. AddNew is Add; Update is Modify.
    /// </summary>
    public enum UpdateType
    {
        None = 0,
        Add = 1,
        AddNew = Add,
        Modify = 2,
        Update = Modify
    }

    /// <summary>
    /// 菜单类型. A form that carries action rights is a MenuItem, also named FormAction and
    /// Business; report entries are MenuReport, also named ReportItem.
    /// </summary>
    public enum MenuType
    {
        Module = 0,
        MenuStrip = 1,
        MenuGroup = 2,
        MenuItem = 3,
        FormAction = MenuItem,
        Business = MenuItem,
        Func = 4,
        KeyItem = 5,
        MenuReport = 6,
        ReportItem = MenuReport
    }

    /// <summary>模块编号 (tb_MyModules.ModuleID)</summary>
    public enum ModuleID
    {
        Basic = 1,
        Sales = 2,
        Finance = 3,
        Sys = 4,
        Member = 5
    }

    /// <summary>系统模块的权限代码</summary>
    public enum AuthCodeType
    {
        Invalid = 0,
        View = 1,
        Manage = 2
    }

    /// <summary>客户等级 (tb_Trader.TraderGrade)</summary>
    public enum TraderGradeOptions
    {
        零售商 = 4096,
        代理商 = 8192,
        经销商 = 16384
    }

    /// <summary>打印方式: 0 打印, 1 预览, 2 设计</summary>
    public static class PrintPreview
    {
        public const int Print = 0;
        public const int Preview = 1;
        public const int Design = 2;
    }

    /// <summary>
    /// 菜单标识, kept in ToolStripItem.Tag. FormAuthorities is the bit mask of the rights the form offers.
    /// </summary>
    public class MenuItemTag
    {
        public MenuItemTag(MenuType menuType, int moduleID, int formAuthorities)
        {
            MenuType = menuType;
            ModuleID = moduleID;
            FormAuthorities = formAuthorities;
        }

        public MenuType MenuType { get; set; }
        public int ModuleID { get; set; }
        public int FormAuthorities { get; set; }
    }

    /// <summary>保存结果; DocNo is the saved document's number</summary>
    [Serializable]
    public class SaveResult
    {
        public bool Success { get; set; }
        public string DocNo { get; set; }
    }

    /// <summary>列表项: shows Text, keeps Value</summary>
    public class ItemObject
    {
        public ItemObject(string text, object value)
        {
            Text = text;
            Value = value;
        }

        public string Text { get; set; }
        public object Value { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }

    /// <summary>按版本显示菜单: this edition shows every item</summary>
    public static class IsShowByVer
    {
        public static bool IsShowByItem(ToolStripItem item)
        {
            return true;
        }
    }
}
