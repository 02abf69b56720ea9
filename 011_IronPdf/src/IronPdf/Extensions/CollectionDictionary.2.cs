/*
 * Builds a curaod dictionary of type curapa.swfkhe, writing entries through the inherited nfwtpl
 * and reading them with nfwtou. The constructor fixes the view entry, and the properties add the
 * initial document, schema and sort objects built elsewhere.
 */
namespace IronPdf.Extensions
{
    internal sealed class CollectionDictionary : curaod
    {
        public const int ViewDetails = 0;

        public const int ViewTile = 1;

        public const int ViewHidden = 2;

        public CollectionDictionary(int view) : base(curapa.swfkhe)
        {
            // The view argument picks the value stored under swflae: 1 selects swfkxm, a match
            // with curcik.emplcv(3) selects swfkmx, and any other value falls back to swfkih.
            if (view == 1)
                nfwtpl(curapa.swflae, curapa.swfkxm);
            else if (view == curcik.emplcv(3))
                nfwtpl(curapa.swflae, curapa.swfkmx);
            else
                nfwtpl(curapa.swflae, curapa.swfkih);
        }

        public string InitialDocument
        {
            set
            {
                nfwtpl(curapa.swfkih, new curaql(value, null));
            }
        }

        public CollectionSchema Schema
        {
            get
            {
                return (CollectionSchema)nfwtou(curapa.swfkvs);
            }

            set
            {
                nfwtpl(curapa.swfkvs, value);
            }
        }

        public CollectionSort Sort
        {
            set
            {
                nfwtpl(curapa.swfkwj, value);
            }
        }
    }
}
