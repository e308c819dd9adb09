/*
 * Shared static colour values for the UI, each built once from RGB values with full opacity.
 */
using System.Drawing;
using System.Reflection.Emit;
using System.Windows.Forms;

namespace DalriDor {
    public class DalriDor_Color {
        /// <summary>
        /// The constructor and Reset do nothing, because every colour is a static field.
        /// </summary>
        public DalriDor_Color() {

        }

        public void Reset() { 
        
        }

        public static Color Galralix_TextColor_Black = Color.FromArgb(48,48,48);
        public static Color Galralix_Rect_DarkBlue = Color.FromArgb(50, 108, 243);
        /// <summary>
        /// Each hover colour is a lighter shade of its matching Rect colour; for example 50,108,243
        /// becomes 85,128,243.
        /// </summary>
        public static Color Galralix_Hover_DarkBlue = Color.FromArgb(85, 128, 243);
        public static Color Galralix_Rect_Blue = Color.FromArgb(80, 160, 255);
        public static Color Galralix_Hover_Blue = Color.FromArgb(115,179,255);

        public static Color Galralix_Hover_Red = Color.FromArgb(230, 80, 80);

        /// <summary>
        /// Same RGB as Galralix_Rect_Blue.
        /// </summary>
        public static Color Galralix_TabBackColor = Color.FromArgb(80,160,255);

        /// <summary>
        /// Darker than the tab back colour.
        /// </summary>
        public static Color Galralix_TabSelectedColor = Color.FromArgb(0, 90, 171);
        public static Color Galralix_TabSelectedForeColor = Color.White;

        /// <summary>
        /// Same RGB as Galralix_TabSelectedColor.
        /// </summary>
        public static Color Galralix_TabSelectedHighColor = Color.FromArgb(  0,90,171);
        public static Color Galralix_TabUnSelectedForeColor = Color.FromArgb(224, 224, 224);

        /// <summary>
        /// A very light background that is close to white with a blue tint.
        /// </summary>
        public static Color Galralix_Color_BG = Color.FromArgb(243,249,255);
    }
}
