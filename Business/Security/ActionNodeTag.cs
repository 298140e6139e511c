using System.Data;

namespace Business.Security
{
    /// <summary>
    /// Tag of an action (right bit) node under a form in the rights tree. DataRow is the parent
    /// menu's TUserRole row, or null; the TagName members let the action's caption be renamed
    /// through the tb_MyFormTagName table.
    /// </summary>
    public class ActionNodeTag
    {
        public ActionNodeTag(int actionValue, DataRow dataRow)
        {
            ActionValue = actionValue;
            DataRow = dataRow;
        }

        public int ActionValue { get; set; }
        public DataRow DataRow { get; set; }
        /// <summary>the menu item's Name (tb_MyFormTagName.MenuName)</summary>
        public string TagMenuNameRef { get; set; }
        public DataTable TagNameTable { get; set; }
        /// <summary>the custom name row of this action, or null</summary>
        public DataRow TagNameDataRow { get; set; }
        /// <summary>the caption shown when the tree was built</summary>
        public string TagNameOld { get; set; }
    }
}
