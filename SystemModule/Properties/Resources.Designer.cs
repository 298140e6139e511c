namespace SystemModule.Properties {
    /// <summary>
    ///   强类型资源类 (the images are blank placeholders).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("SystemModule.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static global::System.Drawing.Bitmap _16_DataClear {
            get {
                object obj = ResourceManager.GetObject("16_DataClear", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _16_MenuKey {
            get {
                object obj = ResourceManager.GetObject("16_MenuKey", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _16_Options {
            get {
                object obj = ResourceManager.GetObject("16_Options", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _16_OrderManage {
            get {
                object obj = ResourceManager.GetObject("16_OrderManage", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _16_UserGroup {
            get {
                object obj = ResourceManager.GetObject("16_UserGroup", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _48_Clear {
            get {
                object obj = ResourceManager.GetObject("48_Clear", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _48_Expense {
            get {
                object obj = ResourceManager.GetObject("48_Expense", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _48_MaintainItem {
            get {
                object obj = ResourceManager.GetObject("48_MaintainItem", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _48_MenuAuth1 {
            get {
                object obj = ResourceManager.GetObject("48_MenuAuth1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _48_OperateLog1 {
            get {
                object obj = ResourceManager.GetObject("48_OperateLog1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _48_User {
            get {
                object obj = ResourceManager.GetObject("48_User", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap find50x50 {
            get {
                object obj = ResourceManager.GetObject("find50x50", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
