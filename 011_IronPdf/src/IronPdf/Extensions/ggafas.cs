/*
 * Holds three integers plus an object number that is kept apart from them. Equality and the hash
 * use only the three integers, so entries with equal values but different numbers count as equal.
 * Most constructors, and ypbuxo, take the object number from qinxdg.avkg().duyvms(this); one
 * constructor takes it directly. ytowgx writes the three values between fixed byte sequences.
 * nuwcod(Stream) writes a prefix followed by the object number.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal class ggafas : ggafab, ggaezz, ggaezy, ggaeyb
    {
        private const byte Separator = 59;
        private readonly int thirdValue;
        private int objectNumber;
        private readonly int secondValue;
        private readonly int firstValue;

        /// <summary>
        /// Fixed byte sequences that ytowgx writes between the three values.
        /// </summary>
        private static readonly byte[] secondMarkerBytes = new byte[8] {61, 49, 50, 52, 32, 48, 32, 82};
        private static readonly byte[] firstMarkerBytes = new byte[7] {61, 52, 32, 48, 32, 82, 10};
        private static readonly byte[] referencePrefixBytes = new byte[6] {83, 47, 66, 47, 32, 47};
        private static readonly byte[] openBytes = new byte[4] {47, 76, 32, 91};

        /// <summary>
        /// The only constructor that takes the object number as an argument instead of calling
        /// duyvms.
        /// </summary>
        protected internal ggafas(ggafct owner, int first, int second, int third, int number)
            : base(owner)
        {
            firstValue = first;
            secondValue = second;
            thirdValue = third;
            objectNumber = number;
        }

        public ggafas(ggafct owner, ggafas other)
            : base(owner)
        {
            // When other is null, all three values stay 0.
            if (other != null)
            {
                thirdValue = other.nuwcod();
                secondValue = other.nuwcof();
                firstValue = other.nuwcog();
            }

            // When qinxdg is null, objectNumber stays 0.
            if (qinxdg != null)
                objectNumber = qinxdg.avkg().duyvms(this);
        }

        public ggafas(ggafct owner, ggaexb source)
            : base(owner)
        {
            if (source != null)
            {
                thirdValue = source.ajfbdn;
                secondValue = source.ajfbdo;
                firstValue = source.ajfbdp;
            }

            if (qinxdg != null)
                objectNumber = qinxdg.avkg().duyvms(this);
        }

        public ggafas(ggafct owner, int first, int second, int third)
            : base(owner)
        {
            firstValue = first;
            secondValue = second;
            thirdValue = third;
            if (qinxdg != null)
                objectNumber = qinxdg.avkg().duyvms(this);
        }

        /// <summary>
        /// objectNumber is left out on purpose. This keeps Equals consistent with GetHashCode and
        /// lets ggafat.eqimfd match entries by value alone.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as ggafas;
            if (other == null)
                return false;

            return
                other.thirdValue == thirdValue
                && other.secondValue == secondValue
                && other.firstValue == firstValue;
        }

        public int nuwcod()
        {
            return thirdValue;
        }

        public int nuwcoe()
        {
            return objectNumber;
        }

        public int nuwcof()
        {
            return secondValue;
        }

        public override int GetHashCode()
        {
            // Shifts bind tighter than OR. For first=1, second=1, third=1 the result is 131072 | 4
            // | 1 = 131077. Overlapping bits can only make different values share a hash; equal
            // values always hash the same.
            return firstValue << 17 | (secondValue << 2) | thirdValue;
        }

        public int nuwcog()
        {
            return firstValue;
        }

        public override void ypbuxo(ggafct amcn)
        {
            // The number is fetched again after the base call, from qinxdg.avkg() as it stands
            // once ypbuxo has run.
            base.ypbuxo(amcn);
            if (qinxdg != null)
                objectNumber = qinxdg.avkg().duyvms(this);
        }

        public void nuwcod(Stream output)
        {
            // An IOException is swallowed, so the prefix may have been written without the number
            // that follows it.
            try
            {
                output.Write(referencePrefixBytes, 0, referencePrefixBytes.Length);
                var bytes = qesavc(objectNumber);
                output.Write(bytes, 0, bytes.Length);
            }
            catch (IOException)
            {
            }
        }

        /// <summary>
        /// Writes nothing here; this type produces output only through ytowgx.
        /// </summary>
        public override void ywacxk(Stream amdj)
        {
        }

        /// <summary>
        /// Writes a fixed opening, then the first, second and third values, each followed by its
        /// own sequence, and ends with one byte from ggakdd.aibjvo(66).
        /// </summary>
        public virtual void ytowgx(Stream amen)
        {
            amen.Write(openBytes, 0, openBytes.Length);

            var first = qesavc(firstValue);
            amen.Write(first, 0, first.Length);
            amen.Write(firstMarkerBytes, 0, firstMarkerBytes.Length);

            var second = qesavc(secondValue);
            amen.Write(second, 0, second.Length);
            amen.Write(secondMarkerBytes, 0, secondMarkerBytes.Length);

            var third = qesavc(thirdValue);
            amen.Write(third, 0, third.Length);

            amen.WriteByte((byte) ggakdd.aibjvo(66));
        }

        public void nuwcoe(Stream output)
        {
        }
    }
}
