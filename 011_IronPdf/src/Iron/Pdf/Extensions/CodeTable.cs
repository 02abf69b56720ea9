/*
 * Holds an enable flag set at construction and a static lookup that turns integer codes into
 * negative result codes. Translate maps fourteen listed codes to fixed negative values. Every
 * other code falls to -1.
 */
namespace Iron.Pdf.Extensions
{
    internal class CodeTable
    {
        public bool IsEnabled;

        /// <summary>
        /// IsEnabled is true exactly when ntuggf.mfalvq(0) returns nonzero, checked once per
        /// instance.
        /// </summary>
        public CodeTable() => this.IsEnabled = ntuggf.mfalvq(0) != 0;

        internal static int Translate(int code)
        {
            switch (code)
            {
                // Example: Translate(66) gives -27, while Translate(63) hits the default and gives
                // -1, the same as code 62, so -1 alone cannot tell which input produced it.
                case 51:
                    return -7;
                case 54:
                    return -9;
                case 60:
                    return -2;
                case 61:
                    return -5;
                case 62:
                    return -1;
                case 64:
                    return -117;
                case 66:
                    return -27;
                case 67:
                    return -13;
                case 68:
                    return -118;
                case 69:
                    return -126;
                case 72:
                    return -125;
                case 74:
                    return -30;
                case 75:
                    return -15;
                case 84:
                    return -14;
                default:
                    return -1;
            }
        }
    }
}
