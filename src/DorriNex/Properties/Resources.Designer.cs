//------------------------------------------------------------------------------
// Resources of DorriNex: the LED bitmaps embedded from Resources/*.png. The art is a placeholder,
// a plain disc of the named colour. Each bitmap is loaded once, so the same instance is handed out
// every time (the code compares image references).
//------------------------------------------------------------------------------

namespace DorriNex.Properties {
    using System.Drawing;
    
    
    internal class Resources {
        
        private static Bitmap darkgray, red, green, orange, yellow;
        
        private static Bitmap Load(ref Bitmap image, string name) {
            if (image == null) {
                image = new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("DorriNex.Resources." + name + ".png"));
            }
            return image;
        }
        
        internal static Bitmap glossy_darkgray_button_300px {
            get {
                return Load(ref darkgray, "glossy_darkgray_button_300px");
            }
        }
        
        internal static Bitmap glossy_red_button_300px {
            get {
                return Load(ref red, "glossy_red_button_300px");
            }
        }
        
        internal static Bitmap glossy_green_button_300px {
            get {
                return Load(ref green, "glossy_green_button_300px");
            }
        }
        
        internal static Bitmap glossy_orange_button_300px {
            get {
                return Load(ref orange, "glossy_orange_button_300px");
            }
        }
        
        internal static Bitmap glossy_yellow_button_300px {
            get {
                return Load(ref yellow, "glossy_yellow_button_300px");
            }
        }
    }
}
