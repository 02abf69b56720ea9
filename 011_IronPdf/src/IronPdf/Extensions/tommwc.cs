/*
 * Builds a lookup table of tommwb objects when an instance is constructed, and offers static tests
 * on strings. The constructor reuses one local variable for every entry. It creates each tommwb
 * from two values, most of them tomokk.bfpxhq results. It then adds pairs to the entry through
 * pdsnff or darhjb and stores it under its own twvfig value. Each static test hands the caller's
 * string, with one fixed bfpxhq result, to tommfw.urkhlz. mytldr chains four of those tests before
 * falling back to mytldm.
 */
using System.Collections;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Inherits Hashtable. Lookups therefore match keys through the key's Equals and GetHashCode,
    /// and values come back as object, so callers must cast them to tommwb.
    /// </summary>
    internal sealed class tommwc : Hashtable
    {
        /// <summary>
        /// Every entry is filled in here, once per instance. The Hashtable indexer setter replaces
        /// an existing key rather than throwing, so a later entry whose twvfig equals an earlier
        /// one takes its place. A null twvfig would make the store throw ArgumentNullException.
        /// </summary>
        public tommwc()
        {
            tommwb entry = new tommwb(tomokk.bfpxhq("", 62486), tomokk.bfpxhq("", 63293));
            entry.pdsnff(tomokk.bfpxhq("d({g&*r\"f" + ".3", 61867), tomokk.bfpxhq("d({g&*r\"f" + ".3", 61867));
            entry.pdsnff(tomokk.bfpxhq("h$h%&ydg" + ",2", 63306), tomokk.bfpxhq("}!+*!/< m" + "xa=.}", 58408));
            entry.pdsnff(tomokk.bfpxhq("gs%2dosjz/mr" + ",>ni", 58471), tomokk.bfpxhq("gs%2dosjz/mr" + ",>ni", 58471));
            entry.pdsnff(tomokk.bfpxhq("", 60644), tomokk.bfpxhq("", 58704));
            entry.pdsnff(tomokk.bfpxhq("", 61952), tomokk.bfpxhq("", 61952));

            // darhjb is an alternative to pdsnff for adding a pair to an entry. A later entry
            // calls both on the same object, so the two can be mixed.
            entry = new tommwb(tomokk.bfpxhq("", 62904), tomokk.bfpxhq("", 58647));
            entry.darhjb(tomokk.bfpxhq("", 58218), tomokk.bfpxhq("|-ye$;kb6:0, ", 58113));
            entry.darhjb(tomokk.bfpxhq("", 62165), tomokk.bfpxhq("<a/\\]Mg!-Z2>," + ")n \u007f", 60310));
            // Stores the entry only after all its pairs are added, so a lookup by twvfig finds it
            // already configured.
            this[entry.twvfig] = entry;
            entry = new tommwb(tomokk.bfpxhq("}W\u00072\u000d\u001cf-V," + "k`ui%", 58451), tomokk.bfpxhq("y]\u0005\"|/\u000f~rjt+fd\u00005\u00032xt^a\u00177" + "\u0001{\u0001\u0013k<q:ly=|y}{U^\u001cC=" + "-\u007fo9@5\u0005(\u001e\u0010b/T\u000e\u0010|\u0013D\u007f=@?\"8>w \u0000! w7\u0016o=\u007fi>", 59786));
            entry.pdsnff(tomokk.bfpxhq("gs%2dosjz/mr" + ",>ni", 58471), tomokk.bfpxhq("gs%2dosjz/mr" + ",>ni", 58471));
            entry.pdsnff(tomokk.bfpxhq("mhw|g10=6hw" + "\u001b&-de", 61265), tomokk.bfpxhq("mhw|g10=6hw" + "\u001b&-de", 61265));
            entry.pdsnff(tomokk.bfpxhq("\u0001\u0018\u0019\u001f%<8rb8spun&vxg", 61029), tomokk.bfpxhq("\u0001\u0018\u0019\u001f%<8rb8spun&vxg", 61029));
            entry.pdsnff(tomokk.bfpxhq("{\u001d\u001c8&$\"t(}w7edy * ", 61160), tomokk.bfpxhq("{\u001d\u001c8&$\"t(}w7edy * ", 61160));
            entry.pdsnff(tomokk.bfpxhq("ce?s/1d,!kk}\u0003\u001d\u0000" + "\u001f", 59514), tomokk.bfpxhq("", 58175));

            this[entry.twvfig] = entry;
            entry = new tommwb(tomokk.bfpxhq("", 62904), tomokk.bfpxhq("", 60479));
            entry.darhjb(tomokk.bfpxhq("", 58218), tomokk.bfpxhq("", 63062));
            entry.darhjb(tomokk.bfpxhq("", 62165), tomokk.bfpxhq("<a/\\]Mg!-Z2>," + ")n \u007f", 60310));
            this[entry.twvfig] = entry;

            this[entry.twvfig] = entry;
            entry = new tommwb(tomokk.bfpxhq("/79^`n`ld" + "731/\u0013d", 58327), tomokk.bfpxhq("", 62118));
            this[entry.twvfig] = entry;
            entry = new tommwb(tomokk.bfpxhq("", 58915), tomokk.bfpxhq("", 62018));
            entry.pdsnff(tomokk.bfpxhq("", 62018), tomokk.bfpxhq("", 57348));

            this[entry.twvfig] = entry;
            entry = new tommwb(tomokk.bfpxhq("/79^`n`ld" + "731/\u0013d", 58327), tomokk.bfpxhq("", 59839));
            entry.darhjb(tomokk.bfpxhq("", 62018), tomokk.bfpxhq("", 60728));
            this[entry.twvfig] = entry;
            entry = new tommwb(tomokk.bfpxhq("/79^`n`ld" + "731/\u0013d", 58327), tomokk.bfpxhq("", 61337));

            entry = new tommwb(tomokk.bfpxhq("/79^`n`ld" + "731/\u0013d", 58327), tomokk.bfpxhq("", 62233));
            entry.darhjb(tomokk.bfpxhq("\u0014ffg`{Ca" + "Vn", 60266), tomokk.bfpxhq("", 57681));
            this[entry.twvfig] = entry;
            entry = new tommwb(tomokk.bfpxhq("/79^`n`ld" + "731/\u0013d", 58327), tomokk.bfpxhq("", 58575));
            entry.darhjb(tomokk.bfpxhq("\u0014ffg`{Ca" + "Vn", 60266), tomokk.bfpxhq("", 60543));

            entry.pdsnff(tomokk.bfpxhq("lk;[LYDG$Yto," + "\u000d\f", 59017), tomokk.bfpxhq("", 62045));
            entry.pdsnff(tomokk.bfpxhq("", 59592), tomokk.bfpxhq("", 59592));
            this[entry.twvfig] = entry;
            entry = new tommwb(tomokk.bfpxhq("", 60354), tomokk.bfpxhq("", 59633));
            entry.pdsnff(tomokk.bfpxhq("", 62087), tomokk.bfpxhq("", 62087));

            this[entry.twvfig] = entry;
            // Here the second constructor argument comes from the tommwd.hnbcfu indexer, keyed by
            // tomokh.bfpxhg(1), rather than from bfpxhq. Two entries further down follow the same
            // pattern with keys from bfpxhg(6) and bfpxhg(0).
            entry = new tommwb(tomokk.bfpxhq("xa<YEZT:?x," + "f2l", 59524), tommwd.hnbcfu[tomokh.bfpxhg(1)]);
            entry.darhjb(tomokk.bfpxhq("lk;[LYDG$Yto," + "\u000d\f", 59017), tomokk.bfpxhq("", 57843));
            this[entry.twvfig] = entry;
            entry = new tommwb(tomokk.bfpxhq("xa<YEZT:?x," + "f2l", 59524), tommwd.hnbcfu[tomokh.bfpxhg(6)]);

            this[entry.twvfig] = entry;
            entry = new tommwb(tomokk.bfpxhq("ffcZ{dh`", 62049), tomokk.bfpxhq("", 58861));
            entry.pdsnff(tomokk.bfpxhq("d({g&*r\"f" + ".3", 61867), tomokk.bfpxhq("d({g&*r\"f" + ".3", 61867));
            entry.pdsnff(tomokk.bfpxhq("h$h%&ydg" + ",2", 63306), tomokk.bfpxhq("}!+*!/< m" + "xa=.}", 58408));
            entry.pdsnff(tomokk.bfpxhq("gs%2dosjz/mr" + ",>ni", 58471), tomokk.bfpxhq("gs%2dosjz/mr" + ",>ni", 58471));

            this[entry.twvfig] = entry;
            entry = new tommwb(tomokk.bfpxhq("", 58915), tomokk.bfpxhq("", 63077));
            // The first value of this pair is the tommhc.hqkxpz member instead of a bfpxhq result.
            entry.darhjb(tommhc.hqkxpz, tomokk.bfpxhq("", 61324));
            this[entry.twvfig] = entry;
            entry = new tommwb(tomokk.bfpxhq("", 58915), tomokk.bfpxhq("", 58424));

            entry.pdsnff(tomokk.bfpxhq("", 59600), tomokk.bfpxhq("", 59600));
            entry.pdsnff(tomokk.bfpxhq("", 59872), tomokk.bfpxhq("d({g&*r\"f" + ".3", 61867));
            entry.pdsnff(tomokk.bfpxhq("", 63332), tomokk.bfpxhq("", 59502));
            this[entry.twvfig] = entry;
            entry = new tommwb(tomokk.bfpxhq("", 62252), tomokk.bfpxhq("", 58667));

            entry = new tommwb(tomokk.bfpxhq("xa<YEZT:?x," + "f2l", 59524), tomokk.bfpxhq("", 59840));
            entry.pdsnff(tomokk.bfpxhq("", 58175), tomokk.bfpxhq("", 58175));

            this[entry.twvfig] = entry;
            entry = new tommwb(tomokk.bfpxhq("xa<YEZT:?x," + "f2l", 59524), tommwd.hnbcfu[tomokh.bfpxhg(0)]);
            // This entry also uses the hnbcfu lookup for its second constructor argument and
            // combines darhjb with pdsnff.
            entry.darhjb(tomokk.bfpxhq("lk;[LYDG$Yto," + "\u000d\f", 59017), tomokk.bfpxhq("<a/\\]Mg!-Z2>," + ")n \u007f", 60310));

            entry.pdsnff(tomokk.bfpxhq("", 60063), tomokk.bfpxhq("", 60444));
            this[entry.twvfig] = entry;
            entry = new tommwb(tomokk.bfpxhq("xa<YEZT:?x," + "f2l", 59524), tomokk.bfpxhq("", 62266));
            entry.pdsnff(tomokk.bfpxhq("", 58175), tomokk.bfpxhq("", 58175));
            this[entry.twvfig] = entry;

            this[entry.twvfig] = entry;
        }

        /// <summary>
        /// Returns exactly what tommfw.urkhlz reports for the caller's string against this method's
        /// fixed first argument. The sibling methods below differ from it only in that argument and
        /// its number.
        /// </summary>
        public static bool mytldm(string value)
        {
            return tommfw.urkhlz(tomokk.bfpxhq("r%\"7i;47=)! w", 63069), value);
        }

        public static bool mytldn(string value)
        {
            return tommfw.urkhlz(tomokk.bfpxhq("s~$%'8!-7>:3*\"iw|oou", 59154), value);
        }

        public static bool mytldo(string value)
        {
            return tommfw.urkhlz(tomokk.bfpxhq("~{$8+(#().'2x" + "u`dh`a", 59233), value);
        }

        public static bool mytldp(string value)
        {
            return tommfw.urkhlz(tomokk.bfpxhq("w(* 1+?+g7>)0'm5$w", 63075), value);
        }

        public static bool mytldq(string value)
        {
            return tommfw.urkhlz(tomokk.bfpxhq("w2#.6--?w'>", 63164), value);
        }

        /// <summary>
        /// The four tests run left to right and stop at the first true one. For example, if mytldo
        /// returns false and mytldn returns true, then mytldq, mytldp and mytldm are never called.
        /// </summary>
        public static bool mytldr(string value)
        {
            if (mytldo(value) || mytldn(value) || mytldq(value) || mytldp(value))
            {
                // When any of the four tests matches, the result is tomokh.bfpxhg(1) compared with
                // zero rather than a literal true.
                return tomokh.bfpxhg(1) != 0;
            }
            // Reached only when all four tests fail, so mytldm alone decides the result in that
            // case.
            return mytldm(value);
        }

        public static bool mytlds(string value)
        {
            // Follows the same single-call pattern as the other tests. mytldr leaves it out of its
            // chain, so it counts only where a caller invokes it directly.
            return tommfw.urkhlz(tomokk.bfpxhq("h&.8093,):+#+wm", 58297), value);
        }
    }
}
