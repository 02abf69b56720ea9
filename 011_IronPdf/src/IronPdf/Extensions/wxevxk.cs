/*
 * Builds a fixed set of wxevvv values once, on first use of the class, and exposes them as static
 * read-only fields. Each value comes from wxevyi.bawrqv applied to a wxfbbi.ohecxb result and a
 * wxfbbf.ohecwr result. Many values instead append such a piece to the ToString text of an earlier
 * field, so they form families that share a leading part. The static constructor assigns the
 * fields in dependency order, and it reads a base field's text only through TextOf.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// The class is abstract and has only static members, so it is never instantiated; callers read
    /// the fields directly, and the first such read triggers the static constructor.
    /// </summary>
    internal abstract class wxevxk
    {
        /// <summary>
        /// Each field is readonly, so only the static constructor below can set it, and it keeps
        /// that instance for the rest of the run.
        /// </summary>
        public static readonly wxevvv nyifts;
        public static readonly wxevvv nyiftt;
        public static readonly wxevvv nyiftu;
        public static readonly wxevvv nyiftv;
        public static readonly wxevvv nyiftw;
        public static readonly wxevvv nyiftx;
        public static readonly wxevvv nyifty;
        public static readonly wxevvv nyiftz;
        public static readonly wxevvv nyifua;
        public static readonly wxevvv nyifub;
        public static readonly wxevvv nyifuc;
        public static readonly wxevvv nyifud;
        public static readonly wxevvv nyifue;
        public static readonly wxevvv nyifuf;
        public static readonly wxevvv nyifug;
        public static readonly wxevvv nyifuh;
        public static readonly wxevvv nyifui;
        public static readonly wxevvv nyifuj;
        public static readonly wxevvv nyifuk;
        public static readonly wxevvv nyiful;
        public static readonly wxevvv nyifum;
        public static readonly wxevvv nyifun;
        public static readonly wxevvv nyifuo;
        public static readonly wxevvv nyifup;
        public static readonly wxevvv nyifuq;
        public static readonly wxevvv nyifur;
        public static readonly wxevvv nyifus;
        public static readonly wxevvv nyifut;
        public static readonly wxevvv nyifuu;
        public static readonly wxevvv nyifuv;
        public static readonly wxevvv nyifuw;
        public static readonly wxevvv nyifux;
        public static readonly wxevvv nyifuy;
        public static readonly wxevvv nyifuz;
        public static readonly wxevvv nyifva;
        public static readonly wxevvv nyifvb;
        public static readonly wxevvv nyifvc;
        public static readonly wxevvv nyifvd;
        public static readonly wxevvv nyifve;
        public static readonly wxevvv nyifvf;
        public static readonly wxevvv nyifvg;
        public static readonly wxevvv nyifvh;
        public static readonly wxevvv nyifvi;
        public static readonly wxevvv nyifvj;
        public static readonly wxevvv nyifvk;
        public static readonly wxevvv nyifvl;
        public static readonly wxevvv nyifvm;
        public static readonly wxevvv nyifvn;
        public static readonly wxevvv nyifvo;
        public static readonly wxevvv nyifvp;
        public static readonly wxevvv nyifvq;
        public static readonly wxevvv nyifvr;
        public static readonly wxevvv nyifvs;
        public static readonly wxevvv nyifvt;
        public static readonly wxevvv nyifvu;
        public static readonly wxevvv nyifvv;
        public static readonly wxevvv nyifvw;
        public static readonly wxevvv nyifvx;

        /// <summary>
        /// The runtime runs this once, before the first field access, and other threads wait until
        /// it finishes. If any call here throws, later accesses to the type throw
        /// TypeInitializationException, so none of the fields can be read.
        /// </summary>
        static wxevxk()
        {
            // These first eight values are not built from any other field, so their order among
            // themselves does not matter.
            nyifts = new wxevvv(wxevyi.bawrqv(wxfbbi.ohecxb("", 58024), wxfbbf.ohecwr(1857)));
            nyiftt = new wxevvv(wxevyi.bawrqv(wxfbbi.ohecxb("", 62067), wxfbbf.ohecwr(1861)));
            nyiftu = new wxevvv(wxevyi.bawrqv(wxfbbi.ohecxb("", 59146), wxfbbf.ohecwr(1862)));
            nyiftv = new wxevvv(wxevyi.bawrqv(wxfbbi.ohecxb("", 60329), wxfbbf.ohecwr(1860)));
            nyiftw = new wxevvv(wxevyi.bawrqv(wxfbbi.ohecxb("", 57794), wxfbbf.ohecwr(324)));
            nyiftx = new wxevvv(wxevyi.bawrqv(wxfbbi.ohecxb("", 58096), wxfbbf.ohecwr(1498)));
            nyifty = new wxevvv(wxevyi.bawrqv(wxfbbi.ohecxb("", 62306), wxfbbf.ohecwr(1859)));
            nyiftz = new wxevvv(wxevyi.bawrqv(wxfbbi.ohecxb("", 58882), wxfbbf.ohecwr(1858)));

            // These four each start with nyiftz's text, so nyiftz must already be assigned. Moved
            // above it, TextOf would receive the still-unset field, and only the suffix would
            // remain.
            nyifua = new wxevvv(TextOf(nyiftz) + wxevyi.bawrqv(wxfbbi.ohecxb("", 59145), wxfbbf.ohecwr(1863)));
            nyifub = new wxevvv(TextOf(nyiftz) + wxevyi.bawrqv(wxfbbi.ohecxb("", 60419), wxfbbf.ohecwr(1864)));
            nyifuc = new wxevvv(TextOf(nyiftz) + wxevyi.bawrqv(wxfbbi.ohecxb("", 61282), wxfbbf.ohecwr(1865)));
            nyifud = new wxevvv(TextOf(nyiftz) + wxevyi.bawrqv(wxfbbi.ohecxb("", 63502), wxfbbf.ohecwr(1866)));

            // nyifue is a second root. Both nyifuf and nyifva extend it, and each of those is then
            // the base of its own group.
            nyifue = new wxevvv(wxevyi.bawrqv(wxfbbi.ohecxb("", 60472), wxfbbf.ohecwr(1867)));
            // nyifuf must be set before the twenty lines that follow, because each of them puts
            // nyifuf's text in front of its suffix.
            nyifuf = new wxevvv(TextOf(nyifue) + wxevyi.bawrqv(wxfbbi.ohecxb("", 57461), wxfbbf.ohecwr(1868)));
            // The suffix pieces used after nyiftz (59145/1863 through 63502/1866) appear again
            // here and under nyifva and nyifvp. Each family therefore gets a parallel set of
            // values that differ only in their base.
            nyifug = new wxevvv(TextOf(nyifuf) + wxevyi.bawrqv(wxfbbi.ohecxb("", 59145), wxfbbf.ohecwr(1863)));
            nyifuh = new wxevvv(TextOf(nyifuf) + wxevyi.bawrqv(wxfbbi.ohecxb("", 60419), wxfbbf.ohecwr(1864)));
            nyifui = new wxevvv(TextOf(nyifuf) + wxevyi.bawrqv(wxfbbi.ohecxb("", 61282), wxfbbf.ohecwr(1865)));
            nyifuj = new wxevvv(TextOf(nyifuf) + wxevyi.bawrqv(wxfbbi.ohecxb("", 63502), wxfbbf.ohecwr(1866)));
            nyifuk = new wxevvv(TextOf(nyifuf) + wxevyi.bawrqv(wxfbbi.ohecxb("", 58538), wxfbbf.ohecwr(1869)));
            nyiful = new wxevvv(TextOf(nyifuf) + wxevyi.bawrqv(wxfbbi.ohecxb("", 58106), wxfbbf.ohecwr(1870)));
            nyifum = new wxevvv(TextOf(nyifuf) + wxevyi.bawrqv(wxfbbi.ohecxb("", 61757), wxfbbf.ohecwr(1871)));
            nyifun = new wxevvv(TextOf(nyifuf) + wxevyi.bawrqv(wxfbbi.ohecxb("", 61329), wxfbbf.ohecwr(1872)));
            nyifuo = new wxevvv(TextOf(nyifuf) + wxevyi.bawrqv(wxfbbi.ohecxb("", 59654), wxfbbf.ohecwr(1873)));
            nyifup = new wxevvv(TextOf(nyifuf) + wxevyi.bawrqv(wxfbbi.ohecxb("", 61930), wxfbbf.ohecwr(1874)));
            nyifuq = new wxevvv(TextOf(nyifuf) + wxevyi.bawrqv(wxfbbi.ohecxb("", 57520), wxfbbf.ohecwr(983)));
            nyifur = new wxevvv(TextOf(nyifuf) + wxevyi.bawrqv(wxfbbi.ohecxb("", 63415), wxfbbf.ohecwr(1875)));
            nyifus = new wxevvv(TextOf(nyifuf) + wxevyi.bawrqv(wxfbbi.ohecxb("", 60532), wxfbbf.ohecwr(1876)));
            nyifut = new wxevvv(TextOf(nyifuf) + wxevyi.bawrqv(wxfbbi.ohecxb("", 58288), wxfbbf.ohecwr(1877)));
            nyifuu = new wxevvv(TextOf(nyifuf) + wxevyi.bawrqv(wxfbbi.ohecxb("", 61549), wxfbbf.ohecwr(1878)));
            nyifuv = new wxevvv(TextOf(nyifuf) + wxevyi.bawrqv(wxfbbi.ohecxb("", 58611), wxfbbf.ohecwr(1879)));
            nyifuw = new wxevvv(TextOf(nyifuf) + wxevyi.bawrqv(wxfbbi.ohecxb("", 59200), wxfbbf.ohecwr(1880)));
            nyifux = new wxevvv(TextOf(nyifuf) + wxevyi.bawrqv(wxfbbi.ohecxb("", 60736), wxfbbf.ohecwr(1881)));
            nyifuy = new wxevvv(TextOf(nyifuf) + wxevyi.bawrqv(wxfbbi.ohecxb("", 57511), wxfbbf.ohecwr(1882)));
            nyifuz = new wxevvv(TextOf(nyifuf) + wxevyi.bawrqv(wxfbbi.ohecxb("", 58488), wxfbbf.ohecwr(1883)));

            // Appends the 59145/1863 piece directly to nyifue's text, which makes nyifva a sibling
            // of nyifuf rather than its child.
            nyifva = new wxevvv(TextOf(nyifue) + wxevyi.bawrqv(wxfbbi.ohecxb("", 59145), wxfbbf.ohecwr(1863)));
            // nyifva already ends with the 59145/1863 piece, so nyifvb's text is nyifue's text
            // followed by that same piece twice.
            nyifvb = new wxevvv(TextOf(nyifva) + wxevyi.bawrqv(wxfbbi.ohecxb("", 59145), wxfbbf.ohecwr(1863)));
            nyifvc = new wxevvv(TextOf(nyifva) + wxevyi.bawrqv(wxfbbi.ohecxb("", 60419), wxfbbf.ohecwr(1864)));
            nyifvd = new wxevvv(TextOf(nyifva) + wxevyi.bawrqv(wxfbbi.ohecxb("", 61282), wxfbbf.ohecwr(1865)));
            nyifve = new wxevvv(TextOf(nyifva) + wxevyi.bawrqv(wxfbbi.ohecxb("", 63502), wxfbbf.ohecwr(1866)));
            nyifvf = new wxevvv(TextOf(nyifva) + wxevyi.bawrqv(wxfbbi.ohecxb("", 58538), wxfbbf.ohecwr(1869)));
            nyifvg = new wxevvv(TextOf(nyifva) + wxevyi.bawrqv(wxfbbi.ohecxb("", 58106), wxfbbf.ohecwr(1870)));
            nyifvh = new wxevvv(TextOf(nyifva) + wxevyi.bawrqv(wxfbbi.ohecxb("", 61757), wxfbbf.ohecwr(1871)));

            // nyifvj is assigned before nyifvi, but neither reads the other, so this order has no
            // effect.
            nyifvj = new wxevvv(wxevyi.bawrqv(wxfbbi.ohecxb("", 59933), wxfbbf.ohecwr(1884)));
            nyifvi = new wxevvv(wxevyi.bawrqv(wxfbbi.ohecxb("", 59368), wxfbbf.ohecwr(1885)));
            // nyifvk is the base of the next three values, which reuse the 1864, 1865 and 1879
            // suffixes from the nyifuf family.
            nyifvk = new wxevvv(wxevyi.bawrqv(wxfbbi.ohecxb("", 60547), wxfbbf.ohecwr(1886)));
            nyifvl = new wxevvv(TextOf(nyifvk) + wxevyi.bawrqv(wxfbbi.ohecxb("", 60419), wxfbbf.ohecwr(1864)));
            nyifvm = new wxevvv(TextOf(nyifvk) + wxevyi.bawrqv(wxfbbi.ohecxb("", 61282), wxfbbf.ohecwr(1865)));
            nyifvn = new wxevvv(TextOf(nyifvk) + wxevyi.bawrqv(wxfbbi.ohecxb("", 58611), wxfbbf.ohecwr(1879)));

            // nyifvo stands alone; no later field is built from it.
            nyifvo = new wxevvv(wxevyi.bawrqv(wxfbbi.ohecxb("", 63722), wxfbbf.ohecwr(1887)));
            // nyifvp is the last base. Its eight derived values use the same suffix pieces, in the
            // same order, as nyifug through nyifun.
            nyifvp = new wxevvv(wxevyi.bawrqv(wxfbbi.ohecxb("", 59319), wxfbbf.ohecwr(734)));
            nyifvq = new wxevvv(TextOf(nyifvp) + wxevyi.bawrqv(wxfbbi.ohecxb("", 59145), wxfbbf.ohecwr(1863)));
            nyifvr = new wxevvv(TextOf(nyifvp) + wxevyi.bawrqv(wxfbbi.ohecxb("", 60419), wxfbbf.ohecwr(1864)));
            nyifvs = new wxevvv(TextOf(nyifvp) + wxevyi.bawrqv(wxfbbi.ohecxb("", 61282), wxfbbf.ohecwr(1865)));
            nyifvt = new wxevvv(TextOf(nyifvp) + wxevyi.bawrqv(wxfbbi.ohecxb("", 63502), wxfbbf.ohecwr(1866)));
            nyifvu = new wxevvv(TextOf(nyifvp) + wxevyi.bawrqv(wxfbbi.ohecxb("", 58538), wxfbbf.ohecwr(1869)));
            nyifvv = new wxevvv(TextOf(nyifvp) + wxevyi.bawrqv(wxfbbi.ohecxb("", 58106), wxfbbf.ohecwr(1870)));
            nyifvw = new wxevvv(TextOf(nyifvp) + wxevyi.bawrqv(wxfbbi.ohecxb("", 61757), wxfbbf.ohecwr(1871)));
            // This is the final assignment, so once the constructor returns, every field declared
            // above holds a value built here.
            nyifvx = new wxevvv(TextOf(nyifvp) + wxevyi.bawrqv(wxfbbi.ohecxb("", 61329), wxfbbf.ohecwr(1872)));
        }

        /// <summary>
        /// Supplies the prefix text when one field is built from another, by returning the given
        /// value's ToString result.
        /// </summary>
        private static string TextOf(wxevvv value)
        {
            // A null argument gives null rather than an exception. Since C# concatenation treats
            // null as empty, an unset base would drop the prefix without failing.
            return value != null ? value.ToString() : null;
        }
    }
}
