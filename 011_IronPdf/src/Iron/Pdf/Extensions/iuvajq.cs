/*
 * Ten notify stages pass a seed, key and value along in a fixed order, NotifyGuard01 through
 * NotifyGuard10, and the last one calls iuvaka.caxbbb. Each stage reduces the seed by a modulus;
 * when the reduced seed is below a threshold it may XOR it, then hashes the formatted remainder
 * and tests the length of that hash text. A short enough length ends the whole chain with a plain
 * return, so later stages and the final call are skipped. Each stage forwards the reduced and
 * possibly XORed seed, so the stages depend on their order. They share no fields.
 */
using System;
using System.Linq;
using System.Security.Cryptography;

namespace Iron.Pdf.Extensions;

internal static class NotifyGuard01
{
    internal static void Forward(ulong seed, string key, iuvaho value)
    {
        // Reducing first means the threshold test and the forwarded seed both use the remainder,
        // for example m + 5 becomes 5 for modulus m.
        seed %= (ulong)iuvavg.ocpmqt(678);
        if (seed < (ulong)iuvavg.ocpmqt(679))
        {
            if (seed % (ulong)iuvavg.ocpmqt(546) < (ulong)iuvavg.ocpmqt(2)) seed ^= (ulong)iuvavg.ocpmqt(680);
            int hash = (seed % (ulong)iuvavg.ocpmqt(453)).ToString(iuvavf.ocpmqq(148238)).GetHashCode();
            // The int hash as text is one to eleven characters long; if that plus the suffix is
            // short, the notify is dropped here.
            if ((hash.ToString() + iuvavf.ocpmqq(148230)).ToArray().Count() < iuvavg.ocpmqt(4)) return;
        }
        NotifyGuard02.Forward(seed, key, value);
    }
}

internal static class NotifyGuard02
{
    internal static void Forward(ulong seed, string key, iuvaho value)
    {
        // The second stage works on the seed as stage one left it, remainder and XOR included.
        seed %= (ulong)iuvavg.ocpmqt(681);
        if (seed < (ulong)iuvavg.ocpmqt(682))
        {
            if (seed % (ulong)iuvavg.ocpmqt(683) < (ulong)iuvavg.ocpmqt(37)) seed ^= (ulong)iuvavg.ocpmqt(684);
            // On .NET Core, string.GetHashCode is randomized per process, so whether this stage
            // stops the chain can vary from run to run.
            int hash = (seed % (ulong)iuvavg.ocpmqt(685)).ToString(iuvavf.ocpmqq(148302)).GetHashCode();
            if ((hash.ToString() + iuvavf.ocpmqq(148292)).ToArray().Count() < iuvavg.ocpmqt(4)) return;
        }
        NotifyGuard03.Forward(seed, key, value);
    }
}

internal static class NotifyGuard03
{
    internal static void Forward(ulong seed, string key, iuvaho value)
    {
        seed %= (ulong)iuvavg.ocpmqt(686);
        if (seed < (ulong)iuvavg.ocpmqt(687))
        {
            // The XOR applies only when the seed is below the threshold and its remainder under a
            // second modulus is below a bound.
            if (seed % (ulong)iuvavg.ocpmqt(240) < (ulong)iuvavg.ocpmqt(34)) seed ^= (ulong)iuvavg.ocpmqt(688);
            int hash = (seed % (ulong)iuvavg.ocpmqt(487)).ToString(iuvavf.ocpmqq(148305)).GetHashCode();
            if ((hash.ToString() + iuvavf.ocpmqq(148348)).ToArray().Count() < iuvavg.ocpmqt(4)) return;
        }
        // Seeds that fail the threshold, or whose hash text is long enough, continue to stage
        // four.
        NotifyGuard04.Forward(seed, key, value);
    }
}

internal static class NotifyGuard04
{
    internal static void Forward(ulong seed, string key, iuvaho value)
    {
        // This modulus also caps every seed the later stages receive.
        seed %= (ulong)iuvavg.ocpmqt(689);
        if (seed < (ulong)iuvavg.ocpmqt(690))
        {
            if (seed % (ulong)iuvavg.ocpmqt(206) < (ulong)iuvavg.ocpmqt(38)) seed ^= (ulong)iuvavg.ocpmqt(691);
            int hash = (seed % (ulong)iuvavg.ocpmqt(692)).ToString(iuvavf.ocpmqq(148339)).GetHashCode();
            // The character count comes from LINQ over the concatenated string and equals its
            // Length.
            if ((hash.ToString() + iuvavf.ocpmqq(148357)).ToArray().Count() < iuvavg.ocpmqt(4)) return;
        }
        NotifyGuard05.Forward(seed, key, value);
    }
}

internal static class NotifyGuard05
{
    internal static void Forward(ulong seed, string key, iuvaho value)
    {
        // Stage five repeats the pattern with its own modulus, threshold, XOR value and format
        // strings.
        seed %= (ulong)iuvavg.ocpmqt(693);
        if (seed < (ulong)iuvavg.ocpmqt(694))
        {
            if (seed % (ulong)iuvavg.ocpmqt(695) < (ulong)iuvavg.ocpmqt(37)) seed ^= (ulong)iuvavg.ocpmqt(696);
            int hash = (seed % (ulong)iuvavg.ocpmqt(697)).ToString(iuvavf.ocpmqq(148373)).GetHashCode();
            if ((hash.ToString() + iuvavf.ocpmqq(148384)).ToArray().Count() < iuvavg.ocpmqt(4)) return;
        }
        // Key and value are never changed along the chain; only the seed changes.
        NotifyGuard06.Forward(seed, key, value);
    }
}

internal static class NotifyGuard06
{
    internal static void Forward(ulong seed, string key, iuvaho value)
    {
        seed %= (ulong)iuvavg.ocpmqt(698);
        if (seed < (ulong)iuvavg.ocpmqt(699))
        {
            // Here the XOR condition compares the remainder with a separate small bound, so fewer
            // seeds may be XORed than in other stages.
            if (seed % (ulong)iuvavg.ocpmqt(700) < (ulong)iuvavg.ocpmqt(5)) seed ^= (ulong)iuvavg.ocpmqt(701);
            int hash = (seed % (ulong)iuvavg.ocpmqt(211)).ToString(iuvavf.ocpmqq(148404)).GetHashCode();
            if ((hash.ToString() + iuvavf.ocpmqq(148459)).ToArray().Count() < iuvavg.ocpmqt(4)) return;
        }
        // Only a seed that passed all six stages without an early return reaches stage seven.
        NotifyGuard07.Forward(seed, key, value);
    }
}

internal static class NotifyGuard07
{
    internal static void Forward(ulong seed, string key, iuvaho value)
    {
        seed %= (ulong)iuvavg.ocpmqt(702);
        if (seed < (ulong)iuvavg.ocpmqt(703))
        {
            // Stages six through eight use small moduli for the XOR test, so which seeds are XORed
            // depends on the seed's low residues.
            if (seed % (ulong)iuvavg.ocpmqt(44) < (ulong)iuvavg.ocpmqt(35)) seed ^= (ulong)iuvavg.ocpmqt(704);
            int hash = (seed % (ulong)iuvavg.ocpmqt(705)).ToString(iuvavf.ocpmqq(148470)).GetHashCode();
            // An early return here also skips stages eight to ten and the final call.
            if ((hash.ToString() + iuvavf.ocpmqq(148548)).ToArray().Count() < iuvavg.ocpmqt(4)) return;
        }
        NotifyGuard08.Forward(seed, key, value);
    }
}

internal static class NotifyGuard08
{
    internal static void Forward(ulong seed, string key, iuvaho value)
    {
        seed %= (ulong)iuvavg.ocpmqt(706);
        if (seed < (ulong)iuvavg.ocpmqt(707))
        {
            // Since the seed is already reduced, XORing it can give a value above the next stage's
            // modulus, and the next reduction folds it back down.
            if (seed % (ulong)iuvavg.ocpmqt(708) < (ulong)iuvavg.ocpmqt(2)) seed ^= (ulong)iuvavg.ocpmqt(709);
            int hash = (seed % (ulong)iuvavg.ocpmqt(305)).ToString(iuvavf.ocpmqq(148560)).GetHashCode();
            // The format string given to ToString affects the hashed text and therefore this
            // length test.
            if ((hash.ToString() + iuvavf.ocpmqq(148586)).ToArray().Count() < iuvavg.ocpmqt(4)) return;
        }
        NotifyGuard09.Forward(seed, key, value);
    }
}

internal static class NotifyGuard09
{
    internal static void Forward(ulong seed, string key, iuvaho value)
    {
        seed %= (ulong)iuvavg.ocpmqt(710);
        if (seed < (ulong)iuvavg.ocpmqt(711))
        {
            // Stage nine keeps the same shape, so an edit to the shared pattern must be made in
            // all ten stages to keep them consistent.
            if (seed % (ulong)iuvavg.ocpmqt(712) < (ulong)iuvavg.ocpmqt(35)) seed ^= (ulong)iuvavg.ocpmqt(713);
            int hash = (seed % (ulong)iuvavg.ocpmqt(467)).ToString(iuvavf.ocpmqq(148607)).GetHashCode();
            if ((hash.ToString() + iuvavf.ocpmqq(148620)).ToArray().Count() < iuvavg.ocpmqt(4)) return;
        }
        NotifyGuard10.Forward(seed, key, value);
    }
}

internal static class NotifyGuard10
{
    internal static void Forward(ulong seed, string key, iuvaho value)
    {
        // The last stage's modulus sets the range of seeds that iuvaka.caxbbb can receive.
        seed %= (ulong)iuvavg.ocpmqt(714);
        if (seed < (ulong)iuvavg.ocpmqt(715))
        {
            if (seed % (ulong)iuvavg.ocpmqt(44) < (ulong)iuvavg.ocpmqt(26)) seed ^= (ulong)iuvavg.ocpmqt(716);
            int hash = (seed % (ulong)iuvavg.ocpmqt(119)).ToString(iuvavf.ocpmqq(148636)).GetHashCode();
            if ((hash.ToString() + iuvavf.ocpmqq(148634)).ToArray().Count() < iuvavg.ocpmqt(4)) return;
        }
        // Reached only when all ten stages pass the call through; this hands the final seed, key
        // and value out of the chain.
        iuvaka.caxbbb(seed, key, value);
    }
}
