namespace DataDictionary.Properties {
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
                    resourceMan = new global::System.Resources.ResourceManager("DataDictionary.Properties.Resources", typeof(Resources).Assembly);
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

        internal static global::System.Drawing.Bitmap AddNewCustomer {
            get {
                object obj = ResourceManager.GetObject("AddNewCustomer", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _16_Barcode {
            get {
                object obj = ResourceManager.GetObject("16_Barcode", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _16_Category {
            get {
                object obj = ResourceManager.GetObject("16_Category", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _16_Connets {
            get {
                object obj = ResourceManager.GetObject("16_Connets", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _16_Customer {
            get {
                object obj = ResourceManager.GetObject("16_Customer", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _16_Empolyee {
            get {
                object obj = ResourceManager.GetObject("16_Empolyee", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _16_Supplier {
            get {
                object obj = ResourceManager.GetObject("16_Supplier", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _48_Barcode {
            get {
                object obj = ResourceManager.GetObject("48_Barcode", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _48_Customer {
            get {
                object obj = ResourceManager.GetObject("48_Customer", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _48_IssueFactory {
            get {
                object obj = ResourceManager.GetObject("48_IssueFactory", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _48_Job {
            get {
                object obj = ResourceManager.GetObject("48_Job", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _48_Supplier {
            get {
                object obj = ResourceManager.GetObject("48_Supplier", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _48_Warehouse {
            get {
                object obj = ResourceManager.GetObject("48_Warehouse", resourceCulture);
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
