/*
 * Holds a key of three integers plus an object number, which is obtained by passing this instance
 * to syuqnp.yof().anwuho whenever an owner is present. Equality and hashing use only the three
 * integers, so two instances with different object numbers still compare equal. Its only output is
 * a reference written by inrhbn(Stream): TokenC followed by the object number's bytes. ytkdje and
 * inrhbo(Stream) write nothing.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal class newzwl : newzvu, newzvs, newzvr, newztu
    {
        #region Struct Init

        /// <summary>
        /// Takes the object number directly and does not register with the owner, unlike the other
        /// constructors.
        /// </summary>
        protected internal newzwl(newzym owner, int first, int second, int third, int number) : base(owner)
        {
            firstValue = first;
            objectNumber = number;
            thirdValue = third;
            secondValue = second;
        }

        public newzwl(newzym owner, int first, int second, int third) : base(owner)
        {
            firstValue = first;
            thirdValue = third;
            secondValue = second;
            if (syuqnp != null)
            {
                objectNumber = syuqnp.yof().anwuho(this);
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// A null source leaves all three values at zero. The copy gets its own object number from
        /// the owner rather than the source's number.
        /// </summary>
        public newzwl(newzym owner, newzwl source) : base(owner)
        {
            if (source != null)
            {
                secondValue = source.inrhbp();
                firstValue = source.inrhbq();
                thirdValue = source.inrhbn();
            }

            if (syuqnp != null)
            {
                objectNumber = syuqnp.yof().anwuho(this);
            }
        }

        public newzwl(newzym owner, newzsu source) : base(owner)
        {
            if (source != null)
            {
                thirdValue = source.examyn;
                firstValue = source.examyp;
                secondValue = source.examyo;
            }

            if (syuqnp != null)
            {
                objectNumber = syuqnp.yof().anwuho(this);
            }
        }

        /// <summary>
        /// The four tokens are decoded once, when the type is first used, and are shared by all
        /// instances.
        /// </summary>
        static newzwl()
        {
            TokenA = newztb.yjq(nexayx.ecopfq("", 62395));
            TokenC = newztb.yjq(nexayx.ecopfq("", 61017));
            TokenB = newztb.yjq(nexayx.ecopfq("", 63286));
            TokenD = newztb.yjq(nexayx.ecopfq("", 58111));
        }

        #endregion

        #region Interface Methods

        /// <summary>
        /// Compares only the three values, not objectNumber, and returns false for null or for any
        /// object that is not a newzwl.
        /// </summary>
        public override bool Equals(object obj)
        {
            newzwl other = obj as newzwl;
            if (other == null)
            {
                return false;
            }

            return secondValue == other.inrhbp()
                   && firstValue == other.inrhbq()
                   && thirdValue == other.inrhbn();
        }

        public int inrhbn()
        {
            return thirdValue;
        }

        public int inrhbo()
        {
            return objectNumber;
        }

        public int inrhbp()
        {
            return secondValue;
        }

        /// <summary>
        /// Combines the three values by shifting and OR-ing them, so equal instances, which share
        /// all three values, always get equal hash codes.
        /// </summary>
        public override int GetHashCode()
        {
            return firstValue << nexayw.uugero(37) | secondValue << nexayw.uugero(6) | thirdValue;
        }

        public int inrhbq()
        {
            return firstValue;
        }

        /// <summary>
        /// Registers again after the base call, so the object number comes from syuqnp as
        /// base.vwolhm leaves it; with no owner, the old number is kept.
        /// </summary>
        public override void vwolhm(newzym owner)
        {
            base.vwolhm(owner);
            if (syuqnp != null)
            {
                objectNumber = syuqnp.yof().anwuho(this);
            }
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// An IOException from either write is swallowed, so a failure can leave TokenC written
        /// without the number after it.
        /// </summary>
        public void inrhbn(Stream output)
        {
            try
            {
                output.Write(TokenC, nexayw.uugero(0), TokenC.Length);
                var buffer = frvdxf(objectNumber);
                output.Write(buffer, nexayw.uugero(0), buffer.Length);
            }
            catch (IOException)
            {
            }
        }

        #endregion

        public override void ytkdje(Stream output)
        {
        }

        #region Fields

        private const byte Semicolon = 59;
        private static readonly byte[] TokenA;
        private static readonly byte[] TokenB;
        private static readonly byte[] TokenC;
        private static readonly byte[] TokenD;
        private readonly int thirdValue;
        private int objectNumber;
        private readonly int secondValue;
        private readonly int firstValue;

        #endregion

        #region Methods

        public void inrhbo(Stream output)
        {
        }

        #endregion
    }
}
