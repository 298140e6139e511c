/*
 * Declares an obsolete control hidden from the toolbox that derives from CustomizationControl and
 * adds no members, so it behaves exactly like its base.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Drawing.Helpers;
using System.Security.Permissions;
namespace DevExpress.XtraBars.Customization {
	[ToolboxItem(false), Obsolete("You should use CustomizationControl + BarLocalizer instead of XtraBarsLocalizationManager")]
	public class XtraBarsLocalizationManager : CustomizationControl {
		/// <summary>
		/// Only forwards to the base constructor.
		/// </summary>
		public XtraBarsLocalizationManager() : base() {
		}
	}
}
