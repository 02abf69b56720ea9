/*
 * Holds four values set in the constructor, two flags, an enabled switch and three numbers. newzyc
 * reads the enabled switch and sets the two flags before it writes its output.
 */
namespace IronPdf.Extensions
{
    internal class newzyd : newzvt
    {
        public const int jtkvim = 2;
        public const int jtkvin = 1;
        public const int jtkvio = 0;
        public const int jtkvip = 1;
        public const int jtkviq = 0;
        public const int jtkvir = 2;
        private readonly int fourthValue;
        private bool firstFlag;
        private bool secondFlag;
        private readonly int secondValue;
        private readonly int thirdValue;
        private bool enabled;
        private readonly int firstValue;
        private int thirdNumber;
        private int firstNumber;
        private int secondNumber;

        public newzyd(int first, int second, int third, int fourth)
        {
            firstValue = first;
            thirdValue = third;
            secondValue = second;
            fourthValue = fourth;
        }

        /// <summary>
        /// newzyc calls this, and eahbmg(bool), only when its entries contain particular keys.
        /// </summary>
        protected internal void eahbmf(bool value)
        {
            firstFlag = value;
        }

        protected internal void eahbmg(bool value)
        {
            secondFlag = value;
        }

        /// <summary>
        /// Returns enabled, which only eahbmh(bool) sets, not firstFlag, which the eahbmf(bool)
        /// overload of the same name sets.
        /// </summary>
        public bool eahbmf()
        {
            return enabled;
        }

        public void eahbmh(bool value)
        {
            enabled = value;
        }

        public void eahbmf(int value)
        {
            firstNumber = value;
        }

        public void eahbmg(int value)
        {
            secondNumber = value;
        }

        public void eahbmh(int value)
        {
            thirdNumber = value;
        }
    }
}
