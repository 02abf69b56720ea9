/*
 * Keeps an ordered list of wwbkak entries without duplicates and returns each entry's position as
 * its index. Slot 0 is filled at construction, so a new distinct entry gets index 1 or higher.
 */
namespace IronPdf.Extensions
{
    internal class wwbkal : wwbjzr, wwbjzp, wwbjzo, wwbjxr
    {
        private static readonly byte[] prefixBytes;
        private static readonly byte[] suffixBytes;
        public static readonly byte[] tswxln;
        private readonly System.Collections.ArrayList items = new System.Collections.ArrayList();

        /// <summary>
        /// Seeds slot 0 with an entry built from tswxfq and 0, so an equal item later maps to index
        /// 0.
        /// </summary>
        public wwbkal(wwbkcj owner) : base(owner) => items.Add((object)new wwbkak(tswxfq, wwbpct.dulxbi(0)));

        public int wqxtiv(wwbkak item)
        {
            // A wwbkam argument is rewrapped as a new wwbkak with tswxfq before the lookup.
            var reference = (object)item as wwbkam;
            if (reference != null)
                item = new wwbkak(tswxfq, (wwbjxb)reference);

            int index = -1;
            // Linear scan by Equals in which the last match wins. With three entries and no match,
            // the item is appended and 3 is returned.
            for (int i = wwbpct.dulxbi(0); i < items.Count; i += wwbpct.dulxbi(1))
            {
                if (items[i].Equals((object)item))
                    index = i;
            }

            if (index == -1)
            {
                index = items.Count;
                items.Add((object)item);
            }

            return index;
        }

        /// <summary>
        /// Writes nothing to the stream.
        /// </summary>
        public override void ytfqff(System.IO.Stream amak)
        {
        }

        static wwbkal()
        {
            prefixBytes = wwbjwy.avcj(wwbpcs.dulxbi(223103));
            suffixBytes = wwbjwy.avcj(wwbpcs.dulxbi(223093));
            tswxln = wwbjwy.avcj(wwbpcs.dulxbi(223052));
        }
    }
}
