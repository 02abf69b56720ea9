using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions;

/// <summary>
/// First link of a chain of static classes. Each link reduces the seed, may return early, and
/// otherwise forwards the seed, key and product to the next link. Nothing is returned, so the
/// outcome depends only on what the last link calls.
/// </summary>
internal static class ideovx
{
    internal static void qfkdjq(ulong seed, string licenseKey, ideosj product)
    {
        // The seed is reduced modulo a fixed divisor first, so the comparisons below work on a
        // bounded value whatever seed arrives.
        seed %= (ulong)idepdg.swuoys(760);
        if (seed < (ulong)idepdg.swuoys(761))
        {
            // The XOR runs only on this path, and the changed seed is what the next link receives.
            // Reordering the modulo, compare and XOR steps changes every later stage.
            if (seed % (ulong)idepdg.swuoys(762) < (ulong)idepdg.swuoys(8))
                seed ^= (ulong)idepdg.swuoys(763);
            // string.GetHashCode is randomized per process on modern .NET, so this hash, and the
            // length test below, need not give the same result across runs. An int's text is 1 to
            // 11 characters, for example "-2147483648" is 11.
            int hash = (seed % (ulong)idepdg.swuoys(764)).ToString(idepdf.swuoyp(105278)).GetHashCode();
            // Copying the concatenation into a new string keeps its length, so this only compares
            // the length of the hash text plus the suffix with a threshold.
            if (new string((hash.ToString() + idepdf.swuoyp(105274)).ToArray()).Length < idepdg.swuoys(4))
                return;
        }
        // Reached when the seed was not below the threshold or the length test did not return; the
        // possibly XOR-ed seed is forwarded.
        ideovy.djiurt(seed, licenseKey, product);
    }
}

/// <summary>
/// Same shape as ideovx with its own constants; it forwards to ideovz.
/// </summary>
internal static class ideovy
{
    internal static void djiurt(ulong seed, string licenseKey, ideosj product)
    {
        seed %= (ulong)idepdg.swuoys(765);
        if (seed < (ulong)idepdg.swuoys(766))
        {
            if (seed % (ulong)idepdg.swuoys(767) < (ulong)idepdg.swuoys(66))
                seed ^= (ulong)idepdg.swuoys(768);
            int hash = (seed % (ulong)idepdg.swuoys(769)).ToString(idepdf.swuoyp(105256)).GetHashCode();
            if (new string((hash.ToString() + idepdf.swuoyp(105300)).ToArray()).Length < idepdg.swuoys(4))
                return;
        }
        ideovz.hesllt(seed, licenseKey, product);
    }
}

/// <summary>
/// Same shape as the previous link with its own constants; it forwards to ideowa.
/// </summary>
internal static class ideovz
{
    internal static void hesllt(ulong seed, string licenseKey, ideosj product)
    {
        seed %= (ulong)idepdg.swuoys(770);
        if (seed < (ulong)idepdg.swuoys(771))
        {
            if (seed % (ulong)idepdg.swuoys(772) < (ulong)idepdg.swuoys(8))
                seed ^= (ulong)idepdg.swuoys(773);
            int hash = (seed % (ulong)idepdg.swuoys(325)).ToString(idepdf.swuoyp(105306)).GetHashCode();
            if (new string((hash.ToString() + idepdf.swuoyp(105286)).ToArray()).Length < idepdg.swuoys(4))
                return;
        }
        ideowa.mjgnko(seed, licenseKey, product);
    }
}

/// <summary>
/// Same shape as the previous link; note that the XOR condition here compares against a different
/// constant index.
/// </summary>
internal static class ideowa
{
    internal static void mjgnko(ulong seed, string licenseKey, ideosj product)
    {
        seed %= (ulong)idepdg.swuoys(774);
        if (seed < (ulong)idepdg.swuoys(775))
        {
            if (seed % (ulong)idepdg.swuoys(776) < (ulong)idepdg.swuoys(4))
                seed ^= (ulong)idepdg.swuoys(777);
            int hash = (seed % (ulong)idepdg.swuoys(705)).ToString(idepdf.swuoyp(105332)).GetHashCode();
            if (new string((hash.ToString() + idepdf.swuoyp(105328)).ToArray()).Length < idepdg.swuoys(4))
                return;
        }
        ideowb.ilqniz(seed, licenseKey, product);
    }
}

/// <summary>
/// Same shape as the previous link; it forwards to the last link, ideowc.
/// </summary>
internal static class ideowb
{
    internal static void ilqniz(ulong seed, string licenseKey, ideosj product)
    {
        seed %= (ulong)idepdg.swuoys(778);
        if (seed < (ulong)idepdg.swuoys(779))
        {
            if (seed % (ulong)idepdg.swuoys(780) < (ulong)idepdg.swuoys(91))
                seed ^= (ulong)idepdg.swuoys(781);
            int hash = (seed % (ulong)idepdg.swuoys(267)).ToString(idepdf.swuoyp(105318)).GetHashCode();
            if (new string((hash.ToString() + idepdf.swuoyp(105314)).ToArray()).Length < idepdg.swuoys(4))
                return;
        }
        ideowc.kstewk(seed, licenseKey, product);
    }
}

/// <summary>
/// Last link of the void chain and the only place in it that passes the key to idepbn.
/// </summary>
internal static class ideowc
{
    /// <summary>
    /// Static and never reset here: once it becomes true, every later call in the process returns
    /// before reaching idepbn.sndffj.
    /// </summary>
    internal static bool skipCheck;
    internal static void kstewk(ulong seed, string licenseKey, ideosj product)
    {
        // DateTime.Now.Millisecond adds 0 to 999. ulong addition is unchecked by default, so a
        // seed near ulong.MaxValue wraps around instead of throwing.
        seed += (ulong)System.DateTime.Now.Millisecond;
        // The built text joins the seed, two fixed pieces and the key, and it is compared with the
        // seed's formatted text below.
        string text = seed.ToString() + idepdf.swuoyp(105363) + licenseKey + idepdf.swuoyp(105370);
        if (!skipCheck)
            skipCheck = text == seed.ToString(idepdf.swuoyp(105359));
        if (skipCheck)
            return;
        idepbn.sndffj(licenseKey, product);
    }
}

internal static class ideowd
{
    /// <summary>
    /// Entry point for the boolean chain. Any exception from the chain comes back as a
    /// LicensingException for the product, with a null message treated as empty and whitespace
    /// trimmed.
    /// </summary>
    public static bool wqwygv(string licenseKey, ideosj product)
    {
        try
        {
            // Starts from a fixed seed. Given the same constants, the path through the modulo
            // stages of this chain is the same on every call, and only the millisecond step at the
            // end varies.
            ulong seed = (ulong)idepdg.swuoys(782);
            return ideowe.hldqkf(seed, licenseKey, product);
        }
        catch (Exception e)
        {
            // The ?? guard keeps Trim from being called on null.
            throw new LicensingException(product, (e.Message ?? "").Trim());
        }
    }
}

internal static class ideowe
{
    /// <summary>
    /// Stages in this chain return a bool. An early return yields idepdg.swuoys(1) != 0 instead of
    /// forwarding, so the rest of the chain is skipped.
    /// </summary>
    internal static bool hldqkf(ulong seed, string licenseKey, ideosj product)
    {
        seed %= (ulong)idepdg.swuoys(783);
        // Converting a ulong to decimal is exact, so this compares the same value a plain ulong
        // comparison would.
        if ((decimal)seed < new decimal(idepdg.swuoys(98)))
        {
            if (seed % (ulong)idepdg.swuoys(376) < (ulong)idepdg.swuoys(103))
                seed ^= (ulong)idepdg.swuoys(784);
            // Unlike the first chain, no hash is taken here, so the length test depends only on
            // the reduced seed and the format string.
            string text = (seed % (ulong)idepdg.swuoys(785)).ToString(idepdf.swuoyp(105398));
            if (new string((text + idepdf.swuoyp(105394)).ToArray()).Length < idepdg.swuoys(4))
                return idepdg.swuoys(1) != 0;
        }
        // Forwards the possibly XOR-ed seed; every later link repeats this shape with its own
        // constants.
        return ideowf.siwtvf(seed, licenseKey, product);
    }
}

internal static class ideowf
{
    internal static bool siwtvf(ulong seed, string licenseKey, ideosj product)
    {
        seed %= (ulong)idepdg.swuoys(786);
        if ((decimal)seed < new decimal(idepdg.swuoys(138)))
        {
            if (seed % (ulong)idepdg.swuoys(101) < (ulong)idepdg.swuoys(182))
                seed ^= (ulong)idepdg.swuoys(787);
            string text = (seed % (ulong)idepdg.swuoys(788)).ToString(idepdf.swuoyp(105431));
            if (new string((text + idepdf.swuoyp(105427)).ToArray()).Length < idepdg.swuoys(4))
                return idepdg.swuoys(1) != 0;
        }
        return ideowg.fkgaof(seed, licenseKey, product);
    }
}

internal static class ideowg
{
    internal static bool fkgaof(ulong seed, string licenseKey, ideosj product)
    {
        seed %= (ulong)idepdg.swuoys(789);
        if ((decimal)seed < new decimal(idepdg.swuoys(79)))
        {
            if (seed % (ulong)idepdg.swuoys(97) < (ulong)idepdg.swuoys(27))
                seed ^= (ulong)idepdg.swuoys(790);
            string text = (seed % (ulong)idepdg.swuoys(791)).ToString(idepdf.swuoyp(105418));
            if (new string((text + idepdf.swuoyp(105462)).ToArray()).Length < idepdg.swuoys(4))
                return idepdg.swuoys(1) != 0;
        }
        return ideowh.uccqxc(seed, licenseKey, product);
    }
}

internal static class ideowh
{
    internal static bool uccqxc(ulong seed, string licenseKey, ideosj product)
    {
        seed %= (ulong)idepdg.swuoys(792);
        if ((decimal)seed < new decimal(idepdg.swuoys(152)))
        {
            if (seed % (ulong)idepdg.swuoys(228) < (ulong)idepdg.swuoys(237))
                seed ^= (ulong)idepdg.swuoys(793);
            string text = (seed % (ulong)idepdg.swuoys(794)).ToString(idepdf.swuoyp(105448));
            if (new string((text + idepdf.swuoyp(104980)).ToArray()).Length < idepdg.swuoys(4))
                return idepdg.swuoys(1) != 0;
        }
        return ideowi.afcppd(seed, licenseKey, product);
    }
}

internal static class ideowi
{
    internal static bool afcppd(ulong seed, string licenseKey, ideosj product)
    {
        seed %= (ulong)idepdg.swuoys(795);
        if ((decimal)seed < new decimal(idepdg.swuoys(96)))
        {
            if (seed % (ulong)idepdg.swuoys(140) < (ulong)idepdg.swuoys(265))
                seed ^= (ulong)idepdg.swuoys(796);
            string text = (seed % (ulong)idepdg.swuoys(797)).ToString(idepdf.swuoyp(104974));
            if (new string((text + idepdf.swuoyp(105016)).ToArray()).Length < idepdg.swuoys(4))
                return idepdg.swuoys(1) != 0;
        }
        return ideowj.pqacce(seed, licenseKey, product);
    }
}

internal static class ideowj
{
    internal static bool pqacce(ulong seed, string licenseKey, ideosj product)
    {
        seed %= (ulong)idepdg.swuoys(798);
        if ((decimal)seed < new decimal(idepdg.swuoys(99)))
        {
            if (seed % (ulong)idepdg.swuoys(43) < (ulong)idepdg.swuoys(123))
                seed ^= (ulong)idepdg.swuoys(799);
            string text = (seed % (ulong)idepdg.swuoys(800)).ToString(idepdf.swuoyp(105002));
            if (new string((text + idepdf.swuoyp(105046)).ToArray()).Length < idepdg.swuoys(4))
                return idepdg.swuoys(1) != 0;
        }
        return ideowk.slpapn(seed, licenseKey, product);
    }
}

internal static class ideowk
{
    internal static bool slpapn(ulong seed, string licenseKey, ideosj product)
    {
        seed %= (ulong)idepdg.swuoys(801);
        if ((decimal)seed < new decimal(idepdg.swuoys(79)))
        {
            if (seed % (ulong)idepdg.swuoys(247) < (ulong)idepdg.swuoys(132))
                seed ^= (ulong)idepdg.swuoys(802);
            string text = (seed % (ulong)idepdg.swuoys(803)).ToString(idepdf.swuoyp(105032));
            if (new string((text + idepdf.swuoyp(105061)).ToArray()).Length < idepdg.swuoys(4))
                return idepdg.swuoys(1) != 0;
        }
        return ideowl.lnibcz(seed, licenseKey, product);
    }
}

internal static class ideowl
{
    internal static bool lnibcz(ulong seed, string licenseKey, ideosj product)
    {
        seed %= (ulong)idepdg.swuoys(804);
        if ((decimal)seed < new decimal(idepdg.swuoys(144)))
        {
            if (seed % (ulong)idepdg.swuoys(203) < (ulong)idepdg.swuoys(253))
                seed ^= (ulong)idepdg.swuoys(805);
            string text = (seed % (ulong)idepdg.swuoys(806)).ToString(idepdf.swuoyp(105104));
            if (new string((text + idepdf.swuoyp(105115)).ToArray()).Length < idepdg.swuoys(4))
                return idepdg.swuoys(1) != 0;
        }
        return ideowm.fyasyx(seed, licenseKey, product);
    }
}

internal static class ideowm
{
    internal static bool fyasyx(ulong seed, string licenseKey, ideosj product)
    {
        seed %= (ulong)idepdg.swuoys(807);
        if ((decimal)seed < new decimal(idepdg.swuoys(139)))
        {
            if (seed % (ulong)idepdg.swuoys(164) < (ulong)idepdg.swuoys(72))
                seed ^= (ulong)idepdg.swuoys(808);
            string text = (seed % (ulong)idepdg.swuoys(809)).ToString(idepdf.swuoyp(105125));
            if (new string((text + idepdf.swuoyp(105154)).ToArray()).Length < idepdg.swuoys(4))
                return idepdg.swuoys(1) != 0;
        }
        return ideown.aelnho(seed, licenseKey, product);
    }
}

internal static class ideown
{
    internal static bool aelnho(ulong seed, string licenseKey, ideosj product)
    {
        seed %= (ulong)idepdg.swuoys(810);
        if ((decimal)seed < new decimal(idepdg.swuoys(99)))
        {
            if (seed % (ulong)idepdg.swuoys(222) < (ulong)idepdg.swuoys(67))
                seed ^= (ulong)idepdg.swuoys(811);
            string text = (seed % (ulong)idepdg.swuoys(812)).ToString(idepdf.swuoyp(105193));
            if (new string((text + idepdf.swuoyp(105744)).ToArray()).Length < idepdg.swuoys(4))
                return idepdg.swuoys(1) != 0;
        }
        return ideowo.uvjpkj(seed, licenseKey, product);
    }
}

internal static class ideowo
{
    internal static bool uvjpkj(ulong seed, string licenseKey, ideosj product)
    {
        seed %= (ulong)idepdg.swuoys(813);
        if ((decimal)seed < new decimal(idepdg.swuoys(92)))
        {
            if (seed % (ulong)idepdg.swuoys(314) < (ulong)idepdg.swuoys(118))
                seed ^= (ulong)idepdg.swuoys(814);
            string text = (seed % (ulong)idepdg.swuoys(815)).ToString(idepdf.swuoyp(105788));
            if (new string((text + idepdf.swuoyp(105768)).ToArray()).Length < idepdg.swuoys(4))
                return idepdg.swuoys(1) != 0;
        }
        return ideowp.qqrftz(seed, licenseKey, product);
    }
}

internal static class ideowp
{
    internal static bool qqrftz(ulong seed, string licenseKey, ideosj product)
    {
        seed %= (ulong)idepdg.swuoys(816);
        if ((decimal)seed < new decimal(idepdg.swuoys(53)))
        {
            if (seed % (ulong)idepdg.swuoys(359) < (ulong)idepdg.swuoys(96))
                seed ^= (ulong)idepdg.swuoys(817);
            string text = (seed % (ulong)idepdg.swuoys(818)).ToString(idepdf.swuoyp(105803));
            if (new string((text + idepdf.swuoyp(105853)).ToArray()).Length < idepdg.swuoys(4))
                return idepdg.swuoys(1) != 0;
        }
        return ideowq.cnuddf(seed, licenseKey, product);
    }
}

internal static class ideowq
{
    internal static bool cnuddf(ulong seed, string licenseKey, ideosj product)
    {
        seed %= (ulong)idepdg.swuoys(819);
        if ((decimal)seed < new decimal(idepdg.swuoys(108)))
        {
            if (seed % (ulong)idepdg.swuoys(224) < (ulong)idepdg.swuoys(95))
                seed ^= (ulong)idepdg.swuoys(820);
            string text = (seed % (ulong)idepdg.swuoys(821)).ToString(idepdf.swuoyp(105839));
            if (new string((text + idepdf.swuoyp(105835)).ToArray()).Length < idepdg.swuoys(4))
                return idepdg.swuoys(1) != 0;
        }
        return ideowr.oeqagj(seed, licenseKey, product);
    }
}

internal static class ideowr
{
    internal static bool oeqagj(ulong seed, string licenseKey, ideosj product)
    {
        seed %= (ulong)idepdg.swuoys(822);
        if ((decimal)seed < new decimal(idepdg.swuoys(89)))
        {
            if (seed % (ulong)idepdg.swuoys(197) < (ulong)idepdg.swuoys(250))
                seed ^= (ulong)idepdg.swuoys(823);
            string text = (seed % (ulong)idepdg.swuoys(824)).ToString(idepdf.swuoyp(105860));
            if (new string((text + idepdf.swuoyp(105871)).ToArray()).Length < idepdg.swuoys(4))
                return idepdg.swuoys(1) != 0;
        }
        return ideows.kvxihd(seed, licenseKey, product);
    }
}

internal static class ideows
{
    internal static bool kvxihd(ulong seed, string licenseKey, ideosj product)
    {
        seed %= (ulong)idepdg.swuoys(825);
        if ((decimal)seed < new decimal(idepdg.swuoys(105)))
        {
            if (seed % (ulong)idepdg.swuoys(131) < (ulong)idepdg.swuoys(288))
                seed ^= (ulong)idepdg.swuoys(826);
            string text = (seed % (ulong)idepdg.swuoys(827)).ToString(idepdf.swuoyp(105914));
            if (new string((text + idepdf.swuoyp(105903)).ToArray()).Length < idepdg.swuoys(4))
                return idepdg.swuoys(1) != 0;
        }
        return ideowt.ehtbau(seed, licenseKey, product);
    }
}

internal static class ideowt
{
    internal static bool ehtbau(ulong seed, string licenseKey, ideosj product)
    {
        seed %= (ulong)idepdg.swuoys(828);
        if ((decimal)seed < new decimal(idepdg.swuoys(60)))
        {
            if (seed % (ulong)idepdg.swuoys(194) < (ulong)idepdg.swuoys(71))
                seed ^= (ulong)idepdg.swuoys(829);
            string text = (seed % (ulong)idepdg.swuoys(830)).ToString(idepdf.swuoyp(105921));
            if (new string((text + idepdf.swuoyp(105933)).ToArray()).Length < idepdg.swuoys(4))
                return idepdg.swuoys(1) != 0;
        }
        return ideowu.ikbfpr(seed, licenseKey, product);
    }
}

internal static class ideowu
{
    internal static bool ikbfpr(ulong seed, string licenseKey, ideosj product)
    {
        seed %= (ulong)idepdg.swuoys(831);
        if ((decimal)seed < new decimal(idepdg.swuoys(26)))
        {
            if (seed % (ulong)idepdg.swuoys(51) < (ulong)idepdg.swuoys(154))
                seed ^= (ulong)idepdg.swuoys(832);
            string text = (seed % (ulong)idepdg.swuoys(833)).ToString(idepdf.swuoyp(105959));
            if (new string((text + idepdf.swuoyp(105955)).ToArray()).Length < idepdg.swuoys(4))
                return idepdg.swuoys(1) != 0;
        }
        return ideowv.igdxhl(seed, licenseKey, product);
    }
}

internal static class ideowv
{
    internal static bool igdxhl(ulong seed, string licenseKey, ideosj product)
    {
        seed %= (ulong)idepdg.swuoys(834);
        if ((decimal)seed < new decimal(idepdg.swuoys(50)))
        {
            if (seed % (ulong)idepdg.swuoys(74) < (ulong)idepdg.swuoys(182))
                seed ^= (ulong)idepdg.swuoys(835);
            string text = (seed % (ulong)idepdg.swuoys(836)).ToString(idepdf.swuoyp(105500));
            if (new string((text + idepdf.swuoyp(105479)).ToArray()).Length < idepdg.swuoys(4))
                return idepdg.swuoys(1) != 0;
        }
        return ideoww.wusiae(seed, licenseKey, product);
    }
}

internal static class ideoww
{
    internal static bool wusiae(ulong seed, string licenseKey, ideosj product)
    {
        seed %= (ulong)idepdg.swuoys(837);
        if ((decimal)seed < new decimal(idepdg.swuoys(50)))
        {
            if (seed % (ulong)idepdg.swuoys(383) < (ulong)idepdg.swuoys(175))
                seed ^= (ulong)idepdg.swuoys(838);
            string text = (seed % (ulong)idepdg.swuoys(839)).ToString(idepdf.swuoyp(105522));
            if (new string((text + idepdf.swuoyp(105508)).ToArray()).Length < idepdg.swuoys(4))
                return idepdg.swuoys(1) != 0;
        }
        return ideowx.cjcgig(seed, licenseKey, product);
    }
}

internal static class ideowx
{
    internal static bool cjcgig(ulong seed, string licenseKey, ideosj product)
    {
        seed %= (ulong)idepdg.swuoys(840);
        if ((decimal)seed < new decimal(idepdg.swuoys(35)))
        {
            if (seed % (ulong)idepdg.swuoys(172) < (ulong)idepdg.swuoys(112))
                seed ^= (ulong)idepdg.swuoys(841);
            string text = (seed % (ulong)idepdg.swuoys(842)).ToString(idepdf.swuoyp(105567));
            if (new string((text + idepdf.swuoyp(105563)).ToArray()).Length < idepdg.swuoys(4))
                return idepdg.swuoys(1) != 0;
        }
        return ideowy.kdoxru(seed, licenseKey, product);
    }
}

internal static class ideowy
{
    internal static bool kdoxru(ulong seed, string licenseKey, ideosj product)
    {
        seed %= (ulong)idepdg.swuoys(843);
        if ((decimal)seed < new decimal(idepdg.swuoys(131)))
        {
            if (seed % (ulong)idepdg.swuoys(356) < (ulong)idepdg.swuoys(151))
                seed ^= (ulong)idepdg.swuoys(844);
            string text = (seed % (ulong)idepdg.swuoys(845)).ToString(idepdf.swuoyp(105588));
            if (new string((text + idepdf.swuoyp(105599)).ToArray()).Length < idepdg.swuoys(4))
                return idepdg.swuoys(1) != 0;
        }
        return ideowz.yweyvp(seed, licenseKey, product);
    }
}

internal static class ideowz
{
    internal static bool yweyvp(ulong seed, string licenseKey, ideosj product)
    {
        seed %= (ulong)idepdg.swuoys(846);
        if ((decimal)seed < new decimal(idepdg.swuoys(89)))
        {
            if (seed % (ulong)idepdg.swuoys(61) < (ulong)idepdg.swuoys(194))
                seed ^= (ulong)idepdg.swuoys(847);
            string text = (seed % (ulong)idepdg.swuoys(848)).ToString(idepdf.swuoyp(105578));
            if (new string((text + idepdf.swuoyp(105601)).ToArray()).Length < idepdg.swuoys(4))
                return idepdg.swuoys(1) != 0;
        }
        return ideoxa.beanck(seed, licenseKey, product);
    }
}

internal static class ideoxa
{
    internal static bool beanck(ulong seed, string licenseKey, ideosj product)
    {
        seed %= (ulong)idepdg.swuoys(849);
        if ((decimal)seed < new decimal(idepdg.swuoys(17)))
        {
            if (seed % (ulong)idepdg.swuoys(192) < (ulong)idepdg.swuoys(155))
                seed ^= (ulong)idepdg.swuoys(850);
            string text = (seed % (ulong)idepdg.swuoys(851)).ToString(idepdf.swuoyp(105659));
            if (new string((text + idepdf.swuoyp(105639)).ToArray()).Length < idepdg.swuoys(4))
                return idepdg.swuoys(1) != 0;
        }
        return ideoxb.usmgxq(seed, licenseKey, product);
    }
}

internal static class ideoxb
{
    /// <summary>
    /// Separate from ideowc.skipCheck; it too is static and, once true, stays true for the process.
    /// </summary>
    internal static bool skipCheck;
    internal static bool usmgxq(ulong seed, string licenseKey, ideosj product)
    {
        // Adds 0 to 999 milliseconds; as in ideowc, the ulong sum wraps on overflow instead of
        // throwing.
        seed += (ulong)System.DateTime.Now.Millisecond;
        // ulong.GetHashCode depends only on the value, so this text depends only on the seed, the
        // key and the format string.
        string text = seed + string.Format(idepdf.swuoyp(105680), licenseKey, seed.GetHashCode());
        if (!skipCheck)
            skipCheck = text == seed.ToString(idepdf.swuoyp(105675));
        if (skipCheck)
        {
            string formatted = string.Format(idepdf.swuoyp(105719), seed.GetHashCode());
            formatted.Substring(idepdg.swuoys(1), formatted.Length - idepdg.swuoys(0));
            return idepdg.swuoys(0) != 0;
        }
        // Final link of the boolean chain; its result is what hwrvai's counterpart, wqwygv,
        // returns when nothing throws.
        return idepbn.sndffh(licenseKey, product);
    }
}

internal static class ideoxc
{
    /// <summary>
    /// message is set before the call so it is assigned even if the chain throws early. An out
    /// argument writes straight into this variable, so the catch sees whatever the chain wrote
    /// last.
    /// </summary>
    public static bool hwrvai(string licenseKey, ideosj product, out string message)
    {
        message = "";
        try
        {
            ulong seed = (ulong)idepdg.swuoys(852);
            return ideoxd.xpiwxq(seed, licenseKey, product, out message);
        }
        catch (Exception ex)
        {
            // The partial message, a separator and the exception text are joined and trimmed into
            // one LicensingException message.
            throw new LicensingException(product, (message + idepdf.swuoyp(105701) + ex.Message).Trim());
        }
    }
}

internal static class ideoxd
{
    /// <summary>
    /// Same stage shape as the boolean chain, but it also carries an out message for the caller.
    /// </summary>
    internal static bool xpiwxq(ulong seed, string licenseKey, ideosj product, out string message)
    {
        seed %= (ulong)idepdg.swuoys(853);
        // As in the first chain, a plain ulong comparison is used here instead of decimal.
        if (seed < (ulong)idepdg.swuoys(854))
        {
            if (seed % (ulong)idepdg.swuoys(758) < (ulong)idepdg.swuoys(10))
                seed ^= (ulong)idepdg.swuoys(855);
            // Uses string.GetHashCode again, so this branch can vary between processes like the
            // first chain.
            int hash = (seed % (ulong)idepdg.swuoys(352)).ToString(idepdf.swuoyp(105711)).GetHashCode();
            if (new string((hash.ToString() + idepdf.swuoyp(105707)).ToArray()).Length < idepdg.swuoys(4))
            {
                // message is written only on this early-return path; otherwise the next link must
                // assign it.
                message = string.Format(idepdf.swuoyp(106265), seed);
                message.Substring(idepdg.swuoys(1), message.Length - idepdg.swuoys(0));
                return idepdg.swuoys(1) != 0;
            }
        }
        // Passes the same out variable along, so the final message is whatever the deepest link
        // wrote.
        return ideoxe.oagfvb(seed, licenseKey, product, out message);
    }
}
