/*
 * Checks that the loaded module is unchanged by walking the PE section table of its in-memory
 * image. Two sections, picked by a key made from their names, have their 32-bit words fed through
 * a four-word rolling mix. The last mix word is compared with a value stored inside one of those
 * sections, and any mismatch ends the process through Error.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Verifies that the protected sections of the loaded module are unchanged.
    /// </summary>
    internal sealed class IntegrityCheck
    {
        internal static unsafe void Check() 
        { 
            Module module = typeof(IntegrityCheck).Module;
            IntPtr instance = Marshal.GetHINSTANCE(module);
            if (instance == new IntPtr(-1))
                return;

            byte* image = (byte*)instance.ToPointer();
            string name = module.FullyQualifiedName;
            // A name starting with '<' is treated as an on-disk layout, so the raw-data offset
            // (section[3]) is used instead of the virtual address (section[1]).
            bool flatLayout = name.Length > 0 && name[0] == '<';

            // Offset 60 holds the offset of the NT headers. From there, +6 is the section count,
            // +20 is the optional header size, and the section table follows the 24-byte signature
            // and file header.
            byte* ntHeaders = image + *(uint*)(image + 60);
            ushort sectionCount = *(ushort*)(ntHeaders + 6);
            ushort optionalHeaderSize = *(ushort*)(ntHeaders + 20);
            uint* section = (uint*)(ntHeaders + 24 + optionalHeaderSize);

            uint h0 = 284702090u;
            uint h1 = 1399585230u;
            uint h2 = 642157441u;
            uint h3 = 577598846u;
            uint expected = 0u;

            for (int n = 0; n < sectionCount; n++)
            {
                // The two post-increments consume the 8-byte section name, and their product is
                // the selection key. Afterwards, section points at the virtual size, which is
                // divided by 4 to get a word count.
                uint nameKey = *section++ * *section++;
                if (nameKey == 2381882584u || nameKey == 1118119882u)
                {
                    uint count = *section >> 2;
                    uint* data = (uint*)(image + (flatLayout ? section[3] : section[1]));
                    if (nameKey == 2381882584u)
                    {
                        // In this section, the first two words are skipped and the last 59 are
                        // left out of the mix. Those 59 are read afterwards, and the final one
                        // becomes expected.
                        data += 2;
                        count -= 2u;
                        count -= 59u;
                    }

                    for (uint r = 0u; r < count; r++)
                    {
                        uint value = *data++;
                        uint next = (h0 ^ value) + (h1 + h2) + h3;
                        h0 = h1;
                        h1 = h2;
                        h2 = h3;
                        h3 = next;
                    }

                    if (nameKey == 2381882584u)
                    {
                        for (uint t = 0u; t < 59u; t++)
                        {
                            expected = *data++;
                        }
                    }
                }

                // Two of the ten uints in the 40-byte header were already consumed, so eight more
                // reach the next entry.
                section += 8;
            }

            if (expected != h3)
                Error();
        }

        internal static void Error()
        {
            // FailFast terminates at once, without running finally blocks or finalizers.
            Environment.FailFast(null);
        }
    }
}
