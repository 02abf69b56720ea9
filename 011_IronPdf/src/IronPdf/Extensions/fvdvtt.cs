/*
 * Wraps an fvdxnn held in mlqbkz and exposes its members, building new wrapper objects on every
 * call instead of caching them; vrhlwr returns the same value as myrflf.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class fvdvtt : fvdvnj
    {
        internal readonly fvdxnn mlqbkz;

        public fvdvtt(fvdxnn source)
        {
            mlqbkz = source;
        }

        public fvdvtg hniqtr() => new fvdvtg(mlqbkz.syjxty);

        public object hniqts()
        {
            var entry = mlqbkz.syjxtz;
            if (entry.evbrul == null)
                return null;

            // Only a match with fvedlp.igfdbs(1) decodes evbrum; any other non-null value yields
            // an empty fvdvtu.
            if (entry.evbrul == fvedlp.igfdbs(1))
                return new fvdvts(fvdxnk.hinhmc(entry.evbrum));

            return new fvdvtu();
        }

        public DateTime myrfld => mlqbkz.syjxua.djevuk();

        public fvdvqe myrfle
        {
            get
            {
                // A null syjxub yields null instead of calling djevuk on it.
                if (mlqbkz.syjxub != null)
                    return new fvdvqe(mlqbkz.syjxub.djevuk());

                return null;
            }
        }

        public fvdxki myrflf => mlqbkz.syjxuc;

        protected override fvdxki vrhlwr() => myrflf;
    }
}
