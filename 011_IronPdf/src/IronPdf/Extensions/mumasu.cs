/*
 * Builds a fixed set of shared mumarf values once, when the type is initialized, and exposes them
 * as static read-only fields of a class that is never instantiated on its own. Every value starts
 * from a call to mumats.wuqmqs that takes a mumfwt.eyypbu result and a mumfwq.eyypbk result. Some
 * values are used as prefixes: later fields combine one of them with another wuqmqs result through
 * the + operator. Because static initializers run in the order they are written, each prefix field
 * must stay above every field that reads it.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Being abstract with only a protected constructor, the class is reached through its type
    /// name, and its fields are read as mumasu.mvpolx and so on; only a derived class could run the
    /// constructor.
    /// </summary>
    internal abstract class mumasu
    {
        /// <summary>
        /// These fields and the ones down to mvpome each wrap one wuqmqs result and read no other
        /// field, so their order among themselves does not matter.
        /// </summary>
        public static readonly mumarf mvpolx = new mumarf(mumats.wuqmqs(mumfwt.eyypbu("", 60535), mumfwq.eyypbk(1850)));
        public static readonly mumarf mvpoly = new mumarf(mumats.wuqmqs(mumfwt.eyypbu("", 59734), mumfwq.eyypbk(1854)));
        public static readonly mumarf mvpolz = new mumarf(mumats.wuqmqs(mumfwt.eyypbu("", 62616), mumfwq.eyypbk(1855)));
        public static readonly mumarf mvpoma = new mumarf(mumats.wuqmqs(mumfwt.eyypbu("", 60046), mumfwq.eyypbk(1853)));
        public static readonly mumarf mvpomb = new mumarf(mumats.wuqmqs(mumfwt.eyypbu("", 58952), mumfwq.eyypbk(317)));
        public static readonly mumarf mvpomc = new mumarf(mumats.wuqmqs(mumfwt.eyypbu("", 57937), mumfwq.eyypbk(1491)));
        public static readonly mumarf mvpomd = new mumarf(mumats.wuqmqs(mumfwt.eyypbu("", 57632), mumfwq.eyypbk(1852)));
        public static readonly mumarf mvpome = new mumarf(mumats.wuqmqs(mumfwt.eyypbu("", 57622), mumfwq.eyypbk(1851)));
        /// <summary>
        /// mvpomf through mvpomi all start from mvpome. If one of these lines moved above mvpome,
        /// it would read mvpome's default null value during initialization rather than the built
        /// value.
        /// </summary>
        public static readonly mumarf mvpomf = new mumarf(mvpome + mumats.wuqmqs(mumfwt.eyypbu("", 60706), mumfwq.eyypbk(1856)));
        public static readonly mumarf mvpomg = new mumarf(mvpome + mumats.wuqmqs(mumfwt.eyypbu("", 60217), mumfwq.eyypbk(1857)));
        public static readonly mumarf mvpomh = new mumarf(mvpome + mumats.wuqmqs(mumfwt.eyypbu("", 61636), mumfwq.eyypbk(1858)));
        public static readonly mumarf mvpomi = new mumarf(mvpome + mumats.wuqmqs(mumfwt.eyypbu("", 59436), mumfwq.eyypbk(1859)));
        /// <summary>
        /// mvpomj reads no other field, but both mvpomk and mvponf build on it, so it must come
        /// before both.
        /// </summary>
        public static readonly mumarf mvpomj = new mumarf(mumats.wuqmqs(mumfwt.eyypbu("", 59978), mumfwq.eyypbk(1860)));
        /// <summary>
        /// mvpomk is itself made from mvpomj and then serves as the prefix for the long run below,
        /// so those fields hold two layers: mvpomj, then mvpomk's own suffix, then theirs.
        /// </summary>
        public static readonly mumarf mvpomk = new mumarf(mvpomj + mumats.wuqmqs(mumfwt.eyypbu("", 59924), mumfwq.eyypbk(1861)));
        /// <summary>
        /// The argument pairs (60706, 1856), (60217, 1857), (61636, 1858) and (59436, 1859) return
        /// under several prefixes; for example, mvpomf, mvpoml, mvpong and mvponv all add the same
        /// (60706, 1856) suffix to mvpome, mvpomk, mvponf and mvponu in turn.
        /// </summary>
        public static readonly mumarf mvpoml = new mumarf(mvpomk + mumats.wuqmqs(mumfwt.eyypbu("", 60706), mumfwq.eyypbk(1856)));
        public static readonly mumarf mvpomm = new mumarf(mvpomk + mumats.wuqmqs(mumfwt.eyypbu("", 60217), mumfwq.eyypbk(1857)));
        public static readonly mumarf mvpomn = new mumarf(mvpomk + mumats.wuqmqs(mumfwt.eyypbu("", 61636), mumfwq.eyypbk(1858)));
        public static readonly mumarf mvpomo = new mumarf(mvpomk + mumats.wuqmqs(mumfwt.eyypbu("", 59436), mumfwq.eyypbk(1859)));
        /// <summary>
        /// From here to mvpone the suffix arguments differ on each line, but the prefix is always
        /// mvpomk.
        /// </summary>
        public static readonly mumarf mvpomp = new mumarf(mvpomk + mumats.wuqmqs(mumfwt.eyypbu("", 59614), mumfwq.eyypbk(1862)));
        public static readonly mumarf mvpomq = new mumarf(mvpomk + mumats.wuqmqs(mumfwt.eyypbu("", 58950), mumfwq.eyypbk(1863)));
        public static readonly mumarf mvpomr = new mumarf(mvpomk + mumats.wuqmqs(mumfwt.eyypbu("", 63338), mumfwq.eyypbk(1864)));
        public static readonly mumarf mvpoms = new mumarf(mvpomk + mumats.wuqmqs(mumfwt.eyypbu("", 61396), mumfwq.eyypbk(1865)));
        public static readonly mumarf mvpomt = new mumarf(mvpomk + mumats.wuqmqs(mumfwt.eyypbu("", 61162), mumfwq.eyypbk(1866)));
        public static readonly mumarf mvpomu = new mumarf(mvpomk + mumats.wuqmqs(mumfwt.eyypbu("", 59259), mumfwq.eyypbk(1867)));
        public static readonly mumarf mvpomv = new mumarf(mvpomk + mumats.wuqmqs(mumfwt.eyypbu("", 60894), mumfwq.eyypbk(976)));
        public static readonly mumarf mvpomw = new mumarf(mvpomk + mumats.wuqmqs(mumfwt.eyypbu("", 58725), mumfwq.eyypbk(1868)));
        public static readonly mumarf mvpomx = new mumarf(mvpomk + mumats.wuqmqs(mumfwt.eyypbu("", 61024), mumfwq.eyypbk(1869)));
        public static readonly mumarf mvpomy = new mumarf(mvpomk + mumats.wuqmqs(mumfwt.eyypbu("", 61604), mumfwq.eyypbk(1870)));
        public static readonly mumarf mvpomz = new mumarf(mvpomk + mumats.wuqmqs(mumfwt.eyypbu("", 63482), mumfwq.eyypbk(1871)));
        public static readonly mumarf mvpona = new mumarf(mvpomk + mumats.wuqmqs(mumfwt.eyypbu("", 61171), mumfwq.eyypbk(1872)));
        public static readonly mumarf mvponb = new mumarf(mvpomk + mumats.wuqmqs(mumfwt.eyypbu("", 61743), mumfwq.eyypbk(1873)));
        public static readonly mumarf mvponc = new mumarf(mvpomk + mumats.wuqmqs(mumfwt.eyypbu("", 63369), mumfwq.eyypbk(1874)));
        public static readonly mumarf mvpond = new mumarf(mvpomk + mumats.wuqmqs(mumfwt.eyypbu("", 58128), mumfwq.eyypbk(1875)));
        public static readonly mumarf mvpone = new mumarf(mvpomk + mumats.wuqmqs(mumfwt.eyypbu("", 60732), mumfwq.eyypbk(1876)));
        /// <summary>
        /// mvponf is a second branch off mvpomj, next to mvpomk, and takes the (60706, 1856)
        /// suffix.
        /// </summary>
        public static readonly mumarf mvponf = new mumarf(mvpomj + mumats.wuqmqs(mumfwt.eyypbu("", 60706), mumfwq.eyypbk(1856)));
        /// <summary>
        /// mvpong adds that same (60706, 1856) suffix to mvponf again, so the pair appears twice
        /// after mvpomj.
        /// </summary>
        public static readonly mumarf mvpong = new mumarf(mvponf + mumats.wuqmqs(mumfwt.eyypbu("", 60706), mumfwq.eyypbk(1856)));
        public static readonly mumarf mvponh = new mumarf(mvponf + mumats.wuqmqs(mumfwt.eyypbu("", 60217), mumfwq.eyypbk(1857)));
        public static readonly mumarf mvponi = new mumarf(mvponf + mumats.wuqmqs(mumfwt.eyypbu("", 61636), mumfwq.eyypbk(1858)));
        public static readonly mumarf mvponj = new mumarf(mvponf + mumats.wuqmqs(mumfwt.eyypbu("", 59436), mumfwq.eyypbk(1859)));
        public static readonly mumarf mvponk = new mumarf(mvponf + mumats.wuqmqs(mumfwt.eyypbu("", 59614), mumfwq.eyypbk(1862)));
        public static readonly mumarf mvponl = new mumarf(mvponf + mumats.wuqmqs(mumfwt.eyypbu("", 58950), mumfwq.eyypbk(1863)));
        public static readonly mumarf mvponm = new mumarf(mvponf + mumats.wuqmqs(mumfwt.eyypbu("", 63338), mumfwq.eyypbk(1864)));
        /// <summary>
        /// mvponn and mvpono read no other field and do not serve as prefixes.
        /// </summary>
        public static readonly mumarf mvponn = new mumarf(mumats.wuqmqs(mumfwt.eyypbu("", 59934), mumfwq.eyypbk(1878)));
        public static readonly mumarf mvpono = new mumarf(mumats.wuqmqs(mumfwt.eyypbu("", 59260), mumfwq.eyypbk(1877)));
        /// <summary>
        /// mvponp is the prefix for the three fields that follow it.
        /// </summary>
        public static readonly mumarf mvponp = new mumarf(mumats.wuqmqs(mumfwt.eyypbu("", 62052), mumfwq.eyypbk(1879)));
        public static readonly mumarf mvponq = new mumarf(mvponp + mumats.wuqmqs(mumfwt.eyypbu("", 60217), mumfwq.eyypbk(1857)));
        public static readonly mumarf mvponr = new mumarf(mvponp + mumats.wuqmqs(mumfwt.eyypbu("", 61636), mumfwq.eyypbk(1858)));
        public static readonly mumarf mvpons = new mumarf(mvponp + mumats.wuqmqs(mumfwt.eyypbu("", 61171), mumfwq.eyypbk(1872)));
        /// <summary>
        /// mvpont stands alone like the fields at the top.
        /// </summary>
        public static readonly mumarf mvpont = new mumarf(mumats.wuqmqs(mumfwt.eyypbu("", 62372), mumfwq.eyypbk(1880)));
        /// <summary>
        /// mvponu is the last prefix; everything down to mvpooc builds on it with suffix pairs also
        /// used after mvpomk and mvponf.
        /// </summary>
        public static readonly mumarf mvponu = new mumarf(mumats.wuqmqs(mumfwt.eyypbu("", 63233), mumfwq.eyypbk(727)));
        public static readonly mumarf mvponv = new mumarf(mvponu + mumats.wuqmqs(mumfwt.eyypbu("", 60706), mumfwq.eyypbk(1856)));
        public static readonly mumarf mvponw = new mumarf(mvponu + mumats.wuqmqs(mumfwt.eyypbu("", 60217), mumfwq.eyypbk(1857)));
        public static readonly mumarf mvponx = new mumarf(mvponu + mumats.wuqmqs(mumfwt.eyypbu("", 61636), mumfwq.eyypbk(1858)));
        public static readonly mumarf mvpony = new mumarf(mvponu + mumats.wuqmqs(mumfwt.eyypbu("", 59436), mumfwq.eyypbk(1859)));
        public static readonly mumarf mvponz = new mumarf(mvponu + mumats.wuqmqs(mumfwt.eyypbu("", 59614), mumfwq.eyypbk(1862)));
        public static readonly mumarf mvpooa = new mumarf(mvponu + mumats.wuqmqs(mumfwt.eyypbu("", 58950), mumfwq.eyypbk(1863)));
        public static readonly mumarf mvpoob = new mumarf(mvponu + mumats.wuqmqs(mumfwt.eyypbu("", 63338), mumfwq.eyypbk(1864)));
        public static readonly mumarf mvpooc = new mumarf(mvponu + mumats.wuqmqs(mumfwt.eyypbu("", 61396), mumfwq.eyypbk(1865)));

        /// <summary>
        /// If any initializer above throws, the type initializer fails, and every later access to
        /// any field of this class throws TypeInitializationException.
        /// </summary>
        protected mumasu()
        {
        }
    }
}
