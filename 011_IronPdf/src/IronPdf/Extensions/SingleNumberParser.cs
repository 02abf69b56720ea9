/*
 * Reads a leading number from a byte span, then up to four more components, each introduced by one
 * of two separator bytes, and stores the values in the struct's fields drqbkg through drqbkk.
 * TryParse skips filler bytes, handles an optional marker byte by setting drqbkl, and reads the
 * leading number with hsaspo. It then calls ParseComponent up to four times and ORs each returned
 * ComponentKind into drqbkm at that position's shift, so drqbkm records which separator came
 * before each component. Parsing succeeds at the first byte that starts no component, and any
 * unreadable number returns false with consumed set to zero.
 */
using System;

namespace IronPdf.Extensions
{
    internal static partial class SingleNumberParser
    {
        private partial struct SingleNumber
        {
            /// <summary>
            ///     Parses a leading number followed by up to four separated numbers. Fails when nothing but filler is
            ///     found, when a number cannot be read or when a separator follows the last number.
            /// </summary>
            public bool TryParse(dquxji<byte> input, bool allowAlternateNumber, out int consumed)
            {
                // ParseComponent fetches the two separators with the same arguments, so a change
                // here must be mirrored there.
                var fillerByte = dquyjj.rdaihh(36);
                var otherFillerByte = dquyjj.rdaihh(31);
                var markerByte = dquyjj.rdaihh(102);
                var separator = dquyjj.rdaihh(48);
                var alternateSeparator = dquyjj.rdaihh(60);
                var firstShift = dquyjj.rdaihh(87);
                var secondShift = dquyjj.rdaihh(35);
                var thirdShift = dquyjj.rdaihh(4);

                var idx = 0;
                byte c = 0;

                //leading filler
                while (idx != input.gaimgp)
                {
                    // c keeps the last byte examined, so after the loop it holds the first
                    // non-filler byte, which the marker test relies on.
                    c = input[idx];
                    if (c != fillerByte && c != otherFillerByte)
                        break;
                    idx++;
                }

                // Empty input, or input made only of filler, is rejected with nothing consumed.
                if (idx == input.gaimgp)
                {
                    consumed = 0;
                    return false;
                }

                // The marker is consumed before the number; if it is the last byte, there is no
                // number left to read and the parse fails.
                if (c == markerByte)
                {
                    drqbkl = true;
                    idx++;
                    if (idx == input.gaimgp)
                    {
                        consumed = 0;
                        return false;
                    }
                }

                // hsaspo reads from the slice starting at idx, and the count it reports in read
                // advances idx.
                if (!hsaspo(input.pcmfhs(idx), out drqbkg, out var read))
                {
                    consumed = 0;
                    return false;
                }

                idx += read;

                // Only the first component passes allowAlternateNumber through; later calls pass
                // false, so an alternate separator there is read by hsasqc instead.
                var kind = ParseComponent(input, allowAlternateNumber, ref idx, out drqbkh);
                if (kind == ComponentKind.Invalid)
                {
                    consumed = 0;
                    return false;
                }

                // None means the next byte starts no component, so what has been parsed so far is
                // the result and the rest of the input is left unconsumed.
                if (kind == ComponentKind.None)
                {
                    consumed = idx;
                    return true;
                }

                // kind is 1 or 2 here, because None and Invalid have already returned; Separator
                // sets bit firstShift of drqbkm, and AlternateSeparator sets the bit one above it.
                drqbkm |= (uint) kind << firstShift;

                kind = ParseComponent(input, false, ref idx, out drqbki);
                if (kind == ComponentKind.Invalid)
                {
                    consumed = 0;
                    return false;
                }

                if (kind == ComponentKind.None)
                {
                    consumed = idx;
                    return true;
                }

                drqbkm |= (uint) kind << secondShift;

                kind = ParseComponent(input, false, ref idx, out drqbkj);
                if (kind == ComponentKind.Invalid)
                {
                    consumed = 0;
                    return false;
                }

                if (kind == ComponentKind.None)
                {
                    consumed = idx;
                    return true;
                }

                drqbkm |= (uint) kind << thirdShift;

                kind = ParseComponent(input, false, ref idx, out drqbkk);
                if (kind == ComponentKind.Invalid)
                {
                    consumed = 0;
                    return false;
                }

                if (kind == ComponentKind.None)
                {
                    consumed = idx;
                    return true;
                }

                // The fourth kind is ORed without a shift, into the lowest two bits.
                drqbkm |= (uint) kind;

                //A separator after the last number is not accepted.
                if (idx != input.gaimgp && (input[idx] == alternateSeparator || input[idx] == separator))
                {
                    consumed = 0;
                    return false;
                }

                consumed = idx;
                return true;
            }

            /// <summary>
            /// Returns None at the end of input or at a byte that is neither separator, leaving idx
            /// unchanged. Otherwise it consumes the separator and the number after it. On Invalid,
            /// idx has already moved past the separator, but TryParse discards it.
            /// </summary>
            private static ComponentKind ParseComponent(dquxji<byte> input, bool allowAlternateNumber, ref int idx,
                out uint value)
            {
                if (idx == input.gaimgp)
                {
                    value = 0;
                    return ComponentKind.None;
                }

                var separator = dquyjj.rdaihh(48);
                var alternateSeparator = dquyjj.rdaihh(60);
                var c = input[idx];

                if (c == separator || (c == alternateSeparator && allowAlternateNumber))
                {
                    idx++;
                    if (!hsaspo(input.pcmfhs(idx), out value, out var read))
                    {
                        value = 0;
                        return ComponentKind.Invalid;
                    }

                    idx += read;
                    // c still holds the consumed separator, which tells the caller which one was
                    // seen, even though both took the hsaspo path.
                    return c != separator ? ComponentKind.AlternateSeparator : ComponentKind.Separator;
                }

                if (c != alternateSeparator)
                {
                    value = 0;
                    return ComponentKind.None;
                }

                // An alternate separator when alternate numbers are not allowed: hsasqc reads what
                // follows and reports its byte count in length.
                idx++;
                if (!hsasqc(input.pcmfhs(idx), out value, out var length))
                {
                    value = 0;
                    return ComponentKind.Invalid;
                }

                idx += length;
                return ComponentKind.AlternateSeparator;
            }
        }

        [Flags]
        private enum ComponentFlags
        {
            Present = 1
        }

        /// <summary>
        /// TryParse packs these two-bit codes into drqbkm; Invalid and None are returned but never
        /// stored.
        /// </summary>
        private enum ComponentKind : byte
        {
            None = 0,
            Separator = 1,
            AlternateSeparator = 2,
            Invalid = 3
        }
    }
}
