/*
 * Defines a class-only attribute that carries one string, set in its constructor and read through
 * Value, plus a static Lookup that maps integer codes to fixed negative results.
 */
using System;

namespace Iron.Pdf.Extensions
{
    [System.AttributeUsageAttribute(System.AttributeTargets.Class)]
    internal class TagAttribute : System.Attribute
    {
        /// <summary>
        /// Readonly, so the string cannot change after construction.
        /// </summary>
        readonly string value;

        public string Value
        {
            get
            {
                return value;
            }
        }

        public TagAttribute(string value)
        {
            this.value = value;
        }

        /// <summary>
        /// Returns a fixed negative value for each of the eleven listed codes; for example, 40
        /// returns -3.
        /// </summary>
        internal static int Lookup(int code)
        {
            switch (code)
            {
                case 23:
                    return -2;

                case 24:
                    return -56;

                case 25:
                    return -16;

                case 31:
                    return -55;

                case 33:
                    return -60;

                case 35:
                    return -59;

                case 39:
                    return -62;

                case 40:
                    return -3;

                case 41:
                    return -58;

                case 42:
                    return -63;

                case 49:
                    return -14;

                // Any code not listed, including zero and negative codes, gives -1.
                default:
                    return -1;
            }
        }
    }
}
