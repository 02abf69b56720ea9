/*
 * Slide sizes in two aspect ratios: 960 by 540 is 16:9 and 800 by 600 is 4:3.
 */
namespace SeltaBex.Constants
{
    public static class Pixels
    {
        public static readonly float HdSlideWidth = 960;
        public static readonly float HdSlideHeight = 540;
        public static readonly float StdSlideWidth = 800;
        public static readonly float StdSlideHeight = 600;
    }
}
