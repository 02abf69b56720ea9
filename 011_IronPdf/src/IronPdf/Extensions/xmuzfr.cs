/*
 * Holds nine byte constants, 0 to 4 and then powers of two from 8 to 64, and one shared static
 * byte array that is null until assigned.
 */
namespace IronPdf.Extensions
{
    internal sealed class xmuzfr
    {
        public const byte obttdq = 0;
        public const byte obttdr = 1;
        public const byte obttds = 2;
        public const byte obttdt = 3;
        public const byte obttdu = 4;
        public const byte obttdv = 8;
        public const byte obttdw = 16;
        public const byte obttdx = 32;
        public const byte obttdy = 64;
        public static byte[] obttdz;
    }
}
