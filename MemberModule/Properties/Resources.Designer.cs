namespace MemberModule.Properties {
    /// <summary>
    ///   ‰∏Ä‰∏™Âº∫Á±ªÂûãÁöÑËµÑÊ∫êÁ±ªÔºåÁî®‰∫éÊü•ÊâæÊú¨Âú∞ÂåñÁöÑÂ≠óÁ¨∏‰∏≤Á≠â„ÄÇ
    /// </summary>
    // Ê≠§Á±ªÊòØÁî±Á±ª StronglyTypedResourceBuilder
    // Áî±Â∑•ÂÖ∑‰ΩøÁî?ResGen version 4.0.0.0 Ëá™Âä®ÁîüÊàêÁöÑ
    // Ëã•Ë¶ÅÊ∑ªÂä†ÊàñÁßªÈô§ÊàêÂëòÔºåËØ∑ÁºñËæëÊÇ®ÁöÑ .ResX Êñá‰ª∂ÔºåÁÄÑÊ≠§Ê≥?
    // ÈáçÊñ∞Ê¥æÁîüËØ•Êñá‰ª?VS Âπ∂Âú®ËÆæËÆ°Âô®ÁïåÈù¢‰∏≠ÈáçÊñ∞ÁîüÊàêÁ±ª(‰ΩøÁî® /str ÈÄâÈ°π)Ôºå
    // ÊàñËÄÖÈáçÊñ∞ÁîüÊàê VS È°πÁõÆ„Ä?
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   ËøîÂõûÊ≠§Á±ªÁî®Êù•‰ΩøÁî®ÁöÑÁºìÂ≠òÁöÑResourceManagerÂÆû‰æã„ÄÇ
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MemberModule.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   ‰ΩøÁî®Ê≠§Âº∫Á±ªÂûãËµÑÊ∫êÁ±ªÔºå‰∏∫ÊâÄÊúâËµÑÊ∫êÊü•ÊâæÂÆÉ©CurrentUICulture Â±ûÊÄß„ÄÇ
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static global::System.Drawing.Bitmap _16_Member {
            get {
                object obj = ResourceManager.GetObject("16_Member", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap _16_Query {
            get {
                object obj = ResourceManager.GetObject("16_Query", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap _16_QueryItem {
            get {
                object obj = ResourceManager.GetObject("16_QueryItem", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap _24_Clone {
            get {
                object obj = ResourceManager.GetObject("24_Clone", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap _24_Member_AddNew {
            get {
                object obj = ResourceManager.GetObject("24_Member_AddNew", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap _24_Member_Balance {
            get {
                object obj = ResourceManager.GetObject("24_Member_Balance", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap _24_Member_Coupon {
            get {
                object obj = ResourceManager.GetObject("24_Member_Coupon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap _24_Member_Delete {
            get {
                object obj = ResourceManager.GetObject("24_Member_Delete", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap _24_Member_Recharge {
            get {
                object obj = ResourceManager.GetObject("24_Member_Recharge", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap _24_MemberChangeGift {
            get {
                object obj = ResourceManager.GetObject("24_MemberChangeGift", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap _24_MemberGrade {
            get {
                object obj = ResourceManager.GetObject("24_MemberGrade", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap _24_Message {
            get {
                object obj = ResourceManager.GetObject("24_Message", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap _48_Coupon {
            get {
                object obj = ResourceManager.GetObject("48_Coupon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap _48_ExchangeGift_New {
            get {
                object obj = ResourceManager.GetObject("48_ExchangeGift_New", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap _48_Member {
            get {
                object obj = ResourceManager.GetObject("48_Member", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap _48_MemberExchange {
            get {
                object obj = ResourceManager.GetObject("48_MemberExchange", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap _48_MemberExchangeGift {
            get {
                object obj = ResourceManager.GetObject("48_MemberExchangeGift", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap _48_MemberInfo {
            get {
                object obj = ResourceManager.GetObject("48_MemberInfo", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap _48_MuliteMessage {
            get {
                object obj = ResourceManager.GetObject("48_MuliteMessage", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap _48_Recharge {
            get {
                object obj = ResourceManager.GetObject("48_Recharge", resourceCulture);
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
