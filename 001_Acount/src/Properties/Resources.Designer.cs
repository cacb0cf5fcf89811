namespace Acount.Properties {
    
    /// <summary>
    ///   强类型资源类，用于查找本地化的字符串等。
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Acount.Properties.Resources", typeof(Resources).Assembly);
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

        internal static System.Drawing.Bitmap BEMAGN_1 {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("BEMAGN_1", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap BESCRI_1 {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("BESCRI_1", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap C2 {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("C2", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap Default_Document {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("Default_Document", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap _2222 {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("2222", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap _24Forward {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("24Forward", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap _291 {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("291", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap _checked {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("checked", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap align_full_4 {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("align_full_4", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap align_right {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("align_right", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap art {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("art", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap border_btm {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("border_btm", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap border_dbl_btm {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("border_dbl_btm", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap border_grid {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("border_grid", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap border_inner_vert {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("border_inner_vert", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap db_post {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("db_post", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap decimals_decrease {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("decimals_decrease", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap decimals_increase {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("decimals_increase", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap help_2 {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("help_2", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap his {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("his", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap information {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("information", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap maximize {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("maximize", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap minimize {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("minimize", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap openfolder {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("openfolder", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap page_setup {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("page_setup", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap pen_green {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("pen_green", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap pen_yellow {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("pen_yellow", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap pencil_tool {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("pencil_tool", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap percent {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("percent", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap pie_chart {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("pie_chart", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap printer_setup {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("printer_setup", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap repeat {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("repeat", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap tips {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("tips", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap zoom_in {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("zoom_in", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap 分栏 {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("分栏", resourceCulture);
            }
        }
    }
}
