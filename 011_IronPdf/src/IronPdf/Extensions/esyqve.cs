/*
 * Keeps its own array of esyquu values, built from a slice of a caller's array. It exposes that
 * array through esyqut's count property yeymhf and its indexed accessor ywopyk. A separate static
 * method, ywopyj, maps integer keys to integer results through fixed comparisons and switch cases,
 * with a shared fallback.
 */
using System.Runtime.CompilerServices;
using IronPdf.Imaging;

namespace IronPdf.Extensions
{
    internal sealed class esyqve : esyqut
    {
        private readonly esyquu[] _items;

        /// <summary>
        /// Allocates an array of exactly count elements and fills its slots from source starting at
        /// offset. The loop's start and step both come from esyylg.vnctql.
        /// </summary>
        private static esyquu[] CopySlice(esyquu[] source, int offset, int count)
        {
            esyquu[] array = new esyquu[count];
            for (int i = esyylg.vnctql(0); i < count; i += esyylg.vnctql(2))
            {
                array[i] = source[offset + i];
            }
            return array;
        }

        /// <summary>
        /// The stored array is a separate allocation, so later writes to slots of source do not
        /// change _items.
        /// </summary>
        public esyqve(esyquu[] source, int offset, int count)
        {
            _items = CopySlice(source, offset, count);
        }

        /// <summary>
        /// Equals the count given to the constructor, because the copy is allocated with that
        /// length.
        /// </summary>
        public int yeymhf
        {
            get
            {
                return _items.Length;
            }
        }

        /// <summary>
        /// Indexes the copy directly, so an index outside 0 to yeymhf minus one throws
        /// IndexOutOfRangeException.
        /// </summary>
        public esyquu ywopyk(int index)
        {
            return _items[index];
        }

        /// <summary>
        /// Keys at or below one threshold take the first branch and all other keys take the second.
        /// Any key that matches no case falls through to the final return.
        /// </summary>
        internal static int ywopyj(int key)
        {
            int num = key;
            if (num <= unchecked(320221164 + -320221034))
            {
                if (num == unchecked((~(-626385353 - -608481251) << 3) + -143232686))
                {
                    return unchecked(-~631088460 - 631092445) >> 4;
                }
                switch (num - (unchecked(-516859066 - -516859068) << 6))
                {
                case 0:
                    return unchecked(-(~(-728578503 ^ 636710709) - 245257720));
                case 2:
                    return unchecked((410708957 ^ 61378360) - 466773474);
                }
            }
            else
            {
                if (num == unchecked(544626612 + -544626478))
                {
                    return unchecked(~-1028833039 + -419887043) ^ -608946099;
                }
                if (num == unchecked((-1266591788 >> 2) - 39648816 + 356296900))
                {
                    return unchecked(-(~(-506 >> 1)));
                }
                switch (num - unchecked(~(-(149184317) + 522799351) + 373615178))
                {
                case 0:
                    return ~unchecked(-(382317462 - 382348950 >> 7));
                case 1:
                    return unchecked(-~-247);
                case 2:
                    return unchecked(-(-586058656) - 586058677);
                case 3:
                    return unchecked((16982032 << 5) + -394199435) ^ -356390876 ^ 500897720;
                }
            }
            return unchecked(~-(621330434) + -621330434);
        }
    }
}
