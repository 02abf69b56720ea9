/*
 * Holds three integer level constants: Low 1, Medium 2, High 3.
 */
namespace IronPdf.Extensions
{
    internal class LevelConstants
    {
        public const int High = 3;
        public const int Medium = 2;
        public const int Low = 1;

        public LevelConstants()
        {
        }

    }
}
