/*
 * Builds request strings from a vmgeaj and derives short deterministic hash strings. The vmgeka
 * builders join fixed pieces with tkcpew, tkcpex or tkcpey, passing the last two through
 * NormalizePart. They append a fixed marker plus deferredKey only when a key is given. vmgekb runs
 * multiply-and-add hashes over a string's characters, some mixed with caller seeds. It renders the
 * 64-bit result either through vmgejy.uosvsb or as a formatted number, then extends it with a
 * fixed string and cuts it to a fixed length.
 */
using Grpc.Core;
using System;
using System.Diagnostics.Tracing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text;

namespace Iron.Pdf.Extensions
{
    // Builds service URLs.
    internal static class vmgeka
    {
        public static string njvuko(vmgeaj evt)
        {
            // Slots are filled by index in an order that differs from the order of the
            // assignments, and string.Concat joins them by index. The slot numbers therefore
            // decide the output order, and any slot left unassigned is null, which Concat treats
            // as empty.
            string[] parts = new string[vmgely.dkqlko(7)];
            parts[vmgely.dkqlko(1)] = vmgelx.dkqlkl(171794);
            parts[vmgely.dkqlko(0)] = evt.tkcpew;
            parts[vmgely.dkqlko(5)] = vmgelx.dkqlkl(171829);
            parts[vmgely.dkqlko(4)] = NormalizePart(evt.tkcpex);
            parts[vmgely.dkqlko(8)] = vmgelx.dkqlkl(171544);
            parts[vmgely.dkqlko(2)] = NormalizePart(evt.tkcpey);
            return string.Concat(parts);
        }

        public static string njvukp(vmgeaj evt, string deferredKey = null)
        {
            string s = vmgelx.dkqlkl(171393) + evt.tkcpew + vmgelx.dkqlkl(171264) + NormalizePart(evt.tkcpey);
            // deferredKey is appended only when it is neither null nor empty, behind a fixed
            // separator; the other builders follow the same rule.
            if (!string.IsNullOrEmpty(deferredKey))
                s += vmgelx.dkqlkl(171145) + deferredKey;
            return s;
        }

        public static string njvukq(vmgeaj evt, string deferredKey = null)
        {
            string[] parts = new string[vmgely.dkqlko(2)];
            parts[vmgely.dkqlko(1)] = vmgelx.dkqlkl(171156);
            parts[vmgely.dkqlko(0)] = evt.tkcpew;
            parts[vmgely.dkqlko(5)] = vmgelx.dkqlkl(170956);
            parts[vmgely.dkqlko(4)] = NormalizePart(evt.tkcpex);
            parts[vmgely.dkqlko(8)] = vmgelx.dkqlkl(170899);
            string s = string.Concat(parts);
            if (!string.IsNullOrEmpty(deferredKey))
                s += vmgelx.dkqlkl(170873) + deferredKey;
            return s;
        }

        public static string njvukr(vmgeaj evt, string deferredKey = null)
        {
            // Here tkcpew leads the string, with no fixed prefix in front of it.
            string s = evt.tkcpew + vmgelx.dkqlkl(170769) + NormalizePart(evt.tkcpex) + vmgelx.dkqlkl(170425);
            if (!string.IsNullOrEmpty(deferredKey))
                s += vmgelx.dkqlkl(170279) + deferredKey;
            return s;
        }

        /// <summary>
        /// Takes its values as plain strings instead of a vmgeaj, and bytes is inserted without
        /// NormalizePart.
        /// </summary>
        public static string njvuks(string val, string bytes, string deferredKey = null)
        {
            string[] parts = new string[vmgely.dkqlko(2)];
            parts[vmgely.dkqlko(1)] = vmgelx.dkqlkl(170274);
            parts[vmgely.dkqlko(0)] = val;
            parts[vmgely.dkqlko(5)] = vmgelx.dkqlkl(170182);
            parts[vmgely.dkqlko(4)] = bytes;
            parts[vmgely.dkqlko(8)] = vmgelx.dkqlkl(169988);
            string list = string.Concat(parts);
            if (!string.IsNullOrEmpty(deferredKey))
                list += vmgelx.dkqlkl(174050) + deferredKey;
            return list;
        }

        public static string njvukt() => vmgelx.dkqlkl(174061);

        /// <summary>
        /// Null or empty input gives an empty string. A value that already contains the marker is
        /// returned unchanged; otherwise a fixed ending is added if missing, then the marker. A
        /// second call therefore returns the same string as the first.
        /// </summary>
        private static string NormalizePart(string value)
        {
            if (string.IsNullOrEmpty(value)) return string.Empty;
            if (!value.Contains(vmgelx.dkqlkl(173880)))
            {
                if (!value.EndsWith(vmgelx.dkqlkl(173737))) value += vmgelx.dkqlkl(173737);
                value += vmgelx.dkqlkl(173880);
            }
            return value;
        }
    }

    // Small deterministic string hashes.
    internal static class vmgekb
    {
        /// <summary>
        /// Adds each character code and then multiplies by a constant, so character order changes
        /// the result. The ulong arithmetic wraps silently on overflow. The final value is XORed
        /// with one seed, and its BitConverter bytes, in platform byte order, are encoded. A fixed
        /// string is appended before Substring cuts the result to a fixed length.
        /// </summary>
        public static string hbwvmw(string value, int[] seeds)
        {
            ulong hash = (ulong)vmgely.dkqlkp(0);
            for (int i = vmgely.dkqlko(1); i < value.Length; i += vmgely.dkqlko(0))
            {
                hash += value[i];
                hash *= (ulong)vmgely.dkqlkp(1);
            }
            return string.Concat(vmgejy.uosvsb(BitConverter.GetBytes(hash ^ (ulong)seeds[vmgely.dkqlko(0)]), vmgely.dkqlko(1) != 0), vmgelx.dkqlkl(173669)).Substring(vmgely.dkqlko(1), vmgely.dkqlko(7));
        }

        public static string hbwvmx(string value)
        {
            ulong hash = (ulong)vmgely.dkqlkp(2);
            for (int i = vmgely.dkqlko(1); i < value.Length; i += vmgely.dkqlko(0))
            {
                // Reads the characters from last to first, so the result differs from the forward
                // hashes even for the same input and constants.
                hash += value[value.Length - vmgely.dkqlko(0) - i];
                hash *= (ulong)vmgely.dkqlkp(3);
            }
            return string.Concat(vmgejy.uosvsb(BitConverter.GetBytes(hash), vmgely.dkqlko(1) != 0), vmgelx.dkqlkl(173676)).Substring(vmgely.dkqlko(1), vmgely.dkqlko(7));
        }

        public static string hbwvmy(string value)
        {
            ulong hash = (ulong)vmgely.dkqlkp(4);
            for (int i = vmgely.dkqlko(1); i < value.Length; i += vmgely.dkqlko(0))
            {
                hash += value[i];
                hash *= (ulong)vmgely.dkqlkp(5);
            }
            // Formats the number with a format string instead of the alphabet encoder, then
            // extends it and cuts it to a fixed length.
            return (hash.ToString(vmgelx.dkqlkl(173694)) + vmgelx.dkqlkl(173691)).Substring(vmgely.dkqlko(1), vmgely.dkqlko(32));
        }

        public static string hbwvmz(string value, int[] seeds)
        {
            // The start value includes one element of seeds, so different seed arrays give
            // different results for the same string.
            ulong hash = (ulong)vmgely.dkqlkp(6) + (ulong)seeds[vmgely.dkqlko(4)];
            for (int i = vmgely.dkqlko(1); i < value.Length; i += vmgely.dkqlko(0))
            {
                hash += value[i];
                hash *= (ulong)vmgely.dkqlkp(7);
            }
            return (hash.ToString(vmgelx.dkqlkl(173582)) + vmgelx.dkqlkl(173619)).Substring(vmgely.dkqlko(1), vmgely.dkqlko(19));
        }

        public static string hbwvna(string value, int[] seeds)
        {
            ulong hash = (ulong)vmgely.dkqlkp(8);
            for (int i = vmgely.dkqlko(1); i < value.Length; i += vmgely.dkqlko(0))
            {
                // A seed is added before every character, so its contribution grows with the
                // string length.
                hash += (ulong)seeds[vmgely.dkqlko(1)];
                hash += value[i];
                hash *= (ulong)vmgely.dkqlkp(9);
            }
            return string.Concat(vmgejy.uosvsb(BitConverter.GetBytes(hash), vmgely.dkqlko(1) != 0), vmgelx.dkqlkl(173518)).Substring(vmgely.dkqlko(1), vmgely.dkqlko(7));
        }

        public static string hbwvnb(string value, int[] seeds)
        {
            // The start value is a constant plus one seed minus another; with ulong arithmetic
            // this wraps around instead of going negative.
            ulong hash = (ulong)vmgely.dkqlkp(6) + (ulong)seeds[vmgely.dkqlko(4)] - (ulong)seeds[vmgely.dkqlko(1)];
            for (int i = vmgely.dkqlko(1); i < value.Length; i += vmgely.dkqlko(0))
            {
                hash += value[i];
                hash *= (ulong)vmgely.dkqlkp(10);
            }
            return string.Concat(vmgejy.uosvsb(BitConverter.GetBytes(hash), vmgely.dkqlko(1) != 0), vmgelx.dkqlkl(173551)).Substring(vmgely.dkqlko(1), vmgely.dkqlko(7));
        }

        public static int hbwvnc(string value, int[] seeds)
        {
            ulong hash = (ulong)vmgely.dkqlkp(11);
            for (int i = vmgely.dkqlko(1); i < value.Length; i += vmgely.dkqlko(0))
            {
                // When the index passes the remainder test against a seed, the loop moves one
                // extra position. Together with the loop's own step, this skips some characters.
                i += i % seeds[vmgely.dkqlko(0)] == vmgely.dkqlko(1) ? 1 : 0;
                hash += value[value.Length - vmgely.dkqlko(0) - i];
                hash *= (ulong)vmgely.dkqlkp(12);
            }
            // The cast keeps the low 32 bits before Math.Abs, which throws OverflowException if
            // those bits equal int.MinValue.
            return Math.Abs((int)hash);
        }
    }
}
