/*
 * Holds a fixed set of static byte arrays and, per instance, readonly sizes, scales, a format
 * value and chunk arrays, plus two mutable settings, a selected mode and an enabled flag, which
 * callers change only through the two setter methods.
 */
namespace IronPdf.Extensions
{
    internal sealed class esytkq : esytij
    {
        private const int DefaultState = 15;
        private static readonly byte[] token1;
        private static readonly byte[] token2;
        private static readonly byte[] token3;
        private static readonly byte[] token4;
        private static readonly byte[] token5;
        private static readonly byte[] token6;
        private static readonly byte[] token7;
        private static readonly byte[] token8;
        private static readonly byte[] token9;
        private static readonly byte[] token10;
        private static readonly byte[] token11;
        private static readonly byte[] token12;
        public static readonly byte[] ovfoqy;
        /// <summary>
        /// Unlike the readonly fields, this can change after construction, and visupf overwrites
        /// it.
        /// </summary>
        private int selectedMode;
        private readonly float horizontalSize;
        private readonly byte[][] chunks;
        private readonly int format;
        private readonly float horizontalScale;
        private readonly float verticalScale;
        private bool enabled;
        private readonly float verticalSize;
        /// <summary>
        /// Stores the argument unchecked, so any int, including a negative one, becomes the
        /// selected mode.
        /// </summary>
        public void visupf(int afvw)
        {
            selectedMode = afvw;
        }
        public void visupg(bool afvx)
        {
            enabled = afvx;
        }
    }
}
