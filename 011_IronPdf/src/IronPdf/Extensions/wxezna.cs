/*
 * Builds a table of configured wxezmz objects and offers static string tests against fixed values.
 * The constructor creates each wxezmz from two strings returned by wxfbbi.ohecxb, or in six cases
 * from wxeznb.ovlmtj. It adds further string pairs to some of them through ybnwep or tleftj, then
 * stores each object under its own bramku value, so callers reach a configured object by indexing
 * the table with that value. Each static sbeff method hands one fixed string and the caller's
 * argument to wxeywu.wnpurf and returns its answer. sbeffv combines five of those checks into one.
 */
using System.Collections;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Because this derives from the non-generic Hashtable, keys and values are held as object and
    /// a lookup must be cast back to wxezmz by the caller. The class is sealed, so the contents set
    /// up by the constructor cannot be altered by a subclass.
    /// </summary>
    internal sealed class wxezna : Hashtable
    {
        /// <summary>
        /// Fills the table as a series of blocks, each one creating, configuring and storing a
        /// single object. The local variable is reused, so each new assignment starts the next
        /// entry. The previous object stays reachable only through its key. The Hashtable indexer
        /// overwrites an existing key, so if two blocks produce equal bramku values the later
        /// object replaces the earlier one. A null key makes the indexer throw
        /// ArgumentNullException, which aborts construction.
        /// </summary>
        public wxezna()
        {
            // Every string in this constructor comes from wxfbbi.ohecxb, with only its numeric
            // second argument changing between calls.
            wxezmz _WxezmzInstance = new wxezmz(wxfbbi.ohecxb("", 59642), wxfbbi.ohecxb("", 63370));
            this[_WxezmzInstance.bramku] = _WxezmzInstance;

            _WxezmzInstance = new wxezmz(wxfbbi.ohecxb("", 60150), wxfbbi.ohecxb("", 57772));
            this[_WxezmzInstance.bramku] = _WxezmzInstance;

            _WxezmzInstance = new wxezmz(wxfbbi.ohecxb("", 62051), wxfbbi.ohecxb("", 57835));
            // The first string given to ybnwep here is the same one (57835) passed as the
            // constructor's second argument.
            _WxezmzInstance.ybnwep(wxfbbi.ohecxb("", 57835), wxfbbi.ohecxb("", 57997));
            _WxezmzInstance.ybnwep(wxfbbi.ohecxb("", 60956), wxfbbi.ohecxb("", 59829));
            // The same string (61302) is passed as both arguments, a pattern that recurs in many
            // later ybnwep calls.
            _WxezmzInstance.ybnwep(wxfbbi.ohecxb("", 61302), wxfbbi.ohecxb("", 61302));
            this[_WxezmzInstance.bramku] = _WxezmzInstance;

            _WxezmzInstance = new wxezmz(wxfbbi.ohecxb("", 60553), wxfbbi.ohecxb("", 63135));
            _WxezmzInstance.ybnwep(wxfbbi.ohecxb("", 61413), wxfbbi.ohecxb("", 61413));
            _WxezmzInstance.ybnwep(wxfbbi.ohecxb("", 57985), wxfbbi.ohecxb("", 60937));
            this[_WxezmzInstance.bramku] = _WxezmzInstance;

            // This block and the next are identical apart from the constructor's second string
            // (62792 versus 63660).
            _WxezmzInstance = new wxezmz(wxfbbi.ohecxb("", 61030), wxfbbi.ohecxb("", 62792));
            _WxezmzInstance.ybnwep(wxfbbi.ohecxb("", 61128), wxfbbi.ohecxb("", 61128));
            this[_WxezmzInstance.bramku] = _WxezmzInstance;

            _WxezmzInstance = new wxezmz(wxfbbi.ohecxb("", 61030), wxfbbi.ohecxb("", 63660));
            _WxezmzInstance.ybnwep(wxfbbi.ohecxb("", 61128), wxfbbi.ohecxb("", 61128));
            this[_WxezmzInstance.bramku] = _WxezmzInstance;

            // Six blocks share the first constructor string (61030) but take their second from
            // wxeznb.ovlmtj, indexed through wxfbbf.ohecwr with 0, 1, 6, 7, 2 and 29 in that
            // order. Each adds one tleftj pair under the shared key string 60956, with a different
            // value per block.
            _WxezmzInstance = new wxezmz(wxfbbi.ohecxb("", 61030), wxeznb.ovlmtj[wxfbbf.ohecwr(0)]);
            _WxezmzInstance.tleftj(wxfbbi.ohecxb("", 60956), wxfbbi.ohecxb("", 60322));
            this[_WxezmzInstance.bramku] = _WxezmzInstance;

            _WxezmzInstance = new wxezmz(wxfbbi.ohecxb("", 61030), wxeznb.ovlmtj[wxfbbf.ohecwr(1)]);
            _WxezmzInstance.tleftj(wxfbbi.ohecxb("", 60956), wxfbbi.ohecxb("", 60214));
            this[_WxezmzInstance.bramku] = _WxezmzInstance;

            _WxezmzInstance = new wxezmz(wxfbbi.ohecxb("", 61030), wxeznb.ovlmtj[wxfbbf.ohecwr(6)]);
            _WxezmzInstance.tleftj(wxfbbi.ohecxb("", 60956), wxfbbi.ohecxb("", 61102));
            this[_WxezmzInstance.bramku] = _WxezmzInstance;

            _WxezmzInstance = new wxezmz(wxfbbi.ohecxb("", 61030), wxeznb.ovlmtj[wxfbbf.ohecwr(7)]);
            _WxezmzInstance.tleftj(wxfbbi.ohecxb("", 60956), wxfbbi.ohecxb("", 59897));
            this[_WxezmzInstance.bramku] = _WxezmzInstance;

            _WxezmzInstance = new wxezmz(wxfbbi.ohecxb("", 61030), wxeznb.ovlmtj[wxfbbf.ohecwr(2)]);
            _WxezmzInstance.tleftj(wxfbbi.ohecxb("", 60956), wxfbbi.ohecxb("", 61629));
            this[_WxezmzInstance.bramku] = _WxezmzInstance;

            _WxezmzInstance = new wxezmz(wxfbbi.ohecxb("", 61030), wxeznb.ovlmtj[wxfbbf.ohecwr(29)]);
            _WxezmzInstance.tleftj(wxfbbi.ohecxb("", 60956), wxfbbi.ohecxb("", 62497));
            this[_WxezmzInstance.bramku] = _WxezmzInstance;

            // This block and the next share the first constructor string (58692) and the same two
            // tleftj keys. They differ in the constructor's second string and in the value set for
            // key 61364 (62200 versus 60260).
            _WxezmzInstance = new wxezmz(wxfbbi.ohecxb("", 58692), wxfbbi.ohecxb("", 59945));
            _WxezmzInstance.tleftj(wxfbbi.ohecxb("", 61364), wxfbbi.ohecxb("", 62200));
            _WxezmzInstance.tleftj(wxfbbi.ohecxb("", 61173), wxfbbi.ohecxb("", 60322));
            this[_WxezmzInstance.bramku] = _WxezmzInstance;

            _WxezmzInstance = new wxezmz(wxfbbi.ohecxb("", 58692), wxfbbi.ohecxb("", 62072));
            _WxezmzInstance.tleftj(wxfbbi.ohecxb("", 61364), wxfbbi.ohecxb("", 60260));
            _WxezmzInstance.tleftj(wxfbbi.ohecxb("", 61173), wxfbbi.ohecxb("", 60322));
            this[_WxezmzInstance.bramku] = _WxezmzInstance;

            _WxezmzInstance = new wxezmz(wxfbbi.ohecxb("", 62019), wxfbbi.ohecxb("", 60794));
            this[_WxezmzInstance.bramku] = _WxezmzInstance;

            // Blocks from here through the one at 101 share the first constructor string 60150.
            // Most set a tleftj pair under key 58482. The block at 92 uses key 57835 instead, and
            // the one at 96 sets both keys.
            _WxezmzInstance = new wxezmz(wxfbbi.ohecxb("", 60150), wxfbbi.ohecxb("", 63124));
            _WxezmzInstance.tleftj(wxfbbi.ohecxb("", 58482), wxfbbi.ohecxb("", 62466));
            this[_WxezmzInstance.bramku] = _WxezmzInstance;

            _WxezmzInstance = new wxezmz(wxfbbi.ohecxb("", 60150), wxfbbi.ohecxb("", 58123));
            _WxezmzInstance.tleftj(wxfbbi.ohecxb("", 58482), wxfbbi.ohecxb("", 62466));
            this[_WxezmzInstance.bramku] = _WxezmzInstance;

            _WxezmzInstance = new wxezmz(wxfbbi.ohecxb("", 60150), wxfbbi.ohecxb("", 58688));
            _WxezmzInstance.tleftj(wxfbbi.ohecxb("", 58482), wxfbbi.ohecxb("", 59877));
            this[_WxezmzInstance.bramku] = _WxezmzInstance;

            _WxezmzInstance = new wxezmz(wxfbbi.ohecxb("", 60150), wxfbbi.ohecxb("", 62831));
            _WxezmzInstance.tleftj(wxfbbi.ohecxb("", 58482), wxfbbi.ohecxb("", 59877));
            this[_WxezmzInstance.bramku] = _WxezmzInstance;

            _WxezmzInstance = new wxezmz(wxfbbi.ohecxb("", 60150), wxfbbi.ohecxb("", 60200));
            _WxezmzInstance.tleftj(wxfbbi.ohecxb("", 58482), wxfbbi.ohecxb("", 61824));
            this[_WxezmzInstance.bramku] = _WxezmzInstance;

            _WxezmzInstance = new wxezmz(wxfbbi.ohecxb("", 60150), wxfbbi.ohecxb("", 60517));
            _WxezmzInstance.tleftj(wxfbbi.ohecxb("", 57835), wxfbbi.ohecxb("", 57630));
            this[_WxezmzInstance.bramku] = _WxezmzInstance;

            _WxezmzInstance = new wxezmz(wxfbbi.ohecxb("", 60150), wxfbbi.ohecxb("", 63163));
            _WxezmzInstance.tleftj(wxfbbi.ohecxb("", 57835), wxfbbi.ohecxb("", 57630));
            _WxezmzInstance.tleftj(wxfbbi.ohecxb("", 58482), wxfbbi.ohecxb("", 62466));
            this[_WxezmzInstance.bramku] = _WxezmzInstance;

            _WxezmzInstance = new wxezmz(wxfbbi.ohecxb("", 60150), wxfbbi.ohecxb("", 58628));
            _WxezmzInstance.tleftj(wxfbbi.ohecxb("", 58482), wxfbbi.ohecxb("", 60786));
            this[_WxezmzInstance.bramku] = _WxezmzInstance;

            _WxezmzInstance = new wxezmz(wxfbbi.ohecxb("", 62051), wxfbbi.ohecxb("", 60695));
            // The tleftj key here is the static member wxeyya.ejxwjs rather than a string fetched
            // through ohecxb.
            _WxezmzInstance.tleftj(wxeyya.ejxwjs, wxfbbi.ohecxb("", 63671));
            this[_WxezmzInstance.bramku] = _WxezmzInstance;

            _WxezmzInstance = new wxezmz(wxfbbi.ohecxb("", 62051), wxfbbi.ohecxb("", 62802));
            _WxezmzInstance.tleftj(wxeyya.ejxwjs, wxfbbi.ohecxb("", 58642));
            this[_WxezmzInstance.bramku] = _WxezmzInstance;

            _WxezmzInstance = new wxezmz(wxfbbi.ohecxb("", 58668), wxfbbi.ohecxb("", 58615));
            this[_WxezmzInstance.bramku] = _WxezmzInstance;

            // Both constructor strings are the same (60973), and eight ybnwep pairs follow. Their
            // first three pairs also open the two blocks at 130 and 142.
            _WxezmzInstance = new wxezmz(wxfbbi.ohecxb("", 60973), wxfbbi.ohecxb("", 60973));
            _WxezmzInstance.ybnwep(wxfbbi.ohecxb("", 61193), wxfbbi.ohecxb("", 61193));
            _WxezmzInstance.ybnwep(wxfbbi.ohecxb("", 61582), wxfbbi.ohecxb("", 63569));
            _WxezmzInstance.ybnwep(wxfbbi.ohecxb("", 63386), wxfbbi.ohecxb("", 63386));
            _WxezmzInstance.ybnwep(wxfbbi.ohecxb("", 58592), wxfbbi.ohecxb("", 61241));
            _WxezmzInstance.ybnwep(wxfbbi.ohecxb("", 60969), wxfbbi.ohecxb("", 60969));
            _WxezmzInstance.ybnwep(wxfbbi.ohecxb("", 62661), wxfbbi.ohecxb("", 62661));
            _WxezmzInstance.ybnwep(wxfbbi.ohecxb("", 63159), wxfbbi.ohecxb("", 60105));
            _WxezmzInstance.ybnwep(wxfbbi.ohecxb("", 61128), wxfbbi.ohecxb("", 61128));
            this[_WxezmzInstance.bramku] = _WxezmzInstance;

            _WxezmzInstance = new wxezmz(wxfbbi.ohecxb("", 62752), wxfbbi.ohecxb("", 62678));
            this[_WxezmzInstance.bramku] = _WxezmzInstance;

            // This block and the next repeat the same eight ybnwep pairs and the same tleftj key
            // (58979). They differ only in the constructor's second string and the tleftj value
            // (60260 versus 62200).
            _WxezmzInstance = new wxezmz(wxfbbi.ohecxb("", 57506), wxfbbi.ohecxb("", 58548));
            _WxezmzInstance.ybnwep(wxfbbi.ohecxb("", 61193), wxfbbi.ohecxb("", 61193));
            _WxezmzInstance.ybnwep(wxfbbi.ohecxb("", 61582), wxfbbi.ohecxb("", 63569));
            _WxezmzInstance.ybnwep(wxfbbi.ohecxb("", 63386), wxfbbi.ohecxb("", 63386));
            _WxezmzInstance.ybnwep(wxfbbi.ohecxb("", 60905), wxfbbi.ohecxb("", 60905));
            _WxezmzInstance.ybnwep(wxfbbi.ohecxb("", 58118), wxfbbi.ohecxb("", 58118));
            _WxezmzInstance.ybnwep(wxfbbi.ohecxb("", 58759), wxfbbi.ohecxb("", 58759));
            _WxezmzInstance.ybnwep(wxfbbi.ohecxb("", 59556), wxfbbi.ohecxb("", 61128));
            _WxezmzInstance.ybnwep(wxfbbi.ohecxb("", 57661), wxfbbi.ohecxb("", 59824));
            _WxezmzInstance.tleftj(wxfbbi.ohecxb("", 58979), wxfbbi.ohecxb("", 60260));
            this[_WxezmzInstance.bramku] = _WxezmzInstance;

            _WxezmzInstance = new wxezmz(wxfbbi.ohecxb("", 57506), wxfbbi.ohecxb("", 58555));
            _WxezmzInstance.ybnwep(wxfbbi.ohecxb("", 61193), wxfbbi.ohecxb("", 61193));
            _WxezmzInstance.ybnwep(wxfbbi.ohecxb("", 61582), wxfbbi.ohecxb("", 63569));
            _WxezmzInstance.ybnwep(wxfbbi.ohecxb("", 63386), wxfbbi.ohecxb("", 63386));
            _WxezmzInstance.ybnwep(wxfbbi.ohecxb("", 60905), wxfbbi.ohecxb("", 60905));
            _WxezmzInstance.ybnwep(wxfbbi.ohecxb("", 58118), wxfbbi.ohecxb("", 58118));
            _WxezmzInstance.ybnwep(wxfbbi.ohecxb("", 58759), wxfbbi.ohecxb("", 58759));
            _WxezmzInstance.ybnwep(wxfbbi.ohecxb("", 59556), wxfbbi.ohecxb("", 61128));
            _WxezmzInstance.ybnwep(wxfbbi.ohecxb("", 57661), wxfbbi.ohecxb("", 59824));
            _WxezmzInstance.tleftj(wxfbbi.ohecxb("", 58979), wxfbbi.ohecxb("", 62200));
            this[_WxezmzInstance.bramku] = _WxezmzInstance;

            // Four ybnwep pairs are added. In the pair at 157 the value string (61193) is one that
            // other blocks use as both key and value.
            _WxezmzInstance = new wxezmz(wxfbbi.ohecxb("", 58482), wxfbbi.ohecxb("", 62886));
            _WxezmzInstance.ybnwep(wxfbbi.ohecxb("", 62147), wxfbbi.ohecxb("", 60466));
            _WxezmzInstance.ybnwep(wxfbbi.ohecxb("", 60308), wxfbbi.ohecxb("", 60308));
            _WxezmzInstance.ybnwep(wxfbbi.ohecxb("", 61589), wxfbbi.ohecxb("", 61193));
            _WxezmzInstance.ybnwep(wxfbbi.ohecxb("", 60369), wxfbbi.ohecxb("", 57649));
            this[_WxezmzInstance.bramku] = _WxezmzInstance;

            _WxezmzInstance = new wxezmz(wxfbbi.ohecxb("", 61144), wxfbbi.ohecxb("", 57534));
            this[_WxezmzInstance.bramku] = _WxezmzInstance;
        }

        /// <summary>
        /// Returns wxeywu.wnpurf's result for a fixed string and altd without further processing.
        /// sbeffr, sbeffs, sbefft, sbeffu and sbeffw have the same shape, each with its own fixed
        /// string.
        /// </summary>
        public static bool sbeffq(string altd)
        {
            return wxeywu.wnpurf(wxfbbi.ohecxb("", 62248), altd);
        }

        /// <summary>
        /// Same pattern as sbeffq, comparing alte through wnpurf against the string at 62840.
        /// </summary>
        public static bool sbeffr(string alte)
        {
            return wxeywu.wnpurf(wxfbbi.ohecxb("", 62840), alte);
        }

        /// <summary>
        /// Same pattern, checking altf against the string at 61720. sbeffv tests this one first.
        /// </summary>
        public static bool sbeffs(string altf)
        {
            return wxeywu.wnpurf(wxfbbi.ohecxb("", 61720), altf);
        }

        /// <summary>
        /// Same pattern, checking altg against the string at 58786.
        /// </summary>
        public static bool sbefft(string altg)
        {
            return wxeywu.wnpurf(wxfbbi.ohecxb("", 58786), altg);
        }

        /// <summary>
        /// Same pattern, checking alth against the string at 60641.
        /// </summary>
        public static bool sbeffu(string alth)
        {
            return wxeywu.wnpurf(wxfbbi.ohecxb("", 60641), alth);
        }

        /// <summary>
        /// True when any of the five single checks holds. The || operator evaluates left to right
        /// and stops at the first true, so an input accepted by sbeffs never reaches the other
        /// four, and sbeffq runs only when the first four all fail. sbeffw is not part of this
        /// combination, so an input that only sbeffw accepts yields false here.
        /// </summary>
        public static bool sbeffv(string alti)
        {
            return sbeffs(alti) || sbeffr(alti) || sbeffu(alti) || sbefft(alti) || sbeffq(alti);
        }

        public static bool sbeffw(string altj)
        {
            // Same pattern as the other checks, testing altj against the string at 63298. It is
            // called on its own, since sbeffv does not include it.
            return wxeywu.wnpurf(wxfbbi.ohecxb("", 63298), altj);
        }
    }
}
