/*
 * Builds one prefix value and thirty-one keys that each start with it, plus two keys taken from
 * ywneml, all once in the static constructor. Each piece of text comes from ywnenj.jkpsbk applied
 * to a ywnjqk.llstbl result and a ywnjqh.llstbb result. The combined text is wrapped in a new
 * ywnekw. Callers only read the public readonly fields, and the class is abstract with no instance
 * state. Because every KeyNN reads Prefix, Prefix must be set before any of them.
 */
namespace IronPdf.Extensions
{
    internal abstract class PrefixedKeys
    {
        /// <summary>
        /// The runtime runs this once, before any field is first read, so every field is filled by
        /// the time a caller sees it. An exception thrown here would leave the type unusable for
        /// the rest of the process.
        /// </summary>
        static PrefixedKeys()
        {
            // Prefix is assigned first on purpose: static fields start as null, and every key line
            // below reads it.
            Prefix = new ywnekw(ywnenj.jkpsbk(ywnjqk.llstbl("", 61778), ywnjqh.llstbb(2432)));
            // The text is Prefix.ToString() followed by this key's own suffix from jkpsbk. The
            // null check only guards the ToString call, and C# concatenation treats a null left
            // side as empty, so if Prefix were still null the key would hold just its suffix.
            Key01 = new ywnekw(((Prefix != null) ? Prefix.ToString() : null) + ywnenj.jkpsbk(ywnjqk.llstbl("", 60344), ywnjqh.llstbb(2433)));
            Key02 = new ywnekw(((Prefix != null) ? Prefix.ToString() : null) + ywnenj.jkpsbk(ywnjqk.llstbl("", 61244), ywnjqh.llstbb(2434)));
            Key03 = new ywnekw(((Prefix != null) ? Prefix.ToString() : null) + ywnenj.jkpsbk(ywnjqk.llstbl("", 58752), ywnjqh.llstbb(1025)));
            Key04 = new ywnekw(((Prefix != null) ? Prefix.ToString() : null) + ywnenj.jkpsbk(ywnjqk.llstbl("", 58967), ywnjqh.llstbb(2435)));
            // Every key line follows the same pattern, so a new key needs a line here, placed
            // after Prefix is set, and a matching readonly field below.
            Key05 = new ywnekw(((Prefix != null) ? Prefix.ToString() : null) + ywnenj.jkpsbk(ywnjqk.llstbl("", 63361), ywnjqh.llstbb(2436)));
            Key06 = new ywnekw(((Prefix != null) ? Prefix.ToString() : null) + ywnenj.jkpsbk(ywnjqk.llstbl("", 57417), ywnjqh.llstbb(2064)));
            Key07 = new ywnekw(((Prefix != null) ? Prefix.ToString() : null) + ywnenj.jkpsbk(ywnjqk.llstbl("", 62169), ywnjqh.llstbb(2437)));
            Key08 = new ywnekw(((Prefix != null) ? Prefix.ToString() : null) + ywnenj.jkpsbk(ywnjqk.llstbl("", 57670), ywnjqh.llstbb(2438)));
            Key09 = new ywnekw(((Prefix != null) ? Prefix.ToString() : null) + ywnenj.jkpsbk(ywnjqk.llstbl("", 59953), ywnjqh.llstbb(1092)));
            Key10 = new ywnekw(((Prefix != null) ? Prefix.ToString() : null) + ywnenj.jkpsbk(ywnjqk.llstbl("", 58235), ywnjqh.llstbb(2439)));
            Key11 = new ywnekw(((Prefix != null) ? Prefix.ToString() : null) + ywnenj.jkpsbk(ywnjqk.llstbl("", 62589), ywnjqh.llstbb(2440)));
            Key12 = new ywnekw(((Prefix != null) ? Prefix.ToString() : null) + ywnenj.jkpsbk(ywnjqk.llstbl("", 61809), ywnjqh.llstbb(2378)));
            Key13 = new ywnekw(((Prefix != null) ? Prefix.ToString() : null) + ywnenj.jkpsbk(ywnjqk.llstbl("", 63400), ywnjqh.llstbb(2441)));
            Key14 = new ywnekw(((Prefix != null) ? Prefix.ToString() : null) + ywnenj.jkpsbk(ywnjqk.llstbl("", 59110), ywnjqh.llstbb(814)));
            Key15 = new ywnekw(((Prefix != null) ? Prefix.ToString() : null) + ywnenj.jkpsbk(ywnjqk.llstbl("", 61593), ywnjqh.llstbb(1756)));
            Key16 = new ywnekw(((Prefix != null) ? Prefix.ToString() : null) + ywnenj.jkpsbk(ywnjqk.llstbl("", 57717), ywnjqh.llstbb(2442)));
            Key17 = new ywnekw(((Prefix != null) ? Prefix.ToString() : null) + ywnenj.jkpsbk(ywnjqk.llstbl("", 58355), ywnjqh.llstbb(2443)));
            Key18 = new ywnekw(((Prefix != null) ? Prefix.ToString() : null) + ywnenj.jkpsbk(ywnjqk.llstbl("", 61628), ywnjqh.llstbb(2444)));
            Key19 = new ywnekw(((Prefix != null) ? Prefix.ToString() : null) + ywnenj.jkpsbk(ywnjqk.llstbl("", 58676), ywnjqh.llstbb(2445)));
            Key20 = new ywnekw(((Prefix != null) ? Prefix.ToString() : null) + ywnenj.jkpsbk(ywnjqk.llstbl("", 63088), ywnjqh.llstbb(2446)));
            Key21 = new ywnekw(((Prefix != null) ? Prefix.ToString() : null) + ywnenj.jkpsbk(ywnjqk.llstbl("", 60888), ywnjqh.llstbb(1060)));
            Key22 = new ywnekw(((Prefix != null) ? Prefix.ToString() : null) + ywnenj.jkpsbk(ywnjqk.llstbl("", 57488), ywnjqh.llstbb(2447)));
            Key23 = new ywnekw(((Prefix != null) ? Prefix.ToString() : null) + ywnenj.jkpsbk(ywnjqk.llstbl("", 58011), ywnjqh.llstbb(2448)));
            Key24 = new ywnekw(((Prefix != null) ? Prefix.ToString() : null) + ywnenj.jkpsbk(ywnjqk.llstbl("", 61210), ywnjqh.llstbb(2449)));
            Key25 = new ywnekw(((Prefix != null) ? Prefix.ToString() : null) + ywnenj.jkpsbk(ywnjqk.llstbl("", 62804), ywnjqh.llstbb(2450)));
            Key26 = new ywnekw(((Prefix != null) ? Prefix.ToString() : null) + ywnenj.jkpsbk(ywnjqk.llstbl("", 60163), ywnjqh.llstbb(2451)));
            Key27 = new ywnekw(((Prefix != null) ? Prefix.ToString() : null) + ywnenj.jkpsbk(ywnjqk.llstbl("", 59425), ywnjqh.llstbb(2452)));
            Key28 = new ywnekw(((Prefix != null) ? Prefix.ToString() : null) + ywnenj.jkpsbk(ywnjqk.llstbl("", 59042), ywnjqh.llstbb(2453)));
            Key29 = new ywnekw(((Prefix != null) ? Prefix.ToString() : null) + ywnenj.jkpsbk(ywnjqk.llstbl("", 62661), ywnjqh.llstbb(2454)));
            Key30 = new ywnekw(((Prefix != null) ? Prefix.ToString() : null) + ywnenj.jkpsbk(ywnjqk.llstbl("", 62729), ywnjqh.llstbb(2455)));
            Key31 = new ywnekw(((Prefix != null) ? Prefix.ToString() : null) + ywnenj.jkpsbk(ywnjqk.llstbl("", 60789), ywnjqh.llstbb(2456)));
            // These two are not built here but read from ywneml's static fields, so ywneml's own
            // static initialization has run by this point.
            SharedKeyB = ywneml.awjtme;
            SharedKeyA = ywneml.awjtly;
        }

        /// <summary>
        /// Shared start of every KeyNN value; being readonly, it cannot change after the static
        /// constructor finishes.
        /// </summary>
        public static readonly ywnekw Prefix;

        /// <summary>
        /// Key01 through Key31 each hold Prefix's text plus their own suffix, so all of them begin
        /// with the same text.
        /// </summary>
        public static readonly ywnekw Key01;

        public static readonly ywnekw Key02;

        public static readonly ywnekw Key03;

        public static readonly ywnekw Key04;

        public static readonly ywnekw Key05;

        public static readonly ywnekw Key06;

        public static readonly ywnekw Key07;

        public static readonly ywnekw Key08;

        public static readonly ywnekw Key09;

        public static readonly ywnekw Key10;

        public static readonly ywnekw Key11;

        public static readonly ywnekw Key12;

        public static readonly ywnekw Key13;

        public static readonly ywnekw Key14;

        public static readonly ywnekw Key15;

        public static readonly ywnekw Key16;

        public static readonly ywnekw Key17;

        public static readonly ywnekw Key18;

        public static readonly ywnekw Key19;

        public static readonly ywnekw Key20;

        public static readonly ywnekw Key21;

        public static readonly ywnekw Key22;

        public static readonly ywnekw Key23;

        public static readonly ywnekw Key24;

        public static readonly ywnekw Key25;

        public static readonly ywnekw Key26;

        public static readonly ywnekw Key27;

        public static readonly ywnekw Key28;

        public static readonly ywnekw Key29;

        public static readonly ywnekw Key30;

        public static readonly ywnekw Key31;

        /// <summary>
        /// SharedKeyA takes ywneml.awjtly and SharedKeyB takes ywneml.awjtme; neither one includes
        /// Prefix.
        /// </summary>
        public static readonly ywnekw SharedKeyA;

        public static readonly ywnekw SharedKeyB;
    }
}
