/*
 * Base for objects that each read one named table of a ctcrms through nujckn and pair with a
 * ctcrnp entry held in nujcko. The constructor reuses the ctcrnp that the font's uciddn dictionary
 * holds under the table name. It creates a new ctcrnp when the font is null or lacks that name,
 * then points that entry's mxjixc back at this object. Subclasses read their fields during
 * construction, and kimahb supplies both a shallow clone and a byte-summing helper.
 */
using System;

namespace IronPdf.Extensions
{
    internal class ctcrmu : ICloneable
    {
        internal ctcrms nujckn;
        public ctcrnp nujcko;

        public ctcrmu(ctcrms font, string tableName)
        {
            nujckn = font;

            if (font == null)
            {
                nujcko = new ctcrnp (tableName);
            }
            else if (font.uciddn.ContainsKey (tableName))
            {
                nujcko = font.uciddn[tableName];
            }
            else
            {
                nujcko = new ctcrnp (tableName);
            }

            nujcko.mxjixc = this;
        }

        /// <summary>
        /// MemberwiseClone copies references, so clone.nujcko is the same ctcrnp the original
        /// holds; the two assignments below change that shared entry, leaving its mxjixc pointing
        /// at the clone.
        /// </summary>
        protected virtual ctcrmu kimahb( )
        {
            var clone = (ctcrmu) MemberwiseClone ( );

            clone.nujcko.mxjixe = ctcrst.rxbajm(0);
            clone.nujcko.mxjixc = clone;

            return clone;
        }

        /// <summary>
        /// Adds consecutive bytes round-robin into four accumulators; for bytes 1,2,3,4,5 read from
        /// the start offset, first gets 1+5=6, second 2, third 3 and fourth 4. The inner checks
        /// stop at the array end, so lengths not divisible by four leave the later sums short. The
        /// four sums are then shifted by different amounts and added, and uint sums wrap when
        /// unchecked.
        /// </summary>
        public static uint kimahb(byte[] bytes)
        {
            int length = bytes.Length;
            uint first  = (uint) ctcrst.rxbajm(0);
            uint second = (uint) ctcrst.rxbajm(0);
            uint third  = (uint) ctcrst.rxbajm(0);
            uint fourth = (uint) ctcrst.rxbajm(0);

            var offset = ctcrst.rxbajm(0);

            while (offset < length)
            {
                first += bytes[offset++];

                if (offset < length)
                {
                    second += bytes[offset++];
                }

                if (offset < length)
                {
                    third += bytes[offset++];
                }

                if (offset < length)
                {
                    fourth += bytes[offset++];
                }
            }

            return (first << ctcrst.rxbajm(86)) + (second << ctcrst.rxbajm(37)) + (third << ctcrst.rxbajm(7)) + fourth;
        }

        /// <summary>
        /// Clone calls the virtual kimahb, so a subclass override decides the copy; swrxqt and
        /// swrxqs do nothing here and exist to be overridden.
        /// </summary>
        public          object   Clone( )                => kimahb ( );
        public virtual  void     swrxqt( )               {}
        public virtual  void     swrxqs(ctcrno target){}
        public          ctcrms   sfoucn => nujckn;
    }
}
