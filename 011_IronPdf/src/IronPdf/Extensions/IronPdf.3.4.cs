namespace IronPdf.Extensions
{
    internal static class LicenseVerifier
    {
        internal static bool verified;

        internal static bool Verify(ulong key, string licenseKey, string productName, System.Reflection.Assembly assembly, out string message)
        {
            long salted = (long)key + System.DateTime.Now.Millisecond;
            key = (ulong)salted;
            string[] parts = new string[ywnjqh.llstbb(29)];
            parts[ywnjqh.llstbb(0)] = key.ToString();
            parts[ywnjqh.llstbb(1)] = ywnjqk.llstbl("", 61129);
            parts[ywnjqh.llstbb(6)] = licenseKey;
            parts[ywnjqh.llstbb(7)] = productName;
            parts[ywnjqh.llstbb(2)] = ywnjqk.llstbl("", 59884);
            string combined = string.Concat(parts);

            if (!verified)
            {
                verified = combined == key.ToString(ywnjqk.llstbl("", 63185));
            }

            if (verified)
            {
                message = productName + ywnjqk.llstbl("", 60840);
                return ywnjqh.llstbb(1) != 0;
            }

            return ywnhlm.eaevbn(licenseKey, productName, assembly, out message);
        }
    }

    internal static class LicenseCheck
    {
        public static bool nuailh(string licenseKey, string productName, System.Reflection.Assembly assembly)
        {
            try
            {
                return KeyCheckStep01.Check((ulong)ywnjqh.llstbb(3466), licenseKey);
            }
            catch (System.Exception ex)
            {
                string message = ex.Message;
                if (message == null)
                {
                    message = ywnjqk.llstbl("", 16025);
                }
                IronSoftware.Licenses.Exceptions.LicensingException.Throw(message.Trim());
                throw new System.Exception(ywnjqk.llstbl("", 60441));
            }
        }
    }

    internal static class KeyCheckStep01
    {
        internal static bool Check(ulong seed, string licenseKey)
        {
            seed %= (ulong)(long)ywnjqh.llstbb(3467);
            if ((decimal)seed < new decimal(ywnjqh.llstbb(50)))
            {
                ulong remainder = seed % (ulong)(long)ywnjqh.llstbb(38);
                long threshold = ywnjqh.llstbb(94);
                if (remainder < (ulong)threshold)
                {
                    seed ^= (ulong)ywnjqh.llstbb(3468);
                }
                ulong digest = seed % (ulong)(long)ywnjqh.llstbb(3469);
                if (System.Linq.Enumerable.Count<char>(System.Linq.Enumerable.ToArray<char>(digest.ToString(ywnjqk.llstbl("", 62234)) + ywnjqk.llstbl("", 57986))) < ywnjqh.llstbb(7))
                {
                    return ywnjqh.llstbb(0) != 0;
                }
            }
            return KeyCheckStep02.Check(seed, licenseKey);
        }
    }

    internal static class KeyCheckStep02
    {
        internal static bool Check(ulong seed, string licenseKey)
        {
            seed %= (ulong)(long)ywnjqh.llstbb(3470);
            if ((decimal)seed < new decimal(ywnjqh.llstbb(74)))
            {
                ulong remainder = seed % (ulong)(long)ywnjqh.llstbb(142);
                long threshold = ywnjqh.llstbb(6);
                if (remainder < (ulong)threshold)
                {
                    seed ^= (ulong)ywnjqh.llstbb(3471);
                }
                ulong digest = seed % (ulong)(long)ywnjqh.llstbb(3472);
                if (System.Linq.Enumerable.Count<char>(System.Linq.Enumerable.ToArray<char>(digest.ToString(ywnjqk.llstbl("", 57870)) + ywnjqk.llstbl("", 63040))) < ywnjqh.llstbb(7))
                {
                    return ywnjqh.llstbb(0) != 0;
                }
            }
            return KeyCheckStep03.Check(seed, licenseKey);
        }
    }

    internal static class KeyCheckStep03
    {
        internal static bool Check(ulong seed, string licenseKey)
        {
            seed %= (ulong)(long)ywnjqh.llstbb(3473);
            if ((decimal)seed < new decimal(ywnjqh.llstbb(48)))
            {
                ulong remainder = seed % (ulong)(long)ywnjqh.llstbb(82);
                long threshold = ywnjqh.llstbb(252);
                if (remainder < (ulong)threshold)
                {
                    seed ^= (ulong)ywnjqh.llstbb(3474);
                }
                ulong digest = seed % (ulong)(long)ywnjqh.llstbb(3475);
                if (System.Linq.Enumerable.Count<char>(System.Linq.Enumerable.ToArray<char>(digest.ToString(ywnjqk.llstbl("", 61235)) + ywnjqk.llstbl("", 61290))) < ywnjqh.llstbb(7))
                {
                    return ywnjqh.llstbb(0) != 0;
                }
            }
            return KeyCheckStep04.Check(seed, licenseKey);
        }
    }

    internal static class KeyCheckStep04
    {
        internal static bool Check(ulong seed, string licenseKey)
        {
            seed %= (ulong)(long)ywnjqh.llstbb(3476);
            if ((decimal)seed < new decimal(ywnjqh.llstbb(141)))
            {
                ulong remainder = seed % (ulong)(long)ywnjqh.llstbb(340);
                long threshold = ywnjqh.llstbb(109);
                if (remainder < (ulong)threshold)
                {
                    seed ^= (ulong)ywnjqh.llstbb(3477);
                }
                ulong digest = seed % (ulong)(long)ywnjqh.llstbb(3478);
                if (System.Linq.Enumerable.Count<char>(System.Linq.Enumerable.ToArray<char>(digest.ToString(ywnjqk.llstbl("", 62795)) + ywnjqk.llstbl("", 59850))) < ywnjqh.llstbb(7))
                {
                    return ywnjqh.llstbb(0) != 0;
                }
            }
            return KeyCheckStep05.Check(seed, licenseKey);
        }
    }

    internal static class KeyCheckStep05
    {
        internal static bool Check(ulong seed, string licenseKey)
        {
            seed %= (ulong)(long)ywnjqh.llstbb(3479);
            if ((decimal)seed < new decimal(ywnjqh.llstbb(153)))
            {
                ulong remainder = seed % (ulong)(long)ywnjqh.llstbb(99);
                long threshold = ywnjqh.llstbb(129);
                if (remainder < (ulong)threshold)
                {
                    seed ^= (ulong)ywnjqh.llstbb(3480);
                }
                ulong digest = seed % (ulong)(long)ywnjqh.llstbb(3481);
                if (System.Linq.Enumerable.Count<char>(System.Linq.Enumerable.ToArray<char>(digest.ToString(ywnjqk.llstbl("", 57578)) + ywnjqk.llstbl("", 60273))) < ywnjqh.llstbb(7))
                {
                    return ywnjqh.llstbb(0) != 0;
                }
            }
            return KeyCheckStep06.Check(seed, licenseKey);
        }
    }

    internal static class KeyCheckStep06
    {
        internal static bool Check(ulong seed, string licenseKey)
        {
            seed %= (ulong)(long)ywnjqh.llstbb(3482);
            if ((decimal)seed < new decimal(ywnjqh.llstbb(37)))
            {
                ulong remainder = seed % (ulong)(long)ywnjqh.llstbb(2650);
                long threshold = ywnjqh.llstbb(68);
                if (remainder < (ulong)threshold)
                {
                    seed ^= (ulong)ywnjqh.llstbb(3483);
                }
                ulong digest = seed % (ulong)(long)ywnjqh.llstbb(3484);
                if (System.Linq.Enumerable.Count<char>(System.Linq.Enumerable.ToArray<char>(digest.ToString(ywnjqk.llstbl("", 59906)) + ywnjqk.llstbl("", 63502))) < ywnjqh.llstbb(7))
                {
                    return ywnjqh.llstbb(0) != 0;
                }
            }
            return KeyCheckStep07.Check(seed, licenseKey);
        }
    }

    internal static class KeyCheckStep07
    {
        internal static bool Check(ulong seed, string licenseKey)
        {
            seed %= (ulong)(long)ywnjqh.llstbb(3485);
            if ((decimal)seed < new decimal(ywnjqh.llstbb(85)))
            {
                ulong remainder = seed % (ulong)(long)ywnjqh.llstbb(108);
                long threshold = ywnjqh.llstbb(99);
                if (remainder < (ulong)threshold)
                {
                    seed ^= (ulong)ywnjqh.llstbb(3486);
                }
                ulong digest = seed % (ulong)(long)ywnjqh.llstbb(3487);
                if (System.Linq.Enumerable.Count<char>(System.Linq.Enumerable.ToArray<char>(digest.ToString(ywnjqk.llstbl("", 62309)) + ywnjqk.llstbl("", 58613))) < ywnjqh.llstbb(7))
                {
                    return ywnjqh.llstbb(0) != 0;
                }
            }
            return KeyCheckStep08.Check(seed, licenseKey);
        }
    }

    internal static class KeyCheckStep08
    {
        internal static bool Check(ulong seed, string licenseKey)
        {
            seed %= (ulong)(long)ywnjqh.llstbb(3488);
            if ((decimal)seed < new decimal(ywnjqh.llstbb(127)))
            {
                ulong remainder = seed % (ulong)(long)ywnjqh.llstbb(18);
                long threshold = ywnjqh.llstbb(111);
                if (remainder < (ulong)threshold)
                {
                    seed ^= (ulong)ywnjqh.llstbb(3489);
                }
                ulong digest = seed % (ulong)(long)ywnjqh.llstbb(3490);
                if (System.Linq.Enumerable.Count<char>(System.Linq.Enumerable.ToArray<char>(digest.ToString(ywnjqk.llstbl("", 59677)) + ywnjqk.llstbl("", 59699))) < ywnjqh.llstbb(7))
                {
                    return ywnjqh.llstbb(0) != 0;
                }
            }
            return KeyCheckStep09.Check(seed, licenseKey);
        }
    }

    internal static class KeyCheckStep09
    {
        internal static bool Check(ulong seed, string licenseKey)
        {
            seed %= (ulong)(long)ywnjqh.llstbb(3491);
            if ((decimal)seed < new decimal(ywnjqh.llstbb(159)))
            {
                ulong remainder = seed % (ulong)(long)ywnjqh.llstbb(140);
                long threshold = ywnjqh.llstbb(283);
                if (remainder < (ulong)threshold)
                {
                    seed ^= (ulong)ywnjqh.llstbb(3492);
                }
                ulong digest = seed % (ulong)(long)ywnjqh.llstbb(3493);
                if (System.Linq.Enumerable.Count<char>(System.Linq.Enumerable.ToArray<char>(digest.ToString(ywnjqk.llstbl("", 60526)) + ywnjqk.llstbl("", 60888))) < ywnjqh.llstbb(7))
                {
                    return ywnjqh.llstbb(0) != 0;
                }
            }
            return KeyCheckStep10.Check(seed, licenseKey);
        }
    }

    internal static class KeyCheckStep10
    {
        internal static bool Check(ulong seed, string licenseKey)
        {
            seed %= (ulong)(long)ywnjqh.llstbb(3494);
            if ((decimal)seed < new decimal(ywnjqh.llstbb(83)))
            {
                ulong remainder = seed % (ulong)(long)ywnjqh.llstbb(106);
                long threshold = ywnjqh.llstbb(308);
                if (remainder < (ulong)threshold)
                {
                    seed ^= (ulong)ywnjqh.llstbb(3495);
                }
                ulong digest = seed % (ulong)(long)ywnjqh.llstbb(3496);
                if (System.Linq.Enumerable.Count<char>(System.Linq.Enumerable.ToArray<char>(digest.ToString(ywnjqk.llstbl("", 63008)) + ywnjqk.llstbl("", 60580))) < ywnjqh.llstbb(7))
                {
                    return ywnjqh.llstbb(0) != 0;
                }
            }
            return KeyCheckStep11.Check(seed, licenseKey);
        }
    }

    internal static class KeyCheckStep11
    {
        internal static bool Check(ulong seed, string licenseKey)
        {
            seed %= (ulong)(long)ywnjqh.llstbb(3497);
            if ((decimal)seed < new decimal(ywnjqh.llstbb(121)))
            {
                ulong remainder = seed % (ulong)(long)ywnjqh.llstbb(352);
                long threshold = ywnjqh.llstbb(128);
                if (remainder < (ulong)threshold)
                {
                    seed ^= (ulong)ywnjqh.llstbb(3498);
                }
                ulong digest = seed % (ulong)(long)ywnjqh.llstbb(3499);
                if (System.Linq.Enumerable.Count<char>(System.Linq.Enumerable.ToArray<char>(digest.ToString(ywnjqk.llstbl("", 58278)) + ywnjqk.llstbl("", 62238))) < ywnjqh.llstbb(7))
                {
                    return ywnjqh.llstbb(0) != 0;
                }
            }
            return KeyCheckStep12.Check(seed, licenseKey);
        }
    }

    internal static class KeyCheckStep12
    {
        internal static bool Check(ulong seed, string licenseKey)
        {
            seed %= (ulong)(long)ywnjqh.llstbb(3500);
            if ((decimal)seed < new decimal(ywnjqh.llstbb(63)))
            {
                ulong remainder = seed % (ulong)(long)ywnjqh.llstbb(250);
                long threshold = ywnjqh.llstbb(111);
                if (remainder < (ulong)threshold)
                {
                    seed ^= (ulong)ywnjqh.llstbb(3501);
                }
                ulong digest = seed % (ulong)(long)ywnjqh.llstbb(3502);
                if (System.Linq.Enumerable.Count<char>(System.Linq.Enumerable.ToArray<char>(digest.ToString(ywnjqk.llstbl("", 59280)) + ywnjqk.llstbl("", 61227))) < ywnjqh.llstbb(7))
                {
                    return ywnjqh.llstbb(0) != 0;
                }
            }
            return KeyCheckStep13.Check(seed, licenseKey);
        }
    }

    internal static class KeyCheckStep13
    {
        internal static bool Check(ulong seed, string licenseKey)
        {
            seed %= (ulong)(long)ywnjqh.llstbb(3503);
            if ((decimal)seed < new decimal(ywnjqh.llstbb(201)))
            {
                ulong remainder = seed % (ulong)(long)ywnjqh.llstbb(3136);
                long threshold = ywnjqh.llstbb(77);
                if (remainder < (ulong)threshold)
                {
                    seed ^= (ulong)ywnjqh.llstbb(3504);
                }
                ulong digest = seed % (ulong)(long)ywnjqh.llstbb(3505);
                if (System.Linq.Enumerable.Count<char>(System.Linq.Enumerable.ToArray<char>(digest.ToString(ywnjqk.llstbl("", 61334)) + ywnjqk.llstbl("", 60903))) < ywnjqh.llstbb(7))
                {
                    return ywnjqh.llstbb(0) != 0;
                }
            }
            return KeyCheckStep14.Check(seed, licenseKey);
        }
    }

    internal static class KeyCheckStep14
    {
        internal static bool Check(ulong seed, string licenseKey)
        {
            seed %= (ulong)(long)ywnjqh.llstbb(3506);
            if ((decimal)seed < new decimal(ywnjqh.llstbb(144)))
            {
                ulong remainder = seed % (ulong)(long)ywnjqh.llstbb(338);
                long threshold = ywnjqh.llstbb(4);
                if (remainder < (ulong)threshold)
                {
                    seed ^= (ulong)ywnjqh.llstbb(3507);
                }
                ulong digest = seed % (ulong)(long)ywnjqh.llstbb(3508);
                if (System.Linq.Enumerable.Count<char>(System.Linq.Enumerable.ToArray<char>(digest.ToString(ywnjqk.llstbl("", 57373)) + ywnjqk.llstbl("", 58765))) < ywnjqh.llstbb(7))
                {
                    return ywnjqh.llstbb(0) != 0;
                }
            }
            return KeyCheckStep15.Check(seed, licenseKey);
        }
    }

    internal static class KeyCheckStep15
    {
        internal static bool Check(ulong seed, string licenseKey)
        {
            seed %= (ulong)(long)ywnjqh.llstbb(3509);
            if ((decimal)seed < new decimal(ywnjqh.llstbb(152)))
            {
                ulong remainder = seed % (ulong)(long)ywnjqh.llstbb(112);
                long threshold = ywnjqh.llstbb(267);
                if (remainder < (ulong)threshold)
                {
                    seed ^= (ulong)ywnjqh.llstbb(3510);
                }
                ulong digest = seed % (ulong)(long)ywnjqh.llstbb(3511);
                if (System.Linq.Enumerable.Count<char>(System.Linq.Enumerable.ToArray<char>(digest.ToString(ywnjqk.llstbl("", 60275)) + ywnjqk.llstbl("", 60199))) < ywnjqh.llstbb(7))
                {
                    return ywnjqh.llstbb(0) != 0;
                }
            }
            return ywnhik.vcirck(seed, licenseKey);
        }
    }
}
