/*
 * Defines a curve type over the BigInteger fquuxx. The constructor passes fquuxx to the base and
 * fills the inherited parameters. The factory overrides create newxpu field elements and newxpv
 * points bound to this instance. The nested LookupTable rebuilds one stored point per call through
 * xptcqm, so every point it returns also belongs to this curve.
 */
using Org.BouncyCastle.Math;

namespace IronPdf.Extensions
{
    internal class newxps : newxmr
    {
        private const int DefaultCoords = 2;
        private const int FieldInts = 7;
        /// <summary>
        /// Static, so every instance shares one value and the constructor can pass it to base
        /// before any instance field is set.
        /// </summary>
        public static readonly BigInteger fquuxx = new BigInteger(nexayw.uugero(2), newxhv.bbeece(nexayx.ecopfq("", 57921)));
        protected readonly newxpv fquuxq;
        /// <summary>
        /// Holds a flat uint array of stored points, each entry laid out as its x words followed by
        /// its y words.
        /// </summary>
        private class LookupTable : newxna
        {
            private readonly newxps curve;
            private readonly uint[] table;
            private readonly int size;
            internal LookupTable(newxps curve, uint[] table, int size)
            {
                this.curve = curve;
                this.table = table;
                this.size = size;
            }

            public virtual int ymywsh
            {
                get
                {
                    return size;
                }
            }

            public virtual newxnb ygriwg(int index)
            {
                uint[] x = newxma.lkqtnq();
                uint[] y = newxma.lkqtnq();
                int pos = nexayw.uugero(0);
                // Every entry is read on each call whatever index is, and words are XORed in under
                // a mask built from i XOR index, so the memory access pattern does not depend on
                // which entry is wanted.
                for (int i = nexayw.uugero(0); i < size; i += nexayw.uugero(2))
                {
                    uint mask = (uint)((i ^ index) - nexayw.uugero(2) >> nexayw.uugero(94));
                    for (int j = nexayw.uugero(0); j < nexayw.uugero(33); j += nexayw.uugero(2))
                    {
                        x[j] ^= table[pos + j] & mask;
                        y[j] ^= table[pos + nexayw.uugero(33) + j] & mask;
                    }
                    // Moves pos one entry stride forward, past that entry's x and y words.
                    pos += nexayw.uugero(82);
                }
                return curve.xptcqm(new newxpu(x), new newxpu(y), nexayw.uugero(0) != 0);
            }
        }

        public newxps()
            : base(fquuxx)
        {
            fquuxq = new newxpv(this, null, null);
            // Two parameters are wrapped as field elements through xptcqk, while fquuxi stays a
            // raw BigInteger.
            fquuxg = xptcqk(new BigInteger(nexayw.uugero(2), newxhv.bbeece(nexayx.ecopfq("", 57636))));
            fquuxh = xptcqk(new BigInteger(nexayw.uugero(2), newxhv.bbeece(nexayx.ecopfq("", 63611))));
            fquuxi = new BigInteger(nexayw.uugero(2), newxhv.bbeece(nexayx.ecopfq("", 61716)));
            fquuxj = BigInteger.One;
            fquuxk = nexayw.uugero(5);
        }

        protected override newxmq xptcql()
        {
            return new newxps();
        }

        public override bool xptcqo(int coord)
        {
            // This is the same value the constructor stores in fquuxk, so the coordinate system
            // the curve uses is the one reported as supported.
            if (coord == nexayw.uugero(5))
            {
                return nexayw.uugero(2) != 0;
            }
            return nexayw.uugero(0) != 0;
        }

        public virtual BigInteger ykbmfo
        {
            get
            {
                return fquuxx;
            }
        }

        public override newxnb yxcpri
        {
            get
            {
                return fquuxq;
            }
        }

        public override int yxcprh
        {
            get
            {
                // Derived from fquuxx, so it changes only if that constant does.
                return fquuxx.BitLength;
            }
        }

        public override newxmv xptcqk(BigInteger x)
        {
            return new newxpu(x);
        }

        protected internal override newxnb xptcqm(newxmv x, newxmv y, bool withCompression)
        {
            return new newxpv(this, x, y, withCompression);
        }

        protected internal override newxnb xptcqm(newxmv x, newxmv y, newxmv[] zs, bool withCompression)
        {
            return new newxpv(this, x, y, zs, withCompression);
        }
    }
}
