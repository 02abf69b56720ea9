/*
 * Holds named integer constants from 1 to 128 as compile-time values, some written in hexadecimal,
 * so other code can refer to these numbers by name.
 */
namespace IronPdf.Extensions
{
   sealed partial class NumericConstants
    {
        /// <summary>
        /// Const fields are copied into calling code at compile time, so changing a value means
        /// recompiling every assembly that reads it.
        /// </summary>
        public const int Value1 = 1; public const int Value2 = 2;
        public const int Value3 = 3; public const int Value4 = 4;
        public const int Value5 = 5; public const int Value6 = 6;
        public const int Value8 = 8; public const int Value10 = 10;
        /// <summary>
        /// Value16B is the hex spelling of 16 and equals Value16, just as Value17B equals Value17.
        /// </summary>
        public const int Value16 = 16; public const int Value16B = 0x10;
        public const int Value17 = 17; public const int Value17B = 0x11;
        public const int Value18 = 18; public const int Value19 = 19;
        public const int Value20 = 20; public const int Value21 = 0x15;
        public const int Value22 = 22; public const int Value23 = 0x17;
        public const int Value24 = 24; public const int Value25 = 0x19;
        public const int Value26 = 0x1A; public const int Value27 = 27;
        public const int Value28 = 28; public const int Value30 = 30;
        public const int Value12 = 0xC; public const int Value32 = 0x20;
        public const int Value64 = 0x40; public const int Value128 = 0x80;
        /// <summary>
        /// Constants are read through the type name, so no instance is needed to use them.
        /// </summary>
        public NumericConstants() { }
    }
}
