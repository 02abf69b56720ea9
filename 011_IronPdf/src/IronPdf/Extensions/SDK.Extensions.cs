/*
 * Holds small helpers used by the PDF layer. The fvdzqg class is a stack of fvdzoh items read from
 * the top by negative offsets. The fvdzqh and fvdzqj classes are single-byte Encoding subclasses
 * that map characters through lookup tables. The fvdzqi class adjusts or compares fvdzyf colors
 * according to a target mode. The fvdzqk class holds static switches, where two derived switches
 * report the global one only while their own flag is set.
 */
using System;
using System.Collections.Generic;
using System.Text;

using PdfSharpCore.Drawing;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Works as a stack: pushes append to the list, and removals cut from its end, so the last
    /// element added is always at position count - 1.
    /// </summary>
    internal sealed class fvdzqg
    {
        private readonly List<fvdzoh> items;

        /// <summary>
        /// Kept in step with items.Count by every method that adds or removes. Bounds checks read
        /// this field rather than the list.
        /// </summary>
        private int count;

        public fvdzqg()
        {
            items = new List<fvdzoh>();
        }

        /// <summary>
        /// Reads by absolute position from the bottom of the stack. Only the upper bound against
        /// count is checked here.
        /// </summary>
        public fvdzoh this[int index]
        {
            get
            {
                if (index >= count)
                {
                    throw new fvdzma(fvedlo.igfdbp(592363), (object)index, fvedlo.igfdbp(592365));
                }

                return items[index];
            }
        }

        /// <summary>
        /// Reads the element at count + offset and casts it to fvdzof to return its iotwey value,
        /// so that element must be of that type. With count 5 and an accepted offset of -1, it
        /// reads items[4], the top element.
        /// </summary>
        public int pvyyfb(int offset)
        {
            // Rejects any offset whose magnitude exceeds count, so count + offset never falls
            // below the start of the list.
            if (offset >= fvedlp.igfdbs(0) || -offset > count)
            {
                throw new fvdzma(fvedlo.igfdbp(592333), (object)offset, fvedlo.igfdbp(592351));
            }

            return ((fvdzof)(object)items[count + offset]).iotwey;
        }

        /// <summary>
        /// Does the same top-relative lookup as pvyyfb, with the same checks, but returns the
        /// element itself. For example, with count 3 and offset -3 it returns items[0].
        /// </summary>
        public fvdzoh pvyyfc(int offset)
        {
            if (offset >= fvedlp.igfdbs(0) || -offset > count)
            {
                throw new fvdzma(fvedlo.igfdbp(592309), (object)offset, fvedlo.igfdbp(592263));
            }

            return items[count + offset];
        }

        /// <summary>
        /// Pops removeCount elements from the top. Asking for more than count throws before the
        /// list is touched, so the list and count stay consistent. For example, with count 4 and
        /// removeCount 2, it removes items[2] and items[3] and leaves count at 2.
        /// </summary>
        public void pvyyfd(int removeCount)
        {
            if (removeCount > count)
            {
                throw new ArgumentException(fvedlo.igfdbp(592285));
            }

            items.RemoveRange(count - removeCount, removeCount);
            count -= removeCount;
        }

        /// <summary>
        /// Replaces the top removeCount elements with a single item. The pop runs first, so the new
        /// item lands directly above whatever is left.
        /// </summary>
        public void pvyyfe(fvdzoh item, int removeCount)
        {
            pvyyfd(removeCount);
            items.Add(item);
            count += fvedlp.igfdbs(1);
        }

        /// <summary>
        /// Pushes one item. The counter must grow together with the list, or the later bound checks
        /// would drift.
        /// </summary>
        public void pvyyff(fvdzoh item)
        {
            items.Add(item);
            count += fvedlp.igfdbs(1);
        }

        public int qusfyy
        {
            get
            {
                return count;
            }
        }
    }

    internal sealed partial class fvdzqh : Encoding
    {
        /// <summary>
        /// Decode table indexed by byte value, so it must cover every index from 0 to 255 that
        /// GetChars can meet.
        /// </summary>
        private static readonly char[] idrypx;

        public fvdzqh()
        {
        }

        /// <summary>
        /// One byte per character, so the byte count equals the character count whatever the
        /// contents.
        /// </summary>
        public override int GetByteCount(char[] chars, int index, int count)
        {
            return count;
        }

        /// <summary>
        /// Writes exactly charCount bytes starting at byteIndex, so the caller's array needs that
        /// much room. It returns charCount.
        /// </summary>
        public override int GetBytes(char[] chars, int charIndex, int charCount, byte[] bytes, int byteIndex)
        {
            int result = charCount;
            while (charCount > fvedlp.igfdbs(0))
            {
                // iaxrme maps each character to its code, and the cast keeps only the low eight
                // bits of the result.
                bytes[byteIndex] = (byte)iaxrme(chars[charIndex]);
                charIndex += fvedlp.igfdbs(1);
                byteIndex += fvedlp.igfdbs(1);
                charCount -= fvedlp.igfdbs(1);
            }

            return result;
        }

        public override int GetCharCount(byte[] bytes, int index, int count)
        {
            return count;
        }

        /// <summary>
        /// Each byte becomes one character through the idrypx table. The returned count equals
        /// byteCount.
        /// </summary>
        public override int GetChars(byte[] bytes, int byteIndex, int byteCount, char[] chars, int charIndex)
        {
            int remaining = byteCount;
            while (remaining > fvedlp.igfdbs(0))
            {
                chars[charIndex] = idrypx[bytes[byteIndex]];
                charIndex += fvedlp.igfdbs(1);
                byteIndex += fvedlp.igfdbs(1);
                remaining -= fvedlp.igfdbs(1);
            }

            return byteCount;
        }

        public override int GetMaxByteCount(int charCount)
        {
            return charCount;
        }

        public override int GetMaxCharCount(int byteCount)
        {
            return byteCount;
        }

        /// <summary>
        /// Tests a character against a fixed set. The first check covers everything below one
        /// bound, and the second covers one range. A nested comparison tree then checks single
        /// listed values. It returns true for any match and false otherwise.
        /// </summary>
        public static bool iaxrmd(char character)
        {
            if (character < fvedlp.igfdbs(47))
            {
                return fvedlp.igfdbs(1) != 0;
            }

            if (character >= fvedlp.igfdbs(1029) && character <= fvedlp.igfdbs(25))
            {
                return fvedlp.igfdbs(1) != 0;
            }

            bool listed;
            if (character <= (uint)fvedlp.igfdbs(4949))
            {
                if (character <= (uint)fvedlp.igfdbs(73))
                {
                    if (character <= (uint)fvedlp.igfdbs(601))
                    {
                        // Turns the comparisons against three neighbouring values into offset
                        // tests from one base.
                        int lowOffset = character - fvedlp.igfdbs(529);
                        listed = character == fvedlp.igfdbs(504) || lowOffset == 0 || lowOffset == 2 || lowOffset == 3;
                    }
                    else
                    {
                        listed = character == fvedlp.igfdbs(955) || character == fvedlp.igfdbs(73);
                    }
                }
                else if (character <= (uint)fvedlp.igfdbs(3794))
                {
                    listed = character == fvedlp.igfdbs(3239) || character == fvedlp.igfdbs(3794);
                }
                else
                {
                    listed = character == fvedlp.igfdbs(3795) || character == fvedlp.igfdbs(3796) || character == fvedlp.igfdbs(4949);
                }
            }
            else if (character <= (uint)fvedlp.igfdbs(3725))
            {
                if (character <= (uint)fvedlp.igfdbs(3673))
                {
                    listed = character == fvedlp.igfdbs(3863) || character == fvedlp.igfdbs(3673);
                }
                else
                {
                    // The listed values above this base are tested as offsets from it, which keeps
                    // a long run of members to one subtraction.
                    int highOffset = character - fvedlp.igfdbs(3806);
                    listed = character == fvedlp.igfdbs(3797) || character == fvedlp.igfdbs(3798)
                        || highOffset == 0 || highOffset == 1 || highOffset == 5 || highOffset == 6
                        || highOffset == 7 || highOffset == 9 || highOffset == 10 || highOffset == 11
                        || highOffset == 13 || highOffset == 14 || highOffset == 15 || highOffset == 19;
                }
            }
            else if (character <= (uint)fvedlp.igfdbs(3817))
            {
                listed = character == fvedlp.igfdbs(3816) || character == fvedlp.igfdbs(3817);
            }
            else
            {
                listed = character == fvedlp.igfdbs(3818) || character == fvedlp.igfdbs(3819) || character == fvedlp.igfdbs(3733);
            }

            if (listed)
            {
                return fvedlp.igfdbs(1) != 0;
            }

            return fvedlp.igfdbs(0) != 0;
        }
    }

    internal static class fvdzqi
    {
        /// <summary>
        /// Returns a converted color only when target and the color's jaqfve value match one of the
        /// two cases below. In every other case the input color comes back unchanged.
        /// </summary>
        public static fvdzyf kmgktd(fvdzng target, fvdzyf color)
        {
            if ((int)target == fvedlp.igfdbs(1) && color.jaqfve != XColorSpace.Rgb)
            {
                // Scales jaqfvb by a constant factor before truncating it to int. The other three
                // components are passed through.
                return fvdzyf.psqsbm((int)(color.jaqfvb * fvedlp.igfdbv(16)), color.jaqfvl, color.jaqfvf, color.jaqfvc);
            }

            if ((int)target == fvedlp.igfdbs(2) && (int)color.jaqfve != fvedlp.igfdbs(1))
            {
                return fvdzyf.psqsbo(color.jaqfvb, color.jaqfvd, color.jaqfvk, color.jaqfvn, color.jaqfvj);
            }

            return color;
        }

        public static fvdzyf kmgkte(fvdzob owner, fvdzyf color)
        {
            if (owner == null)
            {
                throw new ArgumentNullException(fvedlo.igfdbp(592255));
            }

            // Uses the owner's quynlr.tjjiqg value as the target for kmgktd.
            return kmgktd(owner.quynlr.tjjiqg, color);
        }

        /// <summary>
        /// Returns true only when both colors have the same jaqfve value, checked first, and their
        /// four components jaqfvd, jaqfvk, jaqfvn and jaqfvj are equal.
        /// </summary>
        public static bool kmgktf(fvdzyf first, fvdzyf second)
        {
            if ((int)first.jaqfve != fvedlp.igfdbs(1) || (int)second.jaqfve != fvedlp.igfdbs(1))
            {
                return fvedlp.igfdbs(0) != 0;
            }

            if (first.jaqfvd != second.jaqfvd || first.jaqfvk != second.jaqfvk || first.jaqfvn != second.jaqfvn)
            {
                return fvedlp.igfdbs(0) != 0;
            }

            return first.jaqfvj == second.jaqfvj;
        }
    }

    internal sealed class fvdzqj : Encoding
    {
        /// <summary>
        /// Remap table applied to the output of the inner encoding, indexed by each encoded byte.
        /// </summary>
        private static readonly byte[] byteMap;

        private static readonly char[] charMap;

        public fvdzqj()
        {
        }

        public override int GetByteCount(char[] chars, int index, int count)
        {
            return fvdzql.duqqvy.GetByteCount(chars, index, count);
        }

        public override int GetBytes(char[] chars, int charIndex, int charCount, byte[] bytes, int byteIndex)
        {
            // Encodes through fvdzql.duqqvy first and then replaces each resulting byte via
            // byteMap. The bytes written therefore equal that encoding's length, which can differ
            // from charCount.
            byte[] encoded = fvdzql.duqqvy.GetBytes(chars, charIndex, charCount);
            int sourceIndex = fvedlp.igfdbs(0);
            int remaining = encoded.Length;
            while (remaining > fvedlp.igfdbs(0))
            {
                bytes[byteIndex] = byteMap[encoded[sourceIndex]];
                sourceIndex += fvedlp.igfdbs(1);
                byteIndex += fvedlp.igfdbs(1);
                remaining -= fvedlp.igfdbs(1);
            }

            // Matches GetByteCount, since both rely on the same inner encoding.
            return encoded.Length;
        }

        public override int GetCharCount(byte[] bytes, int index, int count)
        {
            return count;
        }

        public override int GetChars(byte[] bytes, int byteIndex, int byteCount, char[] chars, int charIndex)
        {
            charMap.GetType();
            throw new NotImplementedException(fvedlo.igfdbp(592198));
        }

        public override int GetMaxByteCount(int charCount)
        {
            return charCount;
        }

        public override int GetMaxCharCount(int byteCount)
        {
            return byteCount;
        }
    }

    internal sealed class fvdzqk
    {
        private static bool globalEnabled;

        private static bool firstEnabled;

        private static bool secondEnabled;

        /// <summary>
        /// Master switch, set to true by the static constructor.
        /// </summary>
        public static bool mvtmon
        {
            get
            {
                return globalEnabled;
            }

            set
            {
                globalEnabled = value;
            }
        }

        /// <summary>
        /// Reports true only when both its own flag and the master switch are on. Setting it
        /// changes only its own flag.
        /// </summary>
        public static bool mvtmoo
        {
            get
            {
                if (firstEnabled)
                {
                    return mvtmon;
                }

                return fvedlp.igfdbs(0) != 0;
            }

            set
            {
                firstEnabled = value;
            }
        }

        /// <summary>
        /// Gated by the master switch in the same way, but with a separate flag, so each derived
        /// switch can be turned off on its own.
        /// </summary>
        public static bool mvtmop
        {
            get
            {
                if (secondEnabled)
                {
                    return mvtmon;
                }

                return fvedlp.igfdbs(0) != 0;
            }

            set
            {
                secondEnabled = value;
            }
        }

        public fvdzqk()
        {
        }

        /// <summary>
        /// All three flags start as true, so by default both derived switches follow the master.
        /// </summary>
        static fvdzqk()
        {
            globalEnabled = fvedlp.igfdbs(1) != 0;
            secondEnabled = fvedlp.igfdbs(1) != 0;
            firstEnabled = fvedlp.igfdbs(1) != 0;
        }
    }
}
