/*
 * Turns dqupsa values and two fixed message keys into text. GetDescription maps each handled enum
 * member to its own fixed string. FormatMessage picks a format string for a recognized key and
 * fills it with the given arguments through string.Format. Neither method throws for unknown
 * input: an unhandled enum value, a null key or any other key yields string.Empty.
 */
namespace IronPdf.Extensions
{
    internal static class MessageHelper
    {
        /// <summary>
        /// A value with no case here, including an integer cast to dqupsa that names no member,
        /// reaches the default branch and comes back as string.Empty rather than an exception.
        /// </summary>
        public static string GetDescription(dqupsa value)
        {
            switch (value)
            {
                case dqupsa.gmvxrg:
                    {
                        return dquqez.aijqhi("浢㐮昭潜衰蜬鎪鍴ᗐ쑖덤჎Ỵ", 1823);
                    }

                case dqupsa.gmvxrh:
                    {
                        return dquqez.aijqhi("㯰㰨≪朧身罼ґᘾ檞㍘", 1824);
                    }

                case dqupsa.gmvxri:
                    {
                        return dquqez.aijqhi("㯰㰨≰旮競罸ҏ敚ŗĒ㜆喴", 1825);
                    }

                case dqupsa.gmvxrj:
                    {
                        return dquqez.aijqhi("㯰㰨≰旮競罸韐ᚔ", 1826);
                    }

                case dqupsa.gmvxrl:
                    {
                        return dquqez.aijqhi("㯰㰨≰旮競罸韛ᛞᛊ崔㉺", 1827);
                    }

                case dqupsa.gmvxrk:
                    {
                        return dquqez.aijqhi("㯰㰨≰旮競罸韓ᛦ晌㧒", 1828);
                    }

                case dqupsa.gmvxrn:
                    {
                        return dquqez.aijqhi("㯰㰨≬匴䗶欰ԐĤ꠲孄", 1829);
                    }

                case dqupsa.gmvxro:
                    {
                        return dquqez.aijqhi("㯰㰨≬匴䗶欰ᄜ俸", 1830);
                    }

                case dqupsa.gmvxrp:
                    {
                        return dquqez.aijqhi("㯰㰨≲唰䝰檘ᜀ↞", 1831);
                    }

                case dqupsa.gmvxrq:
                    {
                        return dquqez.aijqhi("㯰㰨≽唰䝰檘Մö", 1832);
                    }

                case dqupsa.gmvxrr:
                    {
                        return dquqez.aijqhi("㯰㰨≳唰䝰檘Ԍĸ", 1833);
                    }

                case dqupsa.gmvxrs:
                    {
                        return dquqez.aijqhi("㯰㰨≳唰䝰檘Ĝ", 1166);
                    }

                case dqupsa.gmvxrm:
                    {
                        return dquqez.aijqhi("㯰㰨≸唴䛰檠ᚠ癪靤", 1834);
                    }

                case dqupsa.gmvxrt:
                    {
                        return dquqez.aijqhi("㯰㰨≷渰䝰檘", 1835);
                    }

                default:
                    break;
            }

            return string.Empty;
        }

        public static string FormatMessage(string key, params object[] args)
        {
            string format = null;

            // Keys are matched by ordinal equality with the == operator, so a key that differs
            // only in case or in surrounding spaces finds no format.
            if (key != null)
            {
                if (key == dquqez.aijqhi("㿺㴠㸬㰋㜰㎢㉦ґԐʑ抛冦暌朙ᆀ硄摘睬漼暎礱㧂栚圕㲰㰫㬲圤圥㮱ᬫ掇㹃ⲧꖊ暐㦐", 1836))
                {
                    format = dquqez.aijqhi("㿺㴠㸬㰋㜰㎢㉦ґԐʑ抛冦暌朙ᆀ硄摘睬漼暎礱㧂栚圕㲰㰫㬲圤圥㭾庬健倦愀Ṍᬜ挞罤⺢恸杰攤⣚杬", 1838);
                }
                else if (key == dquqez.aijqhi("㿺㴠㸬㰋㜰㎢㉦ґԐʑ抛冦暌朙ᆀ硄摘睬漼暎礱㧂栚圕㲰㰫㬲圤圥㭱岫楩、⁎㩖≄㥅彨昭㶶暄⻚桚㳂渊横㨀䉞磤", 1837))
                {
                    format = dquqez.aijqhi("㿺㴠㸬㰋㜰㎢㉦ґԐʑ抛冦暌朙ᆀ硄摘睬漼暎礱㧂栚圕㲰㰫㬲圤圥㮱婭攡ḳᬷ椓昴攧䇎栜攌⢿㮮曲摢卿忭攗ꆍ檣灁灥㚌㲓", 1839);
                }
            }

            // No format was chosen, so args are ignored and string.Format is never reached.
            if (format == null)
            {
                return string.Empty;
            }

            // If the chosen format refers to a placeholder index at or beyond args.Length,
            // string.Format throws FormatException, and this method does not catch it.
            return string.Format(format, args);
        }
    }
}
