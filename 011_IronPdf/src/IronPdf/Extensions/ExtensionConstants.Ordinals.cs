/*
 * Holds integer constants one, two and three for the first three ordinal positions, counting from
 * one.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class ExtensionConstants
    {
        public const int First = 1;

        public const int Second = 2;

        public const int Third = 3;
    }
}
