/*
 * Two chains of static helpers pass a ulong seed from link to link. Each link reduces the seed by
 * a modulus taken from umbcrm.tpghvx, may XOR it, and checks how long a hash-derived string is. It
 * then either stops or calls the next link. The first chain starts at umbcmj.hfbxol and carries
 * text, kind and an out string; it ends in umbcna.ipsgqq, which hands off to umbcpt.abywnc. The
 * second chain starts at umbcnb.mmrirw with a fixed seed, uses void links, and ends by calling
 * umbcni.bnfnvt.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class umbcmj
    {
        /// <summary>
        /// First link of the out-string chain. It returns either a result built here or whatever
        /// the rest of the chain produces. Callers must treat result as set only through one of
        /// these two paths; every return path assigns it, as C# requires for out parameters.
        /// </summary>
        internal static bool hfbxol(ulong seed, string text, umbcgp kind, out string result)
        {
            // Reducing the seed first keeps every later comparison within the range of this link's
            // modulus. For example, a modulus of 7 turns a seed of 25 into 4. A modulus of zero
            // would throw DivideByZeroException, since ulong remainder by zero is not defined.
            seed %= (ulong)(long)umbcrm.tpghvx(955);
            if (seed < (ulong)(long)umbcrm.tpghvx(956))
            {
                // The XOR only fires when the reduced seed's remainder falls below a second
                // threshold. Seeds outside that band pass through unchanged, so two nearby inputs
                // can leave this link with very different values.
                if (seed % (ulong)(long)umbcrm.tpghvx(957) < (ulong)(long)umbcrm.tpghvx(66))
                    seed ^= (ulong)umbcrm.tpghvx(958);
                // The remainder is formatted with a pattern string from umbcrl.tpghvu and then
                // hashed with string.GetHashCode. On runtimes that randomize string hashing, this
                // int can change from one process to the next, so the digit count tested below is
                // not fixed per seed.
                int hash = (seed % (ulong)(long)umbcrm.tpghvx(959)).ToString(umbcrl.tpghvu(96909)).GetHashCode();

                // The test counts the characters of the hash's decimal text plus a suffix string.
                // A negative hash adds one character for its minus sign, so the sign alone can
                // move the count across the threshold.
                if ((hash.ToString() + umbcrl.tpghvu(96921)).ToArray().Count() < umbcrm.tpghvx(4))
                {
                    // Only the seed goes into the format here. The text and kind arguments play no
                    // part in the early-exit result, so any link that exits this way produces
                    // output that depends on the seed alone.
                    result =
                        string.Format(umbcrl.tpghvu(96928),
                            seed);
                    result.Substring(umbcrm.tpghvx(1), result.Length - umbcrm.tpghvx(0));
                    // The boolean returned on this early exit comes from a table lookup rather
                    // than a literal, so its meaning rests on what umbcrm.tpghvx(1) yields.
                    return umbcrm.tpghvx(1) != 0;
                }
            }

            // The modified seed is forwarded, not the caller's original. The next link therefore
            // starts from this link's reduced, possibly XOR-ed value.
            return umbcmk.xnsiwf(seed, text, kind, out result);
        }
    }

    internal static class umbcmk
    {
        /// <summary>
        /// Second link, reached only when the first link's test did not exit. It repeats the same
        /// reduce, XOR, hash and length-test steps with its own table indices.
        /// </summary>
        internal static bool xnsiwf(ulong seed, string text, umbcgp kind, out string result)
        {
            // The modulus here comes from a different table entry than the one before. The seed it
            // sees is already bounded by the previous link's modulus.
            seed %= (ulong)(long)umbcrm.tpghvx(960);
            if (seed < (ulong)(long)umbcrm.tpghvx(961))
            {
                if (seed % (ulong)(long)umbcrm.tpghvx(29) < (ulong)(long)umbcrm.tpghvx(32))
                    seed ^= (ulong)umbcrm.tpghvx(962);
                // Formatting and hashing happen as in the first link, but with this link's own
                // pattern string, so the hash values differ from the previous link's even for
                // equal seeds.
                int hash = (seed % (ulong)(long)umbcrm.tpghvx(898)).ToString(umbcrl.tpghvu(96953))
                    .GetHashCode();

                if ((hash.ToString() + umbcrl.tpghvu(96838)).ToArray().Count() < umbcrm.tpghvx(4))
                {
                    result =
                        string.Format(umbcrl.tpghvu(96841),
                            seed);
                    result.Substring(umbcrm.tpghvx(1), result.Length - umbcrm.tpghvx(0));
                    return umbcrm.tpghvx(1) != 0;
                }
            }

            // When the test fails, the same text, kind and out slot pass on to umbcml, together
            // with the current seed.
            return umbcml.xovkqu(seed, text, kind, out result);
        }
    }

    internal static class umbcml
    {
        /// <summary>
        /// Third link in the out-string chain; structure and exit rules match the earlier links.
        /// </summary>
        internal static bool xovkqu(ulong seed, string text, umbcgp kind, out string result)
        {
            seed %= (ulong)(long)umbcrm.tpghvx(963);
            if (seed < (ulong)(long)umbcrm.tpghvx(964))
            {
                // The XOR threshold index here matches the one used by the first link. The modulus
                // and XOR value come from this link's own entries.
                if (seed % (ulong)(long)umbcrm.tpghvx(965) < (ulong)(long)umbcrm.tpghvx(66))
                    seed ^= (ulong)umbcrm.tpghvx(966);
                int hash = (seed % (ulong)(long)umbcrm.tpghvx(329)).ToString(umbcrl.tpghvu(96860)).GetHashCode();
                if ((hash.ToString() + umbcrl.tpghvu(96875)).ToArray().Count() < umbcrm.tpghvx(4))
                {
                    result =
                        string.Format(umbcrl.tpghvu(96885),
                            seed);
                    result.Substring(umbcrm.tpghvx(1), result.Length - umbcrm.tpghvx(0));
                    return umbcrm.tpghvx(1) != 0;
                }
            }

            // Falls through to umbcmm with the reduced seed.
            return umbcmm.ibcxfg(seed, text, kind, out result);
        }
    }

    internal static class umbcmm
    {
        /// <summary>
        /// Fourth link. Its upper bound for entering the test block is read from the same table
        /// index that umbcml used as its XOR value.
        /// </summary>
        internal static bool ibcxfg(ulong seed, string text, umbcgp kind, out string result)
        {
            seed %= (ulong)(long)umbcrm.tpghvx(967);
            if (seed < (ulong)(long)umbcrm.tpghvx(966))
            {
                // Only seeds whose remainder falls under this link's threshold are XOR-ed. Others
                // keep the value that the reduction produced.
                if (seed % (ulong)(long)umbcrm.tpghvx(968) < (ulong)(long)umbcrm.tpghvx(7))
                    seed ^= (ulong)umbcrm.tpghvx(969);
                int hash = (seed % (ulong)(long)umbcrm.tpghvx(970)).ToString(umbcrl.tpghvu(96778))
                    .GetHashCode();

                if ((hash.ToString() + umbcrl.tpghvu(96782)).ToArray().Count() < umbcrm.tpghvx(4))
                {
                    result =
                        string.Format(umbcrl.tpghvu(96784),
                            seed);
                    result.Substring(umbcrm.tpghvx(1), result.Length - umbcrm.tpghvx(0));
                    return umbcrm.tpghvx(1) != 0;
                }
            }

            // Control moves on to umbcmn when no early exit happened.
            return umbcmn.ldnmpm(seed, text, kind, out result);
        }
    }

    internal static class umbcmn
    {
        /// <summary>
        /// Fifth link, following the same pattern with its own modulus, bound, XOR value and format
        /// strings.
        /// </summary>
        internal static bool ldnmpm(ulong seed, string text, umbcgp kind, out string result)
        {
            seed %= (ulong)(long)umbcrm.tpghvx(971);
            if (seed < (ulong)(long)umbcrm.tpghvx(972))
            {
                if (seed % (ulong)(long)umbcrm.tpghvx(973) < (ulong)(long)umbcrm.tpghvx(10))
                    seed ^= (ulong)umbcrm.tpghvx(974);
                // The hash input is the seed's remainder by yet another table value, formatted and
                // then hashed.
                int hash = (seed % (ulong)(long)umbcrm.tpghvx(975)).ToString(umbcrl.tpghvu(96808))
                    .GetHashCode();

                if ((hash.ToString() + umbcrl.tpghvu(96812)).ToArray().Count() < umbcrm.tpghvx(4))
                {
                    result =
                        string.Format(umbcrl.tpghvu(96823),
                            seed);
                    result.Substring(umbcrm.tpghvx(1), result.Length - umbcrm.tpghvx(0));
                    return umbcrm.tpghvx(1) != 0;
                }
            }

            // Hands off to umbcmo.
            return umbcmo.rjncfh(seed, text, kind, out result);
        }
    }

    internal static class umbcmo
    {
        /// <summary>
        /// Sixth link. The hash check decides between filling result here and continuing.
        /// </summary>
        internal static bool rjncfh(ulong seed, string text, umbcgp kind, out string result)
        {
            seed %= (ulong)(long)umbcrm.tpghvx(976);
            if (seed < (ulong)(long)umbcrm.tpghvx(977))
            {
                // The remainder for the XOR test uses table entry 102 as its divisor, compared
                // against entry 66.
                if (seed % (ulong)(long)umbcrm.tpghvx(102) < (ulong)(long)umbcrm.tpghvx(66))
                    seed ^= (ulong)umbcrm.tpghvx(978);
                int hash = (seed % (ulong)(long)umbcrm.tpghvx(879)).ToString(umbcrl.tpghvu(96716)).GetHashCode();

                if ((hash.ToString() + umbcrl.tpghvu(96724)).ToArray().Count() < umbcrm.tpghvx(4))
                {
                    result =
                        string.Format(umbcrl.tpghvu(96735),
                            seed);
                    result.Substring(umbcrm.tpghvx(1), result.Length - umbcrm.tpghvx(0));
                    return umbcrm.tpghvx(1) != 0;
                }
            }

            // On a failed test, umbcmp receives the seed and the original text and kind.
            return umbcmp.qbhkoi(seed, text, kind, out result);
        }
    }

    internal static class umbcmp
    {
        /// <summary>
        /// Seventh link; the steps and the out-parameter contract are unchanged.
        /// </summary>
        internal static bool qbhkoi(ulong seed, string text, umbcgp kind, out string result)
        {
            seed %= (ulong)(long)umbcrm.tpghvx(979);
            if (seed < (ulong)(long)umbcrm.tpghvx(980))
            {
                if (seed % (ulong)(long)umbcrm.tpghvx(332) < (ulong)(long)umbcrm.tpghvx(91))
                    seed ^= (ulong)umbcrm.tpghvx(981);
                // This hash feeds the same character-count test as the other links.
                int hash = (seed % (ulong)(long)umbcrm.tpghvx(982)).ToString(umbcrl.tpghvu(96749)).GetHashCode();

                if ((hash.ToString() + umbcrl.tpghvu(96760)).ToArray().Count() < umbcrm.tpghvx(4))
                {
                    result =
                        string.Format(umbcrl.tpghvu(96651),
                            seed);
                    result.Substring(umbcrm.tpghvx(1), result.Length - umbcrm.tpghvx(0));
                    return umbcrm.tpghvx(1) != 0;
                }
            }

            // Passes control to umbcmq.
            return umbcmq.fxjgfo(seed, text, kind, out result);
        }
    }

    internal static class umbcmq
    {
        /// <summary>
        /// Eighth link. Its XOR value is read from table entry 267 rather than from an entry next
        /// to its modulus.
        /// </summary>
        internal static bool fxjgfo(ulong seed, string text, umbcgp kind, out string result)
        {
            seed %= (ulong)(long)umbcrm.tpghvx(983);
            if (seed < (ulong)(long)umbcrm.tpghvx(984))
            {
                if (seed % (ulong)(long)umbcrm.tpghvx(985) < (ulong)(long)umbcrm.tpghvx(7))
                    seed ^= (ulong)umbcrm.tpghvx(267);
                // Each link uses its own pattern string from umbcrl.tpghvu, so hash lengths differ
                // between links even for the same remainder.
                int hash = (seed % (ulong)(long)umbcrm.tpghvx(986)).ToString(umbcrl.tpghvu(96667)).GetHashCode();

                if ((hash.ToString() + umbcrl.tpghvu(96671)).ToArray().Count() < umbcrm.tpghvx(4))
                {
                    result =
                        string.Format(umbcrl.tpghvu(96678),
                            seed);
                    result.Substring(umbcrm.tpghvx(1), result.Length - umbcrm.tpghvx(0));
                    return umbcrm.tpghvx(1) != 0;
                }
            }

            // Continues with umbcmr.
            return umbcmr.srxuco(seed, text, kind, out result);
        }
    }

    internal static class umbcmr
    {
        /// <summary>
        /// Ninth link, identical in shape to the ones before.
        /// </summary>
        internal static bool srxuco(ulong seed, string text, umbcgp kind, out string result)
        {
            seed %= (ulong)(long)umbcrm.tpghvx(987);
            if (seed < (ulong)(long)umbcrm.tpghvx(988))
            {
                if (seed % (ulong)(long)umbcrm.tpghvx(989) < (ulong)(long)umbcrm.tpghvx(19))
                    seed ^= (ulong)umbcrm.tpghvx(990);
                // Same hashing step, with this link's modulus and pattern string.
                int hash = (seed % (ulong)(long)umbcrm.tpghvx(991)).ToString(umbcrl.tpghvu(96696))
                    .GetHashCode();

                if ((hash.ToString() + umbcrl.tpghvu(96700)).ToArray().Count() < umbcrm.tpghvx(4))
                {
                    result =
                        string.Format(umbcrl.tpghvu(96583),
                            seed);
                    result.Substring(umbcrm.tpghvx(1), result.Length - umbcrm.tpghvx(0));
                    return umbcrm.tpghvx(1) != 0;
                }
            }

            // Calls umbcms when the length test fails or the seed was above the bound.
            return umbcms.pdbdtg(seed, text, kind, out result);
        }
    }

    internal static class umbcms
    {
        /// <summary>
        /// Tenth link. Its entry bound and XOR threshold use table entries 993 and 2.
        /// </summary>
        internal static bool pdbdtg(ulong seed, string text, umbcgp kind, out string result)
        {
            seed %= (ulong)(long)umbcrm.tpghvx(992);
            if (seed < (ulong)(long)umbcrm.tpghvx(993))
            {
                if (seed % (ulong)(long)umbcrm.tpghvx(372) < (ulong)(long)umbcrm.tpghvx(2))
                    seed ^= (ulong)umbcrm.tpghvx(994);
                // The remainder divisor here is entry 101.
                int hash = (seed % (ulong)(long)umbcrm.tpghvx(101)).ToString(umbcrl.tpghvu(96605)).GetHashCode();

                if ((hash.ToString() + umbcrl.tpghvu(96618)).ToArray().Count() < umbcrm.tpghvx(4))
                {
                    result =
                        string.Format(umbcrl.tpghvu(96621),
                            seed);
                    result.Substring(umbcrm.tpghvx(1), result.Length - umbcrm.tpghvx(0));
                    return umbcrm.tpghvx(1) != 0;
                }
            }

            // Forwards to umbcmt.
            return umbcmt.aynfao(seed, text, kind, out result);
        }
    }

    internal static class umbcmt
    {
        /// <summary>
        /// Eleventh link in the chain.
        /// </summary>
        internal static bool aynfao(ulong seed, string text, umbcgp kind, out string result)
        {
            seed %= (ulong)(long)umbcrm.tpghvx(995);
            if (seed < (ulong)(long)umbcrm.tpghvx(996))
            {
                if (seed % (ulong)(long)umbcrm.tpghvx(237) < (ulong)(long)umbcrm.tpghvx(7))
                    seed ^= (ulong)umbcrm.tpghvx(997);
                // Same hash-and-count step, with entries 247 and 96512.
                int hash = (seed % (ulong)(long)umbcrm.tpghvx(247)).ToString(umbcrl.tpghvu(96512)).GetHashCode();

                if ((hash.ToString() + umbcrl.tpghvu(96527)).ToArray().Count() < umbcrm.tpghvx(4))
                {
                    result =
                        string.Format(umbcrl.tpghvu(96537),
                            seed);
                    result.Substring(umbcrm.tpghvx(1), result.Length - umbcrm.tpghvx(0));
                    return umbcrm.tpghvx(1) != 0;
                }
            }

            // Passes on to umbcmu.
            return umbcmu.tciwyj(seed, text, kind, out result);
        }
    }

    internal static class umbcmu
    {
        /// <summary>
        /// Twelfth link; the seed is again narrowed before any test.
        /// </summary>
        internal static bool tciwyj(ulong seed, string text, umbcgp kind, out string result)
        {
            seed %= (ulong)(long)umbcrm.tpghvx(998);
            if (seed < (ulong)(long)umbcrm.tpghvx(999))
            {
                if (seed % (ulong)(long)umbcrm.tpghvx(1000) < (ulong)(long)umbcrm.tpghvx(66))
                    seed ^= (ulong)umbcrm.tpghvx(1001);
                // Same hashing step with this link's own format string.
                int hash = (seed % (ulong)(long)umbcrm.tpghvx(1002)).ToString(umbcrl.tpghvu(96558))
                    .GetHashCode();

                if ((hash.ToString() + umbcrl.tpghvu(96562)).ToArray().Count() < umbcrm.tpghvx(4))
                {
                    result =
                        string.Format(umbcrl.tpghvu(96450),
                            seed);
                    result.Substring(umbcrm.tpghvx(1), result.Length - umbcrm.tpghvx(0));
                    return umbcrm.tpghvx(1) != 0;
                }
            }

            // Moves on to umbcmv.
            return umbcmv.ioauak(seed, text, kind, out result);
        }
    }

    internal static class umbcmv
    {
        /// <summary>
        /// Thirteenth link. Its bound comes from entry 225, which sits far from its modulus entry.
        /// </summary>
        internal static bool ioauak(ulong seed, string text, umbcgp kind, out string result)
        {
            seed %= (ulong)(long)umbcrm.tpghvx(1003);
            if (seed < (ulong)(long)umbcrm.tpghvx(225))
            {
                if (seed % (ulong)(long)umbcrm.tpghvx(284) < (ulong)(long)umbcrm.tpghvx(5))
                    seed ^= (ulong)umbcrm.tpghvx(1004);
                // This link's hash input uses the divisor from entry 1005.
                int hash = (seed % (ulong)(long)umbcrm.tpghvx(1005)).ToString(umbcrl.tpghvu(96475))
                    .GetHashCode();

                if ((hash.ToString() + umbcrl.tpghvu(96481)).ToArray().Count() < umbcrm.tpghvx(4))
                {
                    result =
                        string.Format(umbcrl.tpghvu(96488),
                            seed);
                    result.Substring(umbcrm.tpghvx(1), result.Length - umbcrm.tpghvx(0));
                    return umbcrm.tpghvx(1) != 0;
                }
            }

            // Calls umbcmw when no result was produced here.
            return umbcmw.oaksbh(seed, text, kind, out result);
        }
    }

    internal static class umbcmw
    {
        /// <summary>
        /// Fourteenth link, using entry 190 as its entry bound.
        /// </summary>
        internal static bool oaksbh(ulong seed, string text, umbcgp kind, out string result)
        {
            seed %= (ulong)(long)umbcrm.tpghvx(1006);
            if (seed < (ulong)(long)umbcrm.tpghvx(190))
            {
                if (seed % (ulong)(long)umbcrm.tpghvx(1007) < (ulong)(long)umbcrm.tpghvx(4))
                    seed ^= (ulong)umbcrm.tpghvx(1008);
                // The divisor for the hash input is entry 68.
                int hash = (seed % (ulong)(long)umbcrm.tpghvx(68)).ToString(umbcrl.tpghvu(96511))
                    .GetHashCode();

                if ((hash.ToString() + umbcrl.tpghvu(96394)).ToArray().Count() < umbcrm.tpghvx(4))
                {
                    result =
                        string.Format(umbcrl.tpghvu(96397),
                            seed);
                    result.Substring(umbcrm.tpghvx(1), result.Length - umbcrm.tpghvx(0));
                    return umbcrm.tpghvx(1) != 0;
                }
            }

            // Continues to umbcmx.
            return umbcmx.qikcib(seed, text, kind, out result);
        }
    }

    internal static class umbcmx
    {
        /// <summary>
        /// Fifteenth link of the out-string chain.
        /// </summary>
        internal static bool qikcib(ulong seed, string text, umbcgp kind, out string result)
        {
            seed %= (ulong)(long)umbcrm.tpghvx(1009);
            if (seed < (ulong)(long)umbcrm.tpghvx(1010))
            {
                if (seed % (ulong)(long)umbcrm.tpghvx(1011) < (ulong)(long)umbcrm.tpghvx(8))
                    seed ^= (ulong)umbcrm.tpghvx(1012);
                // Formatting uses a pattern from a different range of the string table (97188)
                // than the earlier links.
                int hash = (seed % (ulong)(long)umbcrm.tpghvx(337)).ToString(umbcrl.tpghvu(97188))
                    .GetHashCode();

                if ((hash.ToString() + umbcrl.tpghvu(97209)).ToArray().Count() < umbcrm.tpghvx(4))
                {
                    result =
                        string.Format(umbcrl.tpghvu(97089),
                            seed);
                    result.Substring(umbcrm.tpghvx(1), result.Length - umbcrm.tpghvx(0));
                    return umbcrm.tpghvx(1) != 0;
                }
            }

            // Falls through to umbcmy.
            return umbcmy.gqfuip(seed, text, kind, out result);
        }
    }

    internal static class umbcmy
    {
        /// <summary>
        /// Sixteenth link; it follows the same reduce, XOR, hash and test order.
        /// </summary>
        internal static bool gqfuip(ulong seed, string text, umbcgp kind, out string result)
        {
            seed %= (ulong)(long)umbcrm.tpghvx(1013);
            if (seed < (ulong)(long)umbcrm.tpghvx(1014))
            {
                if (seed % (ulong)(long)umbcrm.tpghvx(634) < (ulong)(long)umbcrm.tpghvx(5))
                    seed ^= (ulong)umbcrm.tpghvx(1015);
                // Hashing here uses entries 638 and 97113.
                int hash = (seed % (ulong)(long)umbcrm.tpghvx(638)).ToString(umbcrl.tpghvu(97113))
                    .GetHashCode();

                if ((hash.ToString() + umbcrl.tpghvu(97132)).ToArray().Count() < umbcrm.tpghvx(4))
                {
                    result =
                        string.Format(umbcrl.tpghvu(97140),
                            seed);
                    result.Substring(umbcrm.tpghvx(1), result.Length - umbcrm.tpghvx(0));
                    return umbcrm.tpghvx(1) != 0;
                }
            }

            // Hands off to umbcmz.
            return umbcmz.rbrvte(seed, text, kind, out result);
        }
    }

    internal static class umbcmz
    {
        /// <summary>
        /// Seventeenth and last reduce-and-test link before the final step in umbcna.
        /// </summary>
        internal static bool rbrvte(ulong seed, string text, umbcgp kind, out string result)
        {
            seed %= (ulong)(long)umbcrm.tpghvx(1016);
            if (seed < (ulong)(long)umbcrm.tpghvx(1017))
            {
                if (seed % (ulong)(long)umbcrm.tpghvx(238) < (ulong)(long)umbcrm.tpghvx(8))
                    seed ^= (ulong)umbcrm.tpghvx(1018);
                // The remainder divisor here is entry 62.
                int hash = (seed % (ulong)(long)umbcrm.tpghvx(62)).ToString(umbcrl.tpghvu(97035))
                    .GetHashCode();

                if ((hash.ToString() + umbcrl.tpghvu(97057)).ToArray().Count() < umbcrm.tpghvx(4))
                {
                    result =
                        string.Format(umbcrl.tpghvu(97064),
                            seed);
                    result.Substring(umbcrm.tpghvx(1), result.Length - umbcrm.tpghvx(0));
                    return umbcrm.tpghvx(1) != 0;
                }
            }

            // Every seed not caught by an earlier link reaches umbcna.ipsgqq from here.
            return umbcna.ipsgqq(seed, text, kind, out result);
        }
    }

    internal static class umbcna
    {
        /// <summary>
        /// Process-wide flag shared by every call to ipsgqq. Once it becomes true, nothing in these
        /// methods sets it back to false, so later calls take the early branch without recomputing
        /// it.
        /// </summary>
        internal static bool ltcbvm;

        /// <summary>
        /// Final link of the out-string chain. Unlike the earlier links, it uses kind in its early
        /// result and passes text and kind straight to umbcpt.abywnc.
        /// </summary>
        internal static bool ipsgqq(ulong seed, string text, umbcgp kind, out string result)
        {
            // Adding DateTime.Now.Millisecond (0 to 999) makes the seed depend on the wall clock,
            // so two calls with equal inputs can build different strings below.
            seed += (ulong)DateTime.Now.Millisecond;
            // The combined string is the seed's default decimal text followed by text and kind
            // formatted through a pattern from the string table.
            string combined = seed.ToString() + string.Format(umbcrl.tpghvu(97087), text, kind);
            // The comparison runs only while the flag is false. When it is true, the flag is set
            // and is never recomputed by these methods.
            if (!ltcbvm)
                ltcbvm =
                    combined == seed.ToString(umbcrl.tpghvu(96997));

            if (ltcbvm)
            {
                // This early result formats kind, not the seed. That differs from the earlier
                // links.
                result =
                    string.Format(umbcrl.tpghvu(97001),
                        kind);
                result.Substring(umbcrm.tpghvx(1), result.Length - umbcrm.tpghvx(0));
                // This exit returns the comparison on table entry 0, whereas the earlier links
                // compare entry 1.
                return umbcrm.tpghvx(0) != 0;
            }

            // With the flag false, the seed is dropped and only text and kind go on to
            // umbcpt.abywnc, which fills result.
            return umbcpt.abywnc(text, kind, out result);
        }
    }

    internal static class umbcnb
    {
        /// <summary>
        /// Entry point of the second chain. It takes no seed from the caller, so every call starts
        /// from the same table value.
        /// </summary>
        public static void mmrirw(string text, umbcgp kind)
        {
            ulong seed =
                (ulong)umbcrm.tpghvx(1019);
            // The fixed seed is passed straight into the first void link.
            umbcnc.mowlwg(seed, text, kind);
        }
    }

    internal static class umbcnc
    {
        /// <summary>
        /// First void link. Passing the test simply ends the call; failing it continues the chain.
        /// There is no result or return value to check.
        /// </summary>
        internal static void mowlwg(ulong seed, string text, umbcgp kind)
        {
            // Reduction works as in the out-string chain, with this link's own modulus.
            seed %= (ulong)(long)umbcrm.tpghvx(1020);
            if (seed < (ulong)(long)umbcrm.tpghvx(1021))
            {
                if (seed % (ulong)(long)umbcrm.tpghvx(610) < (ulong)(long)umbcrm.tpghvx(8))
                    seed ^= (ulong)umbcrm.tpghvx(1022);
                // Hash and length test follow the same pattern, using entries 176 and 96911.
                int hash = (seed % (ulong)(long)umbcrm.tpghvx(176)).ToString(umbcrl.tpghvu(96911))
                    .GetHashCode();

                if ((hash.ToString() + umbcrl.tpghvu(96915)).ToArray().Count() < umbcrm.tpghvx(4))
                {
                    return;
                }
            }

            // Calls umbcnd with the possibly modified seed.
            umbcnd.ntiuvo(seed, text, kind);
        }
    }

    internal static class umbcnd
    {
        /// <summary>
        /// Second void link, with the same early-return rule.
        /// </summary>
        internal static void ntiuvo(ulong seed, string text, umbcgp kind)
        {
            seed %= (ulong)(long)umbcrm.tpghvx(1023);
            if (seed < (ulong)(long)umbcrm.tpghvx(1024))
            {
                // The XOR value comes from table entry 481.
                if (seed % (ulong)(long)umbcrm.tpghvx(1025) < (ulong)(long)umbcrm.tpghvx(7))
                    seed ^= (ulong)umbcrm.tpghvx(481);
                int hash = (seed % (ulong)(long)umbcrm.tpghvx(881)).ToString(umbcrl.tpghvu(96923))
                    .GetHashCode();
                if ((hash.ToString() + umbcrl.tpghvu(96944)).ToArray().Count() < umbcrm.tpghvx(4))
                {
                    return;
                }
            }

            // Continues to umbcne.
            umbcne.ebtxhy(seed, text, kind);
        }
    }

    internal static class umbcne
    {
        /// <summary>
        /// Third void link.
        /// </summary>
        internal static void ebtxhy(ulong seed, string text, umbcgp kind)
        {
            seed %= (ulong)(long)umbcrm.tpghvx(1026);
            if (seed < (ulong)(long)umbcrm.tpghvx(1027))
            {
                if (seed % (ulong)(long)umbcrm.tpghvx(888) < (ulong)(long)umbcrm.tpghvx(8))
                    seed ^= (ulong)umbcrm.tpghvx(1028);
                // Hash input divisor is entry 203.
                int hash = (seed % (ulong)(long)umbcrm.tpghvx(203)).ToString(umbcrl.tpghvu(96955))
                    .GetHashCode();
                if ((hash.ToString() + umbcrl.tpghvu(96959)).ToArray().Count() < umbcrm.tpghvx(4))
                {
                    return;
                }
            }

            // Moves on to umbcnf.
            umbcnf.bjujtc(seed, text, kind);
        }
    }

    internal static class umbcnf
    {
        /// <summary>
        /// Fourth void link.
        /// </summary>
        internal static void bjujtc(ulong seed, string text, umbcgp kind)
        {
            seed %= (ulong)(long)umbcrm.tpghvx(1029);
            if (seed < (ulong)(long)umbcrm.tpghvx(1030))
            {
                if (seed % (ulong)(long)umbcrm.tpghvx(1031) < (ulong)(long)umbcrm.tpghvx(4))
                    seed ^= (ulong)umbcrm.tpghvx(1032);
                // The remainder divisor is entry 561.
                int hash = (seed % (ulong)(long)umbcrm.tpghvx(561)).ToString(umbcrl.tpghvu(96862))
                    .GetHashCode();
                if ((hash.ToString() + umbcrl.tpghvu(96866)).ToArray().Count() < umbcrm.tpghvx(4))
                {
                    return;
                }
            }

            // Passes control to umbcng.
            umbcng.rkfnbx(seed, text, kind);
        }
    }

    internal static class umbcng
    {
        /// <summary>
        /// Fifth void link. Its XOR threshold is entry 66, the same entry used in several links of
        /// the first chain.
        /// </summary>
        internal static void rkfnbx(ulong seed, string text, umbcgp kind)
        {
            seed %= (ulong)(long)umbcrm.tpghvx(1033);
            if (seed < (ulong)(long)umbcrm.tpghvx(1034))
            {
                if (seed % (ulong)(long)umbcrm.tpghvx(1035) < (ulong)(long)umbcrm.tpghvx(66))
                    seed ^= (ulong)umbcrm.tpghvx(1036);
                // Hashing uses entries 943 and 96869.
                int hash = (seed % (ulong)(long)umbcrm.tpghvx(943)).ToString(umbcrl.tpghvu(96869))
                    .GetHashCode();

                if ((hash.ToString() + umbcrl.tpghvu(96882)).ToArray().Count() < umbcrm.tpghvx(4))
                {
                    return;
                }
            }

            // Continues with umbcnh.
            umbcnh.nohqoi(seed, text, kind);
        }
    }

    internal static class umbcnh
    {
        /// <summary>
        /// Sixth void link in the second chain.
        /// </summary>
        internal static void nohqoi(ulong seed, string text, umbcgp kind)
        {
            seed %= (ulong)(long)umbcrm.tpghvx(1037);
            if (seed < (ulong)(long)umbcrm.tpghvx(1038))
            {
                if (seed % (ulong)(long)umbcrm.tpghvx(529) < (ulong)(long)umbcrm.tpghvx(8))
                    seed ^= (ulong)umbcrm.tpghvx(1039);
                // Divisor entry 1040 sets the range of values that get hashed.
                int hash = (seed % (ulong)(long)umbcrm.tpghvx(1040)).ToString(umbcrl.tpghvu(96776))
                    .GetHashCode();
                if ((hash.ToString() + umbcrl.tpghvu(96801)).ToArray().Count() < umbcrm.tpghvx(4))
                {
                    return;
                }
            }

            // A seed that gets past every test in this chain reaches umbcni.bnfnvt, along with the
            // original text and kind.
            umbcni.bnfnvt(seed, text, kind);
        }
    }
}
