/*
 * Holds an x and y value fixed at construction and exposed through X and Y, and passes span
 * lookups by key to the nexaef object it was given.
 */
namespace IronPdf.Extensions
{
    internal class GridTile
    {
        private readonly nexacy x;

        internal GridTile(nexacy x, nexacs y, nexaef spans)
        {
            this.x = x;
            this.spans = spans;
            this.y = y;
        }

        private readonly nexacs y;

        private readonly nexaef spans;

        internal nexadd GetSpan(nexaer key)
        {
            // No lookup happens here; the result, and what happens for an unknown key, depend
            // entirely on spans.ylfqki.
            return spans.ylfqki(key);
        }

        internal nexacy X
        {
            get
            {
                return x;
            }
        }

        internal nexacs Y
        {
            get
            {
                return y;
            }
        }
    }
}
