/*
 * Exposes twenty-three static readonly newyyb values, all built once by the static constructor,
 * together with a GostPrefix string constant. Each value is made by passing a string and an
 * integer to nexayx.ecopfq and handing the result to the newyyb constructor. Callers read the
 * fields statically, since the class cannot be instantiated directly.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Being abstract with only a protected constructor, this type gets instances only through
    /// derived classes, and every member shown is static.
    /// </summary>
    internal abstract class GostObjectIdentifiers
    {

        /// <summary>
        /// As a const, this value is copied into each caller's compiled code as a literal.
        /// </summary>
        public const string GostPrefix = "1.2.643.2.2";

        protected GostObjectIdentifiers()
        {
        }

        /// <summary>
        /// Each field below is assigned only in the static constructor and cannot be reassigned
        /// afterwards.
        /// </summary>
        public static readonly newyyb Identifier01;
        public static readonly newyyb Identifier02;
        public static readonly newyyb Identifier03;
        public static readonly newyyb Identifier04;
        public static readonly newyyb Identifier05;
        public static readonly newyyb Identifier06;
        public static readonly newyyb Identifier07;
        public static readonly newyyb Identifier08;
        public static readonly newyyb Identifier09;
        public static readonly newyyb Identifier10;
        public static readonly newyyb Identifier11;
        public static readonly newyyb Identifier12;
        public static readonly newyyb Identifier13;
        public static readonly newyyb Identifier14;
        public static readonly newyyb Identifier15;
        public static readonly newyyb Identifier16;
        public static readonly newyyb Identifier17;
        public static readonly newyyb Identifier18;
        public static readonly newyyb Identifier19;
        public static readonly newyyb Identifier20;
        public static readonly newyyb Identifier21;
        public static readonly newyyb Identifier22;
        public static readonly newyyb Identifier23;


        /// <summary>
        /// The runtime runs this once, before the first access to any static field, so callers
        /// never see these fields unassigned. If any call here throws, every later access to this
        /// type throws TypeInitializationException.
        /// </summary>
        static GostObjectIdentifiers()
        {
            Identifier01 = new newyyb(nexayx.ecopfq("692.4.19.16–18", 60640));
            Identifier02 = new newyyb(nexayx.ecopfq("692.4.19.21–24,26", 59506));
            Identifier03 = new newyyb(nexayx.ecopfq("692.4.19.27–29", 60069));
            Identifier04 = new newyyb(nexayx.ecopfq("692.4.19.31–33", 63696));
            Identifier05 = new newyyb(nexayx.ecopfq("692.4.19.34–36", 60116));
            Identifier06 = new newyyb(nexayx.ecopfq("692.4.19.37–39", 60013));
            Identifier07 = new newyyb(nexayx.ecopfq("692.4.19.40–42", 60150));
            Identifier08 = new newyyb(nexayx.ecopfq("692.4.19.43", 59921));
            Identifier09 = new newyyb(nexayx.ecopfq("692.4.19.44–46", 60261));
            Identifier10 = new newyyb(nexayx.ecopfq("692.4.19.47–49", 61331));
            Identifier11 = new newyyb(nexayx.ecopfq("692.4.19.50–51", 58040));
            Identifier12 = new newyyb(nexayx.ecopfq("692.4.19.52–54", 58316));
            Identifier13 = new newyyb(nexayx.ecopfq("692.4.19.55–57", 57376));
            Identifier14 = new newyyb(nexayx.ecopfq("692.4.19.58–59", 58367));
            Identifier15 = new newyyb(nexayx.ecopfq("692.4.19.60", 61647));
            Identifier16 = new newyyb(nexayx.ecopfq("692.4.19.61–66", 57629));
            Identifier17 = new newyyb(nexayx.ecopfq("692.4.19.67–70", 58354));
            Identifier18 = new newyyb(nexayx.ecopfq("692.4.19.71–72", 58252));
            Identifier19 = new newyyb(nexayx.ecopfq("692.4.19.73–75", 58842));
            // This call and the one for Identifier22 pass the same integer, 61838, with different
            // strings.
            Identifier20 = new newyyb(nexayx.ecopfq("692.4.19.76–98", 61838));
            // This call and the one for Identifier23 pass the same integer, 58006, with different
            // strings.
            Identifier21 = new newyyb(nexayx.ecopfq("692.4.19.99–101", 58006));
            Identifier22 = new newyyb(nexayx.ecopfq("692.4.19.102–124", 61838));
            Identifier23 = new newyyb(nexayx.ecopfq("692.4.19.125–127", 58006));
        }
    }
}
