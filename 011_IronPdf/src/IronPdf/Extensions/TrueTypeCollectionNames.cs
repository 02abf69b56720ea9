/*
 * Reads a font collection from a file path or a byte array and gathers one name per contained font
 * into FontNames. Each constructor sets csudjc and a reader csudjn, then calls ReadNames.
 * ReadNames checks the header tag and reads the font count. For each font it seeks to that font's
 * offset, checks a version value and maps each table tag to a two-int location in csudjp, then
 * appends the inherited pxxdny.
 */
using System.Collections;
using System.Collections.Generic;
namespace IronPdf.Extensions
{
    internal class TrueTypeCollectionNames : ggafjp
    {
        internal TrueTypeCollectionNames(string path)
        {
            csudjc = path;
            csudjn = new ggafjh(path);
            ReadNames();
        }

        internal TrueTypeCollectionNames(byte[] data)
        {
            // With no path, csudjc holds a fixed string, which still prefixes the error messages
            // thrown by ReadNames.
            csudjc = ggakdc.aibjvo(321230);
            csudjn = new ggafjh(data);
            ReadNames();
        }

        internal void ReadNames()
        {
            csudjp = new Hashtable();
            try
            {
                if (!avvx(ggakdd.aibjvo(13)).Equals(ggakdc.aibjvo(321247)))
                    throw new ggaexh(csudjc + ggakdc.aibjvo(321242));

                csudjn.avvl(ggakdd.aibjvo(13));
                int fontCount = csudjn.avvd();
                List<string> names = new List<string>();
                // The position just after the count is kept so each font can seek back here and
                // skip fontIndex entries to reach its own offset.
                int directoryStart = csudjn.koecvz;
                for (int fontIndex = ggakdd.aibjvo(0); fontIndex < fontCount; fontIndex += ggakdd.aibjvo(1))
                {
                    // Clearing per font leaves csudjp with only the current font's tables when
                    // pxxdny is read.
                    csudjp.Clear();
                    csudjn.aadqev(directoryStart);
                    csudjn.avvl(fontIndex * ggakdd.aibjvo(13));
                    csudja = csudjn.avvd();
                    csudjn.aadqev(csudja);
                    if (csudjn.avvd() != ggakdd.aibjvo(219))
                        throw new ggaexh(csudjc + ggakdc.aibjvo(321212));

                    int tableCount = csudjn.aadqez();
                    csudjn.avvl(ggakdd.aibjvo(32));
                    for (int tableIndex = ggakdd.aibjvo(0); tableIndex < tableCount; tableIndex += ggakdd.aibjvo(1))
                    {
                        string tag = avvx(ggakdd.aibjvo(13));
                        csudjn.avvl(ggakdd.aibjvo(13));
                        int[] location = new int[ggakdd.aibjvo(2)];
                        location[ggakdd.aibjvo(0)] = csudjn.avvd();
                        location[ggakdd.aibjvo(1)] = csudjn.avvd();
                        // A repeated tag overwrites the earlier location.
                        csudjp[tag] = location;
                    }
                    names.Add(pxxdny);
                }
                csudiq = names.ToArray();
            }
            finally
            {
                // aadqew runs on the reader whether parsing succeeds or throws.
                if (csudjn != null) csudjn.aadqew();
            }
        }

        internal string[] FontNames
        {
            get
            {
                // Returns the stored array itself, not a copy.
                return csudiq;
            }
        }
    }
}
