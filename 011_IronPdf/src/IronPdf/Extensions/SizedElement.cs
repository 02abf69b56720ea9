/*
 * Exposes five integer style constants and a constructor that forwards size and style with no
 * third argument.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class SizedElement : seyubp
    {
        public const int Style2 = 2;
        public const int Style1 = 1;
        public const int Style3 = 3;
        public const int Style0 = 0;
        public const int Style4 = 4;

        /// <summary>
        /// The null is cast to seyubl so the call binds to the three-argument constructor taking
        /// that type.
        /// </summary>
        public SizedElement(float size, int style)
            : this(size, style, (seyubl)null)
        {
        }
    }
}
