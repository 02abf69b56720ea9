/*
 * Parses two kinds of length-prefixed segments into byte buffers kept in indexed slots on the
 * kblfqq-derived reader. Each parser reads a 16-bit length with jhewsk(out), checks it against a
 * minimum and, when benjiq is set, skips the rest of the segment instead of storing it. Otherwise
 * it copies the payload into a new buffer behind a few prefilled header bytes. It then picks the
 * slot from an index byte inside the payload, and reports bad lengths or indices through
 * kblfqp.dmepeq.
 */
using System.Security.Cryptography;

namespace IronPdf.Extensions
{
    partial class kblfrc : kblfqq
    {
        bool jhewss()
        {
            ushort byteCodeLength;
            // A failed length read returns the ohbdnm(0)-based result with no report, as every
            // rejection path here does.
            if (!jhewsk(out byteCodeLength))
            {
                return kbljmm.ohbdnm(0) != 0;
            }
            if (byteCodeLength <= kbljmm.ohbdnm(5))
            {
                // A too-short length is reported only when benjiq is clear, so skipping mode
                // rejects it silently.
                if (!benjiq)
                {
                    kblfqp.dmepeq(benjep, benjep.ldppyh, kbljmn.uemyro("", 58678), kbljmn.uemyro("", 61618), new object[kbljmm.ohbdnm(0)]);
                }
                return kbljmm.ohbdnm(0) != 0;
            }
            // In skipping mode the remaining bytes are consumed through the jhewsk(ushort)
            // overload and nothing is stored.
            if (benjiq)
            {
                jhewsk((ushort)(byteCodeLength - kbljmm.ohbdnm(5)));
                return kbljmm.ohbdnm(1) != 0;
            }
            // The length counts its own prefix, so only the remainder is left for the records.
            byteCodeLength = (ushort)(byteCodeLength - kbljmm.ohbdnm(5));
            while (true)
            {
                // Each pass needs at least one whole record, which also keeps the ushort
                // subtraction below from wrapping; a leftover shorter than one record is reported
                // and rejected.
                if (byteCodeLength < kbljmm.ohbdnm(114))
                {
                    kblfqp.dmepeq(benjep, benjep.ldppyh, kbljmn.uemyro("", 58678), kbljmn.uemyro("", 61618), new object[kbljmm.ohbdnm(0)]);
                    return kbljmm.ohbdnm(0) != 0;
                }
                // Each record gets its own buffer, so slots never share one, and a later record
                // with the same index replaces the earlier one.
                var tmp = new byte[kbljmm.ohbdnm(118)];
                tmp[kbljmm.ohbdnm(0)] = (byte)kbljmm.ohbdnm(27);
                tmp[kbljmm.ohbdnm(1)] = (byte)kbljmm.ohbdnm(213);
                tmp[kbljmm.ohbdnm(5)] = (byte)kbljmm.ohbdnm(0);
                tmp[kbljmm.ohbdnm(6)] = (byte)kbljmm.ohbdnm(116);
                if (!jhewsk((ushort)kbljmm.ohbdnm(114), tmp, kbljmm.ohbdnm(2)))
                {
                    return kbljmm.ohbdnm(0) != 0;
                }
                // Only the bits kept by the ohbdnm(47) mask form the slot index, and it is checked
                // against ohbdnm(6) before use as an array index.
                var num = (byte)(tmp[kbljmm.ohbdnm(2)] & kbljmm.ohbdnm(47));
                if (kbljmm.ohbdnm(6) < num)
                {
                    kblfqp.dmepeq(benjep, benjep.ldppyh, kbljmn.uemyro("", 58678), kbljmn.uemyro("", 61618), new object[kbljmm.ohbdnm(0)]);
                    return kbljmm.ohbdnm(0) != 0;
                }
                benjis[(int)num] = tmp;
                byteCodeLength = (ushort)(byteCodeLength - kbljmm.ohbdnm(114));
                // The loop ends when the remainder falls to ohbdnm(0); exact multiples of the
                // record size end here.
                if (byteCodeLength <= kbljmm.ohbdnm(0))
                {
                    return kbljmm.ohbdnm(1) != 0;
                }
            }
        }
        bool jhewst()
        {
            ushort byteCodeLength;
            if (!jhewsk(out byteCodeLength))
            {
                return kbljmm.ohbdnm(0) != 0;
            }
            if (byteCodeLength <= kbljmm.ohbdnm(5))
            {
                if (!benjiq)
                {
                    kblfqp.dmepeq(benjep, benjep.ldppyh, kbljmn.uemyro("", 59132), kbljmn.uemyro("", 60380), new object[kbljmm.ohbdnm(0)]);
                }
                return kbljmm.ohbdnm(0) != 0;
            }
            if (benjiq)
            {
                jhewsk((ushort)(byteCodeLength - kbljmm.ohbdnm(5)));
                return kbljmm.ohbdnm(1) != 0;
            }
            // Unlike jhewss, the whole segment goes into one buffer sized from its length.
            var poit = new byte[kbljmm.ohbdnm(5) + byteCodeLength];
            poit[kbljmm.ohbdnm(0)] = (byte)kbljmm.ohbdnm(27);
            poit[kbljmm.ohbdnm(1)] = (byte)kbljmm.ohbdnm(212);
            // Writes the length back into the header as a high byte and a low byte.
            poit[kbljmm.ohbdnm(5)] = (byte)(byteCodeLength >> kbljmm.ohbdnm(7));
            poit[kbljmm.ohbdnm(6)] = (byte)(byteCodeLength & kbljmm.ohbdnm(27));
            if (!jhewsk((ushort)(byteCodeLength - kbljmm.ohbdnm(5)), poit, kbljmm.ohbdnm(2)))
            {
                return kbljmm.ohbdnm(0) != 0;
            }
            var num = poit[kbljmm.ohbdnm(2)];
            // The masked bits of the index byte pick the target: zero selects benjit, exactly
            // ohbdnm(37) selects benjiu, and any other value is rejected.
            if ((num & kbljmm.ohbdnm(264)) == 0)
            {
                if (kbljmm.ohbdnm(6) < num)
                {
                    kblfqp.dmepeq(benjep, benjep.ldppyh, kbljmn.uemyro("", 59132), kbljmn.uemyro("", 60380), new object[kbljmm.ohbdnm(0)]);
                    return kbljmm.ohbdnm(0) != 0;
                }
                benjit[(int)num] = poit;
                return kbljmm.ohbdnm(1) != 0;
            }
            if ((num & kbljmm.ohbdnm(264)) != kbljmm.ohbdnm(37))
            {
                kblfqp.dmepeq(benjep, benjep.ldppyh, kbljmn.uemyro("", 59132), kbljmn.uemyro("", 60380), new object[kbljmm.ohbdnm(0)]);
                return kbljmm.ohbdnm(0) != 0;
            }
            // For the benjiu case the selector bits are cleared before the index is range-checked.
            num = (byte)(num & kbljmm.ohbdnm(47));
            if (kbljmm.ohbdnm(6) < num)
            {
                kblfqp.dmepeq(benjep, benjep.ldppyh, kbljmn.uemyro("", 59132), kbljmn.uemyro("", 60380), new object[kbljmm.ohbdnm(0)]);
                return kbljmm.ohbdnm(0) != 0;
            }
            benjiu[(int)num] = poit;
            return kbljmm.ohbdnm(1) != 0;
        }
    }
}
