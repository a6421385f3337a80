#pragma warning disable 1591

namespace EVA_GUI {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Resource1 {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource1() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("EVA_GUI.Resource1", typeof(Resource1).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap ac_fault_green {
            get {
                object obj = ResourceManager.GetObject("ac_fault_green", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ac_fault_grey {
            get {
                object obj = ResourceManager.GetObject("ac_fault_grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ac_fault_red {
            get {
                object obj = ResourceManager.GetObject("ac_fault_red", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap arc_green {
            get {
                object obj = ResourceManager.GetObject("arc_green", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap arc_grey {
            get {
                object obj = ResourceManager.GetObject("arc_grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap arc_red {
            get {
                object obj = ResourceManager.GetObject("arc_red", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bottom_clicked {
            get {
                object obj = ResourceManager.GetObject("bottom_clicked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bottom_off {
            get {
                object obj = ResourceManager.GetObject("bottom_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bottom_rollover {
            get {
                object obj = ResourceManager.GetObject("bottom_rollover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap current_control_green {
            get {
                object obj = ResourceManager.GetObject("current_control_green", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap current_control_grey {
            get {
                object obj = ResourceManager.GetObject("current_control_grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap current_control_red {
            get {
                object obj = ResourceManager.GetObject("current_control_red", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap hv_inhibit_green {
            get {
                object obj = ResourceManager.GetObject("hv_inhibit_green", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap hv_inhibit_grey {
            get {
                object obj = ResourceManager.GetObject("hv_inhibit_grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap hv_inhibit_red {
            get {
                object obj = ResourceManager.GetObject("hv_inhibit_red", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap hv_inhibit_yellow {
            get {
                object obj = ResourceManager.GetObject("hv_inhibit_yellow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap intlk_closed_green {
            get {
                object obj = ResourceManager.GetObject("intlk_closed_green", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap intlk_closed_grey {
            get {
                object obj = ResourceManager.GetObject("intlk_closed_grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap intlk_closed_red {
            get {
                object obj = ResourceManager.GetObject("intlk_closed_red", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap intlk_open_green {
            get {
                object obj = ResourceManager.GetObject("intlk_open_green", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap intlk_open_grey {
            get {
                object obj = ResourceManager.GetObject("intlk_open_grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap intlk_open_red {
            get {
                object obj = ResourceManager.GetObject("intlk_open_red", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap intlk_open_yellow {
            get {
                object obj = ResourceManager.GetObject("intlk_open_yellow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap over_current_green {
            get {
                object obj = ResourceManager.GetObject("over_current_green", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap over_current_grey {
            get {
                object obj = ResourceManager.GetObject("over_current_grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap over_current_red {
            get {
                object obj = ResourceManager.GetObject("over_current_red", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap over_power_green {
            get {
                object obj = ResourceManager.GetObject("over_power_green", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap over_power_grey {
            get {
                object obj = ResourceManager.GetObject("over_power_grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap over_power_red {
            get {
                object obj = ResourceManager.GetObject("over_power_red", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap over_temp_green {
            get {
                object obj = ResourceManager.GetObject("over_temp_green", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap over_temp_grey {
            get {
                object obj = ResourceManager.GetObject("over_temp_grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap over_temp_red {
            get {
                object obj = ResourceManager.GetObject("over_temp_red", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap over_voltage_green {
            get {
                object obj = ResourceManager.GetObject("over_voltage_green", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap over_voltage_grey {
            get {
                object obj = ResourceManager.GetObject("over_voltage_grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap over_voltage_red {
            get {
                object obj = ResourceManager.GetObject("over_voltage_red", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap power_control_green {
            get {
                object obj = ResourceManager.GetObject("power_control_green", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap power_control_grey {
            get {
                object obj = ResourceManager.GetObject("power_control_grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap power_control_red {
            get {
                object obj = ResourceManager.GetObject("power_control_red", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap rglt_error_green {
            get {
                object obj = ResourceManager.GetObject("rglt_error_green", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap rglt_error_grey {
            get {
                object obj = ResourceManager.GetObject("rglt_error_grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap rglt_error_red {
            get {
                object obj = ResourceManager.GetObject("rglt_error_red", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap st_faceplate {
            get {
                object obj = ResourceManager.GetObject("st_faceplate", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap st_faceplate_new {
            get {
                object obj = ResourceManager.GetObject("st_faceplate_new", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap system_fault_green {
            get {
                object obj = ResourceManager.GetObject("system_fault_green", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap system_fault_grey {
            get {
                object obj = ResourceManager.GetObject("system_fault_grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap system_fault_red {
            get {
                object obj = ResourceManager.GetObject("system_fault_red", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap top_clicked {
            get {
                object obj = ResourceManager.GetObject("top_clicked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap top_off {
            get {
                object obj = ResourceManager.GetObject("top_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap top_rollover {
            get {
                object obj = ResourceManager.GetObject("top_rollover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap voltage_control_green {
            get {
                object obj = ResourceManager.GetObject("voltage_control_green", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap voltage_control_grey {
            get {
                object obj = ResourceManager.GetObject("voltage_control_grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap voltage_control_red {
            get {
                object obj = ResourceManager.GetObject("voltage_control_red", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
#pragma warning restore 1591
