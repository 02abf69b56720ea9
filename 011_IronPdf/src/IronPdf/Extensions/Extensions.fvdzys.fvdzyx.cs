/*
 * Maps an integer key to a fixed negative code by its offset from 42, defaulting to -1.
 */
namespace IronPdf.Extensions
{
    sealed class StateLookup
    {
        internal fvdzxu data;
        public StateLookup ()
        {
        }
        internal static int Resolve (int key)
        {
            int state = key;
            // Example: key 46 is offset 4, so it returns -55; key 43 is offset 1, which is not
            // listed, so it returns -1.
            switch (state - 42) {
            case 4:
                return -55;
            case 8:
                return -23;
            case 7:
                return -30;
            case 0:
                return -15;
            case 9:
                return -24;
            case 2:
                return -22;
            default:
                return -1;
            }
        }
    }
}
