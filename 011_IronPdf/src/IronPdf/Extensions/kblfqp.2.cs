/*
 * Packs typed values into LibTiff-style directory entries. dmeoyd is the entry point: it records
 * the tag in uxebgz, the type in uxebha and the count in uxebhb, converts a double array to the
 * element type the type selects, and calls the matching packer. Most packers fill uxebhc inline
 * when the count is small, otherwise handing the values to out-of-line routines. ldppyo.rmtthg
 * picks between the narrower and wider inline layout, and ldppyo.rmtthf picks whether the first
 * value sits in the high or the low bits. dmeoyg shares the running offset ldppyt, so out-of-line
 * writes take their offsets in call order.
 */
using System;
using System.Text;
using BitMiracle.LibTiff.Classic;

namespace IronPdf.Extensions
{
    internal partial class kblfqp : IDisposable
    {
        /// <summary>
        /// Three paths: under the non-matching rmtthg setting, a small count is ORed into a
        /// uint-sized uxebhc; under the matching setting, a count within the smaller threshold is
        /// spread across the 64-bit field; every other case goes to dmeoyh.
        /// </summary>
        private bool dmeoxv(ref kblfrf entry, short[] values)
        {
            if(ldppyo.rmtthg != kbljmm.ohbdnm(100) && entry.uxebhb <= kbljmm.ohbdnm(5))
            {
                if(ldppyo.rmtthf == kbljmm.ohbdnm(13))
                {
                    // This branch shifts the first value up and puts the second in the low bits,
                    // while the else branch puts the first value low and shifts the second up.
                    entry.uxebhc = (uint)(values[kbljmm.ohbdnm(0)] << kbljmm.ohbdnm(37));
                    if(entry.uxebhb == kbljmm.ohbdnm(5))
                    {
                        entry.uxebhc |= (uint)(values[kbljmm.ohbdnm(1)] & kbljmm.ohbdnm(164));
                    }
                }
                else
                {
                    entry.uxebhc = (uint)(values[kbljmm.ohbdnm(0)] & kbljmm.ohbdnm(164));
                    if(entry.uxebhb == kbljmm.ohbdnm(5))
                    {
                        entry.uxebhc |= (uint)(values[kbljmm.ohbdnm(1)] << kbljmm.ohbdnm(37));
                    }
                }

                return kbljmm.ohbdnm(1) != 0;
            }

            // The inline 32-bit case has already returned here, so only a too-large count, or the
            // non-matching rmtthg setting, leads out of line.
            if(ldppyo.rmtthg != kbljmm.ohbdnm(100) || entry.uxebhb > kbljmm.ohbdnm(2))
            {
                return dmeoyh(ref entry, values, entry.uxebhb);
            }

            if(ldppyo.rmtthf == kbljmm.ohbdnm(13))
            {
                entry.uxebhc = ((ulong)values[kbljmm.ohbdnm(0)] << kbljmm.ohbdnm(101));
                if(entry.uxebhb >= kbljmm.ohbdnm(5))
                {
                    // Casting to ushort before widening stops a negative short from sign-extending
                    // over the bits of the other slots.
                    entry.uxebhc |= ((ulong)(ushort)values[kbljmm.ohbdnm(1)] << kbljmm.ohbdnm(38));
                }

                if(entry.uxebhb >= kbljmm.ohbdnm(6))
                {
                    entry.uxebhc |= ((ulong)(ushort)values[kbljmm.ohbdnm(5)] << kbljmm.ohbdnm(37));
                }

                if(entry.uxebhb == kbljmm.ohbdnm(2))
                {
                    entry.uxebhc |= ((ulong)values[kbljmm.ohbdnm(6)] & (ulong)kbljmm.ohbdnm(164));
                }
            }
            else
            {
                entry.uxebhc = ((ulong)values[kbljmm.ohbdnm(0)] & (ulong)kbljmm.ohbdnm(164));
                if(entry.uxebhb >= kbljmm.ohbdnm(5))
                {
                    entry.uxebhc |= ((ulong)(ushort)values[kbljmm.ohbdnm(1)] << kbljmm.ohbdnm(37));
                }

                if(entry.uxebhb >= kbljmm.ohbdnm(6))
                {
                    entry.uxebhc |= ((ulong)(ushort)values[kbljmm.ohbdnm(5)] << kbljmm.ohbdnm(38));
                }

                if(entry.uxebhb == kbljmm.ohbdnm(2))
                {
                    entry.uxebhc |= ((ulong)values[kbljmm.ohbdnm(6)] << kbljmm.ohbdnm(101));
                }
            }

            return kbljmm.ohbdnm(1) != 0;
        }

        /// <summary>
        /// A single value under the non-matching rmtthg setting is stored as its raw bits and
        /// returned at once. Under the matching setting, up to the threshold count, values are
        /// packed into the 64-bit field with the same high/low slot choice as the short packer.
        /// </summary>
        private bool dmeoxw(ref kblfrf entry, int[] values)
        {
            if(ldppyo.rmtthg != kbljmm.ohbdnm(100) && entry.uxebhb == kbljmm.ohbdnm(1))
            {
                entry.uxebhc = (uint)values[kbljmm.ohbdnm(0)];
                return kbljmm.ohbdnm(1) != 0;
            }

            if(ldppyo.rmtthg == kbljmm.ohbdnm(100) && entry.uxebhb <= kbljmm.ohbdnm(5))
            {
                if(ldppyo.rmtthf == kbljmm.ohbdnm(13))
                {
                    entry.uxebhc = ((ulong)values[kbljmm.ohbdnm(0)] << kbljmm.ohbdnm(38));
                    if(entry.uxebhb == kbljmm.ohbdnm(5))
                    {
                        // 4294967295ul keeps only the low 32 bits, so a negative int cannot
                        // overwrite the upper slot: -1 widens to 0xFFFFFFFFFFFFFFFF and is masked
                        // to 0x00000000FFFFFFFF.
                        entry.uxebhc |= ((ulong)values[kbljmm.ohbdnm(1)] & 4294967295ul);
                    }
                }
                else
                {
                    entry.uxebhc = ((ulong)values[kbljmm.ohbdnm(0)] & 4294967295ul);
                    if(entry.uxebhb == kbljmm.ohbdnm(5))
                    {
                        entry.uxebhc |= ((ulong)values[kbljmm.ohbdnm(1)] << kbljmm.ohbdnm(38));
                    }
                }
            }

            return dmeoyj(ref entry, values, entry.uxebhb);
        }

        private bool dmeoxx(ref kblfrf entry, uint[] values)
        {
            var signedValues = new int[values.Length];
            // Buffer.BlockCopy copies raw bytes with no numeric conversion, so 4294967295u arrives
            // as -1 with identical bits, and dmeoxw stores the same pattern.
            Buffer.BlockCopy(values, kbljmm.ohbdnm(0), signedValues, kbljmm.ohbdnm(0), values.Length * kbljmm.ohbdnm(2));
            return dmeoxw(ref entry, signedValues);
        }

        /// <summary>
        /// A single long is stored directly as its 64 bits; larger counts go to dmeoyi.
        /// </summary>
        private bool dmeoxy(ref kblfrf entry, long[] values)
        {
            if(entry.uxebhb == kbljmm.ohbdnm(1))
            {
                entry.uxebhc = (ulong)values[kbljmm.ohbdnm(0)];
                return kbljmm.ohbdnm(1) != 0;
            }

            return dmeoyi(ref entry, values, entry.uxebhb);
        }

        private bool dmeoxz(ref kblfrf entry, ulong[] values)
        {
            var signedValues = new long[values.Length];
            // As with the uint path, bits are reinterpreted, so ulong.MaxValue becomes -1 with the
            // same bit pattern.
            Buffer.BlockCopy(values, kbljmm.ohbdnm(0), signedValues, kbljmm.ohbdnm(0), values.Length * kbljmm.ohbdnm(7));
            return dmeoxy(ref entry, signedValues);
        }

        /// <summary>
        /// Turns each float into a numerator and denominator pair stored side by side in rationals.
        /// A single pair is packed inline under the matching rmtthg setting; otherwise the whole
        /// array goes to dmeoyj.
        /// </summary>
        private bool dmeoya(ref kblfrf entry, float[] values)
        {
            var rationals = new int[kbljmm.ohbdnm(5) * entry.uxebhb];
            for(int index = kbljmm.ohbdnm(0); index < entry.uxebhb; index += kbljmm.ohbdnm(1))
            {
                int sign = kbljmm.ohbdnm(1);
                float value = values[index];
                // Values below the comparison constant are handled by type. The type tested below
                // raises a warning and is clamped. Any other type keeps the sign aside and works
                // on the magnitude.
                if(value < kbljmm.zlr(12))
                {
                    if((short)entry.uxebha == kbljmm.ohbdnm(28))
                    {
                        // The warning arguments are the tag name from dmepbq and the offending
                        // value, passed to dmepeu before the value is replaced, so no sign
                        // survives.
                        object[] warningArgs = new object[kbljmm.ohbdnm(5)];
                        warningArgs[kbljmm.ohbdnm(0)] = dmepbq(entry.uxebgz).jdjoxj;
                        warningArgs[kbljmm.ohbdnm(1)] = value;
                        dmepeu(this, ldppyh, ldppxs, kbljmn.uemyro("", 57369), warningArgs);
                        value = kbljmm.zlr(12);
                    }
                    else
                    {
                        value = -value;
                        sign = -1;
                    }
                }

                // Value and denominator are multiplied by their factors in step. The loop stops
                // once the value reaches the upper bound or the denominator reaches its limit, so
                // the denominator stays bounded.
                int denominator = kbljmm.ohbdnm(1);
                if(value > kbljmm.zlr(12))
                {
                    while(value < kbljmm.zlr(17) && (long)denominator < (long)kbljmm.ohbdnm(326))
                    {
                        value *= kbljmm.zlr(16);
                        denominator *= kbljmm.ohbdnm(7);
                    }
                }

                // A constant is added before truncating to int, then the saved sign is reapplied
                // to the numerator.
                rationals[kbljmm.ohbdnm(5) * index] = (int)(sign * (value + kbljmm.zls(35)));
                rationals[kbljmm.ohbdnm(5) * index + kbljmm.ohbdnm(1)] = denominator;
            }

            if(ldppyo.rmtthg == kbljmm.ohbdnm(100) && entry.uxebhb == kbljmm.ohbdnm(1))
            {
                // The rmtthf test decides whether the numerator or the denominator takes the high
                // 32 bits; the mask keeps a negative int from spilling into the other half.
                if(ldppyo.rmtthf == kbljmm.ohbdnm(13))
                {
                    entry.uxebhc = ((ulong)rationals[kbljmm.ohbdnm(0)] << kbljmm.ohbdnm(38));
                    entry.uxebhc |= ((ulong)rationals[kbljmm.ohbdnm(1)] & 4294967295ul);
                }
                else
                {
                    entry.uxebhc = ((ulong)rationals[kbljmm.ohbdnm(0)] & 4294967295ul);
                    entry.uxebhc |= ((ulong)rationals[kbljmm.ohbdnm(1)] << kbljmm.ohbdnm(38));
                }

                return kbljmm.ohbdnm(1) != 0;
            }

            return dmeoyj(ref entry, rationals, kbljmm.ohbdnm(5) * entry.uxebhb);
        }

        /// <summary>
        /// Floats are stored as raw IEEE bit patterns, not converted numerically.
        /// </summary>
        private bool dmeoyb(ref kblfrf entry, float[] values)
        {
            if(ldppyo.rmtthg != kbljmm.ohbdnm(100) && entry.uxebhb == kbljmm.ohbdnm(1))
            {
                // GetBytes and ToUInt32 both use the machine byte order, so the pattern is
                // unchanged: 1.0f becomes 1065353216.
                entry.uxebhc = BitConverter.ToUInt32(BitConverter.GetBytes(values[kbljmm.ohbdnm(0)]), kbljmm.ohbdnm(0));
                return kbljmm.ohbdnm(1) != 0;
            }

            // The non-matching setting with more than one value, or too many values for the wide
            // field, goes out of line through dmeoyk.
            if(ldppyo.rmtthg != kbljmm.ohbdnm(100) || entry.uxebhb > kbljmm.ohbdnm(5))
            {
                return dmeoyk(ref entry, values, entry.uxebhb);
            }

            if(ldppyo.rmtthf == kbljmm.ohbdnm(13))
            {
                entry.uxebhc = ((ulong)BitConverter.ToUInt32(BitConverter.GetBytes(values[kbljmm.ohbdnm(0)]), kbljmm.ohbdnm(0)) << kbljmm.ohbdnm(38));
                if(entry.uxebhb == kbljmm.ohbdnm(5))
                {
                    entry.uxebhc |= ((ulong)BitConverter.ToUInt32(BitConverter.GetBytes(values[kbljmm.ohbdnm(1)]), kbljmm.ohbdnm(0)) & 4294967295ul);
                }
            }
            else
            {
                entry.uxebhc = ((ulong)BitConverter.ToUInt32(BitConverter.GetBytes(values[kbljmm.ohbdnm(0)]), kbljmm.ohbdnm(0)) & 4294967295ul);
                if(entry.uxebhb == kbljmm.ohbdnm(5))
                {
                    entry.uxebhc |= ((ulong)BitConverter.ToUInt32(BitConverter.GetBytes(values[kbljmm.ohbdnm(1)]), kbljmm.ohbdnm(0)) << kbljmm.ohbdnm(38));
                }
            }

            return kbljmm.ohbdnm(1) != 0;
        }

        /// <summary>
        /// Fills in tag, type and count before dispatching, so the packers read uxebhb and uxebha
        /// from the entry they are given.
        /// </summary>
        private bool dmeoyd(BitMiracle.LibTiff.Classic.TiffType type, BitMiracle.LibTiff.Classic.TiffTag tag, ref kblfrf entry, int count, double[] values)
        {
            bool failed = kbljmm.ohbdnm(0) != 0;
            entry.uxebgz = tag;
            entry.uxebha = type;
            entry.uxebhb = count;
            // The type is offset by a constant, and the case labels pair types that share a
            // converted element type. The integer casts drop fractions, so 2.9 becomes 2.
            switch((short)type - kbljmm.ohbdnm(1))
            {
                case 0:
                case 5:
                    {
                        var bytes = new byte[count];
                        for(int index = kbljmm.ohbdnm(0); index < count; index += kbljmm.ohbdnm(1))
                        {
                            bytes[index] = (byte)values[index];
                        }

                        if(!dmeoxu(ref entry, bytes))
                        {
                            failed = kbljmm.ohbdnm(1) != 0;
                        }

                        break;
                    }
                case 2:
                case 7:
                    {
                        var shorts = new short[count];
                        for(int index = kbljmm.ohbdnm(0); index < count; index += kbljmm.ohbdnm(1))
                        {
                            shorts[index] = (short)values[index];
                        }

                        if(!dmeoxv(ref entry, shorts))
                        {
                            failed = kbljmm.ohbdnm(1) != 0;
                        }

                        break;
                    }
                case 3:
                case 8:
                    {
                        var ints = new int[count];
                        for(int index = kbljmm.ohbdnm(0); index < count; index += kbljmm.ohbdnm(1))
                        {
                            ints[index] = (int)values[index];
                        }

                        if(!dmeoxw(ref entry, ints))
                        {
                            failed = kbljmm.ohbdnm(1) != 0;
                        }

                        break;
                    }
                case 10:
                    {
                        var floats = new float[count];
                        for(int index = kbljmm.ohbdnm(0); index < count; index += kbljmm.ohbdnm(1))
                        {
                            floats[index] = (float)values[index];
                        }

                        if(!dmeoyb(ref entry, floats))
                        {
                            failed = kbljmm.ohbdnm(1) != 0;
                        }

                        break;
                    }
                // Doubles need no conversion and go straight to dmeoyc.
                case 11:
                    if(!dmeoyc(ref entry, values))
                    {
                        failed = kbljmm.ohbdnm(1) != 0;
                    }

                    break;
                // An unhandled type marks failure without touching uxebhc.
                default:
                    failed = kbljmm.ohbdnm(1) != 0;
                    break;
            }

            // failed is mapped back through the constant helper, so callers read the result like
            // the other packers' success flags.
            return (failed ? kbljmm.ohbdnm(1) : kbljmm.ohbdnm(0)) == kbljmm.ohbdnm(0);
        }

        private bool dmeoye(ref kblfrf entry)
        {
            // The channel count is the difference of two lgvwx fields. The table size is one
            // shifted left by the masked lgvweq, so a masked value of 8 gives 256 entries.
            int channels = ldppxw.lgvwex - ldppxw.lgvwfm;
            int tableSize = kbljmm.ohbdnm(1) << (ldppxw.lgvweq & kbljmm.ohbdnm(93));
            bool compareFirstTwo = kbljmm.ohbdnm(0) != 0;
            int columns = kbljmm.ohbdnm(1);
            // A channel count outside the range compares table 0 with the table at the other
            // index. If they are equal, the first two tables are also compared below; if not, more
            // columns are written.
            if(channels < kbljmm.ohbdnm(0) || channels > kbljmm.ohbdnm(5))
            {
                if(dmepbh(ldppxw.lgvwfy[kbljmm.ohbdnm(0)], ldppxw.lgvwfy[kbljmm.ohbdnm(5)], tableSize) == 0)
                {
                    compareFirstTwo = kbljmm.ohbdnm(1) != 0;
                }
                else
                {
                    columns = kbljmm.ohbdnm(6);
                }
            }

            // The non-short-circuit | still evaluates both operands. Tables 0 and 1 differing also
            // raise the column count.
            if(channels == kbljmm.ohbdnm(5) | compareFirstTwo)
            {
                if(dmepbh(ldppxw.lgvwfy[kbljmm.ohbdnm(0)], ldppxw.lgvwfy[kbljmm.ohbdnm(1)], tableSize) != 0)
                {
                    columns = kbljmm.ohbdnm(6);
                }
            }

            // All of lgvwfy is written under the constant tag, with either the single column or
            // the raised column count.
            return dmeoxt((BitMiracle.LibTiff.Classic.TiffTag)kbljmm.ohbdnm(327), ref entry, columns, ldppxw.lgvwfy);
        }

        /// <summary>
        /// Writes data out of line at the current ldppyt and records that offset in uxebhc before
        /// writing.
        /// </summary>
        private bool dmeoyg(ref kblfrf entry, byte[] data, int size)
        {
            entry.uxebhc = ldppyt;
            // The size parameter is overwritten by count times dmepfo's per-type width, so the
            // caller's value is never used.
            size = entry.uxebhb * dmepfo(entry.uxebha);
            if(dmeozp((long)entry.uxebhc) && dmepaj(data, kbljmm.ohbdnm(0), size))
            {
                // On success ldppyt moves past the block after the add-and-mask adjustment, giving
                // the next out-of-line entry its start.
                ldppyt += (ulong)((size + kbljmm.ohbdnm(1)) & kbljmm.ohbdnm(30));
                return kbljmm.ohbdnm(1) != 0;
            }

            // On failure an error naming the tag is raised through dmepeq and false is returned,
            // with uxebhc still holding the offset.
            object[] errorArgs = new object[kbljmm.ohbdnm(1)];
            errorArgs[kbljmm.ohbdnm(0)] = dmepbq(entry.uxebgz).jdjoxj;
            dmepeq(this, ldppyh, ldppxs, kbljmn.uemyro("", 62591), errorArgs);
            return kbljmm.ohbdnm(0) != 0;
        }

        private bool dmeoyh(ref kblfrf entry, short[] values, int count)
        {
            // When the flag bit in ldppxu is set, dmepfu processes the values before they are
            // turned into bytes.
            if(((int)ldppxu & kbljmm.ohbdnm(67)) == kbljmm.ohbdnm(67))
            {
                dmepfu(values, count);
            }

            // The byte buffer is sized at count times a per-element width; dmepgm fills it from
            // values, and dmeoyg writes it.
            int size = count * kbljmm.ohbdnm(5);
            byte[] data = new byte[size];
            dmepgm(values, kbljmm.ohbdnm(0), count, data, kbljmm.ohbdnm(0));
            return dmeoyg(ref entry, data, size);
        }
    }
}
