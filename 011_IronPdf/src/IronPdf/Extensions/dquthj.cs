/*
 * Holds five integer constants, of which the first two share the value 0.
 */
namespace IronPdf.Extensions
{
    internal sealed class dquthj
    {
        public const int dfaxyy = 0;

        public const int dfaxyz = 0;

        public const int dfaxza = 2;

        public const int dfaxzb = 3;

        public const int dfaxzc = 4;
    }
}
