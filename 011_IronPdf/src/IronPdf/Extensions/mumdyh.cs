/*
 * Holds a list of child items and writes them to a stream wrapped in fixed byte sequences.
 * Constructors build the items either from a mumdtr source, whose fmacaz, fmacay and fmacax values
 * are gathered into a new mumdun that is passed through the owner's lysxmo().ydaoms, or from a
 * copy or array of existing items. The integers kind and mode choose which of eight static byte
 * arrays xtysvf writes before the items. uykkfa pushes one integer into every item, and vjbnon
 * attaches the items to a new owner.
 */
namespace IronPdf.Extensions
{
    internal sealed class mumdyh : mumdtr, mumdvz, mumduc
    {
        public const int qkmehf = 1;

        public const int qkmehg = 0;

        public const int qkmehh = 2;

        public const int qkmehi = 4;

        public const int qkmehj = 2;

        public const int qkmehk = 1;

        /// <summary>
        /// The static constructor fills these eight arrays once. xtysvf writes exactly one of them,
        /// chosen by mode and kind, between two mumdwc sequences.
        /// </summary>
        private static readonly byte[] secondaryKindOneBytes;

        private static readonly byte[] secondaryKindZeroBytes;

        private static readonly byte[] secondaryKindSixBytes;

        private static readonly byte[] secondaryKindTwoBytes;

        private static readonly byte[] primaryKindOneBytes;

        private static readonly byte[] primaryKindZeroBytes;

        private static readonly byte[] primaryKindSixBytes;

        private static readonly byte[] primaryKindTwoBytes;

        /// <summary>
        /// The array length is fixed when the object is built: one entry for the mumdtr
        /// constructors, the source's length for the copy constructor, and the element count for
        /// the array constructor.
        /// </summary>
        private readonly object[] items;

        private mumdyu owner;
        /// <summary>
        /// Only the values 1, 0, 6 and 2 select a prefix array; any other kind makes xtysvf write
        /// none.
        /// </summary>
        private int kind;
        /// <summary>
        /// A mode of 1 selects the primary arrays and any other value selects the secondary ones.
        /// Both kind and mode default to 0, so the secondaryKindZeroBytes array is written unless
        /// they are set.
        /// </summary>
        private int mode;

        static mumdyh()
        {
            secondaryKindOneBytes = mumdtj.vqkxrf("");
            secondaryKindZeroBytes = mumdtj.vqkxrf("");
            secondaryKindSixBytes = mumdtj.vqkxrf("");
            secondaryKindTwoBytes = mumdtj.vqkxrf("");
            primaryKindOneBytes = mumdtj.vqkxrf("");
            primaryKindZeroBytes = mumdtj.vqkxrf("");
            primaryKindSixBytes = mumdtj.vqkxrf("");
            primaryKindTwoBytes = mumdtj.vqkxrf("");
        }

        /// <summary>
        /// Values are added to the mumdun in a fixed order: fmacaz, then a mumdyp for the owner
        /// when hnsrwk returns true, then fmacax. Only the first entry returned by ydaoms is kept.
        /// </summary>
        protected internal mumdyh(mumdyu documentOwner, mumdtr source) : base(new mumduo(string.Empty), false)
        {
            owner = documentOwner;
            mumdun jresult;
            jresult = new mumdun();
            if (source.fmacaz != null)
                jresult.yqdvps(source.fmacaz);
            jresult.wialym = source.fmacay;
            if (source.hnsrwk())
                jresult.yqdvps(new mumdyp(owner));
            if (source.fmacax != null)
                jresult.yqdvps(source.fmacax);

            // If mumdti is thrown by ydaoms, items keeps its single entry as null, and xtysvf then
            // writes nothing for it.
            try
            {
                items = new object[1];
                items[0] = documentOwner.lysxmo().ydaoms(jresult)[0];
                ((mumdvz) items[0]).vjbnol(true);
            }
            catch (mumdti)
            {
            }
        }

        /// <summary>
        /// Clone makes a shallow copy, so this object shares item references with the source until
        /// each one is replaced. Every mumdtt is swapped for the first result of ydaoms, and then
        /// every mumdvz is marked with vjbnol(true).
        /// </summary>
        protected internal mumdyh(mumdyu documentOwner, mumdyh source, int itemKind) : base(new mumduo(string.Empty), false)
        {
            owner = documentOwner;
            kind = itemKind;
            items = (object[])source.GetItems().Clone();
            for (var i = 0; i < items.Length; ++i)
            {
                if (items[i] is mumdtt)
                    try
                    {
                        items[i] = owner.lysxmo().ydaoms((mumdtt) items[i])[0];
                    }
                    catch (mumdti)
                    {
                    }

                if (items[i] is mumdvz)
                    ((mumdvz) items[i]).vjbnol(true);
            }
        }

        /// <summary>
        /// Builds the same mumdun as the first constructor and also takes mode and kind.
        /// </summary>
        protected internal mumdyh(mumdyu documentOwner, mumdtr source, int itemMode, int itemKind) : base(new mumduo(string.Empty), false)
        {
            owner = documentOwner;
            mumdun jresult;
            jresult = new mumdun();
            if (source.fmacaz != null)
                jresult.yqdvps(source.fmacaz);
            jresult.wialym = source.fmacay;
            if (source.hnsrwk())
                jresult.yqdvps(new mumdyp(owner));
            if (source.fmacax != null)
                jresult.yqdvps(source.fmacax);

            mode = itemMode;
            kind = itemKind;
            try
            {
                items = new object[1];
                if (owner != null)
                {
                    items[0] = owner.lysxmo().ydaoms(jresult)[0];
                    ((mumdvz) items[0]).vjbnol(true);
                    // Returning here skips the line below, so the registered item is not
                    // overwritten. When there is no owner, the unregistered mumdun itself becomes
                    // the item.
                    return;
                }

                items[0] = jresult;
            }
            catch (mumdti)
            {
            }
        }

        /// <summary>
        /// No owner is set, and the elements are stored as they are. A null array throws when
        /// Length is read.
        /// </summary>
        public mumdyh(mumdtt[] elements) : base(new mumduo(string.Empty), false)
        {
            items = new object[elements.Length];
            for (var i = 0; i < elements.Length; ++i)
                items[i] = elements[i];
        }

        private object[] GetItems()
        {
            return items;
        }

        /// <summary>
        /// The value goes to fmacay and to each item's matching field. Types are checked in the
        /// order mumdun, mumdux, mumdtw, and items of any other type are left unchanged.
        /// </summary>
        public void uykkfa(int value)
        {
            fmacay = value;
            for (var i = 0; i < items.Length; ++i)
                if (items[i] is mumdun)
                    ((mumdun) items[i]).wialym = value;
                else if (items[i] is mumdux)
                    ((mumdux) items[i]).hpacie = value;
                else if (items[i] is mumdtw)
                    ((mumdtw) items[i]).osqthy = value;
        }

        public void uykkfb(int itemKind)
        {
            kind = itemKind;
        }

        public void vjbnol(bool flag)
        {
        }

        public void vjbnom(bool flag)
        {
        }

        /// <summary>
        /// A null owner is only stored. Otherwise mumdtk items are replaced by their ydaoms result,
        /// and other mumdvz items receive the owner in turn. A mumdti is caught per item, so one
        /// failure does not stop the loop.
        /// </summary>
        public void vjbnon(mumdyu documentOwner)
        {
            owner = documentOwner;
            if (owner != null)
                for (var i = 0; i < items.Length; ++i)
                    try
                    {
                        if (items[i] is mumdtk)
                        {
                            items[i] = owner.lysxmo().ydaoms((mumdtt) items[i])[0];
                            ((mumdvz) items[i]).vjbnol(true);
                        }
                        else if (items[i] is mumdvz)
                        {
                            ((mumdvz) items[i]).vjbnon(owner);
                            ((mumdvz) items[i]).vjbnol(true);
                        }
                    }
                    catch (mumdti)
                    {
                    }
        }

        public void uykkfc(int itemMode)
        {
            mode = itemMode;
        }

        /// <summary>
        /// The output order is the opening mumdwc sequence, the prefix chosen by mode and kind, a
        /// second mumdwc sequence, each item, and the closing sequence.
        /// </summary>
        public void xtysvf(System.IO.Stream output)
        {
            output.Write(mumdwc.bjrfuu, 0, mumdwc.bjrfuu.Length);
            if (mode != 1)
            {
                if (kind == 1)
                    output.Write(secondaryKindOneBytes, 0, secondaryKindOneBytes.Length);
                else if (kind == 0)
                    output.Write(secondaryKindZeroBytes, 0, secondaryKindZeroBytes.Length);
                else if (kind == 6)
                    output.Write(secondaryKindSixBytes, 0, secondaryKindSixBytes.Length);
                else if (kind == 2)
                    output.Write(secondaryKindTwoBytes, 0, secondaryKindTwoBytes.Length);
            }
            else
            {
                if (kind == 1)
                    output.Write(primaryKindOneBytes, 0, primaryKindOneBytes.Length);
                else if (kind == 0)
                    output.Write(primaryKindZeroBytes, 0, primaryKindZeroBytes.Length);
                else if (kind == 6)
                    output.Write(primaryKindSixBytes, 0, primaryKindSixBytes.Length);
                else if (kind == 2) output.Write(primaryKindTwoBytes, 0, primaryKindTwoBytes.Length);
            }

            output.Write(mumdwc.bjrfut, 0, mumdwc.bjrfut.Length);
            for (var i = 0; i < items.Length; ++i)
            {
                // Items that are not mumdvz, including null entries, add nothing to the output.
                if (!(items[i] is mumdvz))
                    continue;
                ((mumdvz) items[i]).xtysvf(output);
            }

            output.Write(mumdwc.bjrfur, 0, mumdwc.bjrfur.Length);
        }
    }
}
