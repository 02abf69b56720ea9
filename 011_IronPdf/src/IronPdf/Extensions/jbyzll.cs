/*
 * Holds mode constants zero through four and a shorthand constructor.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class jbyzll : jbyzmb
    {

        public const int ModeTwo = 2;
        public const int ModeOne = 1;
        public const int ModeThree = 3;
        public const int ModeZero = 0;
        public const int ModeFour = 4;

        /// <summary>
        /// Chains to the three-argument overload with a null jbyzlx.
        /// </summary>
        public jbyzll(float value, int mode) : this(value, mode, (jbyzlx)null)
        {
        }
    }
}
