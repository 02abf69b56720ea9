/*
 * Chooses and constructs a key scheme either from a tmkvzj kind or from the length of a byte
 * array. The two length methods use different bounds, so the same length can lead to different
 * schemes depending on which method is called. Every call returns a new instance, and nothing is
 * cached.
 */
namespace IronPdf.Extensions
{
    internal static class KeySchemeFactory
    {
        /// <summary>
        /// Each of the five listed kinds maps to one scheme class. Any other value, such as an
        /// undefined number cast to the enum, throws ArgumentException.
        /// </summary>
        public static tmkvzc FromKind(tmkvzj kind)
        {
            switch (kind)
            {
                case tmkvzj.irtuxk:
                    return new FirstKeyScheme();
                case tmkvzj.irtuxl:
                    return new SecondKeyScheme();
                case tmkvzj.irtuxm:
                    return new ThirdKeyScheme();
                case tmkvzj.irtuxn:
                    return new FourthKeyScheme();
                case tmkvzj.irtuxo:
                    return new FifthKeyScheme();
                default:
                    throw new System.ArgumentException(tmkwoh.acrifb(tmlesr.cilcds(97015), tmless.cilcdv(1224)));
            }
        }

        /// <summary>
        /// The ranges are checked in order and the bounds are inclusive, so where two ranges
        /// overlap the earlier scheme wins. A null array throws NullReferenceException when Length
        /// is read. A length that matches no range throws ArgumentException with that length
        /// formatted into the message.
        /// </summary>
        public static tmkvzc FromLength(byte[] data)
        {
            int length = data.Length;
            if (length >= tmless.cilcdv(85) && length <= tmless.cilcdv(86))
            {
                return new FirstKeyScheme();
            }
            if (length >= tmless.cilcdv(98) && length <= tmless.cilcdv(99))
            {
                return new SecondKeyScheme();
            }
            if (length >= tmless.cilcdv(57) && length <= tmless.cilcdv(111))
            {
                return new ThirdKeyScheme();
            }
            if (length >= tmless.cilcdv(140) && length <= tmless.cilcdv(141))
            {
                return new FourthKeyScheme();
            }
            if (length >= tmless.cilcdv(710) && length <= tmless.cilcdv(652))
            {
                return new FifthKeyScheme();
            }
            throw new System.ArgumentException(string.Format(tmkwoh.acrifb(tmlesr.cilcds(96957), tmless.cilcdv(1225)), length));
        }

        /// <summary>
        /// Follows the same first-match, inclusive-bounds rule as FromLength but with its own
        /// bounds. A length that matches nothing throws an ArgumentException with a separate
        /// message.
        /// </summary>
        public static tmkvzc FromAlternateLength(byte[] data)
        {
            int length = data.Length;
            if (length >= tmless.cilcdv(72) && length <= tmless.cilcdv(74))
            {
                return new FirstKeyScheme();
            }
            if (length >= tmless.cilcdv(80) && length <= tmless.cilcdv(82))
            {
                return new SecondKeyScheme();
            }
            if (length >= tmless.cilcdv(37) && length <= tmless.cilcdv(47))
            {
                return new ThirdKeyScheme();
            }
            if (length >= tmless.cilcdv(98) && length <= tmless.cilcdv(99))
            {
                return new FourthKeyScheme();
            }
            if (length >= tmless.cilcdv(111) && length <= tmless.cilcdv(112))
            {
                return new FifthKeyScheme();
            }
            throw new System.ArgumentException(string.Format(tmkwoh.acrifb(tmlesr.cilcds(96770), tmless.cilcdv(1226)), length));
        }
    }
}
