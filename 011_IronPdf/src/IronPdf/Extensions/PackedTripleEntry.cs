/*
 * Turns three integers, or a seytsi's three fields, into masked and divided seyucp values passed
 * to the seyuaw base.
 */
namespace IronPdf.Extensions
{
    internal sealed class PackedTripleEntry : seyuaw
    {
        internal PackedTripleEntry(seytsi source)
           : this(source.bklcvo, source.bklcvn, source.bklcvm)
        {
        }

        internal PackedTripleEntry(int first, int second, int third)
           : base(new seyucp((first & seyvvw.vgnykc(28)) / seyvvw.vgnykf(16)))
        {
            // Order is kept: the first value goes to the base constructor, then the second and
            // third go through eirqmk.
            this.eirqmk(new seyucp((second & seyvvw.vgnykc(28)) / seyvvw.vgnykf(16)));
            this.eirqmk(new seyucp((third & seyvvw.vgnykc(28)) / seyvvw.vgnykf(16)));
        }
    }
}
