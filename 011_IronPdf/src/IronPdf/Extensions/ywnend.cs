/*
 * Builds three lookup tables once, in a static constructor, over the ywnenc values axfbrl through
 * axfbrp. One table maps each value to a ywneih entry assembled from several ywneeu parts, one
 * maps each value to a string name, and one maps that name back to the value. Each string comes
 * from ywnenj.jkpsbk applied to a ywnjqk.llstbl result and a ywnjqh.llstbb result. Callers reach
 * the entries through xxiskv, which reads EntryByType after the constructor has filled it.
 */
using IronPdf.Util;

namespace IronPdf.Extensions
{
    internal sealed class ywnend
    {
        /// <summary>
        /// Filled last, with the same name expressions as NameByType, so a name read from
        /// NameByType maps back to its value here.
        /// </summary>
        internal static readonly System.Collections.IDictionary TypeByName;
        /// <summary>
        /// Holds five entries, one for each ywnenc value set in the static constructor.
        /// </summary>
        internal static readonly System.Collections.IDictionary EntryByType;
        internal static readonly System.Collections.IDictionary NameByType;
        /// <summary>
        /// Private, so the class is used only through its static members.
        /// </summary>
        private ywnend() { }
        static ywnend()
        {
            // The four locals are shared by every block, and each block reassigns all of them
            // before storing its entry, so nothing carries over from one block to the next.
            ywneeu primary;
            ywneeu secondary;
            ywneey table;
            ywneih entry;
            // All three dictionaries come from the same factory call and exist before any block
            // writes to them.
            TypeByName = ywnefv.whiqea();
            EntryByType = ywnefv.whiqea();
            NameByType = ywnefv.whiqea();

            primary = new ywneeu(ywnenj.jkpsbk(ywnjqk.llstbl("", 58268), ywnjqh.llstbb(2500)));
            secondary = new ywneeu(ywnenj.jkpsbk(ywnjqk.llstbl("", 62214), ywnjqh.llstbb(2501)));
            // The table takes primary plus two further parts built the same way as primary.
            table = new ywneey(primary, new ywneeu(ywnenj.jkpsbk(ywnjqk.llstbl("", 57416), ywnjqh.llstbb(1421))), new ywneeu(ywnenj.jkpsbk(ywnjqk.llstbl("", 62061), ywnjqh.llstbb(1416))));
            // The entry combines the table, what tetpiz returns for a ywneeu constant, another
            // part and false, and secondary. The first and third blocks pass lrcsqi, and the
            // second passes lrcsqh.
            entry = new ywneih(table, table.tetpiz(ywneeu.lrcsqi, new ywneeu(ywnenj.jkpsbk(ywnjqk.llstbl("", 63452), ywnjqh.llstbb(2502))), false), secondary);
            EntryByType[ywnenc.axfbrl] = entry;

            primary = new ywneeu(ywnenj.jkpsbk(ywnjqk.llstbl("", 61067), ywnjqh.llstbb(2503)));
            secondary = new ywneeu(ywnenj.jkpsbk(ywnjqk.llstbl("", 58405), ywnjqh.llstbb(2349)));
            table = new ywneey(primary, new ywneeu(ywnenj.jkpsbk(ywnjqk.llstbl("", 61143), ywnjqh.llstbb(2504))), new ywneeu(ywnenj.jkpsbk(ywnjqk.llstbl("", 58306), ywnjqh.llstbb(1324))));
            entry = new ywneih(table, table.tetpiz(ywneeu.lrcsqh, new ywneeu(ywnenj.jkpsbk(ywnjqk.llstbl("", 59167), ywnjqh.llstbb(2419))), false), secondary);
            EntryByType[ywnenc.axfbrm] = entry;

            primary = new ywneeu(ywnenj.jkpsbk(ywnjqk.llstbl("", 57909), ywnjqh.llstbb(2507)));
            secondary = new ywneeu(ywnenj.jkpsbk(ywnjqk.llstbl("", 61275), ywnjqh.llstbb(2508)));
            table = new ywneey(primary, new ywneeu(ywnenj.jkpsbk(ywnjqk.llstbl("", 59707), ywnjqh.llstbb(2509))), new ywneeu(ywnenj.jkpsbk(ywnjqk.llstbl("", 62893), ywnjqh.llstbb(2510))));
            entry = new ywneih(table, table.tetpiz(ywneeu.lrcsqi, new ywneeu(ywnenj.jkpsbk(ywnjqk.llstbl("", 61229), ywnjqh.llstbb(2044))), false), secondary);
            EntryByType[ywnenc.axfbrn] = entry;

            // Uses the same arguments as the first block, so axfbro gets a new entry built from
            // the same parts as axfbrl's. The next block likewise repeats the second block for
            // axfbrp.
            primary = new ywneeu(ywnenj.jkpsbk(ywnjqk.llstbl("", 58268), ywnjqh.llstbb(2500)));
            secondary = new ywneeu(ywnenj.jkpsbk(ywnjqk.llstbl("", 62214), ywnjqh.llstbb(2501)));
            table = new ywneey(primary, new ywneeu(ywnenj.jkpsbk(ywnjqk.llstbl("", 57416), ywnjqh.llstbb(1421))), new ywneeu(ywnenj.jkpsbk(ywnjqk.llstbl("", 62061), ywnjqh.llstbb(1416))));
            entry = new ywneih(table, table.tetpiz(ywneeu.lrcsqi, new ywneeu(ywnenj.jkpsbk(ywnjqk.llstbl("", 63452), ywnjqh.llstbb(2502))), false), secondary);
            EntryByType[ywnenc.axfbro] = entry;

            primary = new ywneeu(ywnenj.jkpsbk(ywnjqk.llstbl("", 61067), ywnjqh.llstbb(2503)));
            secondary = new ywneeu(ywnenj.jkpsbk(ywnjqk.llstbl("", 58405), ywnjqh.llstbb(2349)));
            table = new ywneey(primary, new ywneeu(ywnenj.jkpsbk(ywnjqk.llstbl("", 61143), ywnjqh.llstbb(2504))), new ywneeu(ywnenj.jkpsbk(ywnjqk.llstbl("", 58306), ywnjqh.llstbb(1324))));
            entry = new ywneih(table, table.tetpiz(ywneeu.lrcsqh, new ywneeu(ywnenj.jkpsbk(ywnjqk.llstbl("", 59167), ywnjqh.llstbb(2419))), false), secondary);
            EntryByType[ywnenc.axfbrp] = entry;

            // Each of the five values gets its own name arguments here, unlike the entries, where
            // two pairs of values share arguments.
            NameByType[ywnenc.axfbrl] = ywnenj.jkpsbk(ywnjqk.llstbl("", 59780), ywnjqh.llstbb(1818));
            NameByType[ywnenc.axfbrm] = ywnenj.jkpsbk(ywnjqk.llstbl("", 63544), ywnjqh.llstbb(1984));
            NameByType[ywnenc.axfbrn] = ywnenj.jkpsbk(ywnjqk.llstbl("", 59509), ywnjqh.llstbb(1878));
            NameByType[ywnenc.axfbro] = ywnenj.jkpsbk(ywnjqk.llstbl("", 60981), ywnjqh.llstbb(2505));
            NameByType[ywnenc.axfbrp] = ywnenj.jkpsbk(ywnjqk.llstbl("", 58516), ywnjqh.llstbb(2506));
            TypeByName[ywnenj.jkpsbk(ywnjqk.llstbl("", 59780), ywnjqh.llstbb(1818))] = ywnenc.axfbrl;
            TypeByName[ywnenj.jkpsbk(ywnjqk.llstbl("", 63544), ywnjqh.llstbb(1984))] = ywnenc.axfbrm;
            TypeByName[ywnenj.jkpsbk(ywnjqk.llstbl("", 59509), ywnjqh.llstbb(1878))] = ywnenc.axfbrn;
            TypeByName[ywnenj.jkpsbk(ywnjqk.llstbl("", 60981), ywnjqh.llstbb(2505))] = ywnenc.axfbro;
            TypeByName[ywnenj.jkpsbk(ywnjqk.llstbl("", 58516), ywnjqh.llstbb(2506))] = ywnenc.axfbrp;
        }
        /// <summary>
        /// Looks up the entry for the given value and casts it to ywneih. The runtime runs the
        /// static constructor before this first access, so the table is already filled.
        /// </summary>
        public static ywneih xxiskv(ywnekw cun) { return (ywneih)EntryByType[cun]; }
    }
}
