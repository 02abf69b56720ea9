/*
 * Hands out blocks by size class: oxhnin maps a size to a bucket, oxhniv holds one free list per
 * bucket, and oxhnim gives each bucket's block size. Allocation reuses a freed block first, then
 * takes space between the low pointer oxhnir and the high pointer oxhnis, and only then calls
 * ncbnti.
 */
namespace IronPdf.Extensions
{
    internal partial class lmbvap
    {
        private const uint oxhnid = 12;
        private const uint oxhnie = 4;
        private const uint oxhnif = 16;
        private const uint oxhnig = 472;
        private const uint oxhnih = 4;
        private const uint oxhnii = 4;
        private const uint oxhnij = 4;
        private const uint oxhnik = 26;
        private const uint oxhnil = 38;
        private static readonly byte[] oxhnim;
        private static readonly byte[] oxhnin;
        public uint oxhnio;
        public uint oxhnip;
        public lmbvau oxhniq;
        public lmbvau oxhnir;
        public lmbvau oxhnis;
        public lmbvau oxhnit;
        public lmbvau oxhniu;
        public lmbvar[] oxhniv;
        public byte[] oxhniw;
        public lmbvap() => oxhniv = new lmbvar[lmbyhb.ykscjw(97)];
        public uint awox()
        {
            // Starts from oxhnio, less the span from oxhnir to oxhnis and the span from oxhnit to
            // oxhniq.
            uint freeSpace = oxhnio - (oxhnis - oxhnir) - (oxhniq - oxhnit);
            uint bucket = (uint)lmbyhb.ykscjw(0), next;
            while (bucket < (uint)lmbyhb.ykscjw(97))
            {
                // Each bucket then subtracts its oxhnim block size, scaled by ykscjw(79), times
                // that bucket's gdhhnh value.
                next = (uint)((int)freeSpace - (lmbyhb.ykscjw(79) * oxhnim[(int)bucket] * (int)oxhniv[(int)bucket].gdhhnh));
                bucket += (uint)lmbyhb.ykscjw(1);
                freeSpace = next;
            }
            return freeSpace;
        }
        public lmbvau ncbnth(uint size)
        {
            // size must be at least 1, since zero indexes oxhnin at -1 and throws.
            byte sizeClass = oxhnin[(int)size - lmbyhb.ykscjw(1)];
            uint bucket = sizeClass;
            if (oxhniv[(int)bucket].gdhhnh)
                return (lmbvau)oxhniv[(int)bucket].awpd();
            lmbvau block = oxhnir;
            oxhnir += (uint)(oxhnim[(int)bucket] * lmbyhb.ykscjw(79));
            if (oxhnir <= oxhnis)
                return block;
            // Undo the bump when it passes oxhnis, so ncbnti sees both pointers unchanged.
            oxhnir -= (uint)(oxhnim[(int)bucket] * lmbyhb.ykscjw(79));
            return ncbnti(bucket);
        }
        public lmbvau awoy()
        {
            // While any space lies between the pointers, lowering oxhnis takes one unit from the
            // top, and the new oxhnis is that block.
            if (oxhnis != oxhnir)
                return oxhnis = oxhnis - (uint)lmbyhb.ykscjw(79);
            if (oxhniv[lmbyhb.ykscjw(0)].gdhhnh)
                return (lmbvau)oxhniv[lmbyhb.ykscjw(0)].awpd();
            return ncbnti((uint)lmbyhb.ykscjw(0));
        }
        public void awoz(lmbvau block, uint size)
        {
            // Pass the size used at allocation, so the block returns to the same bucket's list.
            uint bucket = oxhnin[(int)size - lmbyhb.ykscjw(1)];
            oxhniv[(int)bucket].mycdvf((lmbvar)block, (uint)oxhnim[(int)bucket]);
        }
    }
}
