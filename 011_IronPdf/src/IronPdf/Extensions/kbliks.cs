/*
 * Holds only named integer constants, with values from 0 to 15 and one -1, and no other members.
 */
namespace IronPdf.Extensions
{
    internal sealed class kbliks
    {
        public const int sllmmw = 8;
        public const int sllmmx = 7;
        public const int sllmmy = 4;
        public const int sllmmz = 9;
        public const int sllmna = 6;
        public const int sllmnb = 5;
        public const int sllmnc = 12;
        public const int sllmnd = 14;
        public const int sllmne = 11;
        public const int sllmnf = 10;
        public const int sllmng = 0;
        public const int sllmnh = 1;
        public const int sllmni = 2;
        public const int sllmnj = 3;
        /// <summary>
        /// sllmnk and sllmnm both equal 15, so the value 15 cannot be traced back to a single name.
        /// </summary>
        public const int sllmnk = 15;
        public const int sllmnl = 13;
        public const int sllmnm = 15;
        /// <summary>
        /// This is the only negative value, and it lies outside the 0 to 15 span of the others.
        /// </summary>
        public const int sllmnn = -1;
    }
}
