/*
 * Holds table attribute entries and adds the ColSpan and RowSpan key names to those inherited from
 * kbljah.eashjq; both constructors run Initialize, so every instance gets the same fixed entry.
 */
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal class TableAttributes : kbljah
    {
        public class Keys : kbljah.eashjq
        {
            [kbliyb(kbliya.feearx | kbliya.feeast)]
            public const string ColSpan = "/ColSpan";

            [kbliyb(kbliya.feearx | kbliya.feeast)]
            public const string RowSpan = "/RowSpan";

            public Keys()
            {
            }
        }

        internal TableAttributes(kbliyz source) : base(source)
        {
            this.Initialize();
        }

        public TableAttributes()
        {
            this.Initialize();
        }

        /// <summary>
        /// The entry is written through nsftmv, so it is set whether the object is new or built
        /// from a source.
        /// </summary>
        private void Initialize()
        {
            base.pmympf.nsftmv(kbljmn.uemyro("", 59566), kbljmn.uemyro("", 57949));
        }
    }
}
