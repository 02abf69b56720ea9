/*
 * A keyed block transform. ypwbgx checks the key parameter, records the direction and expands the
 * key into two round-word tables. ypwbgz requires that setup, checks both buffers against the
 * length ypwbgy returns, and sends the block to ypwbgv or ypwbgw by direction.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed partial class ywngag : ywnfhw
    {
        public ywngag()
        {
            knssyh = new uint[ywnjqh.llstbb(2)];
            knssyi = new uint[ywnjqh.llstbb(38)];
            knssyj = new uint[ywnjqh.llstbb(38)];
            // Starts with no key, so ypwbgz throws until ypwbgx has run.
            knssyk = ywnjqh.llstbb(0) != 0;
        }

        private const int knssye = 32;
        private const int knssyf = 8;
        private const int knssyg = -1640531527;

        private uint[] knssyh;
        private uint[] knssyi;
        private uint[] knssyj;

        private bool knssyk;
        private bool knssyl;

        public string ytpyyq
        {
            get
            {
                return ywnjqk.llstbl("", 62003);
            }
        }

        public bool yoyaol
        {
            get
            {
                return ywnjqh.llstbb(0) != 0;
            }
        }

        public int ypwbgy()
        {
            return ywnjqh.llstbb(8);
        }

        public void ypwbgx(bool bbon, ywnfic bboo)
        {
            if (!(bboo is ywnftd))
            {
                // Only ywnftd key parameters are accepted; any other type throws ArgumentException
                // carrying ywneur.ovgvvm's text for it.
                throw new System.ArgumentException(ywnjqk.llstbl("", 57501) + ywneur.ovgvvm(bboo));
            }
            knssyl = bbon;
            // A second call replaces the direction and refills both round tables in place from the
            // new key.
            knssyk = ywnjqh.llstbb(1) != 0;
            ywnftd keyParameter = (ywnftd)bboo;
            ypwbgu(keyParameter.uethjq());
        }

        public int ypwbgz(byte[] bbtz, int bbua, byte[] bbub, int bbuc)
        {
            if (!knssyk)
            {
                throw new System.InvalidOperationException(ytpyyq + ywnjqk.llstbl("", 62781));
            }
            ywnfhr.xbuaor(bbtz, bbua, ywnjqh.llstbb(8), ywnjqk.llstbl("", 63341));
            ywnfhr.xbuaos(bbub, bbuc, ywnjqh.llstbb(8), ywnjqk.llstbl("", 62471));
            if (knssyl)
            {
                return ypwbgv(bbtz, bbua, bbub, bbuc);
            }
            return ypwbgw(bbtz, bbua, bbub, bbuc);
        }

        public void ypwbha()
        {
        }

        private void ypwbgu(byte[] tma)
        {
            int index;
            int offset;
            for (index = offset = ywnjqh.llstbb(0); index < ywnjqh.llstbb(2); index += ywnjqh.llstbb(1), offset += ywnjqh.llstbb(2))
            {
                knssyh[index] = ywnfji.bwxwcn(tma, offset);
            }
            int sum;
            for (index = sum = ywnjqh.llstbb(0); index < ywnjqh.llstbb(38); index += ywnjqh.llstbb(1))
            {
                // knssyi adds the sum before it grows and knssyj the sum after, each plus a key
                // word picked by low or shifted bits of that sum; (uint) keeps the int's bit
                // pattern.
                knssyi[index] = (uint)sum + knssyh[sum & ywnjqh.llstbb(7)];
                sum += ywnjqh.llstbb(3018);
                knssyj[index] = (uint)sum + knssyh[sum >> ywnjqh.llstbb(4) & ywnjqh.llstbb(7)];
            }
        }
    }
}
