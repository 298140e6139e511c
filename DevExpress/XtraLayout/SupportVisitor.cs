/*
 * Abstract Component base that requires each subclass to implement Accept for a BaseVisitor.
 */
#region Using Directives
using System.ComponentModel;
using System.ComponentModel.Design;
using DevExpress.XtraLayout.Utils;

#endregion

namespace DevExpress.XtraLayout {
	[System.Runtime.InteropServices.ComVisible(false)]
	public abstract class SupportVisitor : Component{
		/// <summary>
		/// Each subclass defines how the given visitor is applied to itself.
		/// </summary>
		public abstract void Accept(BaseVisitor visitor);
	}
}
