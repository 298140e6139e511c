/*
 * Scans every assembly loaded in the current application domain and passes each type deriving from
 * a given base type to a caller-supplied callback. The constructor runs the scan at once when a
 * handler is given, after first asking any designer host for its root component type. Assemblies
 * named in a fixed exclusion list are skipped, and type-load failures are tolerated so partial
 * type lists still reach the callback.
 */
using System;
using System.Reflection;
using System.ComponentModel.Design;
using System.Windows.Forms;
namespace DevExpress.Utils.Registrator {
    public class RegistratorHelper {
        /// <summary>
        /// Entries must be lowercase, because assembly names are lowercased with the invariant
        /// culture before lookup; an entry containing uppercase letters would never match.
        /// </summary>
        private string[] systemNames = new string[] {
			"mscorlib", "system.windows.forms", "microsoft.vsdesigner", "system.data", "system.drawing", "system",
            "system.design", "envdte", "microsoft.visualbasic", "office", "microsoft.visualstudio", "vslangproj",
            "system.xml", "DevExpress.Utils.v9.2".ToLower(), "DevExpress.XtraGrid.v9.2".ToLower(), "DevExpress.XtraEditors.v9.2".ToLower(),
            "DevExpress.Data.v9.2".ToLower(), "DevExpress.XtraNavBar.v9.2".ToLower() };
        public RegistratorHelper(CheckTypeHandler handler, Type baseType, IDesignerHost designerHost) {
            // With no handler there is nothing to notify, so the scan is skipped entirely.
            if(handler == null) return;
            RegisterUserItems(handler, baseType, designerHost);
        }
        /// <summary>
        /// An exception thrown anywhere in the scan, including inside the handler, reaches the
        /// outer catch and silently ends the whole scan.
        /// </summary>
        protected virtual void RegisterUserItems(CheckTypeHandler handler, Type baseType, IDesignerHost designerHost) {
            try {
                try {
                    // The resolved type is discarded; only the call's side effects matter, and a
                    // failure here is swallowed so the scan still runs.
                    if (designerHost != null) designerHost.GetType(designerHost.RootComponentClassName);
                }
                catch {
                }
                Assembly[] myAssemblies = AppDomain.CurrentDomain.GetAssemblies();
                if(myAssemblies == null || myAssemblies.Length == 0) return;
                foreach(Assembly assembly in myAssemblies) {
                    // Whole assembly names are matched case-insensitively against the lowercase
                    // list.
                    if (Array.IndexOf(systemNames, assembly.GetName().Name.ToLower(System.Globalization.CultureInfo.InvariantCulture)) != -1) continue;
                    Type[] types;
                    try {
                        types = assembly.GetTypes();
                    }
                    catch(ReflectionTypeLoadException e) {
                        // When some types fail to load, this array still holds the loadable ones,
                        // with nulls where loading failed; the null check below drops those.
                        types = e.Types;
                    }
                    catch {
                        // Any other failure skips only this assembly.
                        continue;
                    }
                    if(types == null) continue;
                    for(int i = 0; i < types.Length; i++) {
                        Type checkedType = types[i];
                        if(checkedType == null) continue;
                        // A null baseType sends every type to the handler. IsSubclassOf excludes
                        // baseType itself.
                        if(baseType == null || checkedType.IsSubclassOf(baseType)) {
                            handler(checkedType);
                        }
                    }
                }
            }
            catch { }
        }
    }
}
