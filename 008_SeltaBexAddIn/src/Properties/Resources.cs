using System.Drawing;

namespace SeltaBexAddIn.Properties
{
    /// <summary>
    /// The ribbon's icons. The maker's images are not in the repository: each is a blank 32 x 32
    /// placeholder.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap Creator_2_Ribbon_Icon_About_Creator => Blank();
        internal static Bitmap Creator_2_Ribbon_Icon_Course_Settings => Blank();
        internal static Bitmap Creator_2_Ribbon_Icon_Export => Blank();
        internal static Bitmap Creator_2_Ribbon_Icon_Game_Show_Question => Blank();
        internal static Bitmap Creator_2_Ribbon_Icon_Help => Blank();
        internal static Bitmap Creator_2_Ribbon_Icon_Import => Blank();
        internal static Bitmap Creator_2_Ribbon_Icon_Point_Slide => Blank();
        internal static Bitmap Creator_2_Ribbon_Icon_Question_Slide => Blank();
        internal static Bitmap Creator_2_Ribbon_Icon_Remediation_Question => Blank();
        internal static Bitmap Creator_2_Ribbon_Icon_Remediation_Slide => Blank();
        internal static Bitmap Creator_2_Ribbon_Icon_Slide_Properties => Blank();
        internal static Bitmap Creator_2_Ribbon_Icon_Translate => Blank();
        internal static Bitmap Creator_2_Ribbon_Icon_Update_Settings => Blank();
        internal static Bitmap Creator_2_Ribbon_Icon_Video_Slide => Blank();

        /// <summary>
        /// Every read makes a new 32 x 32 bitmap. Callers never share an instance, and each owns
        /// the one it gets.
        /// </summary>
        private static Bitmap Blank() => new Bitmap(32, 32);
    }
}
