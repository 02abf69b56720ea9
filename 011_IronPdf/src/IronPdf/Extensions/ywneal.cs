/*
 * Fluent extension methods fill in a settings object of type ywnedf and return the same instance,
 * so calls can be chained. Setters either write scalar fields directly, create the ywnedy and
 * ywnedx objects in xqflih and xqflii on first use, or append to the lists xqflij, xqflik, xqflim,
 * xqflil and xqflin, where most adds reject a Name that is already present. Entries in xqflin that
 * are looked up by type go through the private GetOrAddStream helper, which reuses the first match
 * and creates one only when none exists. A second group builds a ywneao context from the settings
 * by reflection, attaches an identity, and saves or loads it through a file. Each public method
 * rejects a null receiver before touching any state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds no state of its own; everything is read from and written to the settings or context
    /// passed as the receiver.
    /// </summary>
    internal static class ywneal
    {
        /// <summary>
        /// Clears xqflij and then adds one fixed entry, so the list holds exactly that single item
        /// afterwards, whatever it held before. luvieg and luvieh, by contrast, only append.
        /// </summary>
        public static T luvief<T>(this T settings) where T : ywnedf {
            if (settings == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 58330), ywnjqh.llstbb(964)));
            }
            settings.xqflij.Clear();
            settings.xqflij.Add(ywnenj.jkpsbk(ywnjqk.llstbl("", 58575), ywnjqh.llstbb(965)));
            return settings;
        }

        /// <summary>
        /// Inserts default metadata taken from the passed assembly.
        /// </summary>
        public static T luvieg<T>(this T settings, Assembly assembly) where T : ywnedf {
            if (settings == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 63050), ywnjqh.llstbb(966)));
            }
            if (assembly == (Assembly)null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 57942), ywnjqh.llstbb(967)));
            }
            settings.xqflij.Add(assembly.FullName);
            AssemblyProductAttribute[] products = (AssemblyProductAttribute[])assembly.GetCustomAttributes(typeof(AssemblyProductAttribute), ywnjqh.llstbb(0) != 0);
            // Without a product attribute the method stops here and any existing xqflii is left
            // untouched.
            if (products == null || products.Length == 0) {
                return settings;
            }
            // A fresh ywnedx is built instead of editing the current one, so fields set earlier
            // through luviep, such as the label or comment, are dropped once this is assigned to
            // xqflii.
            ywnedx info = new ywnedx();
            // When several attributes of one kind are present, only the first element of the
            // returned array is used; this holds for the version and description below too.
            info.Name = products[ywnjqh.llstbb(0)].Product;
            AssemblyFileVersionAttribute[] versions = (AssemblyFileVersionAttribute[])assembly.GetCustomAttributes(typeof(AssemblyFileVersionAttribute), ywnjqh.llstbb(0) != 0);
            // Version and description are optional; when they are absent, those fields keep
            // whatever a new ywnedx starts with.
            if (versions != null && versions.Length != 0) {
                info.ieiuav = versions[ywnjqh.llstbb(0)].Version;
            }
            AssemblyDescriptionAttribute[] descriptions = (AssemblyDescriptionAttribute[])assembly.GetCustomAttributes(typeof(AssemblyDescriptionAttribute), ywnjqh.llstbb(0) != 0);
            if (descriptions != null && descriptions.Length != 0) {
                info.ieiuay = descriptions[ywnjqh.llstbb(0)].Description;
            }
            settings.xqflii = info;
            return settings;
        }

        /// <summary>
        /// value is not checked here and goes straight to ywnedb.hgdxko. Only the sgqoex of the
        /// parsed result is appended to xqflij, so the list stores the derived value rather than
        /// the input string.
        /// </summary>
        public static T luvieh<T>(this T settings, string value) where T : ywnedf {
            if (settings == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 61224), ywnjqh.llstbb(968)));
            }
            ywnedb entry = ywnedb.hgdxko(value);
            settings.xqflij.Add(entry.sgqoex);
            return settings;
        }

        /// <summary>
        /// Stores the string unchanged in xqflic. luviej writes the same field, so whichever of the
        /// two runs last decides the value.
        /// </summary>
        public static T luviei<T>(this T settings, string value) where T : ywnedf {
            if (settings == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 63380), ywnjqh.llstbb(969)));
            }
            if (value == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 57773), ywnjqh.llstbb(970)));
            }
            settings.xqflic = value;
            return settings;
        }

        /// <summary>
        /// Wraps value with ywnecx.Create before storing it in xqflic. The size argument grows with
        /// the input: for the default empty string it is just ywnjqh.llstbb(29), and for a
        /// 10-character string it is 10 more than that.
        /// </summary>
        public static T luviej<T>(this T settings, string value = "") where T : ywnedf {
            if (settings == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 58096), ywnjqh.llstbb(971)));
            }
            if (value == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 59945), ywnjqh.llstbb(972)));
            }
            settings.xqflic = ywnecx.Create(value, value.Length + ywnjqh.llstbb(29));
            return settings;
        }

        /// <summary>
        /// A null value is rejected, so xqflid cannot be cleared through this method.
        /// </summary>
        public static T luviek<T>(this T settings, string value) where T : ywnedf {
            if (settings == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 62903), ywnjqh.llstbb(973)));
            }
            if (value == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 61786), ywnjqh.llstbb(974)));
            }
            settings.xqflid = value;
            return settings;
        }

        /// <summary>
        /// Null is accepted and clears xqflie; the two methods below follow the same rule for
        /// xqflif and xqflig.
        /// </summary>
        public static T luviel<T>(this T settings, DateTime? date) where T : ywnedf {
            if (settings == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 63386), ywnjqh.llstbb(975)));
            }
            settings.xqflie = date;
            return settings;
        }

        public static T luviem<T>(this T settings, DateTime? date) where T : ywnedf {
            if (settings == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 63455), ywnjqh.llstbb(976)));
            }
            settings.xqflif = date;
            return settings;
        }

        public static T luvien<T>(this T settings, DateTime? date) where T : ywnedf {
            if (settings == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 58425), ywnjqh.llstbb(977)));
            }
            settings.xqflig = date;
            return settings;
        }

        /// <summary>
        /// Creates xqflih on first use, then overwrites all five properties. An optional argument
        /// left out therefore resets that property to null rather than keeping its earlier value.
        /// For example, calling with only name after an earlier call that set label leaves label
        /// null.
        /// </summary>
        public static T luvieo<T>(this T settings, string name, string value = null, string label = null, string description = null, byte[] valueBytes = null) where T : ywnedf {
            if (settings == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 59666), ywnjqh.llstbb(978)));
            }
            if (name == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 59683), ywnjqh.llstbb(979)));
            }
            ywnedy entry = settings.xqflih;
            if (entry == null) {
                entry = new ywnedy();
                settings.xqflih = entry;
            }
            entry.Name = name;
            entry.lwpsvf = valueBytes;
            entry.lwpsve = value;
            entry.lwpsvc = label;
            entry.lwpsvd = description;
            return settings;
        }

        /// <summary>
        /// Same pattern as luvieo, applied to xqflii: the object is reused if present, but every
        /// property is overwritten. Omitted version, description, label or comment become null.
        /// </summary>
        public static T luviep<T>(this T settings, string name, string version = null, string description = null, string label = null, string comment = null) where T : ywnedf {
            if (settings == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 59287), ywnjqh.llstbb(980)));
            }
            if (name == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 58597), ywnjqh.llstbb(981)));
            }
            ywnedx info = settings.xqflii;
            if (info == null) {
                info = new ywnedx();
                settings.xqflii = info;
            }
            info.Name = name;
            info.ieiuav = version;
            info.ieiuay = description;
            info.ieiuax = label;
            info.ieiuaw = comment;
            return settings;
        }

        /// <summary>
        /// Resets xqflik to a single fixed entry, discarding any names added earlier.
        /// </summary>
        public static T luvieq<T>(this T settings) where T : ywnedf {
            if (settings == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 62677), ywnjqh.llstbb(982)));
            }
            settings.xqflik.Clear();
            settings.xqflik.Add(ywnenj.jkpsbk(ywnjqk.llstbl("", 61847), ywnjqh.llstbb(983)));
            return settings;
        }

        /// <summary>
        /// First removes one fixed entry from xqflik. It then appends each name that is not yet
        /// present, so repeats within names and names already in the list are skipped. The
        /// first-seen order is kept: names {"a","b","a"} on an empty list give ["a","b"].
        /// </summary>
        public static T luvier<T>(this T settings, params string[] names) where T : ywnedf {
            if (settings == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 60391), ywnjqh.llstbb(984)));
            }
            if (names == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 58839), ywnjqh.llstbb(985)));
            }
            settings.xqflik.Remove(ywnenj.jkpsbk(ywnjqk.llstbl("", 57465), ywnjqh.llstbb(986)));
            foreach (string name in names) {
                if (!settings.xqflik.Contains(name)) {
                    settings.xqflik.Add(name);
                }
            }
            return settings;
        }

        /// <summary>
        /// Names are compared with ordinal string equality, so "A" and "a" count as different
        /// entries. value may be null.
        /// </summary>
        public static T luvies<T>(this T settings, string name, string value) where T : ywnedf {
            if (settings == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 61661), ywnjqh.llstbb(987)));
            }
            if (name == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 60994), ywnjqh.llstbb(988)));
            }
            // A name that is already present throws instead of replacing the existing entry; to
            // change a value the entry has to be edited in place.
            ywnedv entry = settings.xqflim.FirstOrDefault(e => e.Name == name);
            if (entry != null) {
                throw new InvalidOperationException(ywnenj.jkpsbk(ywnjqk.llstbl("", 62685), ywnjqh.llstbb(989)));
            }
            entry = new ywnedv(name, value);
            settings.xqflim.Add(entry);
            return settings;
        }

        /// <summary>
        /// Pairs are checked and added one at a time. If a key collides with an existing entry
        /// partway through, the pairs added earlier in this call stay in xqflim when the exception
        /// is thrown.
        /// </summary>
        public static T luviet<T>(this T settings, IDictionary<string, string> entries) where T : ywnedf {
            if (settings == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 60324), ywnjqh.llstbb(990)));
            }
            if (entries == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 61828), ywnjqh.llstbb(991)));
            }
            foreach (KeyValuePair<string, string> pair in entries) {
                if (settings.xqflim.FirstOrDefault(e => e.Name == pair.Key) != null) {
                    throw new InvalidOperationException(ywnenj.jkpsbk(ywnjqk.llstbl("", 59948), ywnjqh.llstbb(992)));
                }
                settings.xqflim.Add(new ywnedv(pair.Key, pair.Value));
            }
            return settings;
        }

        /// <summary>
        /// Inserts metadata entries.
        /// </summary>
        public static T luvieu<T>(this T settings, params ywnedv[] entries) where T : ywnedf {
            if (settings == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 63682), ywnjqh.llstbb(993)));
            }
            if (entries == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 58988), ywnjqh.llstbb(994)));
            }
            foreach (ywnedv entry in entries) {
                if (settings.xqflim.FirstOrDefault(e => e.Name == entry.Name) != null) {
                    throw new InvalidOperationException(ywnenj.jkpsbk(ywnjqk.llstbl("", 59023), ywnjqh.llstbb(995)));
                }
                settings.xqflim.Add(entry);
            }
            return settings;
        }

        /// <summary>
        /// Creates a new ywnedu under a unique name and fills it in. It is added to xqflil before
        /// its fields are set; that is harmless because the list holds the same reference.
        /// </summary>
        public static T luviev<T>(this T settings, string name, string description, byte[] data, DateTime? date = default(DateTime?), byte[] extraData = null) where T : ywnedf {
            if (settings == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 60783), ywnjqh.llstbb(996)));
            }
            if (name == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 62975), ywnjqh.llstbb(997)));
            }
            // A name already in xqflil throws InvalidOperationException rather than replacing the
            // existing file entry.
            ywnedu file = settings.xqflil.FirstOrDefault(f => f.Name == name);
            if (file != null) {
                throw new InvalidOperationException(ywnenj.jkpsbk(ywnjqk.llstbl("", 62079), ywnjqh.llstbb(998)));
            }
            file = new ywnedu(name);
            settings.xqflil.Add(file);
            file.fjfkfn = extraData;
            file.fjfkfk = description;
            // Every file created here gets the same fixed xnncel value, built the same way
            // GetOrAddStream builds it for new streams.
            file.xnncel = ywnecx.Create(ywnenj.jkpsbk(ywnjqk.llstbl("", 58132), ywnjqh.llstbb(999)), ywnjqh.llstbb(29));
            file.fjfkfl = date;
            file.fjfkfm = data;
            return settings;
        }

        /// <summary>
        /// Adds a caller-built ywnedu by reference after the same unique-name check that luviev
        /// uses.
        /// </summary>
        public static T luview<T>(this T settings, ywnedu file) where T : ywnedf {
            if (settings == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 59942), ywnjqh.llstbb(1000)));
            }
            if (file == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 63154), ywnjqh.llstbb(1001)));
            }
            if (settings.xqflil.FirstOrDefault(f => f.Name == file.Name) != null) {
                throw new InvalidOperationException(ywnenj.jkpsbk(ywnjqk.llstbl("", 59052), ywnjqh.llstbb(1002)));
            }
            settings.xqflil.Add(file);
            return settings;
        }

        /// <summary>
        /// Files are checked and added one by one. A duplicate name throws after the earlier files
        /// in the array have already been added.
        /// </summary>
        public static T luviex<T>(this T settings, params ywnedu[] files) where T : ywnedf {
            if (settings == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 58547), ywnjqh.llstbb(1003)));
            }
            if (files == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 61651), ywnjqh.llstbb(1004)));
            }
            foreach (ywnedu file in files) {
                if (settings.xqflil.FirstOrDefault(f => f.Name == file.Name) != null) {
                    throw new InvalidOperationException(ywnenj.jkpsbk(ywnjqk.llstbl("", 62732), ywnjqh.llstbb(1005)));
                }
                settings.xqflil.Add(file);
            }
            return settings;
        }

        /// <summary>
        /// Here duplicates are found by Name and throw ArgumentException, unlike the
        /// InvalidOperationException used for entries and files. GetOrAddStream looks streams up by
        /// type instead, so a stream added here is reused by any later helper call asking for its
        /// type.
        /// </summary>
        public static T luviey<T>(this T settings, params ywneej[] streams) where T : ywnedf {
            if (settings == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 60837), ywnjqh.llstbb(1006)));
            }
            if (streams == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 59795), ywnjqh.llstbb(1007)));
            }
            foreach (ywneej stream in streams) {
                if (settings.xqflin.FirstOrDefault(s => s.Name == stream.Name) != null) {
                    throw new ArgumentException(ywnenj.jkpsbk(ywnjqk.llstbl("", 57522), ywnjqh.llstbb(1008)));
                }
                settings.xqflin.Add(stream);
            }
            return settings;
        }

        /// <summary>
        /// Gets or creates the single ywnebe stream and overwrites its three fields. details
        /// defaults to the empty string and date to null.
        /// </summary>
        public static T luviez<T>(this T settings, string name, string details = "", DateTime? date = default(DateTime?)) where T : ywnedf {
            if (settings == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 61186), ywnjqh.llstbb(1009)));
            }
            if (name == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 58725), ywnjqh.llstbb(1010)));
            }
            ywnebe stream = settings.GetOrAddStream<ywnebe>();
            stream.lognao = name;
            stream.lognan = details;
            stream.fjfkfl = date;
            return settings;
        }

        /// <summary>
        /// The comparison is lifted over int?, so a null value never trips the range check. A null
        /// value is then ignored entirely: no stream is created and any earlier joasnm is kept, not
        /// cleared.
        /// </summary>
        public static T luvifa<T>(this T settings, int? value) where T : ywnedf {
            if (settings == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 62505), ywnjqh.llstbb(1011)));
            }
            if (value < ywnjqh.llstbb(0)) {
                throw new ArgumentOutOfRangeException(ywnenj.jkpsbk(ywnjqk.llstbl("", 58940), ywnjqh.llstbb(1012)));
            }
            if (value.HasValue) {
                settings.GetOrAddStream<ywnebp>().joasnm = value;
            }
            return settings;
        }

        /// <summary>
        /// No range check is made. As with the int setters around it, null leaves the ywnebp stream
        /// and its joasnq unchanged.
        /// </summary>
        public static T luvifb<T>(this T settings, TimeSpan? value) where T : ywnedf {
            if (settings == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 60512), ywnjqh.llstbb(1013)));
            }
            if (value.HasValue) {
                settings.GetOrAddStream<ywnebp>().joasnq = value;
            }
            return settings;
        }

        /// <summary>
        /// Same shape as luvifa, but the lower bound is ywnjqh.llstbb(1) and the target is joasnn.
        /// </summary>
        public static T luvifc<T>(this T settings, int? value) where T : ywnedf {
            if (settings == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 60505), ywnjqh.llstbb(358)));
            }
            if (value < ywnjqh.llstbb(1)) {
                throw new ArgumentOutOfRangeException(ywnenj.jkpsbk(ywnjqk.llstbl("", 62121), ywnjqh.llstbb(1014)));
            }
            if (value.HasValue) {
                settings.GetOrAddStream<ywnebp>().joasnn = value;
            }
            return settings;
        }

        /// <summary>
        /// Same bound as luvifc; the value goes to joasno on the shared ywnebp stream, so luvifa,
        /// luvifb, luvifc and luvifd all edit one object.
        /// </summary>
        public static T luvifd<T>(this T settings, int? value) where T : ywnedf {
            if (settings == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 57658), ywnjqh.llstbb(1015)));
            }
            if (value < ywnjqh.llstbb(1)) {
                throw new ArgumentOutOfRangeException(ywnenj.jkpsbk(ywnjqk.llstbl("", 61158), ywnjqh.llstbb(1016)));
            }
            if (value.HasValue) {
                settings.GetOrAddStream<ywnebp>().joasno = value;
            }
            return settings;
        }

        /// <summary>
        /// Creates the ywnebn stream on first use; a null value is rejected before anything is
        /// added.
        /// </summary>
        public static T luvife<T>(this T settings, string value) where T : ywnedf {
            if (settings == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 62592), ywnjqh.llstbb(1017)));
            }
            if (value == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 59174), ywnjqh.llstbb(1018)));
            }
            settings.GetOrAddStream<ywnebn>().cwmgrs = value;
            return settings;
        }

        /// <summary>
        /// Edits the same ywnebq stream that luvifg and luvifh also use.
        /// </summary>
        public static T luviff<T>(this T settings, string value) where T : ywnedf {
            if (settings == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 62428), ywnjqh.llstbb(1019)));
            }
            if (value == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 63691), ywnjqh.llstbb(1020)));
            }
            settings.GetOrAddStream<ywnebq>().tfjyci = value;
            return settings;
        }

        /// <summary>
        /// Always writes the same fixed flag value to tfjyck; there is no parameter to choose
        /// another.
        /// </summary>
        public static T luvifg<T>(this T settings) where T : ywnedf {
            if (settings == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 58848), ywnjqh.llstbb(1021)));
            }
            settings.GetOrAddStream<ywnebq>().tfjyck = new bool?(ywnjqh.llstbb(0) != 0);
            return settings;
        }

        /// <summary>
        /// The ywnebq stream is fetched or created even when values is empty. In that case tfjycj
        /// is left as it was. Otherwise it is replaced by the values joined with a fixed separator:
        /// {"a","b"} becomes "a", the separator, then "b".
        /// </summary>
        public static T luvifh<T>(this T settings, params string[] values) where T : ywnedf {
            if (settings == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 58695), ywnjqh.llstbb(1022)));
            }
            if (values == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 61939), ywnjqh.llstbb(1023)));
            }
            ywnebq stream = settings.GetOrAddStream<ywnebq>();
            if (values.Length != 0) {
                stream.tfjycj = string.Join(ywnenj.jkpsbk(ywnjqk.llstbl("", 62270), ywnjqh.llstbb(1024)), values);
            }
            return settings;
        }

        /// <summary>
        /// Copies all properties over from one settings object to another.
        /// Old items are not preserved.
        /// </summary>
        public static T luvifi<T>(this T settings, T source) where T : ywnedf {
            if (settings == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 58095), ywnjqh.llstbb(1025)));
            }
            if (source == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 62831), ywnjqh.llstbb(1026)));
            }
            settings.xqflic = source.xqflic;
            settings.xqflie = source.xqflie;
            settings.xqflif = source.xqflif;
            settings.xqflid = source.xqflid;
            if (source.xqflih == null) {
                settings.xqflih = null;
            } else {
                settings.xqflih = new ywnedy(source.xqflih);
            }
            settings.xqflij.Clear();
            foreach (string item in source.xqflij) {
                settings.xqflij.Add(item);
            }
            if (source.xqflii == null) {
                settings.xqflii = null;
            } else {
                settings.xqflii = new ywnedx(source.xqflii);
            }
            settings.xqflim.Clear();
            // Entries and files are rebuilt with copy constructors, and streams go through
            // ywnebl.pauhqs. Strings in xqflij are added as they are.
            foreach (ywnedv entry in source.xqflim) {
                settings.xqflim.Add(new ywnedv(entry));
            }
            settings.xqflil.Clear();
            foreach (ywnedu file in source.xqflil) {
                settings.xqflil.Add(new ywnedu(file));
            }
            settings.xqflin.Clear();
            foreach (ywneej stream in source.xqflin) {
                settings.xqflin.Add(ywnebl.pauhqs<ywneej>(stream));
            }
            return settings;
        }

        /// <summary>
        /// Neither name nor value is checked, so both may be stored as null on the ywnebf stream.
        /// </summary>
        public static T luvifj<T>(this T settings, string name, string value = null) where T : ywnedf {
            if (settings == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 57380), ywnjqh.llstbb(1027)));
            }
            ywnebf stream = settings.GetOrAddStream<ywnebf>();
            stream.yipagw = name;
            stream.yipagx = value;
            return settings;
        }

        /// <summary>
        /// Only contexts that are ywneak at run time are supported; any other ywneao throws
        /// ArgumentException. typeName is passed through, defaulting to the empty string.
        /// </summary>
        public static string luvifk(this ywneao context, string typeName = "") {
            if (context == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 60272), ywnjqh.llstbb(1028)));
            }
            if (context is ywneak) {
                return ((ywneak)context).yniahd(typeName);
            }
            throw new ArgumentException(ywnenj.jkpsbk(ywnjqk.llstbl("", 62776), ywnjqh.llstbb(1029)), ywnenj.jkpsbk(ywnjqk.llstbl("", 60272), ywnjqh.llstbb(1028)));
        }

        /// <summary>
        /// Builds a new context through luvifp, which also loads these settings into it. It then
        /// attaches identity and calls pbcpia. identity is not null-checked here, whereas luvifs
        /// does check it.
        /// </summary>
        public static ywneao luvifl(this ywnedf settings, ywneau identity) {
            if (settings == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 57947), ywnjqh.llstbb(1030)));
            }
            ywneao context = settings.luvifp();
            context.ufnhyc = identity;
            context.pbcpia();
            return context;
        }

        /// <summary>
        /// Both passwords must be non-null and non-empty. They are combined into one ywndxp
        /// identity, and the rest of the work is done by luvifl.
        /// </summary>
        public static ywneao luvifm(this ywnedf settings, string userPassword, string ownerPassword) {
            if (settings == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 62954), ywnjqh.llstbb(1031)));
            }
            if (userPassword == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 57673), ywnjqh.llstbb(1032)));
            }
            if (userPassword.Length == 0) {
                throw new ArgumentException(ywnenj.jkpsbk(ywnjqk.llstbl("", 57673), ywnjqh.llstbb(1032)));
            }
            if (ownerPassword == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 62494), ywnjqh.llstbb(1033)));
            }
            if (ownerPassword.Length == 0) {
                throw new ArgumentException(ywnenj.jkpsbk(ywnjqk.llstbl("", 62494), ywnjqh.llstbb(1033)));
            }
            ywndxp identity = ywndxp.vfwlrn(userPassword, ownerPassword);
            return settings.luvifl(identity);
        }

        /// <summary>
        /// Like luvifl, but calls pbcpib instead of pbcpia and turns a false result into an
        /// ArgumentException, so the caller only gets back a context that passed that check.
        /// </summary>
        public static ywneao luvifn(this ywnedf settings, ywneau identity) {
            if (settings == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 57539), ywnjqh.llstbb(1034)));
            }
            ywneao context = settings.luvifp();
            context.ufnhyc = identity;
            if (!context.pbcpib()) {
                throw new ArgumentException(ywnenj.jkpsbk(ywnjqk.llstbl("", 58150), ywnjqh.llstbb(1035)));
            }
            return context;
        }

        /// <summary>
        /// Takes a single password and passes null as the second argument to vfwlrn. The result is
        /// routed through luvifn, the path that checks pbcpib, not through luvifl.
        /// </summary>
        public static ywneao luvifo(this ywnedf settings, string password) {
            if (settings == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 60227), ywnjqh.llstbb(1036)));
            }
            if (password == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 57400), ywnjqh.llstbb(1037)));
            }
            if (password.Length == 0) {
                throw new ArgumentException(ywnenj.jkpsbk(ywnjqk.llstbl("", 57400), ywnjqh.llstbb(1037)));
            }
            ywndxp identity = ywndxp.vfwlrn(password, null);
            return settings.luvifn(identity);
        }

        /// <summary>
        /// Resolves a provider for the settings' concrete run-time type, asks it for a context, and
        /// loads the settings into that context.
        /// </summary>
        public static ywneao luvifp(this ywnedf settings) {
            if (settings == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 61844), ywnjqh.llstbb(1038)));
            }
            // The generic type is closed over GetType() rather than ywnedf, so each settings
            // subclass looks up its own ywnean<> provider.
            Type providerType = typeof(ywnean<>).MakeGenericType(settings.GetType());
            object provider = ywneaw.nqudsl.ykbnpc(providerType);
            if (provider == null) {
                throw new InvalidOperationException(ywnenj.jkpsbk(ywnjqk.llstbl("", 59377), ywnjqh.llstbb(1039)));
            }
            // GetInterfaceMap throws ArgumentException when the provider type does not implement
            // ywneam, so that case never reaches the null check below.
            Type interfaceType = provider.GetType().GetInterfaceMap(typeof(ywneam)).InterfaceType;
            if (interfaceType == (Type)null) {
                throw new InvalidOperationException(ywnenj.jkpsbk(ywnjqk.llstbl("", 58055), ywnjqh.llstbb(1040)));
            }
            // Type.GetMethods does not promise any order, so which method is picked is only fixed
            // when the interface exposes exactly one. It is invoked with no arguments, so it must
            // take no parameters.
            MethodInfo method = interfaceType.GetMethods().FirstOrDefault();
            if (method == (MethodInfo)null) {
                throw new InvalidOperationException(ywnenj.jkpsbk(ywnjqk.llstbl("", 60594), ywnjqh.llstbb(1041)));
            }
            ywneao context = (ywneao)method.Invoke(provider, null);
            // A null result is returned as is and pbcphx is skipped; callers such as luvifl use
            // the result without checking it.
            if (context != null) {
                context.pbcphx(settings);
            }
            return context;
        }

        /// <summary>
        /// Calls pbcphx, the same step luvifp runs on a new context, so an existing context can be
        /// loaded from another settings object.
        /// </summary>
        public static T luvifq<T>(this T context, ywnedf settings) where T : ywneao {
            if (context == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 59216), ywnjqh.llstbb(1042)));
            }
            if (settings == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 63536), ywnjqh.llstbb(1043)));
            }
            context.pbcphx(settings);
            return context;
        }

        /// <summary>
        /// Counterpart of luvifq that calls pbcphy with the settings instead of pbcphx. Both keep
        /// the caller's context type T so chaining can continue.
        /// </summary>
        public static T luvifr<T>(this T context, ywnedf settings) where T : ywneao {
            if (context == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 60155), ywnjqh.llstbb(1044)));
            }
            if (settings == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 58308), ywnjqh.llstbb(1045)));
            }
            context.pbcphy(settings);
            return context;
        }

        /// <summary>
        /// Replaces the identity on an existing context and calls pbcpia, as luvifl does for a new
        /// one. Here a null identity is rejected.
        /// </summary>
        public static ywneao luvifs(this ywneao context, ywneau identity) {
            if (context == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 59706), ywnjqh.llstbb(1046)));
            }
            if (identity == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 60702), ywnjqh.llstbb(1047)));
            }
            context.ufnhyc = identity;
            context.pbcpia();
            return context;
        }

        /// <summary>
        /// Password form of luvifs: both passwords must be non-empty. The new ywndxp replaces any
        /// earlier identity on this context, without building a new context.
        /// </summary>
        public static ywneao luvift(this ywneao context, string userPassword, string ownerPassword) {
            if (context == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 59176), ywnjqh.llstbb(1048)));
            }
            if (userPassword == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 62702), ywnjqh.llstbb(1049)));
            }
            if (userPassword.Length == 0) {
                throw new ArgumentException(ywnenj.jkpsbk(ywnjqk.llstbl("", 62702), ywnjqh.llstbb(1049)));
            }
            if (ownerPassword == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 59573), ywnjqh.llstbb(1050)));
            }
            if (ownerPassword.Length == 0) {
                throw new ArgumentException(ywnenj.jkpsbk(ywnjqk.llstbl("", 59573), ywnjqh.llstbb(1050)));
            }
            context.ufnhyc = ywndxp.vfwlrn(userPassword, ownerPassword);
            context.pbcpia();
            return context;
        }

        /// <summary>
        /// Needs an identity already attached, for example by luvifs or luvift; otherwise it throws
        /// before calling pbcpib. A false result from pbcpib also throws, and the context is
        /// returned only on success.
        /// </summary>
        public static ywneao luvifu(this ywneao context) {
            if (context == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 58474), ywnjqh.llstbb(1051)));
            }
            if (context.ufnhyc == null) {
                throw new ArgumentException(ywnenj.jkpsbk(ywnjqk.llstbl("", 63220), ywnjqh.llstbb(1052)));
            }
            if (!context.pbcpib()) {
                throw new ArgumentException(ywnenj.jkpsbk(ywnjqk.llstbl("", 61052), ywnjqh.llstbb(1053)));
            }
            return context;
        }

        /// <summary>
        /// Saves the security information to a file.
        /// </summary>
        public static ywneao luvifv(this ywneao context, string path) {
            if (context == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 60669), ywnjqh.llstbb(1054)));
            }
            if (path == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 60592), ywnjqh.llstbb(1055)));
            }
            using (FileStream stream = new FileStream(path, (FileMode)ywnjqh.llstbb(7), (FileAccess)ywnjqh.llstbb(1), (FileShare)ywnjqh.llstbb(0))) {
                context.pbcphv(stream);
            }
            return context;
        }

        /// <summary>
        /// Loads the security information from a file.
        /// </summary>
        public static T luvifw<T>(this T context, string path) where T : ywneao {
            if (context == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 59207), ywnjqh.llstbb(1056)));
            }
            if (path == null) {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 57630), ywnjqh.llstbb(1057)));
            }
            using (FileStream stream = new FileStream(path, (FileMode)ywnjqh.llstbb(6), (FileAccess)ywnjqh.llstbb(6), (FileShare)ywnjqh.llstbb(0))) {
                context.pbcphw(stream);
            }
            return context;
        }

        /// <summary>
        /// OfType also matches subclasses of TStream, and the first match wins. Only a newly
        /// created stream gets the fixed xnncel value; a stream that is found is returned
        /// unchanged. There is no null check here, so callers must validate settings first.
        /// </summary>
        private static TStream GetOrAddStream<TStream>(this ywnedf settings) where TStream : ywneej, new() {
            TStream stream = settings.xqflin.OfType<TStream>().FirstOrDefault();
            if (stream != null) {
                return stream;
            }
            stream = System.Activator.CreateInstance<TStream>();
            stream.xnncel = ywnecx.Create(ywnenj.jkpsbk(ywnjqk.llstbl("", 61825), ywnjqh.llstbb(1058)), ywnjqh.llstbb(29));
            settings.xqflin.Add(stream);
            return stream;
        }
    }
}
