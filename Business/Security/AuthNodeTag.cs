/*
 * Holds the state for one node in a permission tree: the permission ID, its backing data row and
 * the toolbar or menu item it controls. The node's menu type comes from the tag on that item.
 */
using Common;
using System.Data;
using System.Windows.Forms;

namespace Business.Security
{
	public class AuthNodeTag
	{
		private string _AuthID;
		private DataRow _DataRow;
		private ToolStripItem _MenuItem;
		public AuthNodeTag()
		{
		}
		public AuthNodeTag(string authID, DataRow dataRow, ToolStripItem menuItem)
		{
			this._AuthID = authID;
			this._DataRow = dataRow;
			this._MenuItem = menuItem;
		}
		public MenuType MenuType
		{
			get
			{
                // When there is no item or no tag, the node counts as a Module. Otherwise the tag
                // must be a MenuItemTag, because the `as` cast would yield null and the property
                // read would fail.
                if (!(this._MenuItem == null || this._MenuItem.Tag == null))
				{
					return (this._MenuItem.Tag as MenuItemTag).MenuType;
				}
				return MenuType.Module;
			}
		}
		public ToolStripItem MenuItem
		{
			get
			{
				return this._MenuItem;
			}
			set
			{
				this._MenuItem = value;
			}
		}
		public string AuthID
		{
			get
			{
				return this._AuthID;
			}
			set
			{
				this._AuthID = value;
			}
		}
		public DataRow DataRow
		{
			get
			{
				return this._DataRow;
			}
			set
			{
				this._DataRow = value;
			}
		}
	}
}
