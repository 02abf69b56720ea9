/*
 * Reduces the seed modulo a looked-up value, then, only when it falls below a looked-up bound, may
 * XOR it and may stop early with a looked-up flag; every other path passes the changed seed and
 * untouched key to LicenseCheckStep2.
 */
namespace IronPdf.Extensions
{
    internal static class LicenseCheckStep1
    {
        internal static bool Check(ulong seed, string key)
        {
            // A modulus that looks up to zero throws DivideByZeroException here.
            seed %= (ulong)(long)mumfwq.eyypbk(3471);
            if ((decimal)seed < new decimal(mumfwq.eyypbk(119)))
            {
                if (seed % (ulong)(long)mumfwq.eyypbk(71) < (ulong)(long)mumfwq.eyypbk(124))
                {
                    seed ^= (ulong)mumfwq.eyypbk(3472);
                }
                ulong remainder = seed % (ulong)(long)mumfwq.eyypbk(3473);
                if ((remainder.ToString(mumfwt.eyypbu("G8", 59995)) + mumfwt.eyypbu("yau8L", 62819)).Length < mumfwq.eyypbk(7))
                {
                    return mumfwq.eyypbk(0) != 0;
                }
            }
            return LicenseCheckStep2.Check(seed, key);
        }
    }
}
