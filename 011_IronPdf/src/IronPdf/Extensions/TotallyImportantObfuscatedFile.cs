/*
 * Builds two sets of read-only tomjew values once, the first time each type is used. Each value
 * comes from tomjhj.qbxjsf, which is passed the result of tomokk.bfpxhq (called with an empty
 * string and a number) and the result of tomokh.bfpxhg (called with a number).
 * DerivedNameConstants chains these pieces into a tree: Root stands alone, while RootEntry1 to
 * RootEntry4, Section and SubSection put Root's ToString text in front of their own piece. The
 * Section and SubSection entries put their parent's text in front in turn. NameConstants holds
 * single values with no prefix.
 */
using IronPdf;


namespace IronPdf.Extensions
{
    /// <summary>
    /// Sealed and given a private constructor, so it is only a holder for static values and is
    /// never instantiated.
    /// </summary>
    internal sealed class DerivedNameConstants
    {
        /// <summary>
        /// Root is the prefix of every other field in this class, either directly or through
        /// Section or SubSection.
        /// </summary>
        public static readonly tomjew Root;

        /// <summary>
        /// RootEntry1 to RootEntry4 each take Root's text plus one piece, and no other field here
        /// uses them as a prefix.
        /// </summary>
        public static readonly tomjew RootEntry1;

        public static readonly tomjew RootEntry2;

        public static readonly tomjew RootEntry3;

        public static readonly tomjew RootEntry4;

        /// <summary>
        /// Section's text becomes the prefix of SectionEntry1 to SectionEntry21.
        /// </summary>
        public static readonly tomjew Section;

        public static readonly tomjew SectionEntry1;

        public static readonly tomjew SectionEntry2;

        public static readonly tomjew SectionEntry3;

        public static readonly tomjew SectionEntry4;

        public static readonly tomjew SectionEntry5;

        public static readonly tomjew SectionEntry6;

        public static readonly tomjew SectionEntry7;

        public static readonly tomjew SectionEntry8;

        public static readonly tomjew SectionEntry9;

        public static readonly tomjew SectionEntry10;

        public static readonly tomjew SectionEntry11;

        public static readonly tomjew SectionEntry12;

        public static readonly tomjew SectionEntry13;

        public static readonly tomjew SectionEntry14;

        public static readonly tomjew SectionEntry15;

        public static readonly tomjew SectionEntry16;

        public static readonly tomjew SectionEntry17;

        public static readonly tomjew SectionEntry18;

        public static readonly tomjew SectionEntry19;

        public static readonly tomjew SectionEntry20;

        public static readonly tomjew SectionEntry21;

        /// <summary>
        /// SubSection's text becomes the prefix of SubSectionEntry1 to SubSectionEntry4.
        /// </summary>
        public static readonly tomjew SubSection;

        public static readonly tomjew SubSectionEntry1;

        public static readonly tomjew SubSectionEntry2;

        public static readonly tomjew SubSectionEntry3;

        public static readonly tomjew SubSectionEntry4;

        /// <summary>
        /// Runs once, before the first use of any static member. An exception here surfaces as a
        /// TypeInitializationException and leaves the type unusable. The statements run top to
        /// bottom, which is what lets later lines read Root, Section and SubSection after those are
        /// assigned.
        /// </summary>
        static DerivedNameConstants()
        {
            // Root has no prefix. If any line that reads Root.ToString() were moved above this
            // one, it would call ToString on a null field and throw.
            Root  = new tomjew( tomjhj.qbxjsf( tomokk.bfpxhq("", 62385), tomokh.bfpxhg(1715)));
            RootEntry1  = new tomjew( Root.ToString() + tomjhj.qbxjsf( tomokk.bfpxhq("", 59935), tomokh.bfpxhg(2157)));
            RootEntry2  = new tomjew( Root.ToString() + tomjhj.qbxjsf( tomokk.bfpxhq("", 61247), tomokh.bfpxhg(2158)));
            RootEntry3  = new tomjew( Root.ToString() + tomjhj.qbxjsf( tomokk.bfpxhq("", 58294), tomokh.bfpxhg(2159)));
            RootEntry4  = new tomjew( Root.ToString() + tomjhj.qbxjsf( tomokk.bfpxhq("", 61302), tomokh.bfpxhg(337)));
            // Section must be assigned before any SectionEntry line reads it, for the same reason
            // Root must come first.
            Section  = new tomjew( Root.ToString() + tomjhj.qbxjsf( tomokk.bfpxhq("", 60836), tomokh.bfpxhg(2160)));
            // Uses the same argument pair (60836, 2160) as Section, so the piece added here comes
            // from the same calls that turned Root into Section.
            SectionEntry1  = new tomjew( Section.ToString() + tomjhj.qbxjsf( tomokk.bfpxhq("", 60836), tomokh.bfpxhg(2160)));
            SectionEntry2  = new tomjew( Section.ToString() + tomjhj.qbxjsf( tomokk.bfpxhq("", 61179), tomokh.bfpxhg(805)));
            SectionEntry3  = new tomjew( Section.ToString() + tomjhj.qbxjsf( tomokk.bfpxhq("", 62721), tomokh.bfpxhg(568)));
            SectionEntry4  = new tomjew( Section.ToString() + tomjhj.qbxjsf( tomokk.bfpxhq("", 62343), tomokh.bfpxhg(2161)));
            SectionEntry5  = new tomjew( Section.ToString() + tomjhj.qbxjsf( tomokk.bfpxhq("", 60226), tomokh.bfpxhg(2162)));
            SectionEntry6  = new tomjew( Section.ToString() + tomjhj.qbxjsf( tomokk.bfpxhq("", 58256), tomokh.bfpxhg(2163)));
            SectionEntry7  = new tomjew( Section.ToString() + tomjhj.qbxjsf( tomokk.bfpxhq("", 61479), tomokh.bfpxhg(2164)));
            SectionEntry8  = new tomjew( Section.ToString() + tomjhj.qbxjsf( tomokk.bfpxhq("", 58153), tomokh.bfpxhg(2165)));
            SectionEntry9  = new tomjew( Section.ToString() + tomjhj.qbxjsf( tomokk.bfpxhq("", 58923), tomokh.bfpxhg(2166)));
            SectionEntry10  = new tomjew( Section.ToString() + tomjhj.qbxjsf( tomokk.bfpxhq("", 57637), tomokh.bfpxhg(2078)));
            SectionEntry11  = new tomjew( Section.ToString() + tomjhj.qbxjsf( tomokk.bfpxhq("", 57735), tomokh.bfpxhg(2167)));
            SectionEntry12  = new tomjew( Section.ToString() + tomjhj.qbxjsf( tomokk.bfpxhq("", 59240), tomokh.bfpxhg(2168)));
            SectionEntry13  = new tomjew( Section.ToString() + tomjhj.qbxjsf( tomokk.bfpxhq("", 59243), tomokh.bfpxhg(2169)));
            SectionEntry14  = new tomjew( Section.ToString() + tomjhj.qbxjsf( tomokk.bfpxhq("", 60724), tomokh.bfpxhg(1847)));
            SectionEntry15  = new tomjew( Section.ToString() + tomjhj.qbxjsf( tomokk.bfpxhq("", 57419), tomokh.bfpxhg(2170)));
            SectionEntry16  = new tomjew( Section.ToString() + tomjhj.qbxjsf( tomokk.bfpxhq("", 59411), tomokh.bfpxhg(2171)));
            SectionEntry17  = new tomjew( Section.ToString() + tomjhj.qbxjsf( tomokk.bfpxhq("", 57502), tomokh.bfpxhg(2172)));
            SectionEntry18  = new tomjew( Section.ToString() + tomjhj.qbxjsf( tomokk.bfpxhq("", 61709), tomokh.bfpxhg(2173)));
            SectionEntry19  = new tomjew( Section.ToString() + tomjhj.qbxjsf( tomokk.bfpxhq("", 59448), tomokh.bfpxhg(473)));
            SectionEntry20  = new tomjew( Section.ToString() + tomjhj.qbxjsf( tomokk.bfpxhq("", 59070), tomokh.bfpxhg(2174)));
            SectionEntry21  = new tomjew( Section.ToString() + tomjhj.qbxjsf( tomokk.bfpxhq("", 58896), tomokh.bfpxhg(2175)));
            // Built from the same argument pair (62721, 568) as SectionEntry3, but with Root
            // rather than Section as its prefix. It must stay above the SubSectionEntry lines that
            // read it.
            SubSection  = new tomjew( Root.ToString() + tomjhj.qbxjsf( tomokk.bfpxhq("", 62721), tomokh.bfpxhg(568)));
            // SubSectionEntry1 to SubSectionEntry4 reuse, in order, the argument pairs of
            // SectionEntry1 to SectionEntry4, so the two groups differ only in their prefix.
            SubSectionEntry1  = new tomjew( SubSection.ToString() + tomjhj.qbxjsf( tomokk.bfpxhq("", 60836), tomokh.bfpxhg(2160)));
            SubSectionEntry2  = new tomjew( SubSection.ToString() + tomjhj.qbxjsf( tomokk.bfpxhq("", 61179), tomokh.bfpxhg(805)));
            SubSectionEntry3  = new tomjew( SubSection.ToString() + tomjhj.qbxjsf( tomokk.bfpxhq("", 62721), tomokh.bfpxhg(568)));
            SubSectionEntry4  = new tomjew( SubSection.ToString() + tomjhj.qbxjsf( tomokk.bfpxhq("", 62343), tomokh.bfpxhg(2161)));
        }

        private DerivedNameConstants()
        {
        }

    }

    /// <summary>
    /// Abstract with a protected constructor, so it cannot be created directly, though derived
    /// types may call the constructor. Its values are read through the type name.
    /// </summary>
    internal abstract class NameConstants
    {
        /// <summary>
        /// Name1 to Name21 are assigned once in the static constructor below and, being readonly,
        /// cannot be reassigned afterwards.
        /// </summary>
        public static readonly tomjew Name1;

        public static readonly tomjew Name2;

        public static readonly tomjew Name3;

        public static readonly tomjew Name4;

        public static readonly tomjew Name5;

        public static readonly tomjew Name6;

        public static readonly tomjew Name7;

        public static readonly tomjew Name8;

        public static readonly tomjew Name9;

        public static readonly tomjew Name10;

        public static readonly tomjew Name11;

        public static readonly tomjew Name12;

        public static readonly tomjew Name13;

        public static readonly tomjew Name14;

        public static readonly tomjew Name15;

        public static readonly tomjew Name16;

        public static readonly tomjew Name17;

        public static readonly tomjew Name18;

        public static readonly tomjew Name19;

        public static readonly tomjew Name20;

        public static readonly tomjew Name21;

        /// <summary>
        /// Each value here is a single qbxjsf result with no prefix. No assignment reads another
        /// field of this class, so unlike DerivedNameConstants none depends on an earlier line.
        /// </summary>
        static NameConstants()
        {
            Name1  = new tomjew( tomjhj.qbxjsf( tomokk.bfpxhq("", 58134), tomokh.bfpxhg(2176)));
            Name2  = new tomjew( tomjhj.qbxjsf( tomokk.bfpxhq("", 57951), tomokh.bfpxhg(2180)));
            Name3  = new tomjew( tomjhj.qbxjsf( tomokk.bfpxhq("", 62040), tomokh.bfpxhg(2187)));
            Name4  = new tomjew( tomjhj.qbxjsf( tomokk.bfpxhq("", 63712), tomokh.bfpxhg(2185)));
            Name5  = new tomjew( tomjhj.qbxjsf( tomokk.bfpxhq("", 63174), tomokh.bfpxhg(2181)));
            Name6  = new tomjew( tomjhj.qbxjsf( tomokk.bfpxhq("", 61439), tomokh.bfpxhg(936)));
            Name7  = new tomjew( tomjhj.qbxjsf( tomokk.bfpxhq("", 58147), tomokh.bfpxhg(2182)));
            Name8  = new tomjew( tomjhj.qbxjsf( tomokk.bfpxhq("", 63327), tomokh.bfpxhg(2183)));
            Name9  = new tomjew( tomjhj.qbxjsf( tomokk.bfpxhq("", 63634), tomokh.bfpxhg(2177)));
            Name10  = new tomjew( tomjhj.qbxjsf( tomokk.bfpxhq("", 61146), tomokh.bfpxhg(2186)));
            Name11  = new tomjew( tomjhj.qbxjsf( tomokk.bfpxhq("", 59211), tomokh.bfpxhg(1870)));
            Name12  = new tomjew( tomjhj.qbxjsf( tomokk.bfpxhq("", 58388), tomokh.bfpxhg(2184)));
            Name13  = new tomjew( tomjhj.qbxjsf( tomokk.bfpxhq("", 62091), tomokh.bfpxhg(2178)));
            Name14  = new tomjew( tomjhj.qbxjsf( tomokk.bfpxhq("", 57715), tomokh.bfpxhg(1062)));
            Name15  = new tomjew( tomjhj.qbxjsf( tomokk.bfpxhq("", 62135), tomokh.bfpxhg(2188)));
            // Passes 568 to bfpxhg, as SubSection does, but pairs it with a different bfpxhq
            // number (61742).
            Name16  = new tomjew( tomjhj.qbxjsf( tomokk.bfpxhq("", 61742), tomokh.bfpxhg(568)));
            Name17  = new tomjew( tomjhj.qbxjsf( tomokk.bfpxhq("", 62749), tomokh.bfpxhg(1136)));
            // Name18 and Name20 receive the identical argument pair (58790, 894).
            Name18  = new tomjew( tomjhj.qbxjsf( tomokk.bfpxhq("", 58790), tomokh.bfpxhg(894)));
            // Name19 and Name21 receive the identical argument pair (58544, 2179).
            Name19  = new tomjew( tomjhj.qbxjsf( tomokk.bfpxhq("", 58544), tomokh.bfpxhg(2179)));
            Name20  = new tomjew( tomjhj.qbxjsf( tomokk.bfpxhq("", 58790), tomokh.bfpxhg(894)));
            Name21  = new tomjew( tomjhj.qbxjsf( tomokk.bfpxhq("", 58544), tomokh.bfpxhg(2179)));
        }

        protected NameConstants()
        {
        }

    }
}
