/*
 * Epsilon equals 216/24389 and Kappa equals 24389/27, the two constants of the CIE L* lightness
 * formula.
 */
namespace IronPdf.Extensions
{
    internal static class CieConstants
    {
        public const float Epsilon = 0.008856452f;

        public const float Kappa = 903.2963f;
    }
}
