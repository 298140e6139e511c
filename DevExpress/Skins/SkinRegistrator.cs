/*
 * Registers embedded "Black" and "Blue" skins with the default skin manager from one resource
 * prefix, and names "Blue" as the design-time, default and demo skin.
 */
using DevExpress.Skins.Info;

namespace DevExpress.Skins {
	public class SkinRegistrator {
		public const string DesignTimeSkinName = "Blue";
		public const string DefaultSkinName = "Blue";
		public const string DefaultDemoSkin = "Blue";
		public static void Register() {
			SkinManager.Default.RegisterEmbeddedSkin(new SkinBlobXmlCreator("Black", "DevExpress.Utils.SkinData."));
			SkinManager.Default.RegisterEmbeddedSkin(new SkinBlobXmlCreator("Blue", "DevExpress.Utils.SkinData."));
		}
	}
}
