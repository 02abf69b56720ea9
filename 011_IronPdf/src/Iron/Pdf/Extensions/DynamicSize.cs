/*
 * Passes a ulong state, a license key and a product value through a fixed sequence of static
 * stages, starting at lqogsd.gibkce. Each stage reduces and may remix the state, then either
 * returns early or forwards state, key and product to the next stage. The sequence ends at
 * lqogtf.cyjkgh, which may hand the key and product to lqogyq.mlwjoo. A separate entry,
 * lqogtg.vmjukj, seeds a state itself and runs a boolean stage at lqogth.acavqk that continues
 * into lqogti.hgbwps, converting any exception into a LicensingException. The only shared state is
 * the static flag lqogtf.lifqtg.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class lqogsd
    {

        /// <summary>
        /// First stage of the void chain. It returns nothing, so it either stops here or calls
        /// lqogse.kjvbnw with its working state. Because state is a value parameter, the caller's
        /// own variable is never changed.
        /// </summary>
        internal static void gibkce(ulong state, string licenseKey, lqogpm product)
        {
            // Casting through long before ulong means a negative looked-up value would wrap to a
            // very large modulus in an unchecked context. A zero value would make the % throw
            // DivideByZeroException, which nothing in this chain catches. Example: with a modulus
            // of 7, a state of 23 becomes 2.
            state %= (ulong)(long)lqohdm.esxmcs(764);
            // Only states below this second looked-up bound go through the mixing and the
            // early-exit test. Any other state goes straight to the handoff, changed only by the
            // reduction above.
            if (state < (ulong)(long)lqohdm.esxmcs(765))
            {
                // The remainder modulo another looked-up value decides whether the XOR below runs,
                // so states with equal remainders are treated alike.
                if (state % (ulong)(long)lqohdm.esxmcs(339) < (ulong)(long)lqohdm.esxmcs(10))
                {
                    // The XOR may lift the state above the modulus it was just reduced by, so the
                    // next stage cannot assume the value is in range; for example 2 ^ 5 gives 7.
                    state ^= (ulong)lqohdm.esxmcs(766);
                }

                // The remainder is formatted with a looked-up format string, then hashed with
                // string.GetHashCode. On .NET Core and later that hash is randomized per process,
                // so for the same state the test below can differ between runs.
                var hash = (state % (ulong)(long)lqohdm.esxmcs(312)).ToString(lqohdl.esxmcp(160022)).GetHashCode();

                // ToArray().Count() is just the character count of the joined string. The hash
                // text alone is 1 to 11 characters long (11 for -2147483648), so the outcome turns
                // on that length plus the suffix length, compared against the looked-up limit.
                if ((hash.ToString() + lqohdl.esxmcp(160120)).ToArray().Count() < lqohdm.esxmcs(4))
                {
                    // Returning here ends the whole chain for this call, so no later stage,
                    // including lqogtf.cyjkgh, runs.
                    return;
                }
            }

            // Forwards the possibly XORed state; licenseKey and product pass through unchanged.
            lqogse.kjvbnw(state, licenseKey, product);
        }
    }
    internal static class lqogse
    {

        /// <summary>
        /// Built like lqogsd.gibkce but with its own lookup indices. It reduces the incoming state
        /// again first, because the previous stage's XOR may have left it above that stage's
        /// modulus.
        /// </summary>
        internal static void kjvbnw(ulong state, string licenseKey, lqogpm product)
        {
            state %= (ulong)(long)lqohdm.esxmcs(767);
            if (state < (ulong)(long)lqohdm.esxmcs(768))
            {
                if (state % (ulong)(long)lqohdm.esxmcs(769) < (ulong)(long)lqohdm.esxmcs(59))
                {
                    state ^= (ulong)lqohdm.esxmcs(770);
                }

                var hash = (state % (ulong)(long)lqohdm.esxmcs(771)).ToString(lqohdl.esxmcp(160097)).GetHashCode();

                if ((hash.ToString() + lqohdl.esxmcp(160075)).ToArray().Count() < lqohdm.esxmcs(4))
                {
                    return;
                }
            }

            lqogsf.ctxtym(state, licenseKey, product);
        }
    }
    internal static class lqogsf
    {

        /// <summary>
        /// Any early return here stops the chain; otherwise the state moves on to lqogsg.xdegvc.
        /// </summary>
        internal static void ctxtym(ulong state, string licenseKey, lqogpm product)
        {
            state %= (ulong)(long)lqohdm.esxmcs(772);
            if (state < (ulong)(long)lqohdm.esxmcs(773))
            {
                if (state % (ulong)(long)lqohdm.esxmcs(774) < (ulong)(long)lqohdm.esxmcs(39))
                {
                    state ^= (ulong)lqohdm.esxmcs(775);
                }

                var hash = (state % (ulong)(long)lqohdm.esxmcs(268)).ToString(lqohdl.esxmcp(160154)).GetHashCode();

                if ((hash.ToString() + lqohdl.esxmcp(160130)).ToArray().Count() < lqohdm.esxmcs(4))
                {
                    return;
                }
            }

            lqogsg.xdegvc(state, licenseKey, product);
        }
    }
    internal static class lqogsg
    {

        /// <summary>
        /// The steps run in the same order as in every stage. The XOR test reads the already
        /// reduced state, so moving the reduction after it would change which states take the early
        /// exit.
        /// </summary>
        internal static void xdegvc(ulong state, string licenseKey, lqogpm product)
        {
            state %= (ulong)(long)lqohdm.esxmcs(776);
            if (state < (ulong)(long)lqohdm.esxmcs(777))
            {
                if (state % (ulong)(long)lqohdm.esxmcs(526) < (ulong)(long)lqohdm.esxmcs(10))
                {
                    state ^= (ulong)lqohdm.esxmcs(778);
                }

                var hash = (state % (ulong)(long)lqohdm.esxmcs(574)).ToString(lqohdl.esxmcp(160209)).GetHashCode();

                if ((hash.ToString() + lqohdl.esxmcp(159803)).ToArray().Count() < lqohdm.esxmcs(4))
                {
                    return;
                }
            }

            lqogsh.inpojf(state, licenseKey, product);
        }
    }
    internal static class lqogsh
    {

        /// <summary>
        /// Like every stage, this one has no catch. An exception from a lookup, a zero divisor or a
        /// bad format string here reaches whoever started the chain.
        /// </summary>
        internal static void inpojf(ulong state, string licenseKey, lqogpm product)
        {
            state %= (ulong)(long)lqohdm.esxmcs(779);
            if (state < (ulong)(long)lqohdm.esxmcs(780))
            {
                if (state % (ulong)(long)lqohdm.esxmcs(781) < (ulong)(long)lqohdm.esxmcs(59))
                {
                    state ^= (ulong)lqohdm.esxmcs(305);
                }

                var hash = (state % (ulong)(long)lqohdm.esxmcs(410)).ToString(lqohdl.esxmcp(159754)).GetHashCode();

                if ((hash.ToString() + lqohdl.esxmcp(159848)).ToArray().Count() < lqohdm.esxmcs(4))
                {
                    return;
                }
            }

            lqogsi.nhkyhc(state, licenseKey, product);
        }
    }
    internal static class lqogsi
    {

        /// <summary>
        /// The inner test compares against index 4, the same index every stage uses as the length
        /// limit in its early-exit test.
        /// </summary>
        internal static void nhkyhc(ulong state, string licenseKey, lqogpm product)
        {
            state %= (ulong)(long)lqohdm.esxmcs(782);
            if (state < (ulong)(long)lqohdm.esxmcs(783))
            {
                if (state % (ulong)(long)lqohdm.esxmcs(784) < (ulong)(long)lqohdm.esxmcs(4))
                {
                    state ^= (ulong)lqohdm.esxmcs(785);
                }

                var hash = (state % (ulong)(long)lqohdm.esxmcs(303)).ToString(lqohdl.esxmcp(159908)).GetHashCode();

                if ((hash.ToString() + lqohdl.esxmcp(159968)).ToArray().Count() < lqohdm.esxmcs(4))
                {
                    return;
                }
            }

            lqogsj.cbnhef(state, licenseKey, product);
        }
    }
    internal static class lqogsj
    {

        /// <summary>
        /// The decision here depends only on the incoming state and the lookups. licenseKey and
        /// product are never read, only forwarded to lqogsk.qbjbhk.
        /// </summary>
        internal static void cbnhef(ulong state, string licenseKey, lqogpm product)
        {
            state %= (ulong)(long)lqohdm.esxmcs(786);
            if (state < (ulong)(long)lqohdm.esxmcs(103))
            {
                if (state % (ulong)(long)lqohdm.esxmcs(320) < (ulong)(long)lqohdm.esxmcs(50))
                {
                    state ^= (ulong)lqohdm.esxmcs(787);
                }

                var hash = (state % (ulong)(long)lqohdm.esxmcs(401)).ToString(lqohdl.esxmcp(159983)).GetHashCode();

                if ((hash.ToString() + lqohdl.esxmcp(159961)).ToArray().Count() < lqohdm.esxmcs(4))
                {
                    return;
                }
            }

            lqogsk.qbjbhk(state, licenseKey, product);
        }
    }
    internal static class lqogsk
    {

        /// <summary>
        /// GetHashCode runs on the formatted remainder, so on runtimes with randomized string
        /// hashing the decision cannot be predicted from the state alone.
        /// </summary>
        internal static void qbjbhk(ulong state, string licenseKey, lqogpm product)
        {
            state %= (ulong)(long)lqohdm.esxmcs(788);
            if (state < (ulong)(long)lqohdm.esxmcs(789))
            {
                if (state % (ulong)(long)lqohdm.esxmcs(790) < (ulong)(long)lqohdm.esxmcs(6))
                {
                    state ^= (ulong)lqohdm.esxmcs(791);
                }

                var hash = (state % (ulong)(long)lqohdm.esxmcs(792)).ToString(lqohdl.esxmcp(160625)).GetHashCode();

                // If the looked-up suffix were null, concatenation would treat it as empty, and
                // the count would be just the hash text length.
                if ((hash.ToString() + lqohdl.esxmcp(160603)).ToArray().Count() < lqohdm.esxmcs(4))
                {
                    return;
                }
            }

            lqogsl.ukwuah(state, licenseKey, product);
        }
    }
    internal static class lqogsl
    {

        /// <summary>
        /// Forwards to lqogsm.gnawvw. The chain has no loop or recursion and each stage calls a
        /// different class, so the stack depth is fixed.
        /// </summary>
        internal static void ukwuah(ulong state, string licenseKey, lqogpm product)
        {
            state %= (ulong)(long)lqohdm.esxmcs(793);
            if (state < (ulong)(long)lqohdm.esxmcs(794))
            {
                if (state % (ulong)(long)lqohdm.esxmcs(795) < (ulong)(long)lqohdm.esxmcs(10))
                {
                    state ^= (ulong)lqohdm.esxmcs(796);
                }

                var hash = (state % (ulong)(long)lqohdm.esxmcs(451)).ToString(lqohdl.esxmcp(160688)).GetHashCode();

                if ((hash.ToString() + lqohdl.esxmcp(160667)).ToArray().Count() < lqohdm.esxmcs(4))
                {
                    return;
                }
            }

            lqogsm.gnawvw(state, licenseKey, product);
        }
    }
    internal static class lqogsm
    {

        /// <summary>
        /// The modulus index 800 used in the hash step is also passed by lqogtd.nyqjjc; the rest of
        /// the indices are this stage's own.
        /// </summary>
        internal static void gnawvw(ulong state, string licenseKey, lqogpm product)
        {
            state %= (ulong)(long)lqohdm.esxmcs(797);
            if (state < (ulong)(long)lqohdm.esxmcs(798))
            {
                if (state % (ulong)(long)lqohdm.esxmcs(106) < (ulong)(long)lqohdm.esxmcs(4))
                {
                    state ^= (ulong)lqohdm.esxmcs(799);
                }

                var hash = (state % (ulong)(long)lqohdm.esxmcs(800)).ToString(lqohdl.esxmcp(160653)).GetHashCode();

                if ((hash.ToString() + lqohdl.esxmcp(160649)).ToArray().Count() < lqohdm.esxmcs(4))
                {
                    return;
                }
            }

            lqogsn.hqpmfr(state, licenseKey, product);
        }
    }
    internal static class lqogsn
    {

        /// <summary>
        /// Same reduce, mix and test sequence, ending in a call to lqogso.smqsxw when no early exit
        /// is taken.
        /// </summary>
        internal static void hqpmfr(ulong state, string licenseKey, lqogpm product)
        {
            state %= (ulong)(long)lqohdm.esxmcs(801);
            if (state < (ulong)(long)lqohdm.esxmcs(802))
            {
                if (state % (ulong)(long)lqohdm.esxmcs(803) < (ulong)(long)lqohdm.esxmcs(39))
                {
                    state ^= (ulong)lqohdm.esxmcs(804);
                }

                var hash = (state % (ulong)(long)lqohdm.esxmcs(805)).ToString(lqohdl.esxmcp(160740)).GetHashCode();

                if ((hash.ToString() + lqohdl.esxmcp(160745)).ToArray().Count() < lqohdm.esxmcs(4))
                {
                    return;
                }
            }

            lqogso.smqsxw(state, licenseKey, product);
        }
    }
    internal static class lqogso
    {

        /// <summary>
        /// The inner divisor here is index 808, also passed by lqogsq.cnjshr.
        /// </summary>
        internal static void smqsxw(ulong state, string licenseKey, lqogpm product)
        {
            state %= (ulong)(long)lqohdm.esxmcs(806);
            if (state < (ulong)(long)lqohdm.esxmcs(807))
            {
                if (state % (ulong)(long)lqohdm.esxmcs(808) < (ulong)(long)lqohdm.esxmcs(61))
                {
                    state ^= (ulong)lqohdm.esxmcs(809);
                }
                // An invalid looked-up format string would make ulong.ToString throw
                // FormatException, which propagates out of the chain.
                var hash = (state % (ulong)(long)lqohdm.esxmcs(810)).ToString(lqohdl.esxmcp(160721)).GetHashCode();

                if ((hash.ToString() + lqohdl.esxmcp(160705)).ToArray().Count() < lqohdm.esxmcs(4))
                {
                    return;
                }
            }

            lqogsp.yagtwk(state, licenseKey, product);
        }
    }
    internal static class lqogsp
    {

        /// <summary>
        /// The hash step divides by index 14, a much lower index than the surrounding stages use.
        /// The flow is otherwise unchanged and ends at lqogsq.cnjshr.
        /// </summary>
        internal static void yagtwk(ulong state, string licenseKey, lqogpm product)
        {
            state %= (ulong)(long)lqohdm.esxmcs(811);
            if (state < (ulong)(long)lqohdm.esxmcs(812))
            {
                if (state % (ulong)(long)lqohdm.esxmcs(308) < (ulong)(long)lqohdm.esxmcs(5))
                {
                    state ^= (ulong)lqohdm.esxmcs(813);
                }

                var hash = (state % (ulong)(long)lqohdm.esxmcs(14)).ToString(lqohdl.esxmcp(160273)).GetHashCode();

                if ((hash.ToString() + lqohdl.esxmcp(160286)).ToArray().Count() < lqohdm.esxmcs(4))
                {
                    return;
                }
            }

            lqogsq.cnjshr(state, licenseKey, product);
        }
    }
    internal static class lqogsq
    {

        /// <summary>
        /// Reuses index 808 for the inner test, with a different XOR operand and bound from
        /// lqogso.smqsxw.
        /// </summary>
        internal static void cnjshr(ulong state, string licenseKey, lqogpm product)
        {
            state %= (ulong)(long)lqohdm.esxmcs(814);
            if (state < (ulong)(long)lqohdm.esxmcs(815))
            {
                if (state % (ulong)(long)lqohdm.esxmcs(808) < (ulong)(long)lqohdm.esxmcs(5))
                {
                    state ^= (ulong)lqohdm.esxmcs(816);
                }

                var hash = (state % (ulong)(long)lqohdm.esxmcs(288)).ToString(lqohdl.esxmcp(160257)).GetHashCode();

                if ((hash.ToString() + lqohdl.esxmcp(160266)).ToArray().Count() < lqohdm.esxmcs(4))
                {
                    return;
                }
            }

            lqogsr.dfaurh(state, licenseKey, product);
        }
    }
    internal static class lqogsr
    {

        /// <summary>
        /// Forwards to lqogss.ckidnl once the outer bound or the length test lets the state
        /// through.
        /// </summary>
        internal static void dfaurh(ulong state, string licenseKey, lqogpm product)
        {
            state %= (ulong)(long)lqohdm.esxmcs(817);
            if (state < (ulong)(long)lqohdm.esxmcs(818))
            {
                if (state % (ulong)(long)lqohdm.esxmcs(819) < (ulong)(long)lqohdm.esxmcs(39))
                {
                    state ^= (ulong)lqohdm.esxmcs(820);
                }

                var hash = (state % (ulong)(long)lqohdm.esxmcs(523)).ToString(lqohdl.esxmcp(160357)).GetHashCode();

                if ((hash.ToString() + lqohdl.esxmcp(160355)).ToArray().Count() < lqohdm.esxmcs(4))
                {
                    return;
                }
            }

            lqogss.ckidnl(state, licenseKey, product);
        }
    }
    internal static class lqogss
    {

        /// <summary>
        /// A state at or above the outer bound skips the XOR entirely, so only the modulo changes
        /// it before the call to lqogst.nwcsst.
        /// </summary>
        internal static void ckidnl(ulong state, string licenseKey, lqogpm product)
        {
            state %= (ulong)(long)lqohdm.esxmcs(821);
            if (state < (ulong)(long)lqohdm.esxmcs(822))
            {
                if (state % (ulong)(long)lqohdm.esxmcs(823) < (ulong)(long)lqohdm.esxmcs(61))
                {
                    state ^= (ulong)lqohdm.esxmcs(824);
                }

                var hash = (state % (ulong)(long)lqohdm.esxmcs(825)).ToString(lqohdl.esxmcp(160362)).GetHashCode();

                if ((hash.ToString() + lqohdl.esxmcp(160343)).ToArray().Count() < lqohdm.esxmcs(4))
                {
                    return;
                }
            }

            lqogst.nwcsst(state, licenseKey, product);
        }
    }
    internal static class lqogst
    {

        /// <summary>
        /// The inner test again uses index 4, as in lqogsi.nhkyhc, before the state goes to
        /// lqogsu.ccxaay.
        /// </summary>
        internal static void nwcsst(ulong state, string licenseKey, lqogpm product)
        {
            state %= (ulong)(long)lqohdm.esxmcs(826);
            if (state < (ulong)(long)lqohdm.esxmcs(827))
            {
                if (state % (ulong)(long)lqohdm.esxmcs(828) < (ulong)(long)lqohdm.esxmcs(4))
                {
                    state ^= (ulong)lqohdm.esxmcs(829);
                }

                var hash = (state % (ulong)(long)lqohdm.esxmcs(830)).ToString(lqohdl.esxmcp(160345)).GetHashCode();

                if ((hash.ToString() + lqohdl.esxmcp(160322)).ToArray().Count() < lqohdm.esxmcs(4))
                {
                    return;
                }
            }

            lqogsu.ccxaay(state, licenseKey, product);
        }
    }
    internal static class lqogsu
    {

        /// <summary>
        /// Each stage creates a fresh string and a fresh array for the length check, so the cost is
        /// a few small allocations per stage.
        /// </summary>
        internal static void ccxaay(ulong state, string licenseKey, lqogpm product)
        {
            state %= (ulong)(long)lqohdm.esxmcs(831);
            if (state < (ulong)(long)lqohdm.esxmcs(832))
            {
                if (state % (ulong)(long)lqohdm.esxmcs(148) < (ulong)(long)lqohdm.esxmcs(39))
                {
                    state ^= (ulong)lqohdm.esxmcs(833);
                }

                var hash = (state % (ulong)(long)lqohdm.esxmcs(834)).ToString(lqohdl.esxmcp(160442)).GetHashCode();

                if ((hash.ToString() + lqohdl.esxmcp(160422)).ToArray().Count() < lqohdm.esxmcs(4))
                {
                    return;
                }
            }

            lqogsv.uucftc(state, licenseKey, product);
        }
    }
    internal static class lqogsv
    {

        /// <summary>
        /// Forwards to lqogsw.kbbirn; the hash value is used only for its text length, never
        /// compared with anything else.
        /// </summary>
        internal static void uucftc(ulong state, string licenseKey, lqogpm product)
        {
            state %= (ulong)(long)lqohdm.esxmcs(835);
            if (state < (ulong)(long)lqohdm.esxmcs(836))
            {
                if (state % (ulong)(long)lqohdm.esxmcs(837) < (ulong)(long)lqohdm.esxmcs(19))
                {
                    state ^= (ulong)lqohdm.esxmcs(838);
                }

                var hash = (state % (ulong)(long)lqohdm.esxmcs(359)).ToString(lqohdl.esxmcp(160405)).GetHashCode();

                if ((hash.ToString() + lqohdl.esxmcp(160384)).ToArray().Count() < lqohdm.esxmcs(4))
                {
                    return;
                }
            }

            lqogsw.kbbirn(state, licenseKey, product);
        }
    }
    internal static class lqogsw
    {

        /// <summary>
        /// The XOR operand is index 841; the state passed on to lqogsx.uppeaq is the value after
        /// any XOR.
        /// </summary>
        internal static void kbbirn(ulong state, string licenseKey, lqogpm product)
        {
            state %= (ulong)(long)lqohdm.esxmcs(839);
            if (state < (ulong)(long)lqohdm.esxmcs(840))
            {
                if (state % (ulong)(long)lqohdm.esxmcs(164) < (ulong)(long)lqohdm.esxmcs(61))
                {
                    state ^= (ulong)lqohdm.esxmcs(841);
                }

                var hash = (state % (ulong)(long)lqohdm.esxmcs(842)).ToString(lqohdl.esxmcp(160399)).GetHashCode();

                if ((hash.ToString() + lqohdl.esxmcp(160395)).ToArray().Count() < lqohdm.esxmcs(4))
                {
                    return;
                }
            }

            lqogsx.uppeaq(state, licenseKey, product);
        }
    }
    internal static class lqogsx
    {

        /// <summary>
        /// Another stage whose inner test uses index 4; it continues into lqogsy.malhpc.
        /// </summary>
        internal static void uppeaq(ulong state, string licenseKey, lqogpm product)
        {
            state %= (ulong)(long)lqohdm.esxmcs(843);
            if (state < (ulong)(long)lqohdm.esxmcs(844))
            {
                if (state % (ulong)(long)lqohdm.esxmcs(304) < (ulong)(long)lqohdm.esxmcs(4))
                {
                    state ^= (ulong)lqohdm.esxmcs(845);
                }

                var hash = (state % (ulong)(long)lqohdm.esxmcs(443)).ToString(lqohdl.esxmcp(160505)).GetHashCode();

                if ((hash.ToString() + lqohdl.esxmcp(160468)).ToArray().Count() < lqohdm.esxmcs(4))
                {
                    return;
                }
            }

            lqogsy.malhpc(state, licenseKey, product);
        }
    }
    internal static class lqogsy
    {

        /// <summary>
        /// Reduces by index 846 and forwards to lqogsz.pkjyyy unless the length test ends the call.
        /// </summary>
        internal static void malhpc(ulong state, string licenseKey, lqogpm product)
        {
            state %= (ulong)(long)lqohdm.esxmcs(846);
            if (state < (ulong)(long)lqohdm.esxmcs(847))
            {
                if (state % (ulong)(long)lqohdm.esxmcs(848) < (ulong)(long)lqohdm.esxmcs(59))
                {
                    state ^= (ulong)lqohdm.esxmcs(849);
                }

                var hash = (state % (ulong)(long)lqohdm.esxmcs(621)).ToString(lqohdl.esxmcp(160467)).GetHashCode();

                if ((hash.ToString() + lqohdl.esxmcp(160479)).ToArray().Count() < lqohdm.esxmcs(4))
                {
                    return;
                }
            }

            lqogsz.pkjyyy(state, licenseKey, product);
        }
    }
    internal static class lqogsz
    {

        /// <summary>
        /// Its suffix uses index 163129, after which the indices move into a higher range; the flow
        /// is the same as in the earlier stages.
        /// </summary>
        internal static void pkjyyy(ulong state, string licenseKey, lqogpm product)
        {
            state %= (ulong)(long)lqohdm.esxmcs(850);
            if (state < (ulong)(long)lqohdm.esxmcs(851))
            {
                if (state % (ulong)(long)lqohdm.esxmcs(852) < (ulong)(long)lqohdm.esxmcs(61))
                {
                    state ^= (ulong)lqohdm.esxmcs(853);
                }

                var hash = (state % (ulong)(long)lqohdm.esxmcs(189)).ToString(lqohdl.esxmcp(160462)).GetHashCode();

                if ((hash.ToString() + lqohdl.esxmcp(163129)).ToArray().Count() < lqohdm.esxmcs(4))
                {
                    return;
                }
            }

            lqogta.xomxtu(state, licenseKey, product);
        }
    }
    internal static class lqogta
    {

        /// <summary>
        /// Forwards to lqogtb.wlwtas; the inner test uses index 19, as in lqogsv.uucftc and
        /// lqogtc.dnhtct.
        /// </summary>
        internal static void xomxtu(ulong state, string licenseKey, lqogpm product)
        {
            state %= (ulong)(long)lqohdm.esxmcs(854);
            if (state < (ulong)(long)lqohdm.esxmcs(855))
            {
                if (state % (ulong)(long)lqohdm.esxmcs(856) < (ulong)(long)lqohdm.esxmcs(19))
                {
                    state ^= (ulong)lqohdm.esxmcs(857);
                }

                var hash = (state % (ulong)(long)lqohdm.esxmcs(492)).ToString(lqohdl.esxmcp(163106)).GetHashCode();

                if ((hash.ToString() + lqohdl.esxmcp(163077)).ToArray().Count() < lqohdm.esxmcs(4))
                {
                    return;
                }
            }

            lqogtb.wlwtas(state, licenseKey, product);
        }
    }
    internal static class lqogtb
    {

        /// <summary>
        /// The inner test uses index 50, as in lqogsj.cbnhef, before handing off to lqogtc.dnhtct.
        /// </summary>
        internal static void wlwtas(ulong state, string licenseKey, lqogpm product)
        {
            state %= (ulong)(long)lqohdm.esxmcs(858);
            if (state < (ulong)(long)lqohdm.esxmcs(859))
            {
                if (state % (ulong)(long)lqohdm.esxmcs(480) < (ulong)(long)lqohdm.esxmcs(50))
                {
                    state ^= (ulong)lqohdm.esxmcs(860);
                }

                var hash = (state % (ulong)(long)lqohdm.esxmcs(861)).ToString(lqohdl.esxmcp(163083)).GetHashCode();

                if ((hash.ToString() + lqohdl.esxmcp(163174)).ToArray().Count() < lqohdm.esxmcs(4))
                {
                    return;
                }
            }

            lqogtc.dnhtct(state, licenseKey, product);
        }
    }
    internal static class lqogtc
    {

        /// <summary>
        /// Continues into lqogtd.nyqjjc with the reduced, possibly XORed state.
        /// </summary>
        internal static void dnhtct(ulong state, string licenseKey, lqogpm product)
        {
            state %= (ulong)(long)lqohdm.esxmcs(862);
            if (state < (ulong)(long)lqohdm.esxmcs(863))
            {
                if (state % (ulong)(long)lqohdm.esxmcs(864) < (ulong)(long)lqohdm.esxmcs(19))
                {
                    state ^= (ulong)lqohdm.esxmcs(865);
                }

                var hash = (state % (ulong)(long)lqohdm.esxmcs(347)).ToString(lqohdl.esxmcp(163183)).GetHashCode();

                if ((hash.ToString() + lqohdl.esxmcp(163152)).ToArray().Count() < lqohdm.esxmcs(4))
                {
                    return;
                }
            }

            lqogtd.nyqjjc(state, licenseKey, product);
        }
    }
    internal static class lqogtd
    {

        /// <summary>
        /// The hash-step modulus here is index 800, as in lqogsm.gnawvw; the call then continues to
        /// lqogte.paduwk.
        /// </summary>
        internal static void nyqjjc(ulong state, string licenseKey, lqogpm product)
        {
            state %= (ulong)(long)lqohdm.esxmcs(866);
            if (state < (ulong)(long)lqohdm.esxmcs(867))
            {
                if (state % (ulong)(long)lqohdm.esxmcs(868) < (ulong)(long)lqohdm.esxmcs(4))
                {
                    state ^= (ulong)lqohdm.esxmcs(869);
                }

                var hash = (state % (ulong)(long)lqohdm.esxmcs(800)).ToString(lqohdl.esxmcp(163144)).GetHashCode();

                if ((hash.ToString() + lqohdl.esxmcp(163252)).ToArray().Count() < lqohdm.esxmcs(4))
                {
                    return;
                }
            }

            lqogte.paduwk(state, licenseKey, product);
        }
    }
    internal static class lqogte
    {

        /// <summary>
        /// Last reducing stage. Past it, lqogtf.cyjkgh receives a state that is at most one modulus
        /// reduction plus an XOR away from this stage's range.
        /// </summary>
        internal static void paduwk(ulong state, string licenseKey, lqogpm product)
        {
            state %= (ulong)(long)lqohdm.esxmcs(870);
            if (state < (ulong)(long)lqohdm.esxmcs(871))
            {
                if (state % (ulong)(long)lqohdm.esxmcs(872) < (ulong)(long)lqohdm.esxmcs(61))
                {
                    state ^= (ulong)lqohdm.esxmcs(873);
                }

                var hash = (state % (ulong)(long)lqohdm.esxmcs(290)).ToString(lqohdl.esxmcp(163221)).GetHashCode();

                if ((hash.ToString() + lqohdl.esxmcp(163230)).ToArray().Count() < lqohdm.esxmcs(4))
                {
                    return;
                }
            }

            lqogtf.cyjkgh(state, licenseKey, product);
        }
    }
    internal static class lqogtf
    {

        /// <summary>
        /// Process-wide flag shared by every call that reaches cyjkgh. It is only set inside
        /// cyjkgh, and once true nothing here clears it.
        /// </summary>
        internal static bool lifqtg;

        /// <summary>
        /// Final stage of the void chain. Unlike the earlier stages it does no modulo, reads
        /// licenseKey, and decides whether lqogyq.mlwjoo is called.
        /// </summary>
        internal static void cyjkgh(ulong state, string licenseKey, lqogpm product)
        {
            // DateTime.Now.Millisecond is 0 to 999, so the value compared below depends on the
            // time of the call; a state of 5 at 250 ms becomes 255.
            state += (ulong)DateTime.Now.Millisecond;

            // Joins the state text, a looked-up fragment, the key and another fragment. A null
            // licenseKey concatenates as empty rather than throwing.
            var composed = state.ToString() + lqohdl.esxmcp(163204) + licenseKey + lqohdl.esxmcp(163319);

            // The comparison runs only while the flag is still false, so after one match it is
            // skipped on every later call.
            if (!lifqtg)
            {
                // Because the composed text includes licenseKey, whether it equals the formatted
                // state depends on the key as well as the state and the clock.
                lifqtg = composed == state.ToString(lqohdl.esxmcp(163320));
            }


            // Once set, whether just now or by an earlier call, the flag makes the call end before
            // lqogyq.mlwjoo.
            if (lifqtg)
            {
                return;
            }

            // Reached only while no match has ever been recorded. The key and product are handed
            // on, but not the state.
            lqogyq.mlwjoo(licenseKey, product);
        }
    }
}

namespace Iron.Pdf.Extensions
{
    internal static class lqogtg
    {

        /// <summary>
        /// Entry point of the boolean chain. Its result is whatever lqogth.acavqk returns, and
        /// after an exception it never returns normally.
        /// </summary>
        public static bool vmjukj(string licenseKey, lqogpm product)
        {
            try
            {
                // The starting state comes from a lookup rather than from the caller, so every
                // call begins from the same index 874.
                ulong seed = (ulong)lqohdm.esxmcs(874);
                return lqogth.acavqk(seed, licenseKey, product);
            }
            catch (Exception ex)
            {
                // Any exception, such as a DivideByZeroException or FormatException from a stage,
                // is rethrown as LicensingException built from product and the trimmed message. A
                // null message falls back to a looked-up string.
                throw new IronSoftware.Exceptions.LicensingException(product, (ex.Message ?? lqohdl.esxmcp(163335)).Trim());
            }
        }
    }

    internal static class lqogth
    {

        /// <summary>
        /// Unlike the void stages, this one returns a value and skips GetHashCode, testing the
        /// length of the formatted remainder itself.
        /// </summary>
        internal static bool acavqk(ulong state, string licenseKey, lqogpm product)
        {
            state %= (ulong)(long)lqohdm.esxmcs(875);
            // The comparison is done in decimal, which holds every ulong exactly as well as
            // negative numbers. A negative bound therefore makes the test false instead of
            // wrapping to a huge value as the ulong casts would.
            if ((decimal)state < new decimal(lqohdm.esxmcs(118)))
            {
                if (state % (ulong)(long)lqohdm.esxmcs(394) < (ulong)(long)lqohdm.esxmcs(117))
                {
                    state ^= (ulong)lqohdm.esxmcs(876);
                }

                // An invalid looked-up format string throws FormatException here, which becomes a
                // LicensingException when this is called through vmjukj.
                var formatted = (state % (ulong)(long)lqohdm.esxmcs(877)).ToString(lqohdl.esxmcp(163300));

                if ((formatted + lqohdl.esxmcp(163309)).ToArray().Count() < lqohdm.esxmcs(4))
                {
                    // The early result is whether the lookup at index 0 is nonzero, not a literal,
                    // so this code alone does not fix it.
                    return lqohdm.esxmcs(0) != 0;
                }
            }

            // Otherwise the answer comes entirely from lqogti.hgbwps, given the reduced, possibly
            // XORed state.
            return lqogti.hgbwps(state, licenseKey, product);
        }
    }
}
