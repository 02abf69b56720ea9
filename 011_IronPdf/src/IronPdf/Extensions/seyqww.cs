/*
 * Holds helpers for a partial IDisposable class: two array-resize routines, codec selection for a
 * scheme, a four-way dispatch on the yoynlo value, a setup step keyed on a magic number, and a
 * dump of one field's values to a stream. The codec and magic-number steps both rewrite shared
 * state fields, including the flag set yoynla. The dump writes a header with the field name, then
 * each element formatted according to the field's type code, with separators between elements and
 * a closing piece of text.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{

    internal sealed partial class seyqww : IDisposable
    {
        /// <summary>
        /// Returns a new array of length newCount holding the first min(count, newCount) items of
        /// source and default values after them; with count 5 and newCount 3 three items are
        /// copied, and with count 2 and newCount 4 the last two slots stay default.
        /// </summary>
        internal static seyqwz[] wsvnyk(seyqwz[] source, int count, int newCount)
        {
            seyqwz[] result = new seyqwz[newCount];
            // A null source gives an array of newCount default values.
            if (source != null)
            {
                int length = Math.Min(count, newCount);
                Array.Copy(source, result, length);
            }

            return result;
        }

        /// <summary>
        /// Same resize rule as wsvnyk, for seyqxn arrays.
        /// </summary>
        internal static seyqxn[] wsvnyl(seyqxn[] source, int count, int newCount)
        {
            seyqxn[] result = new seyqxn[newCount];
            if (source != null)
            {
                int length = Math.Min(count, newCount);
                Array.Copy(source, result, length);
            }

            return result;
        }

        /// <summary>
        /// Looks up the codec for the scheme through wsvoat and falls back to a fixed entry of
        /// yoynmi when none is found.
        /// </summary>
        internal bool wsvnym(seyqvz scheme)
        {
            seyqwx codec = wsvoat(scheme);
            if (codec == null)
                codec = yoynmi[seyvvw.vgnykc(0)];

            // Copies the codec's xcgldf into yoynmd, clears flag bits through the mask, stores the
            // codec in yoynlh, and returns the codec's own wwfjeh result.
            yoynmd = codec.xcgldf;
            yoynla = (seyqxa)((int)yoynla & seyvvw.vgnykc(2662));
            yoynlh = codec;
            return codec.wwfjeh();
        }

        private void wsvnyn(byte[] buffer, int offset, int count)
        {
            seyqww.dsbied method = yoynlo;
            // The yoynlo value is shifted so that four consecutive values select wsvnzp to wsvnzs;
            // any other value writes nothing and returns silently.
            switch ((int)method - seyvvw.vgnykc(1))
            {
                case 0:
                    wsvnzp(buffer, offset, count);
                    break;
                case 1:
                    wsvnzq(buffer, offset, count);
                    break;
                case 2:
                    wsvnzr(buffer, offset, count);
                    break;
                case 3:
                    wsvnzs(buffer, offset, count);
                    break;
            }
        }

        /// <summary>
        /// Always sets yoynlw from yoynmo, then chooses yoynlv by the magic value.
        /// </summary>
        private void wsvnyp(int magic)
        {
            yoynlw = yoynmo;
            if (magic == seyvvw.vgnykc(14))
            {
                yoynlv = yoynmp;
                // Only the matching magic value also sets an extra flag bit in yoynla.
                yoynla = (seyqxa)((int)yoynla | seyvvw.vgnykc(41));
            }
            else
            {
                yoynlv = yoynmq;
            }
        }

        /// <summary>
        /// Writes count elements of data as text, reading data as whichever array type matches the
        /// field's type code.
        /// </summary>
        private static void wsvnyr(System.IO.Stream stream, seyqwz field, int count, object data)
        {
            object[] header = new object[seyvvw.vgnykc(1)];
            header[seyvvw.vgnykc(0)] = field.Name;
            wsvnup(stream, seyvvz.vgnykm("", 61264), header);

            // Only one of these casts can succeed; if none matches the type code, value stays null
            // and that element is skipped while its separator is still written.
            byte[] bytes = data as byte[];
            sbyte[] sbytes = data as sbyte[];
            short[] shorts = data as short[];
            ushort[] ushorts = data as ushort[];
            int[] ints = data as int[];
            uint[] uints = data as uint[];
            float[] floats = data as float[];
            double[] doubles = data as double[];
            long[] longs = data as long[];
            ulong[] ulongs = data as ulong[];
            string text = data as string;

            // count must not exceed the length of the array that matches, or indexing throws.
            for (int index = seyvvw.vgnykc(0); index < count; index += seyvvw.vgnykc(1))
            {
                short type = (short)field.atvlyi;
                object value = null;
                // Most type codes format values with the default format key; a few switch to the
                // alternate key.
                int formatKey = 62739;
                bool stop = false;

                if (type == seyvvw.vgnykc(1) || type == seyvvw.vgnykc(5))
                {
                    if (bytes != null)
                        value = bytes[index];
                    else if (sbytes != null)
                        value = sbytes[index];
                }
                else if (type == seyvvw.vgnykc(35))
                {
                    formatKey = 63201;
                    if (bytes != null)
                        value = bytes[index];
                }
                else if (type == seyvvw.vgnykc(7) || type == seyvvw.vgnykc(8))
                {
                    if (shorts != null)
                        value = shorts[index];
                    else if (ushorts != null)
                        value = ushorts[index];
                }
                else if (type == seyvvw.vgnykc(2) || type == seyvvw.vgnykc(34))
                {
                    if (ints != null)
                        value = ints[index];
                    else if (uints != null)
                        value = uints[index];
                }
                else if (type == seyvvw.vgnykc(37) || type == seyvvw.vgnykc(76))
                {
                    if (longs != null)
                        value = longs[index];
                    else if (ulongs != null)
                        value = ulongs[index];
                }
                else if (type == seyvvw.vgnykc(77))
                {
                    formatKey = 63201;
                    if (longs != null)
                        value = longs[index];
                    else if (ulongs != null)
                        value = ulongs[index];
                }
                else if (type == seyvvw.vgnykc(29) || type == seyvvw.vgnykc(17) || type == seyvvw.vgnykc(4))
                {
                    if (floats != null)
                        value = floats[index];
                }
                else if (type == seyvvw.vgnykc(74))
                {
                    formatKey = 63201;
                    if (ints != null)
                        value = ints[index];
                    else if (uints != null)
                        value = uints[index];
                }
                else if (type == seyvvw.vgnykc(6))
                {
                    // String fields write the whole string once and end the loop whatever count
                    // is.
                    value = text;
                    stop = true;
                }
                else if (type == seyvvw.vgnykc(73) || type == seyvvw.vgnykc(4))
                {
                    if (floats != null)
                        value = floats[index];
                    else if (doubles != null)
                        value = doubles[index];
                }
                else
                {
                    // An unrecognised type code writes a marker and ends the loop, so no later
                    // elements are written.
                    wsvnup(stream, seyvvz.vgnykm("", 62649), new object[seyvvw.vgnykc(0)]);
                    break;
                }

                if (value != null)
                {
                    object[] args = new object[seyvvw.vgnykc(1)];
                    args[seyvvw.vgnykc(0)] = value;
                    wsvnup(stream, seyvvz.vgnykm("", formatKey), args);
                }

                if (stop)
                    break;

                // Separators go only between elements, so with count 3 two separators are written.
                if (index < count - seyvvw.vgnykc(1))
                    wsvnup(stream, seyvvz.vgnykm("", 60556), new object[seyvvw.vgnykc(0)]);
            }

            // The closing text is written after every loop exit, including the early ones.
            wsvnup(stream, seyvvz.vgnykm("", 58396), new object[seyvvw.vgnykc(0)]);
        }
    }
}
