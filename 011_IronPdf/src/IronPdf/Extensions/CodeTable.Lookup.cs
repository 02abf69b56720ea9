/*
 * Maps a few fixed integer codes to negative integers through a switch, and returns -1 for any
 * code it does not list.
 */
using System.Linq;

namespace IronPdf.Extensions
{
    internal sealed partial class CodeTable
    {
        public CodeTable()
		{
		}
        internal static int Lookup(int code)
        {
            switch (code)
            {
                case 65: return -118;
                case 75: return -128;
                case 76: return -120;
                case 78: return -111;
                case 79: return -28;
                case 80: return -112;
                case 85: return -30;
                case 87: return -113;
                case 91: return -27;
                // No listed code maps to -1, so -1 marks an unknown code: Lookup(66) returns -1,
                // Lookup(65) returns -118.
                default: return -1;
            }
        }
    }
}
