namespace Iron.Pdf.Extensions;

using System;
using System.Linq;

/// <summary>
/// Each class in this chain is one step. It reduces the seed, may alter it, runs a decoy length
/// check, and then passes the seed, licence key and product unchanged to the next step. The last
/// step hands off to ngtqrj.jipdfd.
/// </summary>
static class ngtqkv
{
    /// <summary>
    /// The seed reaching the next step depends on every earlier reduction and XOR. Reordering or
    /// removing a step changes the value every later step sees.
    /// </summary>
    internal static void fsyvgt(ulong seed, string licenseKey, ngtqie product)
    {
        // The modulo keeps the seed below the looked-up divisor. Each later step reduces it again
        // by its own divisor.
        seed %= (ulong)ngtqsu.dljbkf(634);
        if (seed < (ulong)ngtqsu.dljbkf(635))
        {
            // The XOR happens only inside the guarded branch, so seeds at or above the bound skip
            // it and go straight on unchanged.
            if (seed % (ulong)ngtqsu.dljbkf(636) < (ulong)ngtqsu.dljbkf(5)) seed ^= (ulong)ngtqsu.dljbkf(637);
            // In .NET 6, string.GetHashCode is randomized per process. This hash, and so the
            // length tested next, can differ from one run to the next.
            int hash = (seed % (ulong)ngtqsu.dljbkf(638)).ToString(ngtqst.dljbkc(99769)).GetHashCode();
            // An early return here ends the chain. No later step and no final verifier runs for
            // this call.
            if (((hash.ToString() + ngtqst.dljbkc(99767)).ToArray()).Count() < ngtqsu.dljbkf(5)) return;
        }
        // This runs with the reduced and possibly XORed seed, not the caller's original value.
        ngtqkw.gvqqxj(seed, licenseKey, product);
    }
}

/// <summary>
/// Same shape as the previous step, using a different set of table indices.
/// </summary>
static class ngtqkw
{
    internal static void gvqqxj(ulong seed, string licenseKey, ngtqie product)
    {
        // The reduction only narrows the seed. The ulong remainder can never exceed the incoming
        // value.
        seed %= (ulong)ngtqsu.dljbkf(639);
        if (seed < (ulong)ngtqsu.dljbkf(640))
        {
            if (seed % (ulong)ngtqsu.dljbkf(641) < (ulong)ngtqsu.dljbkf(90)) seed ^= (ulong)ngtqsu.dljbkf(642);
            int hash = (seed % (ulong)ngtqsu.dljbkf(643)).ToString(ngtqst.dljbkc(99756)).GetHashCode();
            if (((hash.ToString() + ngtqst.dljbkc(99433)).ToArray()).Count() < ngtqsu.dljbkf(5)) return;
        }

        ngtqkx.lxyasx(seed, licenseKey, product);
    }
}
static class ngtqkx
{
    /// <summary>
    /// Unlike its neighbours, this step's inner modulus comes from index 131, which is outside the
    /// run of indices used for the outer divisor and bound.
    /// </summary>
    internal static void lxyasx(ulong seed, string licenseKey, ngtqie product)
    {
        seed %= (ulong)ngtqsu.dljbkf(644);
        if (seed < (ulong)ngtqsu.dljbkf(645))
        {
            if (seed % (ulong)ngtqsu.dljbkf(131) < (ulong)ngtqsu.dljbkf(90)) seed ^= (ulong)ngtqsu.dljbkf(646);
            int hash = (seed % (ulong)ngtqsu.dljbkf(647)).ToString(ngtqst.dljbkc(99489)).GetHashCode();
            if (((hash.ToString() + ngtqst.dljbkc(100181)).ToArray()).Count() < ngtqsu.dljbkf(5)) return;
        }

        ngtqky.farylr(seed, licenseKey, product);
    }
}
static class ngtqky
{
    internal static void farylr(ulong seed, string licenseKey, ngtqie product)
    {
        seed %= (ulong)ngtqsu.dljbkf(648);
        if (seed < (ulong)ngtqsu.dljbkf(649))
        {
            if (seed % (ulong)ngtqsu.dljbkf(650) < (ulong)ngtqsu.dljbkf(36)) seed ^= (ulong)ngtqsu.dljbkf(651);
            int hash = (seed % (ulong)ngtqsu.dljbkf(652)).ToString(ngtqst.dljbkc(100179)).GetHashCode();
            if (((hash.ToString() + ngtqst.dljbkc(100199)).ToArray()).Count() < ngtqsu.dljbkf(5)) return;
        }

        ngtqkz.cafcmd(seed, licenseKey, product);
    }
}
static class ngtqkz
{
    internal static void cafcmd(ulong seed, string licenseKey, ngtqie product)
    {
        seed %= (ulong)ngtqsu.dljbkf(653);
        if (seed < (ulong)ngtqsu.dljbkf(654))
        {
            if (seed % (ulong)ngtqsu.dljbkf(655) < (ulong)ngtqsu.dljbkf(4)) seed ^= (ulong)ngtqsu.dljbkf(656);
            int hash = (seed % (ulong)ngtqsu.dljbkf(657)).ToString(ngtqst.dljbkc(100127)).GetHashCode();
            if (((hash.ToString() + ngtqst.dljbkc(100159)).ToArray()).Count() < ngtqsu.dljbkf(5)) return;
        }

        ngtqla.syotwo(seed, licenseKey, product);
    }
}
static class ngtqla
{
    internal static void syotwo(ulong seed, string licenseKey, ngtqie product)
    {
        seed %= (ulong)ngtqsu.dljbkf(658);
        if (seed < (ulong)ngtqsu.dljbkf(659))
        {
            if (seed % (ulong)ngtqsu.dljbkf(660) < (ulong)ngtqsu.dljbkf(2)) seed ^= (ulong)ngtqsu.dljbkf(661);
            // The hash input here is reduced by the constant at index 205, not a fresh index from
            // this step's own run.
            int hash = (seed % (ulong)ngtqsu.dljbkf(205)).ToString(ngtqst.dljbkc(100148)).GetHashCode();
            if (((hash.ToString() + ngtqst.dljbkc(100144)).ToArray()).Count() < ngtqsu.dljbkf(5)) return;
        }

        ngtqlb.ynrnff(seed, licenseKey, product);
    }
}
static class ngtqlb
{
    internal static void ynrnff(ulong seed, string licenseKey, ngtqie product)
    {
        seed %= (ulong)ngtqsu.dljbkf(662);
        if (seed < (ulong)ngtqsu.dljbkf(663))
        {
            if (seed % (ulong)ngtqsu.dljbkf(664) < (ulong)ngtqsu.dljbkf(19)) seed ^= (ulong)ngtqsu.dljbkf(665);
            int hash = (seed % (ulong)ngtqsu.dljbkf(666)).ToString(ngtqst.dljbkc(100137)).GetHashCode();
            if (((hash.ToString() + ngtqst.dljbkc(100342)).ToArray()).Count() < ngtqsu.dljbkf(5)) return;
        }

        ngtqlc.wjgqac(seed, licenseKey, product);
    }
}
static class ngtqlc
{
    internal static void wjgqac(ulong seed, string licenseKey, ngtqie product)
    {
        seed %= (ulong)ngtqsu.dljbkf(667);
        if (seed < (ulong)ngtqsu.dljbkf(668))
        {
            if (seed % (ulong)ngtqsu.dljbkf(669) < (ulong)ngtqsu.dljbkf(8)) seed ^= (ulong)ngtqsu.dljbkf(670);
            int hash = (seed % (ulong)ngtqsu.dljbkf(671)).ToString(ngtqst.dljbkc(100322)).GetHashCode();
            if (((hash.ToString() + ngtqst.dljbkc(100252)).ToArray()).Count() < ngtqsu.dljbkf(5)) return;
        }

        ngtqld.baccxz(seed, licenseKey, product);
    }
}
static class ngtqld
{
    internal static void baccxz(ulong seed, string licenseKey, ngtqie product)
    {
        seed %= (ulong)ngtqsu.dljbkf(672);
        if (seed < (ulong)ngtqsu.dljbkf(673))
        {
            if (seed % (ulong)ngtqsu.dljbkf(674) < (ulong)ngtqsu.dljbkf(90)) seed ^= (ulong)ngtqsu.dljbkf(675);
            int hash = (seed % (ulong)ngtqsu.dljbkf(676)).ToString(ngtqst.dljbkc(100244)).GetHashCode();
            if (((hash.ToString() + ngtqst.dljbkc(100233)).ToArray()).Count() < ngtqsu.dljbkf(5)) return;
        }

        ngtqle.llngvp(seed, licenseKey, product);
    }
}
static class ngtqle
{
    internal static void llngvp(ulong seed, string licenseKey, ngtqie product)
    {
        seed %= (ulong)ngtqsu.dljbkf(677);
        if (seed < (ulong)ngtqsu.dljbkf(678))
        {
            // The inner modulus index 452 is shared with nothing else in this step, so changing
            // that table entry affects only this comparison.
            if (seed % (ulong)ngtqsu.dljbkf(452) < (ulong)ngtqsu.dljbkf(90)) seed ^= (ulong)ngtqsu.dljbkf(679);
            int hash = (seed % (ulong)ngtqsu.dljbkf(680)).ToString(ngtqst.dljbkc(100287)).GetHashCode();
            if (((hash.ToString() + ngtqst.dljbkc(100283)).ToArray()).Count() < ngtqsu.dljbkf(5)) return;
        }

        ngtqlf.xkahcx(seed, licenseKey, product);
    }
}
static class ngtqlf
{
    internal static void xkahcx(ulong seed, string licenseKey, ngtqie product)
    {
        seed %= (ulong)ngtqsu.dljbkf(681);
        if (seed < (ulong)ngtqsu.dljbkf(682))
        {
            if (seed % (ulong)ngtqsu.dljbkf(245) < (ulong)ngtqsu.dljbkf(111)) seed ^= (ulong)ngtqsu.dljbkf(683);
            int hash = (seed % (ulong)ngtqsu.dljbkf(684)).ToString(ngtqst.dljbkc(100266)).GetHashCode();
            if (((hash.ToString() + ngtqst.dljbkc(99932)).ToArray()).Count() < ngtqsu.dljbkf(5)) return;
        }

        ngtqlg.ludopx(seed, licenseKey, product);
    }
}
static class ngtqlg
{
    internal static void ludopx(ulong seed, string licenseKey, ngtqie product)
    {
        seed %= (ulong)ngtqsu.dljbkf(685);
        if (seed < (ulong)ngtqsu.dljbkf(686))
        {
            if (seed % (ulong)ngtqsu.dljbkf(149) < (ulong)ngtqsu.dljbkf(36)) seed ^= (ulong)ngtqsu.dljbkf(687);
            int hash = (seed % (ulong)ngtqsu.dljbkf(688)).ToString(ngtqst.dljbkc(99925)).GetHashCode();
            if (((hash.ToString() + ngtqst.dljbkc(99921)).ToArray()).Count() < ngtqsu.dljbkf(5)) return;
        }

        ngtqlh.peqhoh(seed, licenseKey, product);
    }
}
static class ngtqlh
{
    internal static void peqhoh(ulong seed, string licenseKey, ngtqie product)
    {
        seed %= (ulong)ngtqsu.dljbkf(689);
        if (seed < (ulong)ngtqsu.dljbkf(690))
        {
            if (seed % (ulong)ngtqsu.dljbkf(691) < (ulong)ngtqsu.dljbkf(8)) seed ^= (ulong)ngtqsu.dljbkf(692);
            int hash = (seed % (ulong)ngtqsu.dljbkf(693)).ToString(ngtqst.dljbkc(99905)).GetHashCode();
            if (((hash.ToString() + ngtqst.dljbkc(99963)).ToArray()).Count() < ngtqsu.dljbkf(5)) return;
        }

        ngtqli.frqipl(seed, licenseKey, product);
    }
}
static class ngtqli
{
    internal static void frqipl(ulong seed, string licenseKey, ngtqie product)
    {
        seed %= (ulong)ngtqsu.dljbkf(694);
        if (seed < (ulong)ngtqsu.dljbkf(695))
        {
            if (seed % (ulong)ngtqsu.dljbkf(696) < (ulong)ngtqsu.dljbkf(4)) seed ^= (ulong)ngtqsu.dljbkf(697);
            int hash = (seed % (ulong)ngtqsu.dljbkf(698)).ToString(ngtqst.dljbkc(99955)).GetHashCode();
            if (((hash.ToString() + ngtqst.dljbkc(99951)).ToArray()).Count() < ngtqsu.dljbkf(5)) return;
        }

        ngtqlj.upxiif(seed, licenseKey, product);
    }
}
static class ngtqlj
{
    internal static void upxiif(ulong seed, string licenseKey, ngtqie product)
    {
        seed %= (ulong)ngtqsu.dljbkf(699);
        if (seed < (ulong)ngtqsu.dljbkf(700))
        {
            if (seed % (ulong)ngtqsu.dljbkf(43) < (ulong)ngtqsu.dljbkf(8)) seed ^= (ulong)ngtqsu.dljbkf(701);
            // Index 382 serves here as a modulus. In ngtqln.awuoqe the same entry is the XOR mask,
            // so editing it changes both steps.
            int hash = (seed % (ulong)ngtqsu.dljbkf(382)).ToString(ngtqst.dljbkc(99870)).GetHashCode();
            if (((hash.ToString() + ngtqst.dljbkc(99857)).ToArray()).Count() < ngtqsu.dljbkf(5)) return;
        }

        ngtqlk.hdxbjc(seed, licenseKey, product);
    }
}
static class ngtqlk
{
    internal static void hdxbjc(ulong seed, string licenseKey, ngtqie product)
    {
        seed %= (ulong)ngtqsu.dljbkf(702);
        if (seed < (ulong)ngtqsu.dljbkf(703))
        {
            if (seed % (ulong)ngtqsu.dljbkf(704) < (ulong)ngtqsu.dljbkf(5)) seed ^= (ulong)ngtqsu.dljbkf(705);
            int hash = (seed % (ulong)ngtqsu.dljbkf(706)).ToString(ngtqst.dljbkc(99849)).GetHashCode();
            if (((hash.ToString() + ngtqst.dljbkc(99845)).ToArray()).Count() < ngtqsu.dljbkf(5)) return;
        }

        ngtqll.mppsdj(seed, licenseKey, product);
    }
}
static class ngtqll
{
    internal static void mppsdj(ulong seed, string licenseKey, ngtqie product)
    {
        seed %= (ulong)ngtqsu.dljbkf(707);
        if (seed < (ulong)ngtqsu.dljbkf(708))
        {
            // The XOR mask comes from index 269 rather than from this step's own run of indices.
            if (seed % (ulong)ngtqsu.dljbkf(709) < (ulong)ngtqsu.dljbkf(19)) seed ^= (ulong)ngtqsu.dljbkf(269);
            int hash = (seed % (ulong)ngtqsu.dljbkf(710)).ToString(ngtqst.dljbkc(99892)).GetHashCode();
            if (((hash.ToString() + ngtqst.dljbkc(99887)).ToArray()).Count() < ngtqsu.dljbkf(5)) return;
        }

        ngtqlm.jfttjg(seed, licenseKey, product);
    }
}
static class ngtqlm
{
    internal static void jfttjg(ulong seed, string licenseKey, ngtqie product)
    {
        seed %= (ulong)ngtqsu.dljbkf(711);
        if (seed < (ulong)ngtqsu.dljbkf(712))
        {
            if (seed % (ulong)ngtqsu.dljbkf(196) < (ulong)ngtqsu.dljbkf(4)) seed ^= (ulong)ngtqsu.dljbkf(713);
            int hash = (seed % (ulong)ngtqsu.dljbkf(168)).ToString(ngtqst.dljbkc(99876)).GetHashCode();
            if (((hash.ToString() + ngtqst.dljbkc(99872)).ToArray()).Count() < ngtqsu.dljbkf(5)) return;
        }

        ngtqln.awuoqe(seed, licenseKey, product);
    }
}
static class ngtqln
{
    internal static void awuoqe(ulong seed, string licenseKey, ngtqie product)
    {
        seed %= (ulong)ngtqsu.dljbkf(714);
        if (seed < (ulong)ngtqsu.dljbkf(715))
        {
            // The mask at index 382 is also the hash modulus in ngtqlj.upxiif.
            if (seed % (ulong)ngtqsu.dljbkf(716) < (ulong)ngtqsu.dljbkf(18)) seed ^= (ulong)ngtqsu.dljbkf(382);
            int hash = (seed % (ulong)ngtqsu.dljbkf(179)).ToString(ngtqst.dljbkc(100050)).GetHashCode();
            if (((hash.ToString() + ngtqst.dljbkc(100046)).ToArray()).Count() < ngtqsu.dljbkf(5)) return;
        }

        ngtqlo.vsfqah(seed, licenseKey, product);
    }
}
static class ngtqlo
{
    internal static void vsfqah(ulong seed, string licenseKey, ngtqie product)
    {
        seed %= (ulong)ngtqsu.dljbkf(717);
        if (seed < (ulong)ngtqsu.dljbkf(718))
        {
            if (seed % (ulong)ngtqsu.dljbkf(323) < (ulong)ngtqsu.dljbkf(4)) seed ^= (ulong)ngtqsu.dljbkf(719);
            int hash = (seed % (ulong)ngtqsu.dljbkf(145)).ToString(ngtqst.dljbkc(100250)).GetHashCode();
            if (((hash.ToString() + ngtqst.dljbkc(100246)).ToArray()).Count() < ngtqsu.dljbkf(5)) return;
        }

        ngtqlp.kiyfon(seed, licenseKey, product);
    }
}
static class ngtqlp
{
    internal static void kiyfon(ulong seed, string licenseKey, ngtqie product)
    {
        seed %= (ulong)ngtqsu.dljbkf(720);
        if (seed < (ulong)ngtqsu.dljbkf(721))
        {
            if (seed % (ulong)ngtqsu.dljbkf(722) < (ulong)ngtqsu.dljbkf(8)) seed ^= (ulong)ngtqsu.dljbkf(723);
            int hash = (seed % (ulong)ngtqsu.dljbkf(724)).ToString(ngtqst.dljbkc(100239)).GetHashCode();
            if (((hash.ToString() + ngtqst.dljbkc(100225)).ToArray()).Count() < ngtqsu.dljbkf(5)) return;
        }

        ngtqlq.jtfwhi(seed, licenseKey, product);
    }
}
static class ngtqlq
{
    internal static void jtfwhi(ulong seed, string licenseKey, ngtqie product)
    {
        seed %= (ulong)ngtqsu.dljbkf(725);
        if (seed < (ulong)ngtqsu.dljbkf(726))
        {
            if (seed % (ulong)ngtqsu.dljbkf(727) < (ulong)ngtqsu.dljbkf(8)) seed ^= (ulong)ngtqsu.dljbkf(728);
            int hash = (seed % (ulong)ngtqsu.dljbkf(729)).ToString(ngtqst.dljbkc(100281)).GetHashCode();
            if (((hash.ToString() + ngtqst.dljbkc(100275)).ToArray()).Count() < ngtqsu.dljbkf(5)) return;
        }

        ngtqlr.retbux(seed, licenseKey, product);
    }
}
static class ngtqlr
{
    internal static void retbux(ulong seed, string licenseKey, ngtqie product)
    {
        seed %= (ulong)ngtqsu.dljbkf(730);
        if (seed < (ulong)ngtqsu.dljbkf(731))
        {
            if (seed % (ulong)ngtqsu.dljbkf(732) < (ulong)ngtqsu.dljbkf(42)) seed ^= (ulong)ngtqsu.dljbkf(733);
            int hash = (seed % (ulong)ngtqsu.dljbkf(734)).ToString(ngtqst.dljbkc(100264)).GetHashCode();
            if (((hash.ToString() + ngtqst.dljbkc(100260)).ToArray()).Count() < ngtqsu.dljbkf(5)) return;
        }

        ngtqls.gnanqy(seed, licenseKey, product);
    }
}
static class ngtqls
{
    internal static void gnanqy(ulong seed, string licenseKey, ngtqie product)
    {
        seed %= (ulong)ngtqsu.dljbkf(735);
        if (seed < (ulong)ngtqsu.dljbkf(736))
        {
            // The inner modulus reuses index 645, which is also the branch bound in ngtqkx.lxyasx.
            if (seed % (ulong)ngtqsu.dljbkf(645) < (ulong)ngtqsu.dljbkf(42)) seed ^= (ulong)ngtqsu.dljbkf(737);
            int hash = (seed % (ulong)ngtqsu.dljbkf(738)).ToString(ngtqst.dljbkc(99927)).GetHashCode();
            if (((hash.ToString() + ngtqst.dljbkc(99919)).ToArray()).Count() < ngtqsu.dljbkf(5)) return;
        }

        ngtqlt.rvxpjs(seed, licenseKey, product);
    }
}
static class ngtqlt
{
    internal static void rvxpjs(ulong seed, string licenseKey, ngtqie product)
    {
        seed %= (ulong)ngtqsu.dljbkf(739);
        if (seed < (ulong)ngtqsu.dljbkf(740))
        {
            if (seed % (ulong)ngtqsu.dljbkf(741) < (ulong)ngtqsu.dljbkf(19)) seed ^= (ulong)ngtqsu.dljbkf(742);
            int hash = (seed % (ulong)ngtqsu.dljbkf(743)).ToString(ngtqst.dljbkc(99911)).GetHashCode();
            if (((hash.ToString() + ngtqst.dljbkc(99907)).ToArray()).Count() < ngtqsu.dljbkf(5)) return;
        }

        ngtqlu.dlmiqm(seed, licenseKey, product);
    }
}
static class ngtqlu
{
    internal static void dlmiqm(ulong seed, string licenseKey, ngtqie product)
    {
        seed %= (ulong)ngtqsu.dljbkf(744);
        if (seed < (ulong)ngtqsu.dljbkf(745))
        {
            if (seed % (ulong)ngtqsu.dljbkf(746) < (ulong)ngtqsu.dljbkf(90)) seed ^= (ulong)ngtqsu.dljbkf(747);
            int hash = (seed % (ulong)ngtqsu.dljbkf(748)).ToString(ngtqst.dljbkc(99949)).GetHashCode();
            if (((hash.ToString() + ngtqst.dljbkc(99940)).ToArray()).Count() < ngtqsu.dljbkf(5)) return;
        }

        ngtqlv.cliasd(seed, licenseKey, product);
    }
}
static class ngtqlv
{
    internal static void cliasd(ulong seed, string licenseKey, ngtqie product)
    {
        seed %= (ulong)ngtqsu.dljbkf(749);
        if (seed < (ulong)ngtqsu.dljbkf(750))
        {
            if (seed % (ulong)ngtqsu.dljbkf(751) < (ulong)ngtqsu.dljbkf(2)) seed ^= (ulong)ngtqsu.dljbkf(752);
            int hash = (seed % (ulong)ngtqsu.dljbkf(753)).ToString(ngtqst.dljbkc(99868)).GetHashCode();
            if (((hash.ToString() + ngtqst.dljbkc(99864)).ToArray()).Count() < ngtqsu.dljbkf(5)) return;
        }

        ngtqlw.vtmiys(seed, licenseKey, product);
    }
}
static class ngtqlw
{
    internal static void vtmiys(ulong seed, string licenseKey, ngtqie product)
    {
        seed %= (ulong)ngtqsu.dljbkf(754);
        if (seed < (ulong)ngtqsu.dljbkf(755))
        {
            if (seed % (ulong)ngtqsu.dljbkf(352) < (ulong)ngtqsu.dljbkf(18)) seed ^= (ulong)ngtqsu.dljbkf(756);
            int hash = (seed % (ulong)ngtqsu.dljbkf(757)).ToString(ngtqst.dljbkc(99851)).GetHashCode();
            if (((hash.ToString() + ngtqst.dljbkc(99901)).ToArray()).Count() < ngtqsu.dljbkf(5)) return;
        }

        ngtqlx.ywacie(seed, licenseKey, product);
    }
}
static class ngtqlx
{
    internal static void ywacie(ulong seed, string licenseKey, ngtqie product)
    {
        seed %= (ulong)ngtqsu.dljbkf(758);
        if (seed < (ulong)ngtqsu.dljbkf(759))
        {
            if (seed % (ulong)ngtqsu.dljbkf(760) < (ulong)ngtqsu.dljbkf(90)) seed ^= (ulong)ngtqsu.dljbkf(761);
            int hash = (seed % (ulong)ngtqsu.dljbkf(174)).ToString(ngtqst.dljbkc(99898)).GetHashCode();
            if (((hash.ToString() + ngtqst.dljbkc(99894)).ToArray()).Count() < ngtqsu.dljbkf(5)) return;
        }

        ngtqly.jkbfun(seed, licenseKey, product);
    }
}

/// <summary>
/// The final step of the chain. It is the only place in this file that calls the real verifier,
/// ngtqrj.jipdfd.
/// </summary>
static class ngtqly
{
    /// <summary>
    /// Static, so its value is shared by every call in the process and is not reset between calls.
    /// </summary>
    static internal bool vcefbm;
    internal static void jkbfun(ulong seed, string licenseKey, ngtqie product)
    {
        // Adding the current millisecond (0 to 999) makes the probe differ between calls with
        // identical arguments. The ulong addition wraps rather than throwing, because the default
        // context is unchecked.
        seed += (ulong) DateTime.Now.Millisecond;
        // The probe embeds the full licence key. A null key concatenates as empty, so no exception
        // is raised here.
        string probe = seed.ToString() + ngtqst.dljbkc(99878) + licenseKey + ngtqst.dljbkc(100057);
        if (!vcefbm) vcefbm = probe == seed.ToString(ngtqst.dljbkc(100048));
        if (vcefbm) return;
        // Only the licence key and product go to the verifier. The seed is not passed on.
        ngtqrj.jipdfd(licenseKey, product);
    }
}

/// <summary>
/// Public entry point for validation. Every failure from the chain surfaces to callers as a
/// LicensingException.
/// </summary>
static class ngtqlz
{
    public static bool vvtvgi(string licenseKey, ngtqie product)
    {
        try
        {
            // The starting seed always comes from the same table entry, so every call begins the
            // chain from the same value.
            ulong seed = (ulong)ngtqsu.dljbkf(762);
            return ngtqma.tpkrxy(seed, licenseKey, product);
        }
        catch (Exception ex)
        {
            // Any exception, including one thrown inside the verifier, is wrapped with the product
            // kind. A null message becomes an empty string, and whitespace at either end is
            // trimmed. The original exception is not attached as the inner exception.
            throw new IronSoftware.Exceptions.LicensingException(product, (ex.Message ?? "").Trim());
        }
    }
}

/// <summary>
/// First step of the validating chain. Unlike the void steps above, it returns the verifier's
/// result as a bool.
/// </summary>
static class ngtqma
{
    internal static bool tpkrxy(ulong seed, string licenseKey, ngtqie product)
    {
        seed %= (ulong)ngtqsu.dljbkf(763);
        // The comparison goes through decimal, so the full ulong range is compared without sign or
        // overflow issues.
        if ((decimal)seed < new decimal(ngtqsu.dljbkf(96)))
        {
            if (seed % (ulong)ngtqsu.dljbkf(24) < (ulong)ngtqsu.dljbkf(255)) seed ^= (ulong)ngtqsu.dljbkf(764);
            string digits = (seed % (ulong)ngtqsu.dljbkf(765)).ToString(ngtqst.dljbkc(100044));
            // Returns dljbkf(1) != 0, meaning true for any non-zero table value, without calling
            // ngtqmb.maiukb.
            if (((digits + ngtqst.dljbkc(100039)).ToArray()).Count() < ngtqsu.dljbkf(5)) return ngtqsu.dljbkf(1) != 0;
        }
        // The result of the rest of the chain becomes the return value of vvtvgi, unless that call
        // throws.
        return ngtqmb.maiukb(seed, licenseKey, product);
    }
}
