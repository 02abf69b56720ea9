using System;
using System.Reflection;

namespace IronPdf.Extensions
{
    /// <summary>
    /// First of four checkers chained in the same shape. Each takes a seed, the license key, the
    /// product name and an assembly, and reduces the seed. It then runs two switch-driven loops and
    /// either returns its own result or passes the same arguments on to the next checker's method,
    /// which is wxeyvf.lmctvh here.
    /// </summary>
    internal static class wxeyve
    {
        /// <summary>
        /// The result comes from one of three exits: an early forward from the first loop, a
        /// forward from the second loop, or the test ohecwr(0) != 0. message is null unless the
        /// second loop formats it or a forwarded call sets it through its own out parameter.
        /// </summary>
        internal static bool awwedi(ulong seed, string licenseKey, string productName, Assembly assembly, out string message)
        {
            message = null;
            int digitHash = 0;
            // The seed is reduced before any comparison, so every later test works on the seed
            // modulo the value ohecwr gives for 3447.
            seed %= (ulong)(long)wxfbbf.ohecwr(3447);
            int branch = wxewik.oxaxhc(80);
            int state = -9;
            bool checkDigits = false;
            // The first loop runs until a case sets checkDigits. Because state is XORed with the
            // same mask at the top of every pass, a value assigned to state selects case (value ^
            // mask) + 150 on the next pass, not case value + 150.
            while (!checkDigits)
            {
                state ^= wxfbbf.ohecwr(2480);
                switch (state + 150)
                {
                    case 0:
                        // A branch case that breaks falls through to the branch XOR and state
                        // reset below. A case that uses continue skips them and goes straight back
                        // to the loop test.
                        switch (branch + 153)
                        {
                            case 0:
                                branch = -1;
                                break;
                            case 1:
                                // When the reduced seed reaches this threshold, the whole method
                                // ends here and the result and message come from lmctvh.
                                if (seed >= (ulong)(long)wxfbbf.ohecwr(3448))
                                    return wxeyvf.lmctvh(seed, licenseKey, productName, assembly, out message);
                                branch = -15;
                                break;
                            case 2:
                                // If the remainder test passes, the first loop ends with the seed
                                // unchanged. Otherwise a new branch value is chosen for a later
                                // pass.
                                if (seed % (ulong)(long)wxfbbf.ohecwr(3449) >= (ulong)(long)wxfbbf.ohecwr(29))
                                {
                                    checkDigits = true;
                                    continue;
                                }
                                branch = -14;
                                break;
                            case 3:
                                // The seed is altered by XOR before the loop ends, so the
                                // remainder below and any forwarded call both see the modified
                                // value.
                                seed ^= (ulong)wxfbbf.ohecwr(3450);
                                checkDigits = true;
                                continue;
                            default:
                                // An unexpected branch value resets only state, and continue skips
                                // the branch update at the end of this case.
                                state = wxewdy.uvihtt(76);
                                continue;
                        }
                        branch ^= wxfbbf.ohecwr(2476);
                        state = wxewik.oxaxhc(80);
                        break;
                    case 1:
                        // Restores the starting branch and state, which restarts the sequence of
                        // inner dispatches from its first step.
                        branch = wxewik.oxaxhc(80);
                        state = -9;
                        break;
                    case 2:
                        state = -10;
                        break;
                    case 3:
                        branch ^= wxfbbf.ohecwr(2476);
                        state = wxewik.oxaxhc(80);
                        break;
                    default:
                        state = wxewik.oxaxhc(80);
                        break;
                }
            }

            // remainder is computed once here and read only by the second loop, where its
            // formatted text feeds digitHash.
            ulong remainder = seed % (ulong)(long)wxfbbf.ohecwr(1795);
            int step = wxewdy.uvihtt(77);
            // The second loop is a small state machine that ends only by reaching a return case.
            // step is XORed with a mask on every pass before it is matched against the labels.
            while (true)
            {
                step ^= wxfbbf.ohecwr(2470);
                switch (step)
                {
                    case -158:
                        // digitHash is the hash of the formatted remainder. It starts at 0, so if
                        // the length test runs before this case it measures "0" plus the suffix.
                        digitHash = remainder.ToString(wxfbbi.ohecxb("", 63703)).GetHashCode();
                        step = wxewik.oxaxhc(80);
                        break;
                    case -157:
                        step = -10;
                        break;
                    case -156:
                        // The message holds the formatted seed at this point. A later forward
                        // replaces it with whatever that call writes to its out parameter.
                        message = string.Format(wxfbbi.ohecxb("", 57628), seed);
                        step = -13;
                        break;
                    case -155:
                        // int.ToString yields between 1 and 11 characters; for example,
                        // -2147483648 gives 11. The outcome therefore depends on the hash's sign
                        // and size plus the appended suffix, measured against ohecwr(7).
                        if ((digitHash.ToString() + wxfbbi.ohecxb("", 59038)).Length < wxfbbf.ohecwr(7))
                        {
                            step = -15;
                            break;
                        }
                        return wxeyvf.lmctvh(seed, licenseKey, productName, assembly, out message);
                    case -154:
                        // This is the checker's own final result: true only when ohecwr yields a
                        // nonzero value for 0.
                        return wxfbbf.ohecwr(0) != 0;
                    default:
                        step = wxewdy.uvihtt(77);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Second checker in the chain. Its structure matches the first, with different constants, and
    /// it forwards to wxeyvh.tmehqd.
    /// </summary>
    internal static class wxeyvg
    {
        internal static bool gatwgs(ulong seed, string licenseKey, string productName, Assembly assembly, out string message)
        {
            message = null;
            int digitHash = 0;
            // As in the first checker, every later comparison in this method sees the seed after
            // this modulo.
            seed %= (ulong)(long)wxfbbf.ohecwr(3455);
            int branch = wxewdy.uvihtt(70);
            int state = wxevif.bvpple(57);
            bool checkDigits = false;
            while (!checkDigits)
            {
                state ^= wxfbbf.ohecwr(2111);
                // Here the outer dispatch adds 153 to state and the inner one adds 155 to branch.
                // Assigned values must be read through the mask XOR on the next pass to find the
                // case they select.
                switch (state + 153)
                {
                    case 0:
                        switch (branch + 155)
                        {
                            case 0:
                                if (seed >= (ulong)(long)wxfbbf.ohecwr(3456))
                                    return wxeyvh.tmehqd(seed, licenseKey, productName, assembly, out message);
                                branch = -15;
                                break;
                            case 1:
                                if (seed % (ulong)(long)wxfbbf.ohecwr(3457) >= (ulong)(long)wxfbbf.ohecwr(35))
                                {
                                    checkDigits = true;
                                    continue;
                                }
                                branch = -1;
                                break;
                            case 2:
                                branch = -16;
                                break;
                            case 3:
                                // The XOR changes the seed that the remainder computation and both
                                // forwarding calls receive.
                                seed ^= (ulong)wxfbbf.ohecwr(3458);
                                checkDigits = true;
                                continue;
                            default:
                                state = -9;
                                continue;
                        }
                        branch ^= wxfbbf.ohecwr(2474);
                        state = wxevif.bvpple(58);
                        break;
                    case 1:
                        state = -10;
                        break;
                    case 2:
                        branch = wxewdy.uvihtt(70);
                        state = wxevif.bvpple(57);
                        break;
                    case 3:
                        branch ^= wxfbbf.ohecwr(2474);
                        state = wxevif.bvpple(58);
                        break;
                    default:
                        state = wxevif.bvpple(58);
                        break;
                }
            }

            // remainder is fixed before the second loop and is only formatted there.
            ulong remainder = seed % (ulong)(long)wxfbbf.ohecwr(3459);
            int step = wxfbbf.ohecwr(34);
            while (true)
            {
                step ^= wxfbbf.ohecwr(2111);
                // Unlike the first checker, this loop's labels run from 149 to 153. The starting
                // value from ohecwr(34) and the mask from ohecwr(2111) decide which of them is
                // reached first.
                switch (step)
                {
                    case 149:
                        // The length test is the same as in the first checker, written with the
                        // comparison reversed so that the forward sits inside the if.
                        if ((digitHash.ToString() + wxfbbi.ohecxb("", 59275)).Length >= wxfbbf.ohecwr(7))
                            return wxeyvh.tmehqd(seed, licenseKey, productName, assembly, out message);
                        step = 6;
                        break;
                    case 150:
                        step = 8;
                        break;
                    case 151:
                        digitHash = remainder.ToString(wxfbbi.ohecxb("", 61796)).GetHashCode();
                        step = 11;
                        break;
                    case 152:
                        // Formats the seed into the message, which a later forward overwrites.
                        message = string.Format(wxfbbi.ohecxb("", 60744), seed);
                        step = wxfbbf.ohecwr(35);
                        break;
                    case 153:
                        // Falls back to the same own result as the first checker.
                        return wxfbbf.ohecwr(0) != 0;
                    default:
                        step = wxfbbf.ohecwr(34);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Third checker in the chain, forwarding to wxeyvi.dllgco.
    /// </summary>
    internal static class wxeyvh
    {
        internal static bool tmehqd(ulong seed, string licenseKey, string productName, Assembly assembly, out string message)
        {
            message = null;
            int digitHash = 0;
            // The seed is reduced by this checker's own modulus, which applies on top of the
            // reductions done by earlier checkers that forwarded here.
            seed %= (ulong)(long)wxfbbf.ohecwr(3460);
            int branch = wxevif.bvpple(53);
            int state = wxewdy.uvihtt(69);
            bool checkDigits = false;
            while (!checkDigits)
            {
                state ^= wxfbbf.ohecwr(2480);
                switch (state + 158)
                {
                    case 0:
                        branch = wxevif.bvpple(53);
                        state = wxewdy.uvihtt(69);
                        break;
                    case 1:
                        state = -7;
                        break;
                    case 2:
                        // Unlike the first two checkers, branch is matched directly against labels
                        // -151 to -148 instead of through an added offset.
                        switch (branch)
                        {
                            case -151:
                                branch = -12;
                                break;
                            case -150:
                                if (seed % (ulong)(long)wxfbbf.ohecwr(3462) >= (ulong)(long)wxfbbf.ohecwr(34))
                                {
                                    checkDigits = true;
                                    continue;
                                }
                                branch = wxewdy.uvihtt(76);
                                break;
                            case -149:
                                // The threshold exit forwards the reduced seed unchanged to
                                // dllgco.
                                if (seed >= (ulong)(long)wxfbbf.ohecwr(3461))
                                    return wxeyvi.dllgco(seed, licenseKey, productName, assembly, out message);
                                branch = -9;
                                break;
                            case -148:
                                // Applies this checker's XOR and then ends the first loop.
                                seed ^= (ulong)wxfbbf.ohecwr(3463);
                                checkDigits = true;
                                continue;
                            default:
                                // An unmatched branch moves state and continues, skipping the
                                // branch XOR at the end of this case.
                                state = -8;
                                continue;
                        }
                        branch ^= wxfbbf.ohecwr(2486);
                        state = wxevif.bvpple(50);
                        break;
                    case 3:
                        branch ^= wxfbbf.ohecwr(2486);
                        state = wxevif.bvpple(50);
                        break;
                    default:
                        state = wxevif.bvpple(50);
                        break;
                }
            }

            ulong remainder = seed % (ulong)(long)wxfbbf.ohecwr(3464);
            int step = wxewdy.uvihtt(73);
            while (true)
            {
                step ^= wxfbbf.ohecwr(2478);
                switch (step)
                {
                    case -151:
                        message = string.Format(wxfbbi.ohecxb("", 63493), seed);
                        step = wxevif.bvpple(57);
                        break;
                    case -150:
                        step = -13;
                        break;
                    case -149:
                        // The suffix is included in the measured length, so the formatted hash
                        // must fall short of ohecwr(7) together with it.
                        if ((digitHash.ToString() + wxfbbi.ohecxb("", 58633)).Length < wxfbbf.ohecwr(7))
                        {
                            step = -16;
                            break;
                        }
                        return wxeyvi.dllgco(seed, licenseKey, productName, assembly, out message);
                    case -148:
                        digitHash = remainder.ToString(wxfbbi.ohecxb("", 61485)).GetHashCode();
                        step = -14;
                        break;
                    case -147:
                        // Own result when neither forward is taken.
                        return wxfbbf.ohecwr(0) != 0;
                    default:
                        step = wxewdy.uvihtt(73);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Fourth checker. It hands its arguments to wxeyvj.oyotje, where the seed's path through these
    /// loops ends.
    /// </summary>
    internal static class wxeyvi
    {
        internal static bool dllgco(ulong seed, string licenseKey, string productName, Assembly assembly, out string message)
        {
            message = null;
            int digitHash = 0;
            seed %= (ulong)(long)wxfbbf.ohecwr(3465);
            // branch starts from ohecwr(1), and the inner labels are positive, 155 to 158.
            int branch = wxfbbf.ohecwr(1);
            int state = -15;
            bool checkDigits = false;
            while (!checkDigits)
            {
                state ^= wxfbbf.ohecwr(2480);
                switch (state + 152)
                {
                    case 0:
                        branch = wxfbbf.ohecwr(1);
                        state = -15;
                        break;
                    case 1:
                        state = -13;
                        break;
                    case 2:
                        // Each inner case either exits the method, ends the loop or sets the next
                        // branch. The XOR with the ohecwr(2480) mask below turns the assigned
                        // value into the next label.
                        switch (branch)
                        {
                            case 155:
                                // The threshold exit forwards to oyotje before any digit check.
                                if (seed >= (ulong)(long)wxfbbf.ohecwr(3466))
                                    return wxeyvj.oyotje(seed, licenseKey, productName, assembly, out message);
                                branch = 7;
                                break;
                            case 156:
                                branch = 6;
                                break;
                            case 157:
                                if (seed % (ulong)(long)wxfbbf.ohecwr(3467) >= (ulong)(long)wxfbbf.ohecwr(34))
                                {
                                    checkDigits = true;
                                    continue;
                                }
                                branch = 4;
                                break;
                            case 158:
                                // The XORed seed is what oyotje will later receive from the second
                                // loop.
                                seed ^= (ulong)wxfbbf.ohecwr(3468);
                                checkDigits = true;
                                continue;
                            default:
                                state = -14;
                                continue;
                        }
                        branch ^= wxfbbf.ohecwr(2480);
                        state = wxewik.oxaxhc(80);
                        break;
                    case 3:
                        branch ^= wxfbbf.ohecwr(2480);
                        state = wxewik.oxaxhc(80);
                        break;
                    default:
                        state = wxewik.oxaxhc(80);
                        break;
                }
            }

            ulong remainder = seed % (ulong)(long)wxfbbf.ohecwr(3469);
            int step = wxevif.bvpple(58);
            while (true)
            {
                step ^= wxfbbf.ohecwr(2111);
                switch (step)
                {
                    case -153:
                        digitHash = remainder.ToString(wxfbbi.ohecxb("", 63156)).GetHashCode();
                        step = -9;
                        break;
                    case -152:
                        step = -10;
                        break;
                    case -151:
                        // A short string sends the loop to another step. Otherwise oyotje decides
                        // both the result and the message.
                        if ((digitHash.ToString() + wxfbbi.ohecxb("", 61723)).Length < wxfbbf.ohecwr(7))
                        {
                            step = wxevif.bvpple(57);
                            break;
                        }
                        return wxeyvj.oyotje(seed, licenseKey, productName, assembly, out message);
                    case -150:
                        message = string.Format(wxfbbi.ohecxb("", 61090), seed);
                        step = -11;
                        break;
                    case -149:
                        // Own result when neither forward is taken.
                        return wxfbbf.ohecwr(0) != 0;
                    default:
                        step = wxevif.bvpple(58);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Last stage of the seed chain, reached from dllgco. Here the seed is combined with the key
    /// and product name instead of being reduced further.
    /// </summary>
    internal static class wxeyvj
    {
        /// <summary>
        /// State shared by every call in the process. oyotje assigns it only while it is false, so
        /// once a comparison matches, later calls skip the comparison and take the early return.
        /// </summary>
        internal static bool seedMatched;

        internal static bool oyotje(ulong seed, string licenseKey, string productName, Assembly assembly, out string message)
        {
            // Adds the current millisecond, 0 to 999, using signed arithmetic. In the default
            // unchecked context a large seed wraps: ulong.MaxValue becomes -1, and adding 5 gives
            // 4.
            long shifted = (long)seed + DateTime.Now.Millisecond;
            seed = (ulong)shifted;
            // The array length and indices come from ohecwr. Slots left unassigned stay null,
            // which string.Concat treats as empty.
            string[] parts = new string[wxfbbf.ohecwr(29)];
            parts[wxfbbf.ohecwr(0)] = seed.ToString();
            parts[wxfbbf.ohecwr(1)] = wxfbbi.ohecxb("", 58845);
            parts[wxfbbf.ohecwr(6)] = licenseKey;
            parts[wxfbbf.ohecwr(7)] = productName;
            parts[wxfbbf.ohecwr(2)] = wxfbbi.ohecxb("", 62433);
            string combined = string.Concat(parts);
            // combined begins with the seed text and is compared with the seed formatted by
            // another format string. The comparison runs only while the flag is still false.
            if (!seedMatched)
                seedMatched = combined == seed.ToString(wxfbbi.ohecxb("", 62725));
            if (seedMatched)
            {
                // On this path the message is the product name followed by a fixed suffix, and the
                // result is ohecwr(1) != 0.
                message = string.Concat(productName, wxfbbi.ohecxb("", 62970));
                return wxfbbf.ohecwr(1) != 0;
            }
            // Otherwise wxeywk.wkpmmc decides both the result and the message.
            return wxeywk.wkpmmc(licenseKey, productName, assembly, out message);
        }
    }

    /// <summary>
    /// Entry point of a second, simpler chain that passes a fixed seed and the license key through
    /// a series of modulo and length tests.
    /// </summary>
    internal static class wxeyvk
    {
        /// <summary>
        /// productName and assembly are accepted but not passed on. Only a constant seed and the
        /// license key reach drrmvs.
        /// </summary>
        public static bool tmaids(string licenseKey, string productName, Assembly assembly)
        {
            try
            {
                return wxeyvl.drrmvs((ulong)wxfbbf.ohecwr(3470), licenseKey);
            }
            catch (Exception ex)
            {
                string reason = ex.Message ?? "";
                // Any exception from the chain is passed to LicensingException.Throw with its
                // message trimmed. The ?? means a null Message becomes an empty string before
                // Trim.
                IronSoftware.Licenses.Exceptions.LicensingException.Throw(reason.Trim());
                // Reached only if Throw returns normally, so the catch block still ends in an
                // exception rather than without a return value.
                throw new Exception(wxfbbi.ohecxb("", 62262));
            }
        }
    }

    /// <summary>
    /// First link of the second chain. It and the seven links after it follow the same pattern with
    /// different constants.
    /// </summary>
    internal static class wxeyvl
    {
        /// <summary>
        /// Reduces the seed. If the reduced value is below a threshold, it may apply an XOR and
        /// then tests the length of a formatted remainder. A short string ends the chain with
        /// ohecwr(0) != 0, and anything else passes the seed as it now stands to the next link.
        /// </summary>
        internal static bool drrmvs(ulong seed, string licenseKey)
        {
            seed %= (ulong)(long)wxfbbf.ohecwr(3471);
            // Converting to decimal compares the full unsigned range exactly against the int
            // threshold, with no sign problems.
            if ((decimal)seed < new decimal(wxfbbf.ohecwr(119)))
            {
                if (seed % (ulong)(long)wxfbbf.ohecwr(71) < (ulong)(long)wxfbbf.ohecwr(124))
                    seed ^= (ulong)wxfbbf.ohecwr(3472);
                ulong remainder = seed % (ulong)(long)wxfbbf.ohecwr(3473);
                // The suffix is added before measuring, so the formatted remainder and the suffix
                // together must be shorter than ohecwr(7) to end the chain here.
                if ((remainder.ToString(wxfbbi.ohecxb("", 59630)) + wxfbbi.ohecxb("", 63265)).Length < wxfbbf.ohecwr(7))
                    return wxfbbf.ohecwr(0) != 0;
            }
            // Forwards the seed as reduced, and possibly XORed, together with the unchanged key.
            return wxeyvm.xgmcxt(seed, licenseKey);
        }
    }

    internal static class wxeyvm
    {
        /// <summary>
        /// Same pattern as drrmvs. Its seed arrives already reduced by the previous link, and this
        /// link reduces it again by its own modulus.
        /// </summary>
        internal static bool xgmcxt(ulong seed, string licenseKey)
        {
            seed %= (ulong)(long)wxfbbf.ohecwr(3474);
            if ((decimal)seed < new decimal(wxfbbf.ohecwr(69)))
            {
                if (seed % (ulong)(long)wxfbbf.ohecwr(2792) < (ulong)(long)wxfbbf.ohecwr(168))
                    seed ^= (ulong)wxfbbf.ohecwr(3475);
                ulong remainder = seed % (ulong)(long)wxfbbf.ohecwr(3476);
                if ((remainder.ToString(wxfbbi.ohecxb("", 61647)) + wxfbbi.ohecxb("", 57487)).Length < wxfbbf.ohecwr(7))
                    return wxfbbf.ohecwr(0) != 0;
            }
            // Passes the seed on to ftrmgz when this link's short-string exit is not taken.
            return wxeyvn.ftrmgz(seed, licenseKey);
        }
    }

    internal static class wxeyvn
    {
        /// <summary>
        /// Same pattern with its own threshold, XOR value and remainder modulus.
        /// </summary>
        internal static bool ftrmgz(ulong seed, string licenseKey)
        {
            seed %= (ulong)(long)wxfbbf.ohecwr(3477);
            if ((decimal)seed < new decimal(wxfbbf.ohecwr(165)))
            {
                if (seed % (ulong)(long)wxfbbf.ohecwr(2359) < (ulong)(long)wxfbbf.ohecwr(41))
                    seed ^= (ulong)wxfbbf.ohecwr(3478);
                ulong remainder = seed % (ulong)(long)wxfbbf.ohecwr(3479);
                if ((remainder.ToString(wxfbbi.ohecxb("", 58933)) + wxfbbi.ohecxb("", 62496)).Length < wxfbbf.ohecwr(7))
                    return wxfbbf.ohecwr(0) != 0;
            }
            // Hands over to bmxkrw when the length test is not met.
            return wxeyvo.bmxkrw(seed, licenseKey);
        }
    }

    internal static class wxeyvo
    {
        /// <summary>
        /// Same pattern. Its modulus comes from a lower ohecwr index than the neighbouring links
        /// use, but the code treats it the same way.
        /// </summary>
        internal static bool bmxkrw(ulong seed, string licenseKey)
        {
            seed %= (ulong)(long)wxfbbf.ohecwr(237);
            if ((decimal)seed < new decimal(wxfbbf.ohecwr(37)))
            {
                if (seed % (ulong)(long)wxfbbf.ohecwr(2366) < (ulong)(long)wxfbbf.ohecwr(163))
                    seed ^= (ulong)wxfbbf.ohecwr(3480);
                ulong remainder = seed % (ulong)(long)wxfbbf.ohecwr(3481);
                if ((remainder.ToString(wxfbbi.ohecxb("", 60268)) + wxfbbi.ohecxb("", 62172)).Length < wxfbbf.ohecwr(7))
                    return wxfbbf.ohecwr(0) != 0;
            }
            // Continues the chain at bbtxam.
            return wxeyvp.bbtxam(seed, licenseKey);
        }
    }

    internal static class wxeyvp
    {
        /// <summary>
        /// Same pattern. Here even the inner remainder comparison draws both of its operands from
        /// ohecwr.
        /// </summary>
        internal static bool bbtxam(ulong seed, string licenseKey)
        {
            seed %= (ulong)(long)wxfbbf.ohecwr(3482);
            if ((decimal)seed < new decimal(wxfbbf.ohecwr(166)))
            {
                if (seed % (ulong)(long)wxfbbf.ohecwr(2303) < (ulong)(long)wxfbbf.ohecwr(2252))
                    seed ^= (ulong)wxfbbf.ohecwr(3483);
                ulong remainder = seed % (ulong)(long)wxfbbf.ohecwr(3484);
                if ((remainder.ToString(wxfbbi.ohecxb("", 61646)) + wxfbbi.ohecxb("", 63511)).Length < wxfbbf.ohecwr(7))
                    return wxfbbf.ohecwr(0) != 0;
            }
            // Continues the chain at arbpfs.
            return wxeyvq.arbpfs(seed, licenseKey);
        }
    }

    internal static class wxeyvq
    {
        /// <summary>
        /// Same pattern: reduce, compare to a threshold, optionally XOR, then test the length of
        /// the formatted remainder.
        /// </summary>
        internal static bool arbpfs(ulong seed, string licenseKey)
        {
            seed %= (ulong)(long)wxfbbf.ohecwr(3485);
            if ((decimal)seed < new decimal(wxfbbf.ohecwr(78)))
            {
                if (seed % (ulong)(long)wxfbbf.ohecwr(2258) < (ulong)(long)wxfbbf.ohecwr(2635))
                    seed ^= (ulong)wxfbbf.ohecwr(3486);
                ulong remainder = seed % (ulong)(long)wxfbbf.ohecwr(3487);
                if ((remainder.ToString(wxfbbi.ohecxb("", 63590)) + wxfbbi.ohecxb("", 59050)).Length < wxfbbf.ohecwr(7))
                    return wxfbbf.ohecwr(0) != 0;
            }
            // Continues the chain at dfrpmw.
            return wxeyvr.dfrpmw(seed, licenseKey);
        }
    }

    internal static class wxeyvr
    {
        /// <summary>
        /// Same pattern with this link's own constants.
        /// </summary>
        internal static bool dfrpmw(ulong seed, string licenseKey)
        {
            seed %= (ulong)(long)wxfbbf.ohecwr(3488);
            if ((decimal)seed < new decimal(wxfbbf.ohecwr(120)))
            {
                if (seed % (ulong)(long)wxfbbf.ohecwr(124) < (ulong)(long)wxfbbf.ohecwr(34))
                    seed ^= (ulong)wxfbbf.ohecwr(3489);
                ulong remainder = seed % (ulong)(long)wxfbbf.ohecwr(3490);
                if ((remainder.ToString(wxfbbi.ohecxb("", 58459)) + wxfbbi.ohecxb("", 61737)).Length < wxfbbf.ohecwr(7))
                    return wxfbbf.ohecwr(0) != 0;
            }
            // Continues the chain at ycafmv.
            return wxeyvs.ycafmv(seed, licenseKey);
        }
    }

    internal static class wxeyvs
    {
        /// <summary>
        /// Same pattern. Its threshold comes from ohecwr(1399).
        /// </summary>
        internal static bool ycafmv(ulong seed, string licenseKey)
        {
            seed %= (ulong)(long)wxfbbf.ohecwr(3491);
            if ((decimal)seed < new decimal(wxfbbf.ohecwr(1399)))
            {
                if (seed % (ulong)(long)wxfbbf.ohecwr(2083) < (ulong)(long)wxfbbf.ohecwr(140))
                    seed ^= (ulong)wxfbbf.ohecwr(3492);
                ulong remainder = seed % (ulong)(long)wxfbbf.ohecwr(3493);
                if ((remainder.ToString(wxfbbi.ohecxb("", 61462)) + wxfbbi.ohecxb("", 58453)).Length < wxfbbf.ohecwr(7))
                    return wxfbbf.ohecwr(0) != 0;
            }
            // Hands the seed to wxeyvt.phawye, which decides the result from this point.
            return wxeyvt.phawye(seed, licenseKey);
        }
    }
}
