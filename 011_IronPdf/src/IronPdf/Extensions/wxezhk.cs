/*
 * Defines a dictionary subtype with thirteen shared wxezhv key constants, plus write-only
 * properties that each store one entry through vurwou. Each setter first turns its C# value into a
 * dictionary object, wxezgg for booleans and wxezhy for numbers, and then stores it. A wxezhv
 * value is the one exception and is stored as given.
 */
namespace IronPdf.Extensions
{
    internal sealed class wxezhk : wxezgy
    {
        public static readonly wxezhv hkrtti = new wxezhv(wxfbbi.ohecxb("", 59500));

        public static readonly wxezhv hkrttj = new wxezhv(wxfbbi.ohecxb("", 63382));

        public static readonly wxezhv hkrttk = new wxezhv(wxfbbi.ohecxb("", 58724));

        public static readonly wxezhv hkrttl = new wxezhv(wxfbbi.ohecxb("", 58646));

        public static readonly wxezhv hkrttm = new wxezhv(wxfbbi.ohecxb("", 59455));

        public static readonly wxezhv hkrttn = new wxezhv(wxfbbi.ohecxb("", 59651));

        public static readonly wxezhv hkrtto = new wxezhv(wxfbbi.ohecxb("", 60394));

        public static readonly wxezhv hkrttp = new wxezhv(wxfbbi.ohecxb("", 62106));

        public static readonly wxezhv hkrttq = new wxezhv(wxfbbi.ohecxb("", 63600));

        public static readonly wxezhv hkrttr = new wxezhv(wxfbbi.ohecxb("", 60121));

        public static readonly wxezhv hkrtts = new wxezhv(wxfbbi.ohecxb("", 59851));

        public static readonly wxezhv hkrttt = new wxezhv(wxfbbi.ohecxb("", 60925));

        public static readonly wxezhv hkrttu = new wxezhv(wxfbbi.ohecxb("", 62237));

        /// <summary>
        /// Boolean setters store wxezgg.hkrtql for true and wxezgg.hkrtqk for false. None of these
        /// properties has a getter.
        /// </summary>
        public bool pnwxir { set { vurwou(wxezhv.hkrtvc, value ? wxezgg.hkrtql : wxezgg.hkrtqk); } }

        public wxezhv pnwxis { set { vurwou(wxezhv.hkrtwq, value); } }

        public float pnwxit { set { vurwou(wxezhv.hkrtxb, new wxezhy(value)); } }

        /// <summary>
        /// Any nonzero value, such as 5 or -1, is stored as wxfbbf.ohecwr(1), and zero is stored as
        /// wxfbbf.ohecwr(0), so only two distinct values ever reach the hkruiw entry.
        /// </summary>
        public int pnwxiu { set { vurwou(wxezhv.hkruiw, new wxezhy(value != 0 ? wxfbbf.ohecwr(1) : wxfbbf.ohecwr(0))); } }

        public bool pnwxiv { set { vurwou(wxezhv.hkruit, value ? wxezgg.hkrtql : wxezgg.hkrtqk); } }

        public bool pnwxiw { set { vurwou(wxezhv.hkruis, value ? wxezgg.hkrtql : wxezgg.hkrtqk); } }

        public float pnwxix { set { vurwou(wxezhv.hkrtxa, new wxezhy(value)); } }

        public bool pnwxiy { set { vurwou(wxezhv.hkrupc, value ? wxezgg.hkrtql : wxezgg.hkrtqk); } }
    }
}
