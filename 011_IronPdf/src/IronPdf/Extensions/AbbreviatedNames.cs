/*
 * Holds static tables that turn short key and value strings into the library's name and value
 * objects, and builds a byte result from a dictionary and a source. The static constructor fills
 * the tables once: keyNames maps strings to shared name objects, directKeys marks the names whose
 * value text is ignored, and valueEntries maps five strings to prebuilt entries. ExpandKey
 * normalizes a key through ywneur.ovgvvf and looks it up, and ExpandValue then uses the returned
 * name to decide how the value is built. WriteData does not touch the tables and uses only its
 * arguments.
 */
using System;
using System.Collections;
namespace IronPdf.Extensions {
    internal sealed class AbbreviatedNames {
        /// <summary>
        /// Strings are stored as written but looked up after ywneur.ovgvvf, so an entry matches
        /// only if its stored form equals what that call produces.
        /// </summary>
        private static readonly IDictionary keyNames;
        private static readonly IDictionary valueEntries;
        /// <summary>
        /// Holds names, not strings; it is tested with the name returned by ExpandKey.
        /// </summary>
        private static readonly ywnewr directKeys;
        static AbbreviatedNames() {
            keyNames = ywneur.ovgvvb();
            valueEntries = ywneur.ovgvvb();
            directKeys = new ywnewq();

            // Several names are reached from more than one string, for example ywngwm.dwuawn from
            // three, and each of those strings returns the same stored name.
            keyNames.Add(ywnjqk.llstbl("", 57811), ywngst.jlksgz);
            keyNames.Add(ywnjqk.llstbl("", 58288), ywngst.jlksgz);
            keyNames.Add(ywnjqk.llstbl("", 59530), ywngst.jlksgz);
            keyNames.Add(ywnjqk.llstbl("", 61791), ywngst.jlksgz);
            keyNames.Add(ywnjqk.llstbl("", 58530), ywngst.jlksgz);
            keyNames.Add(ywnjqk.llstbl("", 59296), ywngst.jlkshc);
            keyNames.Add(ywnjqk.llstbl("", 58085), ywngst.jlkshc);
            keyNames.Add(ywnjqk.llstbl("", 60781), ywngst.jlkshb);
            keyNames.Add(ywnjqk.llstbl("", 61328), ywngst.jlkshb);
            keyNames.Add(ywnjqk.llstbl("", 59772), ywngst.jlkshd);
            keyNames.Add(ywnjqk.llstbl("", 61046), ywngst.jlkshd);
            keyNames.Add(ywnjqk.llstbl("", 59225), ywngst.jlksha);
            keyNames.Add(ywnjqk.llstbl("", 58127), ywngst.jlksha);
            keyNames.Add(ywnjqk.llstbl("", 61430), ywngst.jlksgr);
            keyNames.Add(ywnjqk.llstbl("", 60722), ywngst.jlksgr);
            keyNames.Add(ywnjqk.llstbl("", 62926), ywngst.jlksgt);
            keyNames.Add(ywnjqk.llstbl("", 62414), ywngst.jlksgt);
            keyNames.Add(ywnjqk.llstbl("", 62274), ywngst.jlksgu);
            keyNames.Add(ywnjqk.llstbl("", 58397), ywngst.jlksgu);

            keyNames.Add(ywnjqk.llstbl("", 61296), ywngrq.eluhkd);
            keyNames.Add(ywnjqk.llstbl("", 59754), ywngrq.eluhkd);
            keyNames.Add(ywnjqk.llstbl("", 59178), ywngrq.eluhke);
            keyNames.Add(ywnjqk.llstbl("", 60516), ywngrq.eluhke);
            keyNames.Add(ywnjqk.llstbl("", 62054), ywngrq.eluhkf);
            keyNames.Add(ywnjqk.llstbl("", 62269), ywngrq.eluhkf);

            keyNames.Add(ywnjqk.llstbl("", 58003), ywngob.tkwwqs);
            keyNames.Add(ywnjqk.llstbl("", 62841), ywngob.tkwwqs);
            keyNames.Add(ywnjqk.llstbl("", 58247), ywngob.tkwwqx);
            keyNames.Add(ywnjqk.llstbl("", 59075), ywngob.tkwwqy);
            keyNames.Add(ywnjqk.llstbl("", 59513), ywngob.tkwwqz);
            keyNames.Add(ywnjqk.llstbl("", 63595), ywngob.tkwwra);
            keyNames.Add(ywnjqk.llstbl("", 59536), ywngob.tkwwsg);
            keyNames.Add(ywnjqk.llstbl("", 62505), ywngob.tkwwsg);

            keyNames.Add(ywnjqk.llstbl("", 59773), ywngtx.itvgok);
            keyNames.Add(ywnjqk.llstbl("", 62612), ywngtx.itvgol);
            keyNames.Add(ywnjqk.llstbl("", 62095), ywngtx.itvgom);
            keyNames.Add(ywnjqk.llstbl("", 59101), ywngtx.itvgon);

            keyNames.Add(ywnjqk.llstbl("", 62777), ywngwm.dwuawm);
            keyNames.Add(ywnjqk.llstbl("", 62895), ywngwm.dwuawm);
            keyNames.Add(ywnjqk.llstbl("", 61552), ywngwm.dwuawn);
            keyNames.Add(ywnjqk.llstbl("", 58826), ywngwm.dwuawn);
            keyNames.Add(ywnjqk.llstbl("", 57587), ywngwm.dwuawn);

            // Exactly the twelve names from the ywngob, ywngtx and ywngwm groups above, so a key
            // that resolves to one of them skips value lookup in ExpandValue.
            directKeys.ogbjux(ywngob.tkwwqs);
            directKeys.ogbjux(ywngob.tkwwqx);
            directKeys.ogbjux(ywngob.tkwwqy);
            directKeys.ogbjux(ywngob.tkwwqz);
            directKeys.ogbjux(ywngob.tkwwra);
            directKeys.ogbjux(ywngob.tkwwsg);
            directKeys.ogbjux(ywngtx.itvgok);
            directKeys.ogbjux(ywngtx.itvgol);
            directKeys.ogbjux(ywngtx.itvgom);
            directKeys.ogbjux(ywngtx.itvgon);
            directKeys.ogbjux(ywngwm.dwuawm);
            directKeys.ogbjux(ywngwm.dwuawn);

            // The five value strings come from the same calls as the first five keyNames strings.
            // Each source pairs a name with ywngmh.aqgshg, the same object ExpandValue falls back
            // to.
            ywngod firstSource = new ywngod(ywngtx.itvgmx, (ywngkk)ywngmh.aqgshg);
            valueEntries.Add(ywnjqk.llstbl("", 57811), CreateEntry(firstSource, ywnjqh.llstbb(38)));
            ywngod secondSource = new ywngod(ywngtx.itvgmy, (ywngkk)ywngmh.aqgshg);
            valueEntries.Add(ywnjqk.llstbl("", 58288), CreateEntry(secondSource, ywnjqh.llstbb(98)));
            ywngod thirdSource = new ywngod(ywngtx.itvgmz, (ywngkk)ywngmh.aqgshg);
            valueEntries.Add(ywnjqk.llstbl("", 59530), CreateEntry(thirdSource, ywnjqh.llstbb(60)));
            ywngod fourthSource = new ywngod(ywngtd.csrlda, (ywngkk)ywngmh.aqgshg);
            valueEntries.Add(ywnjqk.llstbl("", 61791), CreateEntry(fourthSource, ywnjqh.llstbb(49)));
            ywngod fifthSource = new ywngod(ywngtx.itvgna, (ywngkk)ywngmh.aqgshg);
            valueEntries.Add(ywnjqk.llstbl("", 58530), CreateEntry(fifthSource, ywnjqh.llstbb(86)));
        }
        private static ywngsy CreateEntry(ywngod source, int value) {
            // The entry carries the source, a second ywngod that wraps the source under
            // ywngst.jlksgx, and two numbers, the first taken from the caller.
            return new ywngsy(source, new ywngod(ywngst.jlksgx, (ywngkk)source), new ywngmg(value), new ywngmg(ywnjqh.llstbb(1)));
        }
        internal static ywngmj ExpandKey(string key) {
            // Normalized before lookup, so different spellings that normalize alike find the same
            // entry.
            key = ywneur.ovgvvf(key);
            if (keyNames.Contains(key)) {
                return (ywngmj)keyNames[key];
            }
            // An unknown key still yields a name, built from the normalized text, so callers never
            // get null here.
            return new ywngmj(key);
        }
        internal static ywngod ExpandValue(ywngmj key, string value) {
            // Checked before the value is normalized, so for these names the value text is ignored
            // entirely and may be anything.
            if (directKeys.vqiybp(key)) {
                return new ywngod(key);
            }
            value = ywneur.ovgvvf(value);
            if (valueEntries.Contains(value)) {
                return new ywngod(key, (ywngkk)valueEntries[value]);
            }
            // Unmatched values fall back to the same ywngmh.aqgshg pairing used by the table
            // sources.
            return new ywngod(key, (ywngkk)ywngmh.aqgshg);
        }
        internal static IEnumerable GetKeys() {
            // Exposes the stored key strings, not their normalized forms.
            return new ywnewp(keyNames.Keys);
        }
        internal static byte[] WriteData(ywngmj name, string text, ywnfhk dictionary, ywnezh parameters, ywngkk source) {
            if (name == null) {
                // Only name is checked, and it is checked before any writer is created; text,
                // dictionary and source are used unchecked.
                throw new ArgumentNullException(ywnjqk.llstbl("", 57393));
            }
            ywnfis writer = ywnezi.wfavjo(text);
            if (parameters != null) {
                // With parameters, the dictionary is wrapped together with them in a ywnftm; the
                // cast to ywnfic requires that dictionary be of that type.
                writer.xhuenj(ywnjqh.llstbb(1) != 0, new ywnftm((ywnfic)dictionary, parameters));
            } else {
                writer.xhuenj(ywnjqh.llstbb(1) != 0, dictionary);
            }
            // The source's bytes go to the writer after the dictionary, and the full array length
            // is passed.
            byte[] array = source.nqntyp();
            writer.xhuenl(array, ywnjqh.llstbb(0), array.Length);
            return writer.xhuenm();
        }
    }
}
