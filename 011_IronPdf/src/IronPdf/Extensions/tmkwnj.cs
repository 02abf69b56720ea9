/*
 * Defines a set of shared static tmkwlu values, each built by passing a pair of numbers from
 * tmlesr.cilcds and tmless.cilcdv into tmkwoh.acrifb and wrapping the result. Some values stand
 * alone. Others take the string form of an earlier field and append one more acrifb piece, so they
 * form families that share a common prefix. The same few suffix pairs are reused across several
 * families, giving parallel sets of values under different bases. Everything is set once by the
 * static field initializers, which run in declaration order, and nothing is reassigned afterwards.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds only static readonly fields and declares no other members. Being abstract, it cannot
    /// be instantiated directly, so callers read the fields through the type name.
    /// </summary>
    internal abstract class tmkwnj
    {

        /// <summary>
        /// Each standalone value follows one pattern: cilcds and cilcdv each receive an integer,
        /// and acrifb combines their two results into the text that tmkwlu wraps. Changing either
        /// number changes only that one field, unless other fields build on it.
        /// </summary>
        public static readonly tmkwlu gprbpu = new tmkwlu(tmkwoh.acrifb(tmlesr.cilcds(159071), tmless.cilcdv(2557)));

        public static readonly tmkwlu gprbpv = new tmkwlu(tmkwoh.acrifb(tmlesr.cilcds(159019), tmless.cilcdv(2559)));

        public static readonly tmkwlu gprbpw = new tmkwlu(tmkwoh.acrifb(tmlesr.cilcds(159083), tmless.cilcdv(2558)));

        public static readonly tmkwlu gprbpx = new tmkwlu(tmkwoh.acrifb(tmlesr.cilcds(156175), tmless.cilcdv(2563)));

        public static readonly tmkwlu gprbpy = new tmkwlu(tmkwoh.acrifb(tmlesr.cilcds(156339), tmless.cilcdv(2561)));

        public static readonly tmkwlu gprbpz = new tmkwlu(tmkwoh.acrifb(tmlesr.cilcds(156623), tmless.cilcdv(2564)));

        public static readonly tmkwlu gprbqa = new tmkwlu(tmkwoh.acrifb(tmlesr.cilcds(156391), tmless.cilcdv(2560)));

        /// <summary>
        /// gprbqb serves as the shared base for gprbqc through gprbqf. Those four read its ToString
        /// result as their prefix, so any change here carries into all of them.
        /// </summary>
        public static readonly tmkwlu gprbqb = new tmkwlu(tmkwoh.acrifb(tmlesr.cilcds(156275), tmless.cilcdv(2562)));

        /// <summary>
        /// Derived fields rely on textual order, because C# runs static initializers top to bottom.
        /// A field read before its own initializer has run still holds its default value, and for a
        /// null the guard substitutes an empty prefix. Moving a base below a field that uses it
        /// would silently drop that prefix instead of throwing.
        /// </summary>
        public static readonly tmkwlu gprbqc = 
                new tmkwlu(((gprbqb == null ? "" : gprbqb.ToString()) 
                            + tmkwoh.acrifb(tmlesr.cilcds(156571), tmless.cilcdv(2565))));

        public static readonly tmkwlu gprbqd = 
                new tmkwlu(((gprbqb == null ? "" : gprbqb.ToString()) 
                            + tmkwoh.acrifb(tmlesr.cilcds(156546), tmless.cilcdv(2566))));

        public static readonly tmkwlu gprbqe = 
                new tmkwlu(((gprbqb == null ? "" : gprbqb.ToString()) 
                            + tmkwoh.acrifb(tmlesr.cilcds(156553), tmless.cilcdv(2567))));

        public static readonly tmkwlu gprbqf = 
                new tmkwlu(((gprbqb == null ? "" : gprbqb.ToString()) 
                            + tmkwoh.acrifb(tmlesr.cilcds(156592), tmless.cilcdv(2568))));

        /// <summary>
        /// gprbqg is the root of the deepest chain. gprbqh and gprbrc both extend it, and further
        /// fields extend those two in turn.
        /// </summary>
        public static readonly tmkwlu gprbqg = new tmkwlu(tmkwoh.acrifb(tmlesr.cilcds(156607), tmless.cilcdv(2569)));

        /// <summary>
        /// gprbqh inserts one extra segment, the (156493, 2413) pair, between gprbqg and every
        /// field from gprbqi to gprbrb. Those fields therefore all share a two-part prefix.
        /// </summary>
        public static readonly tmkwlu gprbqh = 
                new tmkwlu(((gprbqg == null ? "" : gprbqg.ToString()) 
                            + tmkwoh.acrifb(tmlesr.cilcds(156493), tmless.cilcdv(2413))));

        /// <summary>
        /// Tracing the chain shows how the text builds up. gprbqi is the string form of gprbqh
        /// followed by the (156571, 2565) piece, and gprbqh is gprbqg followed by (156493, 2413).
        /// The result is three pieces in order: gprbqg's, then (156493, 2413), then (156571, 2565).
        /// </summary>
        public static readonly tmkwlu gprbqi = 
                new tmkwlu(((gprbqh == null ? "" : gprbqh.ToString()) 
                            + tmkwoh.acrifb(tmlesr.cilcds(156571), tmless.cilcdv(2565))));

        public static readonly tmkwlu gprbqj = 
                new tmkwlu(((gprbqh == null ? "" : gprbqh.ToString()) 
                            + tmkwoh.acrifb(tmlesr.cilcds(156546), tmless.cilcdv(2566))));

        public static readonly tmkwlu gprbqk = 
                new tmkwlu(((gprbqh == null ? "" : gprbqh.ToString()) 
                            + tmkwoh.acrifb(tmlesr.cilcds(156553), tmless.cilcdv(2567))));

        public static readonly tmkwlu gprbql = 
                new tmkwlu(((gprbqh == null ? "" : gprbqh.ToString()) 
                            + tmkwoh.acrifb(tmlesr.cilcds(156592), tmless.cilcdv(2568))));

        /// <summary>
        /// From here the gprbqh family uses suffix pairs that the gprbqb family does not, such as
        /// (156532, 2570), (156531, 2571) and (156538, 2572). The gprbrc and gprbrr families reuse
        /// these same pairs later.
        /// </summary>
        public static readonly tmkwlu gprbqm = 
                new tmkwlu(((gprbqh == null ? "" : gprbqh.ToString()) 
                            + tmkwoh.acrifb(tmlesr.cilcds(156532), tmless.cilcdv(2570))));

        public static readonly tmkwlu gprbqn = 
                new tmkwlu(((gprbqh == null ? "" : gprbqh.ToString()) 
                            + tmkwoh.acrifb(tmlesr.cilcds(156531), tmless.cilcdv(2571))));

        public static readonly tmkwlu gprbqo = 
                new tmkwlu(((gprbqh == null ? "" : gprbqh.ToString()) 
                            + tmkwoh.acrifb(tmlesr.cilcds(156538), tmless.cilcdv(2572))));

        /// <summary>
        /// The (156513, 2251) pair appended here is appended again at the end of the file to
        /// gprbrr, producing the same tail under a different base.
        /// </summary>
        public static readonly tmkwlu gprbqp = 
                new tmkwlu(((gprbqh == null ? "" : gprbqh.ToString()) 
                            + tmkwoh.acrifb(tmlesr.cilcds(156513), tmless.cilcdv(2251))));

        public static readonly tmkwlu gprbqq = 
                new tmkwlu(((gprbqh == null ? "" : gprbqh.ToString()) 
                            + tmkwoh.acrifb(tmlesr.cilcds(156520), tmless.cilcdv(2573))));

        public static readonly tmkwlu gprbqr = 
                new tmkwlu(((gprbqh == null ? "" : gprbqh.ToString()) 
                            + tmkwoh.acrifb(tmlesr.cilcds(156439), tmless.cilcdv(2374))));

        public static readonly tmkwlu gprbqs = 
                new tmkwlu(((gprbqh == null ? "" : gprbqh.ToString()) 
                            + tmkwoh.acrifb(tmlesr.cilcds(156441), tmless.cilcdv(2574))));

        public static readonly tmkwlu gprbqt = 
                new tmkwlu(((gprbqh == null ? "" : gprbqh.ToString()) 
                            + tmkwoh.acrifb(tmlesr.cilcds(156419), tmless.cilcdv(1013))));

        public static readonly tmkwlu gprbqu = 
                new tmkwlu(((gprbqh == null ? "" : gprbqh.ToString()) 
                            + tmkwoh.acrifb(tmlesr.cilcds(156469), tmless.cilcdv(2575))));

        public static readonly tmkwlu gprbqv = 
                new tmkwlu(((gprbqh == null ? "" : gprbqh.ToString()) 
                            + tmkwoh.acrifb(tmlesr.cilcds(156479), tmless.cilcdv(2576))));

        public static readonly tmkwlu gprbqw = 
                new tmkwlu(((gprbqh == null ? "" : gprbqh.ToString()) 
                            + tmkwoh.acrifb(tmlesr.cilcds(156449), tmless.cilcdv(2188))));

        public static readonly tmkwlu gprbqx = 
                new tmkwlu(((gprbqh == null ? "" : gprbqh.ToString()) 
                            + tmkwoh.acrifb(tmlesr.cilcds(156459), tmless.cilcdv(2577))));

        public static readonly tmkwlu gprbqy = 
                new tmkwlu(((gprbqh == null ? "" : gprbqh.ToString()) 
                            + tmkwoh.acrifb(tmlesr.cilcds(155869), tmless.cilcdv(2578))));

        public static readonly tmkwlu gprbqz = 
                new tmkwlu(((gprbqh == null ? "" : gprbqh.ToString()) 
                            + tmkwoh.acrifb(tmlesr.cilcds(155847), tmless.cilcdv(594))));

        public static readonly tmkwlu gprbra = 
                new tmkwlu(((gprbqh == null ? "" : gprbqh.ToString()) 
                            + tmkwoh.acrifb(tmlesr.cilcds(155849), tmless.cilcdv(2579))));

        public static readonly tmkwlu gprbrb = 
                new tmkwlu(((gprbqh == null ? "" : gprbqh.ToString()) 
                            + tmkwoh.acrifb(tmlesr.cilcds(155891), tmless.cilcdv(2580))));

        /// <summary>
        /// gprbrc appends the (156571, 2565) piece directly to gprbqg and skips the gprbqh segment.
        /// It then acts as the base for gprbrd through gprbrj.
        /// </summary>
        public static readonly tmkwlu gprbrc = 
                new tmkwlu(((gprbqg == null ? "" : gprbqg.ToString()) 
                            + tmkwoh.acrifb(tmlesr.cilcds(156571), tmless.cilcdv(2565))));

        /// <summary>
        /// gprbrd appends (156571, 2565) to gprbrc, which already ends with that same piece. Its
        /// text is therefore gprbqg followed by that piece twice.
        /// </summary>
        public static readonly tmkwlu gprbrd = 
                new tmkwlu(((gprbrc == null ? "" : gprbrc.ToString()) 
                            + tmkwoh.acrifb(tmlesr.cilcds(156571), tmless.cilcdv(2565))));

        public static readonly tmkwlu gprbre = 
                new tmkwlu(((gprbrc == null ? "" : gprbrc.ToString()) 
                            + tmkwoh.acrifb(tmlesr.cilcds(156546), tmless.cilcdv(2566))));

        public static readonly tmkwlu gprbrf = 
                new tmkwlu(((gprbrc == null ? "" : gprbrc.ToString()) 
                            + tmkwoh.acrifb(tmlesr.cilcds(156553), tmless.cilcdv(2567))));

        public static readonly tmkwlu gprbrg = 
                new tmkwlu(((gprbrc == null ? "" : gprbrc.ToString()) 
                            + tmkwoh.acrifb(tmlesr.cilcds(156592), tmless.cilcdv(2568))));

        public static readonly tmkwlu gprbrh = 
                new tmkwlu(((gprbrc == null ? "" : gprbrc.ToString()) 
                            + tmkwoh.acrifb(tmlesr.cilcds(156532), tmless.cilcdv(2570))));

        public static readonly tmkwlu gprbri = 
                new tmkwlu(((gprbrc == null ? "" : gprbrc.ToString()) 
                            + tmkwoh.acrifb(tmlesr.cilcds(156531), tmless.cilcdv(2571))));

        public static readonly tmkwlu gprbrj = 
                new tmkwlu(((gprbrc == null ? "" : gprbrc.ToString()) 
                            + tmkwoh.acrifb(tmlesr.cilcds(156538), tmless.cilcdv(2572))));

        /// <summary>
        /// gprbrk, gprbrl and gprbrm do not depend on any other field. The cilcdv arguments run
        /// 2583, 2582, 2581, so they descend in this order rather than rising.
        /// </summary>
        public static readonly tmkwlu gprbrk = new tmkwlu(tmkwoh.acrifb(tmlesr.cilcds(155723), tmless.cilcdv(2583)));

        public static readonly tmkwlu gprbrl = new tmkwlu(tmkwoh.acrifb(tmlesr.cilcds(155839), tmless.cilcdv(2582)));

        public static readonly tmkwlu gprbrm = new tmkwlu(tmkwoh.acrifb(tmlesr.cilcds(155877), tmless.cilcdv(2581)));

        /// <summary>
        /// The gprbrm family has only three members: the (156546, 2566) suffix, the (156553, 2567)
        /// suffix, and the (156459, 2577) suffix also used by gprbqx. It has no (156571, 2565)
        /// member.
        /// </summary>
        public static readonly tmkwlu gprbrn = 
                new tmkwlu(((gprbrm == null ? "" : gprbrm.ToString()) 
                            + tmkwoh.acrifb(tmlesr.cilcds(156546), tmless.cilcdv(2566))));

        public static readonly tmkwlu gprbro = 
                new tmkwlu(((gprbrm == null ? "" : gprbrm.ToString()) 
                            + tmkwoh.acrifb(tmlesr.cilcds(156553), tmless.cilcdv(2567))));

        public static readonly tmkwlu gprbrp = 
                new tmkwlu(((gprbrm == null ? "" : gprbrm.ToString()) 
                            + tmkwoh.acrifb(tmlesr.cilcds(156459), tmless.cilcdv(2577))));

        /// <summary>
        /// gprbrq stands alone, and no later field reads it as a prefix.
        /// </summary>
        public static readonly tmkwlu gprbrq = new tmkwlu(tmkwoh.acrifb(tmlesr.cilcds(155655), tmless.cilcdv(2584)));

        /// <summary>
        /// gprbrr is the base for the last family, gprbrs through gprbrz. It must stay above them
        /// so that their prefix reads as set rather than as a default value.
        /// </summary>
        public static readonly tmkwlu gprbrr = new tmkwlu(tmkwoh.acrifb(tmlesr.cilcds(156115), tmless.cilcdv(2585)));

        /// <summary>
        /// The gprbrr family repeats the suffix order of the gprbqh family from (156571, 2565)
        /// through (156513, 2251). Matching fields in the two families differ only in their base.
        /// </summary>
        public static readonly tmkwlu gprbrs = 
                new tmkwlu(((gprbrr == null ? "" : gprbrr.ToString()) 
                            + tmkwoh.acrifb(tmlesr.cilcds(156571), tmless.cilcdv(2565))));

        public static readonly tmkwlu gprbrt = 
                new tmkwlu(((gprbrr == null ? "" : gprbrr.ToString()) 
                            + tmkwoh.acrifb(tmlesr.cilcds(156546), tmless.cilcdv(2566))));

        public static readonly tmkwlu gprbru = 
                new tmkwlu(((gprbrr == null ? "" : gprbrr.ToString()) 
                            + tmkwoh.acrifb(tmlesr.cilcds(156553), tmless.cilcdv(2567))));

        public static readonly tmkwlu gprbrv = 
                new tmkwlu(((gprbrr == null ? "" : gprbrr.ToString()) 
                            + tmkwoh.acrifb(tmlesr.cilcds(156592), tmless.cilcdv(2568))));

        public static readonly tmkwlu gprbrw = 
                new tmkwlu(((gprbrr == null ? "" : gprbrr.ToString()) 
                            + tmkwoh.acrifb(tmlesr.cilcds(156532), tmless.cilcdv(2570))));

        public static readonly tmkwlu gprbrx = 
                new tmkwlu(((gprbrr == null ? "" : gprbrr.ToString()) 
                            + tmkwoh.acrifb(tmlesr.cilcds(156531), tmless.cilcdv(2571))));

        public static readonly tmkwlu gprbry = 
                new tmkwlu(((gprbrr == null ? "" : gprbrr.ToString()) 
                            + tmkwoh.acrifb(tmlesr.cilcds(156538), tmless.cilcdv(2572))));

        /// <summary>
        /// gprbrz is the final initializer. Once it has run, every field in the class has been
        /// assigned, and none can be changed afterwards because all are readonly.
        /// </summary>
        public static readonly tmkwlu gprbrz = 
                new tmkwlu(((gprbrr == null ? "" : gprbrr.ToString()) 
                            + tmkwoh.acrifb(tmlesr.cilcds(156513), tmless.cilcdv(2251))));
    }
}
