/*
 * Holds named integer constants, Zero through Three plus a None value below them.
 */
using jyczjc = IronPdf.Extensions.jyczjc;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace IronPdf.Extensions
{
    internal class ContextKind
    {
        public const int One = 1;

        public const int Three = 3;

        public const int Zero = 0;

        public const int Two = 2;

        /// <summary>
        /// Evaluates at compile time to -1.
        /// </summary>
        public const int None = 0 - 1;
    }
}
