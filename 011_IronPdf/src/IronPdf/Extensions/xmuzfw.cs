/*
 * A mutable record of one xmuzfu reference and three ints. Each is exposed by a get/set property
 * with no checks, so any code in the assembly can change each field on its own.
 */
namespace IronPdf.Extensions
{
    internal sealed class xmuzfw
    {
        /// <summary>
        /// Stays null until set, because nothing in this class creates it.
        /// </summary>
        private xmuzfu item;
        /// <summary>
        /// The three ints start at zero and take any value, negatives included.
        /// </summary>
        private int firstNumber;
        private int secondNumber;
        private int thirdNumber;
        internal xmuzfu omyesx
        {
            get
            {
                return item;
            }
            set
            {
                item = value;
            }
        }
        internal int omyesy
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
        internal int omyesz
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
        internal int omyeta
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
    }
}
