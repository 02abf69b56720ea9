/*
 * Holds a width and height, an fvebcj mode, optional fvebft and fvebdm settings, and a lazily
 * filled cache like the one in fvebch. ufettb copies all of this through the private copy
 * constructor: cached values are cloned with rdcaad, and both optional settings with their own
 * ufettb. rtvqps hands this object to the fvebft settings when they are present.
 */
using IronPdf.Extensions;
namespace IronPdf.Extensions
{
    internal sealed class fvebci : fveaqk<fvebci>
    {
        private readonly System.Collections.Generic.Dictionary<fvebgl, fveaql> cachedValues = new System.Collections.Generic.Dictionary<fvebgl, fveaql>();
        private double width;
        public double smvkps
        {
            get
            {
                return width;
            }
            set
            {
                // A value that is not above the igfdbv(19) threshold is ignored, and the previous
                // width is kept.
                if (value > fvedlp.igfdbv(19))
                {
                    width = value;
                }
            }
        }

        private double height;
        public double smvkpt
        {
            get
            {
                return height;
            }
            set
            {
                if (value > fvedlp.igfdbv(19))
                {
                    height = value;
                }
            }
        }

        public const double phajao = 96d;

        public const double phajap = 96d;

        private fvebcj mode;
        public fvebcj smvkpu
        {
            get
            {
                return mode;
            }
            set
            {
                mode = value;
            }
        }

        public const fvebcj phajaq = fvebcj.oinpea;

        private fvebft headerFooterSettings;
        public fvebft smvkpv
        {
            get
            {
                return headerFooterSettings;
            }
            set
            {
                headerFooterSettings = value;
            }
        }

        private fvebdm extraSettings;
        public fvebdm smvkpw
        {
            get
            {
                return extraSettings;
            }
            set
            {
                extraSettings = value;
            }
        }

        internal fvebci()
        {
            // Writes the fields directly, so the defaults skip the setter threshold.
            width = fvedlp.igfdbv(185);
            height = fvedlp.igfdbv(185);
            smvkpu = (fvebcj)(fvedlp.igfdbs(1));
        }

        private fvebci(fvebci source)
        {
            // Copies through the setters, so a source width or height that fails the threshold
            // leaves this copy's field at 0 instead of the source value.
            smvkps = source.smvkps;
            smvkpt = source.smvkpt;
            smvkpu = source.smvkpu;
            foreach (var item in source.cachedValues)
            {
                cachedValues.Add(item.Key, item.Value.rdcaad());
            }

            // Null stays null. A non-null value is replaced by its ufettb result rather than the
            // source reference being assigned.
            smvkpv = ((source.smvkpv == null) ? null : source.smvkpv.ufettb());
            smvkpw = ((source.smvkpw == null) ? null : source.smvkpw.ufettb());
        }

        /// <summary>
        /// Gets a cached value, creating and storing it on first request.
        /// </summary>
        public ae rtvqpr<ae>(fvebgm<ae> key) where ae : class, fveaql
        {
            fveaql cached;
            if (cachedValues.TryGetValue((fvebgl)key, out cached))
            {
                return (ae)(object)cached;
            }

            // Runs only on a miss and is stored under the key, so later calls with an equal key
            // return this same instance.
            ae created = key.xbiobl();
            cachedValues[(fvebgl)key] = created;
            return created;
        }

        public fvebci ufettb()
        {
            return new fvebci(this);
        }

        internal void rtvqps()
        {
            var headerFooter = smvkpv;
            // With no header/footer settings there is nothing to pass this object to, so the call
            // does nothing.
            if (headerFooter == null)
            {
                return;
            }

            headerFooter.imfyed(this);
        }
    }
}
