/*
 * Part of a TIFF reader built on LibTiff's tag and type enums. It reads raw bytes through ularle
 * with ularke, then assembles them into shorts, ints, longs, a file header and arrays of directory
 * entries, choosing between the classic and BigTIFF layouts with an isBigTiff flag. vgytar maps a
 * row and sample to a strip, loads or restarts that strip when needed, and skips forward so that
 * ularju matches the requested row. Two static helpers write a field's values, or a string, to a
 * Stream as formatted text through vgysvy.
 */
using System;
using System.IO;
using BitMiracle.LibTiff.Classic;

namespace IronPdf.Extensions
{
    internal sealed partial class esyqkt : IDisposable
    {
        /// <summary>
        /// Packs one value into a fresh argument array for vgysvy; the array size and slot come
        /// from esyylg.vnctql.
        /// </summary>
        private static object[] FormatArguments(object first)
        {
            object[] arguments = new object[esyylg.vnctql(2)];
            arguments[esyylg.vnctql(0)] = first;
            return arguments;
        }

        /// <summary>
        /// Two-argument form of FormatArguments; the values keep the order they are passed in.
        /// </summary>
        private static object[] FormatArguments(object first, object second)
        {
            object[] arguments = new object[esyylg.vnctql(4)];
            arguments[esyylg.vnctql(0)] = first;
            arguments[esyylg.vnctql(2)] = second;
            return arguments;
        }

        /// <summary>
        /// Writes a field's values to the stream as text. It first writes a header built from
        /// field.Name. It then picks a format for each element from the field's type code, cast to
        /// short, and from the runtime array type of values. A separator goes between elements and
        /// a closing string is written at the end. values must hold at least count elements of a
        /// matching array type, or indexing throws. If the array type does not match the field
        /// type, that element writes nothing, but the separator is still written.
        /// </summary>
        private static void vgyszz(Stream stream, esyqkw field, int count, object values)
        {
            // Only one of these casts can succeed; the others stay null, and the branches below
            // test them in order.
            byte[] bytes = values as byte[];
            sbyte[] signedBytes = values as sbyte[];
            short[] shorts = values as short[];
            ushort[] unsignedShorts = values as ushort[];
            int[] ints = values as int[];
            uint[] unsignedInts = values as uint[];
            float[] floats = values as float[];
            double[] doubles = values as double[];
            long[] longs = values as long[];
            ulong[] unsignedLongs = values as ulong[];
            string text = values as string;

            vgysvy(stream, esyylf.vnctqi(224638), FormatArguments(field.Name));

            int index = esyylg.vnctql(0);
            while (index < count)
            {
                // Each branch picks the format string per element, so the same type code can give
                // a different format depending on which array type was supplied.
                if ((short)field.hlwkjl == esyylg.vnctql(2) || (short)field.hlwkjl == esyylg.vnctql(33))
                {
                    if (bytes != null)
                    {
                        vgysvy(stream, esyylf.vnctqi(224614), FormatArguments(bytes[index]));
                    }
                    else if (signedBytes != null)
                    {
                        vgysvy(stream, esyylf.vnctqi(224614), FormatArguments(signedBytes[index]));
                    }
                }
                else if ((short)field.hlwkjl == esyylg.vnctql(34))
                {
                    if (bytes != null)
                    {
                        vgysvy(stream, esyylf.vnctqi(224610), FormatArguments(bytes[index]));
                    }
                }
                else if ((short)field.hlwkjl == esyylg.vnctql(5) || (short)field.hlwkjl == esyylg.vnctql(7))
                {
                    if (shorts != null)
                    {
                        vgysvy(stream, esyylf.vnctqi(224614), FormatArguments(shorts[index]));
                    }
                    else if (unsignedShorts != null)
                    {
                        vgysvy(stream, esyylf.vnctqi(224614), FormatArguments(unsignedShorts[index]));
                    }
                }
                else if ((short)field.hlwkjl == esyylg.vnctql(1) || (short)field.hlwkjl == esyylg.vnctql(32))
                {
                    if (ints != null)
                    {
                        vgysvy(stream, esyylf.vnctqi(224614), FormatArguments(ints[index]));
                    }
                    else if (unsignedInts != null)
                    {
                        vgysvy(stream, esyylf.vnctqi(224614), FormatArguments(unsignedInts[index]));
                    }
                }
                else if ((short)field.hlwkjl == esyylg.vnctql(36) || (short)field.hlwkjl == esyylg.vnctql(75))
                {
                    if (longs != null)
                    {
                        vgysvy(stream, esyylf.vnctqi(224614), FormatArguments(longs[index]));
                    }
                    else if (unsignedLongs != null)
                    {
                        vgysvy(stream, esyylf.vnctqi(224614), FormatArguments(unsignedLongs[index]));
                    }
                }
                else if ((short)field.hlwkjl == esyylg.vnctql(76))
                {
                    if (longs != null)
                    {
                        vgysvy(stream, esyylf.vnctqi(224610), FormatArguments(longs[index]));
                    }
                    else if (unsignedLongs != null)
                    {
                        vgysvy(stream, esyylf.vnctqi(224610), FormatArguments(unsignedLongs[index]));
                    }
                }
                else if ((short)field.hlwkjl == esyylg.vnctql(3) || (short)field.hlwkjl == esyylg.vnctql(16) || (short)field.hlwkjl == esyylg.vnctql(71))
                {
                    if (floats != null)
                    {
                        vgysvy(stream, esyylf.vnctqi(224614), FormatArguments(floats[index]));
                    }
                }
                else if ((short)field.hlwkjl == esyylg.vnctql(73))
                {
                    if (ints != null)
                    {
                        vgysvy(stream, esyylf.vnctqi(224610), FormatArguments(ints[index]));
                    }
                    else if (unsignedInts != null)
                    {
                        vgysvy(stream, esyylf.vnctqi(224610), FormatArguments(unsignedInts[index]));
                    }
                }
                else if ((short)field.hlwkjl == esyylg.vnctql(4))
                {
                    if (text != null)
                    {
                        vgysvy(stream, esyylf.vnctqi(224614), FormatArguments(text));
                    }
                    break;
                }
                else if ((short)field.hlwkjl == esyylg.vnctql(72) || (short)field.hlwkjl == esyylg.vnctql(71))
                {
                    if (floats != null)
                    {
                        vgysvy(stream, esyylf.vnctqi(224614), FormatArguments(floats[index]));
                    }
                    else if (doubles != null)
                    {
                        vgysvy(stream, esyylf.vnctqi(224614), FormatArguments(doubles[index]));
                    }
                }
                else
                {
                    vgysvy(stream, esyylf.vnctqi(224618), Array.Empty<object>());
                    break;
                }

                // No separator is written after the final element.
                if (index < count - esyylg.vnctql(2))
                {
                    vgysvy(stream, esyylf.vnctqi(224560), Array.Empty<object>());
                }
                index += esyylg.vnctql(2);
            }

            vgysvy(stream, esyylf.vnctqi(224562), Array.Empty<object>());
        }

        /// <summary>
        /// Writes text one character at a time until it reaches a zero character, so text must
        /// contain one or indexing runs past the end. Ordinary characters are written directly. A
        /// control character is looked up in the escape table and written as the table entry that
        /// follows it. A control character that is not in the table is written from its masked byte
        /// value via vgysvz.
        /// </summary>
        private static void vgytab(Stream stream, string text)
        {
            int position = esyylg.vnctql(0);
            while (text[position] != 0)
            {
                if (!char.IsControl(text[position]))
                {
                    vgysvy(stream, esyylf.vnctqi(222179), FormatArguments(text[position]));
                }
                else
                {
                    // The escape table is itself zero-terminated and is read as candidate and
                    // replacement characters in turn.
                    string escapes = esyylf.vnctqi(222191);
                    int escapeIndex = esyylg.vnctql(0);
                    while (escapes[escapeIndex] != 0)
                    {
                        char candidate = escapes[escapeIndex];
                        // This step runs before the comparison, so after a match escapeIndex
                        // points at the replacement and not at the candidate.
                        escapeIndex += esyylg.vnctql(2);
                        if (candidate == text[position])
                        {
                            break;
                        }
                        escapeIndex += esyylg.vnctql(2);
                    }

                    // If the scan stopped on the table terminator, no match was found.
                    if (escapes[escapeIndex] != 0)
                    {
                        vgysvy(stream, esyylf.vnctqi(222098), FormatArguments(escapes[escapeIndex]));
                    }
                    else
                    {
                        vgysvy(stream, esyylf.vnctqi(222098), FormatArguments(vgysvz((byte)(text[position] & esyylg.vnctql(27)))));
                    }
                }
                position += esyylg.vnctql(2);
            }
        }

        /// <summary>
        /// Read, seek and position calls all go through ularle with ularke, so every method below
        /// shares one stream position.
        /// </summary>
        private int vgytac(byte[] buffer, int offset, int count)
        {
            return ularle.tofcbm(ularke, buffer, offset, count);
        }

        private long vgytad(long offset, SeekOrigin origin)
        {
            return ularle.tofcbo(ularke, offset, origin);
        }

        private long vgytae()
        {
            return ularle.tofcbq(ularke);
        }

        /// <summary>
        /// A short read counts as failure. There is no retry, so callers see false whenever fewer
        /// than count bytes arrive.
        /// </summary>
        private bool vgytaf(byte[] buffer, int count)
        {
            return vgytac(buffer, esyylg.vnctql(0), count) == count;
        }

        /// <summary>
        /// On failure value stays zero. On success it is built from the first two buffer bytes,
        /// each masked and shifted into place.
        /// </summary>
        private bool vgytag(out short value)
        {
            byte[] buffer = new byte[esyylg.vnctql(4)];
            bool success = vgytaf(buffer, esyylg.vnctql(4));
            value = (short)esyylg.vnctql(0);
            if (success)
            {
                value = (short)(buffer[esyylg.vnctql(0)] & esyylg.vnctql(27));
                value = (short)(value + (short)((buffer[esyylg.vnctql(2)] & esyylg.vnctql(27)) << esyylg.vnctql(7)));
            }

            return success;
        }

        /// <summary>
        /// In BigTIFF the field is read at full long width. Otherwise the short read is widened,
        /// and a negative short sign-extends into a large ulong.
        /// </summary>
        private bool vgytah(out ulong value, bool isBigTiff)
        {
            if (isBigTiff)
            {
                bool success = vgytaj(out var wideValue);
                value = wideValue;
                return success;
            }

            bool shortSuccess = vgytag(out var shortValue);
            value = (ulong)shortValue;
            return shortSuccess;
        }

        /// <summary>
        /// The bits are reinterpreted, so a negative int becomes a large uint.
        /// </summary>
        private bool vgytai(out uint value)
        {
            bool success = vgytal(out var intValue);
            if (success)
            {
                value = (uint)intValue;
                return success;
            }

            value = (uint)esyylg.vnctql(0);
            return success;
        }

        private bool vgytaj(out ulong value)
        {
            bool success = vgytak(out var longValue);
            if (success)
            {
                value = (ulong)longValue;
                return success;
            }

            value = (ulong)esyylg.vnctql(0);
            return success;
        }

        /// <summary>
        /// Each byte is masked and shifted into its own position and summed. The last byte is
        /// shifted without a mask, which is safe here because a byte never carries sign bits. On
        /// failure value is left zero.
        /// </summary>
        private bool vgytak(out long value)
        {
            byte[] buffer = new byte[esyylg.vnctql(7)];
            bool success = vgytaf(buffer, esyylg.vnctql(7));
            value = esyylg.vnctql(0);
            if (success)
            {
                value = (long)buffer[esyylg.vnctql(0)] & (long)esyylg.vnctql(27);
                value += (long)(buffer[esyylg.vnctql(2)] & esyylg.vnctql(27)) << esyylg.vnctql(7);
                value += (long)(buffer[esyylg.vnctql(4)] & esyylg.vnctql(27)) << esyylg.vnctql(36);
                value += (long)(buffer[esyylg.vnctql(5)] & esyylg.vnctql(27)) << esyylg.vnctql(81);
                value += (long)(buffer[esyylg.vnctql(1)] & esyylg.vnctql(27)) << esyylg.vnctql(37);
                value += (long)(buffer[esyylg.vnctql(3)] & esyylg.vnctql(27)) << esyylg.vnctql(93);
                value += (long)(buffer[esyylg.vnctql(33)] & esyylg.vnctql(27)) << esyylg.vnctql(98);
                value += (long)buffer[esyylg.vnctql(34)] << esyylg.vnctql(106);
            }

            return success;
        }

        /// <summary>
        /// Same assembly as vgytak but over a shorter buffer, producing an int.
        /// </summary>
        private bool vgytal(out int value)
        {
            byte[] buffer = new byte[esyylg.vnctql(1)];
            bool success = vgytaf(buffer, esyylg.vnctql(1));
            value = esyylg.vnctql(0);
            if (success)
            {
                value = buffer[esyylg.vnctql(0)] & esyylg.vnctql(27);
                value += (buffer[esyylg.vnctql(2)] & esyylg.vnctql(27)) << esyylg.vnctql(7);
                value += (buffer[esyylg.vnctql(4)] & esyylg.vnctql(27)) << esyylg.vnctql(36);
                value += buffer[esyylg.vnctql(5)] << esyylg.vnctql(81);
            }

            return success;
        }

        /// <summary>
        /// Reads count directory entries in one read and decodes them into entries. The method
        /// returns false without reading anything if entries is null, is too short for count, or if
        /// entrySize * count would overflow int. The divide check keeps count at or below
        /// int.MaxValue / entrySize, so the product always fits.
        /// </summary>
        private bool vgytam(esyqlj[] entries, ulong count, bool isBigTiff)
        {
            int entrySize = isBigTiff ? esyylg.vnctql(46) : esyylg.vnctql(72);
            if (entries == null || count > (ulong)entries.Length || count > (ulong)(int.MaxValue / entrySize))
            {
                return false;
            }

            int size = entrySize * (int)count;
            byte[] buffer = new byte[size];
            bool success = vgytaf(buffer, size);
            if (success)
            {
                vgytan(entries, count, buffer, esyylg.vnctql(0), isBigTiff);
            }

            return success;
        }

        /// <summary>
        /// Decodes entries from data, starting at startOffset and advancing offset by each field's
        /// width. The tag and type are read the same way in both layouts. The count and value or
        /// offset use long-width reads for BigTIFF and int-width reads otherwise. Each index is
        /// replaced with a new entry object.
        /// </summary>
        private static void vgytan(esyqlj[] entries, ulong count, byte[] data, int startOffset, bool isBigTiff)
        {
            int offset = startOffset;
            ulong index = (ulong)esyylg.vnctql(0);
            while (index < count)
            {
                esyqlj entry = new esyqlj();
                entry.xrlsqd = (TiffTag)(ushort)vgysvx(data, offset);
                offset += esyylg.vnctql(4);
                entry.xrlsqe = (TiffType)vgysvx(data, offset);
                offset += esyylg.vnctql(4);
                if (isBigTiff)
                {
                    // The BigTIFF count is cast down to int, so its upper bits are dropped.
                    entry.xrlsqf = (int)vgysvt(data, offset);
                    offset += esyylg.vnctql(7);
                    entry.xrlsqg = vgysvt(data, offset);
                    offset += esyylg.vnctql(7);
                }
                else
                {
                    entry.xrlsqf = vgysvu(data, offset);
                    offset += esyylg.vnctql(1);
                    entry.xrlsqg = (uint)vgysvu(data, offset);
                    offset += esyylg.vnctql(1);
                }

                entries[index] = entry;
                index += (ulong)esyylg.vnctql(2);
            }
        }

        /// <summary>
        /// Any exception from header parsing is reported through vgytfv and turned into false, so
        /// callers only ever see a bool.
        /// </summary>
        private bool vgytao(ref esyqla header)
        {
            try
            {
                return vgytap(ref header);
            }
            catch
            {
                vgytfv(this, ularke, ularjp, esyylf.vnctqi(222111), Array.Empty<object>());
                return false;
            }
        }

        /// <summary>
        /// Reads the header fields in order and stops at the first failed read, which can leave
        /// header partly filled. If the second short is not the value that selects the wide layout,
        /// a 32-bit offset follows at once. Otherwise two more shorts come before a 64-bit offset.
        /// In both layouts the offset is stored in vmytkm.
        /// </summary>
        private bool vgytap(ref esyqla header)
        {
            bool flag = vgytag(out header.vmytkk);
            if (!flag)
            {
                return flag;
            }

            flag = vgytag(out header.vmytkl);
            if (!flag)
            {
                return flag;
            }

            if (header.vmytkl != esyylg.vnctql(95))
            {
                flag = vgytai(out uint offset);
                header.vmytkm = offset;
                return flag;
            }

            flag = vgytag(out header.vmytkn);
            if (flag)
            {
                flag = vgytag(out header.vmytko);
            }

            if (flag)
            {
                flag = vgytaj(out header.vmytkm);
            }

            return flag;
        }

        /// <summary>
        /// Succeeds only if the seek lands exactly on offset; a stream that clamps or fails returns
        /// another position.
        /// </summary>
        private bool vgytaq(long offset)
        {
            return vgytad(offset, SeekOrigin.Begin) == offset;
        }

        /// <summary>
        /// Prepares reading of a row and sample. A row at or past ularjt.irlprz is reported and
        /// rejected. The strip index comes from the row, and in the per-sample layout also from the
        /// sample. For example, with irlpsn 16, row 40 maps to strip 40 / 16 = 2. With irlptd 5 and
        /// sample 1, the strip becomes 1 * 5 + 2 = 7. An irlpsn of -1 always maps to strip 0.
        /// </summary>
        private bool vgytar(int row, short sample)
        {
            if (row >= ularjt.irlprz)
            {
                vgytfr(this, ularke, ularjp, esyylf.vnctqi(222133), FormatArguments(row, ularjt.irlprz));
                return false;
            }

            int strip;
            if ((int)ularjt.irlpsv == esyylg.vnctql(4))
            {
                if (sample >= ularjt.irlpsm)
                {
                    vgytfr(this, ularke, ularjp, esyylf.vnctqi(222036), FormatArguments(sample, ularjt.irlpsm));
                    return false;
                }

                strip = ularjt.irlpsn != -1 ? sample * ularjt.irlptd + row / ularjt.irlpsn : esyylg.vnctql(0);
            }
            else
            {
                strip = ularjt.irlpsn != -1 ? row / ularjt.irlpsn : esyylg.vnctql(0);
            }

            // A different strip is loaded through vgytbb. For the current strip, a row behind
            // ularju means the strip must be restarted with vgytau, because reading only moves
            // forward.
            if (strip != ularjv)
            {
                if (!vgytbb(strip))
                {
                    return false;
                }
            }
            else if (row < ularju)
            {
                if (!vgytau(strip))
                {
                    return false;
                }
            }

            // Skips forward by the row difference so that ularju ends equal to row. ularju is
            // updated only after the skip succeeds.
            if (row != ularju)
            {
                if (!ularjy.txlfpu(row - ularju))
                {
                    return false;
                }

                ularju = row;
            }

            return true;
        }
    }
}
