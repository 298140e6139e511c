/*
 * Supplies bar strings from the LocalizationRes resource table embedded in this class's assembly.
 * Each BarString is looked up by a key built from its enum name.
 */
using System.Drawing.Design;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars.Localization;
namespace DevExpress.XtraBars.Localization {
#region BarResLocalizer
public class BarResLocalizer : BarLocalizer {
	System.Resources.ResourceManager manager = null;
	public BarResLocalizer() {
		CreateResourceManager();
	}
	protected virtual void CreateResourceManager() {
		// Releasing the previous manager's cached resource sets lets a repeat call replace it
		// without keeping them.
		if(manager != null) manager.ReleaseAllResources();
		manager = new System.Resources.ResourceManager("DevExpress.XtraBars.LocalizationRes", typeof(BarResLocalizer).Assembly);
	}
	protected virtual System.Resources.ResourceManager Manager { get { return manager; } }
	public override string Language { 
		get { return System.Globalization.CultureInfo.CurrentUICulture.Name; }
	}
	public override string GetLocalizedString(BarString id) {
		if(id == BarString.None) return ""; 
		// For example, a member named X becomes key "BarString.X", resolved for the current UI
		// culture.
		string resourceKey = "BarString." + id.ToString();
		string localized = Manager.GetString(resourceKey);
		// Missing keys give an empty string, so callers never receive null.
		if(localized == null) localized = "";
		return localized;
	}
}
#endregion
}
