/*
 * Holds three settable ints and five collections that each instance creates for itself through
 * field initializers: two lists of xmuzfv nodes, two byte lists and one fixed-length int array.
 */
namespace IronPdf.Extensions
{
    using System.Collections.Generic;
    internal sealed class xmuzfx
    {
        private int firstNumber;
        private int secondNumber;
        private int thirdNumber;

        /// <summary>
        /// This property is public, unlike the other two ints, although the class itself is
        /// internal.
        /// </summary>
        public int yotxbg
        {
            get
            {
                return firstNumber;
            }
            set
            {
                firstNumber = value;
            }
        }
        internal int yotxbh
        {
            get
            {
                return secondNumber;
            }
            set
            {
                secondNumber = value;
            }
        }
        internal int yotxbi
        {
            get
            {
                return thirdNumber;
            }
            set
            {
                thirdNumber = value;
            }
        }

        internal List<xmuzfv> ilvdgx = new List<xmuzfv>();
        internal List<xmuzfv> ilvdgy = new List<xmuzfv>();
        internal List<byte> ilvdha = new List<byte>();
        internal List<byte> ilvdhb = new List<byte>();
        /// <summary>
        /// The array length comes from xmuzqi.dmgoao and is fixed when the object is built; the
        /// lists grow as items are added.
        /// </summary>
        internal int[] ilvdhc = new int[xmuzqi.dmgoao(33)];
    }
}
