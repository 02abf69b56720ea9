/*
 * ctcohh passes its stored ctcogs value to a target's eksleo, as ctcohg does with ekslen; ctcohi
 * keeps its own copy of a slice of a ctcogy array and exposes the slice's length and its items by
 * position.
 */
namespace IronPdf.Extensions
{
    sealed class ctcohh : ctcohe
    {
        protected readonly ctcogs argument;

        public ctcohh(ctcogs argument)
        {
            this.argument = argument;
        }

        public ctcogy ssiqgz(ctcogy target)
        {
            return target.eksleo(this.argument);
        }
    }

    sealed class ctcohi : ctcogx
    {
        private readonly ctcogy[] items;

        /// <summary>
        /// For example, start 2 and count 3 copy source[2], source[3] and source[4]; a slice
        /// running past the source's end throws, and count 0 gives an empty array.
        /// </summary>
        static ctcogy[] CopyRange(ctcogy[] source, int start, int count)
        {
            ctcogy[] result = new ctcogy[count];
            for (int index = 0; index < count; index += 1)
            {
                result[index] = source[start + index];
            }
            return result;
        }

        public ctcohi(ctcogy[] source, int start, int count)
        {
            // The copy is a separate array, so later writes to the source array's slots do not
            // change this instance.
            this.items = CopyRange(source, start, count);
        }

        public int ykdwlu
        {
            get
            {
                return this.items.Length;
            }
        }

        public ctcogy xofvdr(int index)
        {
            return this.items[index];
        }
    }
}
