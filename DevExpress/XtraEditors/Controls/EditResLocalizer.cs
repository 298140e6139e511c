/*
 * Supplies localized editor strings from a resource set embedded in this assembly. Each id becomes
 * the key "StringId." plus its enum member name, resolved for the current UI culture, the culture
 * Language reports. StringId.None and keys without a resource both yield an empty string.
 */
using System.Windows.Forms.Design;
using System.Resources;
using System.Drawing.Design;
using System.Globalization;
using System.Reflection;
using DevExpress.XtraEditors.Controls;
namespace DevExpress.XtraEditors.Controls {
	public class EditResLocalizer : Localizer {
		private ResourceManager manager = null;
		public EditResLocalizer() : base() {
			CreateResourceManager();
		}
		protected virtual void CreateResourceManager() {
			// When a manager already exists, its cached resource sets are released before it is
			// replaced.
			if(manager != null) manager.ReleaseAllResources();
			this.manager = new ResourceManager("DevExpress.XtraEditors.LocalizationRes", typeof(EditResLocalizer).Assembly);
		}
		protected virtual System.Resources.ResourceManager Manager { get { return manager; }}
		public override string Language { get { return CultureInfo.CurrentUICulture.Name; } }
		public override string GetLocalizedString(StringId id) {
			if(id == StringId.None) return ""; else {
				string name = "StringId." + id.ToString();
				string res = Manager.GetString(name);
				if(res == null) res = "";
				return res;
			}
		}
	}
}
