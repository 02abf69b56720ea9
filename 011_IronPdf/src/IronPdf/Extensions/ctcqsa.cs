/*
 * Holds a kind and three fixed integers from the constructor, plus two flags, an enabled switch
 * and three mutable integers that begin false or zero. The overloads of mgcrgp, mgcrgq and mgcrgr
 * each set a different field depending on the parameter type.
 */
namespace IronPdf.Extensions
{
    internal sealed class ctcqsa : ctcqpq
    {
        public const int bsmqdo = 2;
        public const int bsmqdp = 1;
        public const int bsmqdq = 0;
        public const int bsmqdr = 1;
        public const int bsmqds = 0;
        public const int bsmqdt = 2;

        private readonly int third;
        private bool firstFlag;
        private bool secondFlag;

        private readonly int first;
        private readonly int second;
        private bool enabled;

        private readonly int kind;

        private int thirdValue;
        private int firstValue;
        private int secondValue;

        public ctcqsa(int kind, int first, int second, int third)
        {
            this.kind = kind;
            this.first = first;
            this.third = third;
            this.second = second;
        }

        /// <summary>
        /// Sets firstFlag; ctcqrz calls this when its entries contain a particular key.
        /// </summary>
        protected internal void mgcrgp(bool value)
        {
            firstFlag = value;
        }

        protected internal void mgcrgq(bool value)
        {
            secondFlag = value;
        }

        /// <summary>
        /// Returns enabled, which only mgcrgr(bool) sets; the bool overload of mgcrgp writes
        /// firstFlag instead.
        /// </summary>
        public bool mgcrgp()
        {
            return enabled;
        }

        public void mgcrgr(bool value)
        {
            enabled = value;
        }

        /// <summary>
        /// The int overloads of mgcrgp, mgcrgq and mgcrgr store firstValue, secondValue and
        /// thirdValue, which are separate from the readonly first, second and third set by the
        /// constructor.
        /// </summary>
        public void mgcrgp(int value)
        {
            firstValue = value;
        }

        public void mgcrgq(int value)
        {
            secondValue = value;
        }

        public void mgcrgr(int value)
        {
            thirdValue = value;
        }
    }
}
