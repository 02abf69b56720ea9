/*
 * Groups integer constants for extension levels as compile-time values.
 */
namespace IronPdf.Extensions
{
#pragma warning disable

    internal sealed class ExtensionLevels
    {
        public const int None = 0;
        /// <summary>
        /// Same value as None.
        /// </summary>
        public const int Default = 0;
        public const int Level2 = 2;
        public const int Level3 = 3;
        public const int Level4 = 4;
    }
}
