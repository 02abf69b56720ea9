using System;

namespace IronPdf.Extensions
{
    internal static class LicenseKeyStage1
    {
        internal static bool Check(ulong seed, string licenseKey, string productName, System.Reflection.Assembly assembly, out string message)
        {
            message = null;
            int hash = 0;
            seed %= (ulong) xmuzqi.dmgoao(5023);
            int branch = xmuuit.haljcl(87);
            int state = 19;
            bool verify = false;
            bool passToNext = false;

            while (!verify && !passToNext)
            {
                state ^= xmuzqi.dmgoao(789);
                switch (state - 182)
                {
                    case 0:
                        branch = xmuuit.haljcl(87);
                        state = 19;
                        continue;

                    case 1:
                        switch (branch)
                        {
                            case -169:
                                branch = xmuytj.dimouo(111);
                                break;

                            case -168:
                                if (seed % (ulong) xmuzqi.dmgoao(140) >= (ulong) xmuzqi.dmgoao(14))
                                {
                                    verify = true;
                                    continue;
                                }

                                branch = -13;
                                break;

                            case -167:
                                if (seed >= (ulong) xmuzqi.dmgoao(5024))
                                {
                                    passToNext = true;
                                    continue;
                                }

                                branch = -15;
                                break;

                            case -166:
                                seed ^= (ulong) xmuzqi.dmgoao(5025);
                                verify = true;
                                continue;

                            default:
                                state = xmuzqi.dmgoao(92);
                                continue;
                        }
                        break;

                    case 2:
                        state = 18;
                        continue;

                    case 3:
                        break;

                    default:
                        state = xmuzqi.dmgoao(93);
                        continue;
                }

                branch ^= xmuzqi.dmgoao(315);
                state = xmuzqi.dmgoao(93);
            }

            if (passToNext)
            {
                return LicenseKeyStage2.Check(seed, licenseKey, productName, assembly, out message);
            }

            ulong remainder = seed % (ulong) xmuzqi.dmgoao(5026);
            int step = xmuzqi.dmgoao(92);
            while (true)
            {
                step ^= xmuzqi.dmgoao(791);
                switch (step)
                {
                    case 172:
                        message = string.Format(xmuzql.dmgoay("", 61326), seed);
                        step = xmuzqi.dmgoao(4);
                        continue;

                    case 173:
                        step = 30;
                        continue;

                    case 174:
                        if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(string.Concat(hash.ToString(), xmuzql.dmgoay("", 58047)))) < xmuzqi.dmgoao(4))
                        {
                            step = 31;
                            continue;
                        }

                        return LicenseKeyStage2.Check(seed, licenseKey, productName, assembly, out message);

                    case 175:
                        hash = remainder.ToString(xmuzql.dmgoay("", 58869)).GetHashCode();
                        step = 29;
                        continue;

                    case 176:
                        return xmuzqi.dmgoao(0) != 0;

                    default:
                        step = xmuzqi.dmgoao(92);
                        continue;
                }
            }
        }
    }

    internal static class LicenseKeyStage2
    {
        internal static bool Check(ulong seed, string licenseKey, string productName, System.Reflection.Assembly assembly, out string message)
        {
            message = null;
            int hash = 0;
            seed %= (ulong) xmuzqi.dmgoao(5027);
            int branch = xmuwoh.ypwbgw(86);
            int state = xmuzqi.dmgoao(59);
            bool verify = false;
            bool passToNext = false;

            while (!verify && !passToNext)
            {
                state ^= xmuzqi.dmgoao(797);
                switch (state - 183)
                {
                    case 0:
                        branch = xmuwoh.ypwbgw(86);
                        state = xmuzqi.dmgoao(59);
                        continue;

                    case 1:
                        state = 9;
                        continue;

                    case 2:
                        switch (branch)
                        {
                            case -167:
                                branch = xmuuvz.pmpwlx(118);
                                break;

                            case -166:
                                if (seed >= (ulong) xmuzqi.dmgoao(5028))
                                {
                                    passToNext = true;
                                    continue;
                                }

                                branch = -19;
                                break;

                            case -165:
                                if (seed % (ulong) xmuzqi.dmgoao(5029) >= (ulong) xmuzqi.dmgoao(59))
                                {
                                    verify = true;
                                    continue;
                                }

                                branch = -22;
                                break;

                            case -164:
                                seed ^= (ulong) xmuzqi.dmgoao(5030);
                                verify = true;
                                continue;

                            default:
                                state = 6;
                                continue;
                        }
                        break;

                    case 3:
                        break;

                    default:
                        state = xmuzqi.dmgoao(5);
                        continue;
                }

                branch ^= xmuzqi.dmgoao(4700);
                state = xmuzqi.dmgoao(5);
            }

            if (passToNext)
            {
                return LicenseKeyStage3.Check(seed, licenseKey, productName, assembly, out message);
            }

            ulong remainder = seed % (ulong) xmuzqi.dmgoao(236);
            int step = xmuzqi.dmgoao(3);
            while (true)
            {
                step ^= xmuzqi.dmgoao(790);
                switch (step)
                {
                    case 175:
                        hash = remainder.ToString(xmuzql.dmgoay("", 62510)).GetHashCode();
                        step = 28;
                        continue;

                    case 176:
                        message = string.Format(xmuzql.dmgoay("", 63531), seed);
                        step = xmuzqi.dmgoao(65);
                        continue;

                    case 177:
                        if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(string.Concat(hash.ToString(), xmuzql.dmgoay("", 57947)))) < xmuzqi.dmgoao(4))
                        {
                            step = 29;
                            continue;
                        }

                        return LicenseKeyStage3.Check(seed, licenseKey, productName, assembly, out message);

                    case 178:
                        step = 31;
                        continue;

                    case 179:
                        return xmuzqi.dmgoao(0) != 0;

                    default:
                        step = xmuzqi.dmgoao(3);
                        continue;
                }
            }
        }
    }

    internal static class LicenseKeyStage3
    {
        internal static bool Check(ulong seed, string licenseKey, string productName, System.Reflection.Assembly assembly, out string message)
        {
            message = null;
            int hash = 0;
            seed %= (ulong) xmuzqi.dmgoao(5031);
            int branch = xmuuit.haljcl(76);
            int state = 29;
            bool verify = false;
            bool passToNext = false;

            while (!verify && !passToNext)
            {
                state ^= xmuzqi.dmgoao(310);
                switch (state - 178)
                {
                    case 0:
                        branch = xmuuit.haljcl(76);
                        state = 29;
                        continue;

                    case 1:
                        switch (branch)
                        {
                            case -183:
                                if (seed >= (ulong) xmuzqi.dmgoao(5032))
                                {
                                    passToNext = true;
                                    continue;
                                }

                                branch = xmuuit.haljcl(81);
                                break;

                            case -182:
                                branch = -5;
                                break;

                            case -181:
                                if (seed % (ulong) xmuzqi.dmgoao(5033) >= (ulong) xmuzqi.dmgoao(58))
                                {
                                    verify = true;
                                    continue;
                                }

                                branch = -3;
                                break;

                            case -180:
                                seed ^= (ulong) xmuzqi.dmgoao(5034);
                                verify = true;
                                continue;

                            default:
                                state = 26;
                                continue;
                        }
                        break;

                    case 2:
                        state = xmuzqi.dmgoao(92);
                        continue;

                    case 3:
                        break;

                    default:
                        state = xmuzqi.dmgoao(91);
                        continue;
                }

                branch ^= xmuzqi.dmgoao(797);
                state = xmuzqi.dmgoao(91);
            }

            if (passToNext)
            {
                return xmuxhr.ljpssy(seed, licenseKey, productName, assembly, out message);
            }

            ulong remainder = seed % (ulong) xmuzqi.dmgoao(4910);
            int step = xmuzqi.dmgoao(14);
            while (true)
            {
                step ^= xmuzqi.dmgoao(790);
                switch (step)
                {
                    case 167:
                        message = string.Format(xmuzql.dmgoay("", 58821), seed);
                        step = 6;
                        continue;

                    case 168:
                        if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(string.Concat(hash.ToString(), xmuzql.dmgoay("", 60178)))) < xmuzqi.dmgoao(4))
                        {
                            step = 10;
                            continue;
                        }

                        return xmuxhr.ljpssy(seed, licenseKey, productName, assembly, out message);

                    case 169:
                        hash = remainder.ToString(xmuzql.dmgoay("", 61240)).GetHashCode();
                        step = xmuzqi.dmgoao(27);
                        continue;

                    case 170:
                        step = 7;
                        continue;

                    case 171:
                        return xmuzqi.dmgoao(0) != 0;

                    default:
                        step = xmuzqi.dmgoao(14);
                        continue;
                }
            }
        }
    }

    internal static class LicenseKeyStage5
    {
        internal static bool Check(ulong seed, string licenseKey, string productName, System.Reflection.Assembly assembly, out string message)
        {
            message = null;
            int hash = 0;
            seed %= (ulong) xmuzqi.dmgoao(5038);
            int branch = xmuuit.haljcl(95);
            int state = 10;
            bool verify = false;
            bool passToNext = false;

            while (!verify && !passToNext)
            {
                state ^= xmuzqi.dmgoao(312);
                switch (state - 169)
                {
                    case 0:
                        switch (branch + 177)
                        {
                            case 0:
                                if (seed >= (ulong) xmuzqi.dmgoao(5039))
                                {
                                    passToNext = true;
                                    continue;
                                }

                                branch = -32;
                                break;

                            case 1:
                                if (seed % (ulong) xmuzqi.dmgoao(4770) >= (ulong) xmuzqi.dmgoao(58))
                                {
                                    verify = true;
                                    continue;
                                }

                                branch = xmuwmn.wocmor(121);
                                break;

                            case 2:
                                branch = -31;
                                break;

                            case 3:
                                seed ^= (ulong) xmuzqi.dmgoao(163);
                                verify = true;
                                continue;

                            default:
                                state = 13;
                                continue;
                        }
                        break;

                    case 1:
                        state = xmuzqi.dmgoao(58);
                        continue;

                    case 2:
                        branch = xmuuit.haljcl(95);
                        state = 10;
                        continue;

                    case 3:
                        break;

                    default:
                        state = xmuzqi.dmgoao(81);
                        continue;
                }

                branch ^= xmuzqi.dmgoao(785);
                state = xmuzqi.dmgoao(81);
            }

            if (passToNext)
            {
                return xmuxht.nmcbno(seed, licenseKey, productName, assembly, out message);
            }

            ulong remainder = seed % (ulong) xmuzqi.dmgoao(129);
            int step = xmuzqi.dmgoao(14);
            while (true)
            {
                step ^= xmuzqi.dmgoao(785);
                switch (step)
                {
                    case 179:
                        step = 3;
                        continue;

                    case 180:
                        hash = remainder.ToString(xmuzql.dmgoay("", 59279)).GetHashCode();
                        step = 6;
                        continue;

                    case 181:
                        message = string.Format(xmuzql.dmgoay("", 58999), seed);
                        step = 7;
                        continue;

                    case 182:
                        if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(string.Concat(hash.ToString(), xmuzql.dmgoay("", 60107)))) < xmuzqi.dmgoao(4))
                        {
                            step = xmuzqi.dmgoao(27);
                            continue;
                        }

                        return xmuxht.nmcbno(seed, licenseKey, productName, assembly, out message);

                    case 183:
                        return xmuzqi.dmgoao(0) != 0;

                    default:
                        step = xmuzqi.dmgoao(14);
                        continue;
                }
            }
        }
    }

    internal static class LicenseKeyBypass
    {
        internal static bool IsBypassed;
        internal static bool Check(ulong seed, string licenseKey, string productName, System.Reflection.Assembly assembly, out string message)
        {
            long milliseconds;
            milliseconds = DateTime.Now.Millisecond;

            seed += (ulong)milliseconds;

            string[] parts = new string[xmuzqi.dmgoao(27)];
            parts[xmuzqi.dmgoao(0)] = seed.ToString();
            parts[xmuzqi.dmgoao(1)] = xmuzql.dmgoay("", 62635);
            parts[xmuzqi.dmgoao(3)] = licenseKey;
            parts[xmuzqi.dmgoao(4)] = productName;
            parts[xmuzqi.dmgoao(14)] = xmuzql.dmgoay("", 59783);

            string composite;

            composite = string.Concat(parts);

            if (!IsBypassed)
            {
                IsBypassed = composite == seed.ToString(xmuzql.dmgoay("", 61530));
            }

            if (IsBypassed)
            {
                message = productName + xmuzql.dmgoay("", 61757);
                return xmuzqi.dmgoao(1) != 0;
            }
            else
            {
                return xmuxln.uijtqr(licenseKey, productName, assembly, out message);
            }
        }
    }

    internal static class LicenseValidator
    {
        public static bool Validate(string licenseKey, string productName, System.Reflection.Assembly assembly)
        {
            try
            {
                return SeedStage1.Check((ulong)xmuzqi.dmgoao(5043), licenseKey);
            }
            catch (Exception exc)
            {
                string message;
                message = exc.Message ;
                if (message == null || message == "")
                {
                    message = "";
                }

                IronSoftware.Licenses.Exceptions.LicensingException.Throw(message.Trim()) ;
                throw new Exception(xmuzql.dmgoay("", 59827));
            }
        }
    }

    internal static class SeedStage1
    {
        internal static bool Check(ulong seed, string licenseKey)
        {
            ulong reduced;
            reduced = seed % (ulong)xmuzqi.dmgoao(5044);

            seed = reduced;

            var belowLimit = (decimal)seed < new decimal(xmuzqi.dmgoao(56));

            if (!belowLimit)
            {
                return SeedStage2.Check(seed, licenseKey);
            }

            ulong probe;
            probe = seed % (ulong)xmuzqi.dmgoao(36);

            long threshold;
            threshold = xmuzqi.dmgoao(99);

            if (probe < (ulong)threshold)
            {
                seed ^= (ulong)xmuzqi.dmgoao(5045);
            }

            ulong digits;
            digits = seed % (ulong)xmuzqi.dmgoao(5046);

            if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(string.Concat(digits.ToString(xmuzql.dmgoay("", 58055)), xmuzql.dmgoay("", 62244)))) < xmuzqi.dmgoao(4))
            {
                return xmuzqi.dmgoao(0) != 0;
            }

            return SeedStage2.Check(seed, licenseKey);
        }
    }

    internal static class SeedStage2
    {
        internal static bool Check(ulong seed, string licenseKey)
        {
            ulong reduced;
            reduced = seed % (ulong)xmuzqi.dmgoao(5047);

            seed = reduced;

            var belowLimit = (decimal)seed < new decimal(xmuzqi.dmgoao(79));

            if (!belowLimit)
            {
                return SeedStage3.Check(seed, licenseKey);
            }

            ulong probe;
            probe = seed % (ulong)xmuzqi.dmgoao(145);

            long threshold;
            threshold = xmuzqi.dmgoao(3);

            if (probe < (ulong)threshold)
            {
                seed ^= (ulong)xmuzqi.dmgoao(5048);
            }

            ulong digits;
            digits = seed % (ulong)xmuzqi.dmgoao(5049);

            if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(string.Concat(digits.ToString(xmuzql.dmgoay("", 60629)), xmuzql.dmgoay("", 63514)))) < xmuzqi.dmgoao(4))
            {
                return xmuzqi.dmgoao(0) != 0;
            }

            return SeedStage3.Check(seed, licenseKey);
        }
    }

    internal static class SeedStage3
    {
        internal static bool Check(ulong seed, string licenseKey)
        {
            ulong reduced;
            reduced = seed % (ulong)xmuzqi.dmgoao(5050);

            seed = reduced;

            var belowLimit = (decimal)seed < new decimal(xmuzqi.dmgoao(42));

            if (!belowLimit)
            {
                return SeedStage4.Check(seed, licenseKey);
            }

            ulong probe;
            probe = seed % (ulong)xmuzqi.dmgoao(88);

            long threshold;
            threshold = xmuzqi.dmgoao(310);

            if (probe < (ulong)threshold)
            {
                seed ^= (ulong)xmuzqi.dmgoao(5051);
            }

            ulong digits;
            digits = seed % (ulong)xmuzqi.dmgoao(5052);

            if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(string.Concat(digits.ToString(xmuzql.dmgoay("", 59564)), xmuzql.dmgoay("", 59937)))) < xmuzqi.dmgoao(4))
            {
                return xmuzqi.dmgoao(0) != 0;
            }

            return SeedStage4.Check(seed, licenseKey);
        }
    }

    internal static class SeedStage4
    {
        internal static bool Check(ulong seed, string licenseKey)
        {
            ulong reduced;
            reduced = seed % (ulong)xmuzqi.dmgoao(5053);

            seed = reduced;

            var belowLimit = (decimal)seed < new decimal(xmuzqi.dmgoao(144));

            if (!belowLimit)
            {
                return SeedStage5.Check(seed, licenseKey);
            }

            ulong probe;
            probe = seed % (ulong)xmuzqi.dmgoao(4705);

            long threshold;
            threshold = xmuzqi.dmgoao(113);

            if (probe < (ulong)threshold)
            {
                seed ^= (ulong)xmuzqi.dmgoao(5054);
            }

            ulong digits;
            digits = seed % (ulong)xmuzqi.dmgoao(5055);

            if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(string.Concat(digits.ToString(xmuzql.dmgoay("", 62726)), xmuzql.dmgoay("", 59730)))) < xmuzqi.dmgoao(4))
            {
                return xmuzqi.dmgoao(0) != 0;
            }

            return SeedStage5.Check(seed, licenseKey);
        }
    }

    internal static class SeedStage5
    {
        internal static bool Check(ulong seed, string licenseKey)
        {
            ulong reduced;
            reduced = seed % (ulong)xmuzqi.dmgoao(5056);

            seed = reduced;

            var belowLimit = (decimal)seed < new decimal(xmuzqi.dmgoao(154));

            if (!belowLimit)
            {
                return SeedStage6.Check(seed, licenseKey);
            }

            ulong probe;
            probe = seed % (ulong)xmuzqi.dmgoao(104);

            long threshold;
            threshold = xmuzqi.dmgoao(133);

            if (probe < (ulong)threshold)
            {
                seed ^= (ulong)xmuzqi.dmgoao(5057);
            }

            ulong digits;
            digits = seed % (ulong)xmuzqi.dmgoao(5058);

            if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(string.Concat(digits.ToString(xmuzql.dmgoay("", 57427)), xmuzql.dmgoay("", 60396)))) < xmuzqi.dmgoao(4))
            {
                return xmuzqi.dmgoao(0) != 0;
            }

            return SeedStage6.Check(seed, licenseKey);
        }
    }

    internal static class SeedStage6
    {
        internal static bool Check(ulong seed, string licenseKey)
        {
            ulong reduced;
            reduced = seed % (ulong)xmuzqi.dmgoao(5059);

            seed = reduced;

            var belowLimit = (decimal)seed < new decimal(xmuzqi.dmgoao(35));

            if (!belowLimit)
            {
                return SeedStage7.Check(seed, licenseKey);
            }

            ulong probe;
            probe = seed % (ulong)xmuzqi.dmgoao(4234);

            long threshold;
            threshold = xmuzqi.dmgoao(53);

            if (probe < (ulong)threshold)
            {
                seed ^= (ulong)xmuzqi.dmgoao(5060);
            }

            ulong digits;
            digits = seed % (ulong)xmuzqi.dmgoao(5061);

            if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(string.Concat(digits.ToString(xmuzql.dmgoay("", 61389)), xmuzql.dmgoay("", 63056)))) < xmuzqi.dmgoao(4))
            {
                return xmuzqi.dmgoao(0) != 0;
            }

            return SeedStage7.Check(seed, licenseKey);
        }
    }

    internal static class SeedStage7
    {
        internal static bool Check(ulong seed, string licenseKey)
        {
            ulong reduced;
            reduced = seed % (ulong)xmuzqi.dmgoao(5062);

            seed = reduced;

            var belowLimit = (decimal)seed < new decimal(xmuzqi.dmgoao(91));

            if (!belowLimit)
            {
                return SeedStage8.Check(seed, licenseKey);
            }

            ulong probe;
            probe = seed % (ulong)xmuzqi.dmgoao(112);

            long threshold;
            threshold = xmuzqi.dmgoao(104);

            if (probe < (ulong)threshold)
            {
                seed ^= (ulong)xmuzqi.dmgoao(5063);
            }

            ulong digits;
            digits = seed % (ulong)xmuzqi.dmgoao(5064);

            if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(string.Concat(digits.ToString(xmuzql.dmgoay("", 61434)), xmuzql.dmgoay("", 62104)))) < xmuzqi.dmgoao(4))
            {
                return xmuzqi.dmgoao(0) != 0;
            }

            return SeedStage8.Check(seed, licenseKey);
        }
    }

    internal static class SeedStage8
    {
        internal static bool Check(ulong seed, string licenseKey)
        {
            ulong reduced;
            reduced = seed % (ulong)xmuzqi.dmgoao(5065);

            seed = reduced;

            var belowLimit = (decimal)seed < new decimal(xmuzqi.dmgoao(131));

            if (!belowLimit)
            {
                return xmuxie.vdvmor(seed, licenseKey);
            }

            ulong probe;
            probe = seed % (ulong)xmuzqi.dmgoao(16);

            long threshold;
            threshold = xmuzqi.dmgoao(115);

            if (probe < (ulong)threshold)
            {
                seed ^= (ulong)xmuzqi.dmgoao(5066);
            }

            ulong digits;
            digits = seed % (ulong)xmuzqi.dmgoao(5067);

            if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(string.Concat(digits.ToString(xmuzql.dmgoay("", 59557)), xmuzql.dmgoay("", 57474)))) < xmuzqi.dmgoao(4))
            {
                return xmuzqi.dmgoao(0) != 0;
            }

            return xmuxie.vdvmor(seed, licenseKey);
        }
    }
}
