/*
 * Holds a shared palette of opaque colors built from RGB values with Color.FromArgb, stored as
 * static fields that other code reads directly, such as the navigation helper which paints its
 * marker panel with color2. The fields are not readonly, so assigning one changes the color for
 * every later reader.
 */
using System.Drawing;

namespace 极耳切割
{
    public struct RGBColors
    {
        public static Color color1 = Color.FromArgb(172, 126, 241);
        public static Color color2 = Color.FromArgb(249, 118, 176);
        public static Color color3 = Color.FromArgb(253, 138, 114);
        public static Color color4 = Color.FromArgb(95, 77, 221);
        public static Color color5 = Color.FromArgb(249, 88, 155);
        /// <summary>
        /// Carries the same RGB value as color106, just as color14 and color16 match each other, so
        /// changing one of a pair leaves the other as it was.
        /// </summary>
        public static Color color6 = Color.FromArgb(24, 161, 251);
        public static Color color7 = Color.FromArgb(38, 50, 56);
        public static Color color8 = Color.FromArgb(55, 71, 79);
        public static Color color9 = Color.FromArgb(96, 125, 139);
        public static Color color10 = Color.FromArgb(64, 196, 255);
        public static Color color11 = Color.FromArgb(58, 181, 109);
        public static Color color12 = Color.FromArgb(224, 232, 7);
        public static Color color13 = Color.FromArgb(224, 7, 232);
        public static Color color14 = Color.FromArgb(113, 102, 249);
        public static Color color15 = Color.FromArgb(16, 15, 62);
        public static Color color16 = Color.FromArgb(113, 102, 249);
        public static Color color17 = Color.FromArgb(103, 33, 122);


        public static Color color101 = Color.FromArgb(26, 25, 62);//主界面背景色 最深
        public static Color color102 = Color.FromArgb(26, 24, 58);//背景色
        public static Color color103 = Color.FromArgb(34, 33, 74);//输入框颜色
        /// <summary>
        /// The navigation buttons' normal background uses this same value, but DisableButton writes
        /// it as a literal and does not read this field.
        /// </summary>
        public static Color color104 = Color.FromArgb(31, 30, 68);
        /// <summary>
        /// ActivateButton writes this same value as a literal for the selected button, so editing
        /// this field does not change the buttons.
        /// </summary>
        public static Color color105 = Color.FromArgb(37, 36, 81);//精炼界面颜色
        public static Color color106 = Color.FromArgb(24, 161, 251);//浅蓝
    }
}
