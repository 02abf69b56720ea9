/*
 * Fills a byte table so each entry holds its own index, then stirs it with keys befw, befx and
 * befw again by swapping entries chosen through the running index mjnqko, and finally zeroes
 * mjnqkm.
 */
namespace IronPdf.Extensions
{
    internal sealed class ywngae : ywngad
    {
        public override string ytpyyq
        {
            get
            {
                return ywnjqk.llstbl("", 59606);
            }
        }

        protected override void tcwbqg(byte[] befw, byte[] befx)
        {
            mjnqko = (byte)ywnjqh.llstbb(0);
            mjnqkn = new byte[ywnjqh.llstbb(19)];
            for (int index = ywnjqh.llstbb(0); index < ywnjqh.llstbb(19); index += ywnjqh.llstbb(1))
            {
                mjnqkn[index] = (byte)index;
            }
            // Entries are only ever swapped, so the table keeps the same set of values after each
            // pass.
            MixKey(befw);
            MixKey(befx);
            MixKey(befw);
            mjnqkm = (byte)ywnjqh.llstbb(0);
        }

        private void MixKey(byte[] key)
        {
            for (int index = ywnjqh.llstbb(0); index < ywnjqh.llstbb(56); index += ywnjqh.llstbb(1))
            {
                // Addition binds tighter than &, so the whole sum is masked at once; an empty key
                // makes index % key.Length throw DivideByZeroException.
                mjnqko = mjnqkn[mjnqko + mjnqkn[index & ywnjqh.llstbb(28)] + key[index % key.Length] & ywnjqh.llstbb(28)];
                byte swap = mjnqkn[index & ywnjqh.llstbb(28)];
                mjnqkn[index & ywnjqh.llstbb(28)] = mjnqkn[mjnqko & ywnjqh.llstbb(28)];
                mjnqkn[mjnqko & ywnjqh.llstbb(28)] = swap;
            }
        }
    }
}
