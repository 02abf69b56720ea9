/*
 * Subclass of kblisd: ykpivp builds a kbliry for an index from two kbliqo value pairs, and xwucjt
 * returns a new kblirf with five members copied from this one.
 */
using System.Drawing.Imaging;

namespace IronPdf.Extensions
{
    internal class kblirf : kblisd
    {
        protected kblirf() : base()
        {
        }

        public kblirf(kblish source) : base(source)
        {
        }

        internal override kbliry ykpivp(int index)
        {
            var result = new kbliry(hpvmej.yrl());
            // Both rniuoi calls run before iblqpu receives the index.
            result.rniuoi(kbliqo.hkqptk, kbliqo.hkqpvn);
            result.rniuoi(kbliqo.hkqpro, kbliqo.hkqpoh);
            result.iblqpu(index);
            return result;
        }

        public override kblipf xwucjt
        {
            get
            {
                // Uses the protected constructor, so no kblish source is passed.
                return new kblirf()
                {
                    hpvmep = hpvmep,
                    hpvmel = hpvmel,
                    hpvmff = hpvmff,
                    hpvmfe = hpvmfe,
                    hpvmem = hpvmem
                };
            }
        }
    }
}
