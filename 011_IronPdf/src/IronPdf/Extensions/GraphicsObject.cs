/*
 * Base type that tags each graphics object with an integer kind code, set at construction or later
 * through ObjectKind.
 */
namespace IronPdf.Extensions
{
    internal class GraphicsObject
    {
        #region Constants
        public const int KindPen = 2;
        public const int KindPalette = 3;
        public const int KindNone = 0;
        public const int KindBrush = 1;
        #endregion

        /// <summary>
        /// Stays 0, equal to KindNone, unless a constructor or ObjectKind sets it.
        /// </summary>
        private int objectKind;

        #region Constructors
        public GraphicsObject() { }
        public GraphicsObject(int objectKind) { ObjectKind = objectKind; }
        #endregion

        public int ObjectKind
        {
            get { return objectKind; }
            set { objectKind = value; }
        }
    }
}
