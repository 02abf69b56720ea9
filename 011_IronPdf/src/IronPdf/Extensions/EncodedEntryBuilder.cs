/*
 * Collects items into one jycyzd through chained Add calls, then hands the result of rflxtn to a
 * new jyczcy wrapped in an EncodedEntry. Each Add method ignores null input and returns the same
 * builder.
 */
using IronPdf.Extensions;
using Org.BouncyCastle.Math;

namespace IronPdf.Extensions
{
#pragma warning disable 
    class EncodedEntryBuilder
    {
        private readonly jycyzd elements = new jycyzd();

        public EncodedEntryBuilder Add(jycysa item)
        {
            if (item != null) this.elements.rflxtj(item);
            return this;
        }

        public EncodedEntryBuilder Add(jycysu element)
        {
            if (element != null) this.elements.rflxtg(element);
            return this;
        }

        public EncodedEntryBuilder Add(BigInteger number)
        {
            if (number != null) this.elements.rflxte(new jycyok(number));
            return this;
        }

        /// <summary>
        /// Takes the same jycysu type as Add but stores it through rflxti instead of rflxtg.
        /// </summary>
        public EncodedEntryBuilder AddAlternate(jycysu element)
        {
            if (element != null) this.elements.rflxti(element);
            return this;
        }

        public EncodedEntry Build()
        {
            // The elements field is not cleared here, so Add calls made after Build go into the
            // same jycyzd.
            return new EncodedEntry(new jyczcy(this.elements.rflxtn()));
        }
    }
}
