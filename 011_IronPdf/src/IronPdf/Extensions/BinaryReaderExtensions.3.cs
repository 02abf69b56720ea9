/*
 * Decodes a variable-length unsigned integer from a BinaryReader. Each byte's masked bits are ORed
 * into the result at a shift that grows with the byte's position, and a flag bit in each byte says
 * whether another byte follows.
 */
namespace IronPdf.Extensions
{
    using System;

    internal static class BinaryReaderExtensions
    {
        public static ulong ReadVarUInt64(
            this System.IO.BinaryReader reader,
            int maxBytes = 9)
        {
            ulong result = default;
            int index = default;
            if (maxBytes <= lvmxrj.dykfqh(0))
                throw new ArgumentOutOfRangeException();

            if (maxBytes > lvmxrj.dykfqh(29))
                maxBytes = lvmxrj.dykfqh(29);

            var current = reader.ReadByte();
            result = current & (ulong)lvmxrj.dykfqh(265);

            while ((current & lvmxrj.dykfqh(43)) != 0)
            {
                // The count is checked before each extra byte is read, so an encoding that needs
                // more than maxBytes bytes is rejected.
                if ((index += lvmxrj.dykfqh(1)) >= maxBytes)
                    throw new System.IO.InvalidDataException();
                current = reader.ReadByte();
                // A zero continuation byte is rejected as malformed, because it would add nothing
                // to the value.
                if (current == 0)
                    throw new System.IO.InvalidDataException();
                result |= (ulong)(current & lvmxrj.dykfqh(265)) <<
                          (index * lvmxrj.dykfqh(31) & lvmxrj.dykfqh(114));
            }

            return result;
        }
    }
}
