/*
 * Holds a drawing state that is applied to a wxezgm graphics target: a table of reusable object
 * slots, a stack of saved states, and scale and origin values for mapping coordinates. Objects
 * enter the table through yavmcz, are released by yavmdb, and are activated by yavmde, which
 * pushes their width, colour and style into the graphics target. yavmdd and yavmdc pair graphics
 * calls with pushes onto and pops from the state stack. The other three classes are separate
 * helpers: wxezmx turns colours and codes into text, wxezmy hands XML or string input to a new
 * wxeznd on each call, and wxezmz lower-cases names before storing them.
 */
namespace IronPdf.Extensions
{
    using System.Xml;
    using System.Collections;

    internal sealed partial class wxezmw
    {
        /// <summary>
        /// Class-wide constants are set once from wxfbbf.ohecwr. eybofw and eybofv also supply the
        /// starting values of eybogx and eybogy below.
        /// </summary>
        public static int eybofv = wxfbbf.ohecwr(1);
        public static int eybofw = wxfbbf.ohecwr(6);
        public static int eybofx = wxfbbf.ohecwr(82);
        public static int eybofy = wxfbbf.ohecwr(8);
        public static int eybofz = wxfbbf.ohecwr(5);
        public static int eyboga = wxfbbf.ohecwr(0);
        public static int eybogb = wxfbbf.ohecwr(0);
        public static int eybogc = wxfbbf.ohecwr(6);
        public static int eybogd = wxfbbf.ohecwr(0);
        public static int eyboge = wxfbbf.ohecwr(1);
        public static int eybogf = wxfbbf.ohecwr(1);
        public static int eybogg = wxfbbf.ohecwr(6);
        public wxezmr eybogi;
        public wxezmt eybogj;
        public wxezmv eybogk;
        public System.Drawing.Point eybogl;
        public int eybogn;
        public int eybogo;
        /// <summary>
        /// Object table indexed by slot number. A null entry marks a freed slot that yavmcz can
        /// reuse.
        /// </summary>
        public System.Collections.ArrayList eybogq;
        public int eybogr;
        public int eybogs;
        /// <summary>
        /// Saved states pushed by yavmdd and popped by yavmdc.
        /// </summary>
        public System.Collections.Stack eybogt;
        public float eybogu;
        public float eybogv;
        public int eybogw;
        public wxeyxr eybogh = wxeyxr.jevqgh;
        public wxeyxr eybogm = wxeyxr.jevqfw;
        /// <summary>
        /// A flag toggled by the fskrod and fskroe setters, which call the graphics target only
        /// when the flag actually changes.
        /// </summary>
        public int eybogp = wxfbbf.ohecwr(1);
        public int eybogx = eybofw;
        public int eybogy = eybofv;
        /// <summary>
        /// The only constructor takes an existing state and hands it to fskrog. yavmdd uses it to
        /// snapshot the current state before pushing it.
        /// </summary>
        public wxezmw(wxezmw other)
        {
            fskrog = other;
        }
        /// <summary>
        /// Fills the first null slot so that freed indices are reused, and appends only when no
        /// slot is free. An item's index therefore depends on earlier yavmdb calls.
        /// </summary>
        public void yavmcz(wxezmu item)
        {
            for (int i = wxfbbf.ohecwr(0); i < eybogq.Count; i += wxfbbf.ohecwr(1))
            {
                if (eybogq[i] == null)
                {
                    eybogq[i] = item;
                    return;
                }
            }
            eybogq.Add(item);
        }
        /// <summary>
        /// Calls kfbojn once for each saved state, but leaves the stack itself untouched.
        /// </summary>
        public void yavmda(wxezgm graphics)
        {
            for (int remaining = eybogt.Count; remaining > wxfbbf.ohecwr(0); remaining -= wxfbbf.ohecwr(1))
            {
                graphics.kfbojn();
            }
        }
        /// <summary>
        /// Frees a slot without shrinking the list, so the indices of later items stay valid. An
        /// index outside the list throws.
        /// </summary>
        public void yavmdb(int index)
        {
            eybogq[index] = null;
        }
        /// <summary>
        /// A level in the first branch keeps that many saved states. A level in the second branch
        /// counts back from the top. For example, level -2 with five saved states gives Min(2, 5) =
        /// 2 pops, and level -9 is capped at all five.
        /// </summary>
        public void yavmdc(int level, wxezgm graphics)
        {
            int count = level >= wxfbbf.ohecwr(0)
                ? System.Math.Max(eybogt.Count - level, wxfbbf.ohecwr(0))
                : System.Math.Min(-level, eybogt.Count);
            if (count == 0)
                return;
            wxezmw state = null;
            // Each pop is matched by one kfbojn call on the graphics target. Only the last state
            // popped is kept.
            for (; count != 0; count -= wxfbbf.ohecwr(1))
            {
                graphics.kfbojn();
                state = (wxezmw)eybogt.Pop();
            }
            // The deepest popped state becomes fskrog, so the intermediate states are discarded.
            fskrog = state;
        }
        /// <summary>
        /// The graphics call comes first, and then a snapshot of this state is pushed. yavmdc
        /// undoes this pair.
        /// </summary>
        public void yavmdd(wxezgm graphics)
        {
            graphics.kfbojq();
            eybogt.Push(new wxezmw(this));
        }
        /// <summary>
        /// The object's skqslt kind decides which of the three fields, eybogk, eybogi or eybogj, it
        /// replaces. The cast assumes that the kind matches the object's type. A freed or null slot
        /// changes nothing.
        /// </summary>
        public void yavmde(int index, wxezgm graphics)
        {
            wxezmu selected = (wxezmu)eybogq[index];
            if (selected == null)
                return;
            switch (selected.skqslt - wxfbbf.ohecwr(1))
            {
                case 0:
                    {
                        eybogk = (wxezmv)selected;
                        int penStyle = eybogk.ufkxig;
                        // This style returns before any width or colour is sent, so the graphics
                        // target keeps its previous settings.
                        if (penStyle == wxfbbf.ohecwr(29))
                            return;
                        wxeyxr penColor = eybogk.ufkxie;
                        // The width is scaled like an x coordinate in yavmdg, by eybogu / eybogn.
                        // Abs keeps it non-negative when eybogu is negative. For example, 3 * 2 /
                        // 100 = 0.06.
                        graphics.kfbokc(System.Math.Abs(eybogk.ufkxif * eybogu / eybogn));
                        graphics.qbvnqj(penColor);
                        // Each style selects a different graphics call. Unlisted styles fall
                        // through to kfbojx.
                        switch (penStyle - wxfbbf.ohecwr(1))
                        {
                            case 0:
                                graphics.kfboka(wxfbbf.ohecwt(190), wxfbbf.ohecwt(124), wxfbbf.ohecwt(1));
                                return;
                            case 1:
                                graphics.kfbojy(wxfbbf.ohecwt(123), wxfbbf.ohecwt(1));
                                return;
                            case 2:
                                graphics.kfbokd(wxfbbi.ohecxb("", 59617));
                                return;
                            case 3:
                                graphics.kfbokd(wxfbbi.ohecxb("", 59745));
                                return;
                            default:
                                graphics.kfbojx(wxfbbf.ohecwt(1));
                                return;
                        }
                    }
                case 1:
                    {
                        eybogi = (wxezmr)selected;
                        int brushStyle = eybogi.cenvbu;
                        // Style 0 sends the object's own colour cenvbs. The other listed style
                        // sends the shared colour held in eybogh, and any other style sends
                        // nothing.
                        if (brushStyle == 0)
                        {
                            graphics.qbvnqi(eybogi.cenvbs);
                            return;
                        }
                        if (brushStyle == wxfbbf.ohecwr(6))
                        {
                            graphics.qbvnqi(eybogh);
                        }
                        return;
                    }
                // This kind is only stored. It sends nothing to the graphics target.
                case 2:
                    eybogj = (wxezmt)selected;
                    return;
                default:
                    return;
            }
        }
        /// <summary>
        /// If the y scale is below the threshold, the angle is negated. If the x scale is below it
        /// too, the result is then mirrored against ohecwu(88).
        /// </summary>
        public float yavmdf(float angle)
        {
            float value = eybogv < wxfbbf.ohecwt(1) ? -angle : angle;
            return (float)(eybogu < wxfbbf.ohecwt(1) ? wxfbbf.ohecwu(88) - value : value);
        }
        /// <summary>
        /// Converts a logical x value into device units: the value is shifted by the origin eybogr,
        /// then scaled by eybogu / eybogn. For example, with origin 50, eybogu 2 and eybogn 100, x
        /// = 150 gives 100 * 2 / 100 = 2. Float division means that a zero eybogn yields infinity
        /// instead of throwing.
        /// </summary>
        public float yavmdg(int x)
        {
            return ((float)x - (float)eybogr) * eybogu / eybogn;
        }
        /// <summary>
        /// Shifts y by the origin eybogs and divides by eybogo, subtracts the result from
        /// ohecwt(16), and then scales by eybogv. A zero eybogo gives an infinite or NaN result.
        /// </summary>
        public float yavmdh(int y)
        {
            return (wxfbbf.ohecwt(16) - ((float)y - (float)eybogs) / eybogo) * eybogv;
        }
        public int fskrnu {
            get {
                return eybogx;
            }
            set {
                eybogx = value;
            }
        }
        public wxeyxr fskrnv {
            get {
                return eybogh;
            }
            set {
                eybogh = value;
            }
        }
        public wxezmr fskrnw {
            get {
                return eybogi;
            }
        }
        public wxezmt fskrnx {
            get {
                return eybogj;
            }
        }
        public wxezmv fskrny {
            get {
                return eybogk;
            }
        }
        public System.Drawing.Point fskrnz {
            get {
                return eybogl;
            }
            set {
                eybogl = value;
            }
        }
        public wxeyxr fskroa {
            get {
                return eybogm;
            }
            set {
                eybogm = value;
            }
        }
        /// <summary>
        /// Divisor shared by yavmdg and the width calculation in yavmde.
        /// </summary>
        public int fskrob {
            set {
                eybogn = value;
            }
        }
        /// <summary>
        /// Divisor for yavmdh.
        /// </summary>
        public int fskroc {
            set {
                eybogo = value;
            }
        }
        /// <summary>
        /// The value is used only when the flag is clear. A repeated set does nothing, so kfbokb is
        /// not issued twice.
        /// </summary>
        public wxezgm fskrod {
            set {
                if (eybogp == 0) {
                    eybogp = wxfbbf.ohecwr(1);
                    value.kfbokb(wxfbbf.ohecwr(1));
                }
            }
        }
        /// <summary>
        /// The counterpart of fskrod: it clears the flag and notifies the target only when the flag
        /// was set.
        /// </summary>
        public wxezgm fskroe {
            set {
                if (eybogp != 0) {
                    eybogp = wxfbbf.ohecwr(0);
                    value.kfbokb(wxfbbf.ohecwr(0));
                }
            }
        }
        /// <summary>
        /// True after fskroe has cleared the flag.
        /// </summary>
        public bool fskrof {
            get {
                return eybogp == wxfbbf.ohecwr(0);
            }
        }
        public int fskroh {
            set {
                eybogr = value;
            }
        }
        public int fskroi {
            set {
                eybogs = value;
            }
        }
        public int fskroj {
            get {
                return eybogy;
            }
            set {
                eybogy = value;
            }
        }
        public float fskrok {
            set {
                eybogu = value;
            }
        }
        public float fskrol {
            set {
                eybogv = value;
            }
        }
        public int fskrom {
            get {
                return eybogw;
            }
            set {
                eybogw = value;
            }
        }
    }
}
namespace IronPdf.Extensions
{
    internal static class wxezmx
    {
        /// <summary>
        /// Lookup table filled once by the static constructor.
        /// </summary>
        private static readonly string[] codeNames;
        /// <summary>
        /// Fills ranges of indices with formatted names. The fixed assignments after the first
        /// loops then overwrite the loop results at their indices.
        /// </summary>
        static wxezmx()
        {
            codeNames = new string[wxfbbf.ohecwr(19)];
            for (int i = wxfbbf.ohecwr(0); i < wxfbbf.ohecwr(17); i += wxfbbf.ohecwr(1))
            {
                codeNames[i] = string.Format(wxfbbi.ohecxb("", 60575), i);
            }
            for (int i = wxfbbf.ohecwr(17); i < wxfbbf.ohecwr(38); i += wxfbbf.ohecwr(1))
            {
                codeNames[i] = string.Format(wxfbbi.ohecxb("", 60881), i);
            }
            for (int i = wxfbbf.ohecwr(38); i < wxfbbf.ohecwr(41); i += wxfbbf.ohecwr(1))
            {
                codeNames[i] = ((char)i).ToString();
            }
            codeNames[wxfbbf.ohecwr(34)] = wxfbbi.ohecxb("", 61091);
            codeNames[wxfbbf.ohecwr(17)] = wxfbbi.ohecxb("", 59723);
            codeNames[wxfbbf.ohecwr(43)] = wxfbbi.ohecxb("", 62837);
            codeNames[wxfbbf.ohecwr(65)] = wxfbbi.ohecxb("", 60055);
            codeNames[wxfbbf.ohecwr(93)] = wxfbbi.ohecxb("", 61865);
            codeNames[wxfbbf.ohecwr(109)] = wxfbbi.ohecxb("", 58662);
            for (int i = wxfbbf.ohecwr(41); i < wxfbbf.ohecwr(19); i += wxfbbf.ohecwr(1))
            {
                codeNames[i] = string.Format(wxfbbi.ohecxb("", 63641), i);
            }
        }
        /// <summary>
        /// Starts from a fixed prefix and appends the components lqcvik, lqcvij and lqcvii in that
        /// order, each converted with Convert.ToString. A component below the threshold gets one
        /// extra leading character first. Convert.ToString accepts only bases 2, 8, 10 and 16.
        /// </summary>
        public static string rfmgen(wxeyxr color)
        {
            var result = new System.Text.StringBuilder(wxfbbi.ohecxb("", 62221));
            if (color.lqcvik < wxfbbf.ohecwr(37))
                result.Append((char)wxfbbf.ohecwr(98));
            result.Append(System.Convert.ToString(color.lqcvik, wxfbbf.ohecwr(37)));
            if (color.lqcvij < wxfbbf.ohecwr(37))
                result.Append((char)wxfbbf.ohecwr(98));
            result.Append(System.Convert.ToString(color.lqcvij, wxfbbf.ohecwr(37)));
            if (color.lqcvii < wxfbbf.ohecwr(37))
                result.Append((char)wxfbbf.ohecwr(98));
            result.Append(System.Convert.ToString(color.lqcvii, wxfbbf.ohecwr(37)));
            return result.ToString();
        }
        /// <summary>
        /// Codes 3 and 8 share one string. Any code outside the listed cases yields an empty string
        /// rather than throwing.
        /// </summary>
        public static string rfmgeo(int code)
        {
            switch (code) {
                case 0: return wxfbbi.ohecxb("", 58848);
                case 1: return wxfbbi.ohecxb("", 62581);
                case 2: return wxfbbi.ohecxb("", 60739);
                case 3:
                case 8: return wxfbbi.ohecxb("", 57506);
                case 4: return wxfbbi.ohecxb("", 63343);
                case 5: return wxfbbi.ohecxb("", 60536);
                case 6: return wxfbbi.ohecxb("", 57523);
                case 7: return wxfbbi.ohecxb("", 57696);
                default: return string.Empty;
            }
        }
    }
}
namespace IronPdf.Extensions
{
    using System;

    /// <summary>
    /// Each snfwue overload replaces qkntcl with a new wxeznd bound to the target, and then passes
    /// the input to the reader method for its kind: blhvfg for an XmlDocument, blhvfh for an
    /// XmlReader, and blhvfi for a string.
    /// </summary>
    internal sealed class wxezmy : wxeyzu
    {
        public override void snfwue(wxeyyh target, System.Xml.XmlDocument document)
        {
            this.qkntcl = new wxeznd(target);
            this.qkntcl.blhvfg(document);
        }
        public override void snfwue(wxeyyh target, string text)
        {
            this.qkntcl = new wxeznd(target);
            this.qkntcl.blhvfi(text);
        }
        public override void snfwue(wxeyyh target, System.Xml.XmlReader reader)
        {
            this.qkntcl = new wxeznd(target);
            this.qkntcl.blhvfh(reader);
        }
        public override void snfwue(wxeyyh target, System.Xml.XmlDocument document, System.Xml.XmlDocument settings)
        {
            // Settings given as XML or as a string are first wrapped in wxeyzt and cast to a
            // Hashtable. A Hashtable passed in directly is used as it is.
            this.qkntcl = new wxeznd(target, (System.Collections.Hashtable)new wxeyzt(settings));
            this.qkntcl.blhvfg(document);
        }
        public override void snfwue(wxeyyh target, System.Xml.XmlReader reader, string settings)
        {
            this.qkntcl = new wxeznd(target, (System.Collections.Hashtable)new wxeyzt(settings));
            this.qkntcl.blhvfh(reader);
        }
        public override void snfwue(wxeyyh target, string text, string settings)
        {
            this.qkntcl = new wxeznd(target, (System.Collections.Hashtable)new wxeyzt(settings));
            this.qkntcl.blhvfi(text);
        }
        public override void snfwue(wxeyyh target, string text, System.Collections.Hashtable settings)
        {
            this.qkntcl = new wxeznd(target, settings);
            this.qkntcl.blhvfi(text);
        }
        public override void snfwue(wxeyyh target, System.Xml.XmlReader reader, System.Collections.Hashtable settings)
        {
            this.qkntcl = new wxeznd(target, settings);
            this.qkntcl.blhvfh(reader);
        }
        /// <summary>
        /// The static helpers each build a new instance per call, so no parser state is shared
        /// between calls.
        /// </summary>
        public static void snfwtp(wxeyyh target, System.Xml.XmlDocument document)
        {
            new wxezmy().snfwue(target, document);
        }
        public static void snfwtq(wxeyyh target, string text)
        {
            new wxezmy().snfwue(target, text);
        }
        public static void snfwtr(wxeyyh target, System.Xml.XmlReader reader)
        {
            new wxezmy().snfwue(target, reader);
        }
        public static void snfwts(wxeyyh target, System.Xml.XmlDocument document, System.Xml.XmlDocument settings)
        {
            new wxezmy().snfwue(target, document, settings);
        }
        public static void snfwtt(wxeyyh target, string text, string settings)
        {
            new wxezmy().snfwue(target, text, settings);
        }
        public static void snfwtu(wxeyyh target, string text, System.Collections.Hashtable settings)
        {
            new wxezmy().snfwue(target, text, settings);
        }
        public static void snfwtv(wxeyyh target, System.Xml.XmlReader reader, string settings)
        {
            new wxezmy().snfwue(target, reader, settings);
        }
        public static void snfwtw(wxeyyh target, System.Xml.XmlReader reader, System.Collections.Hashtable settings)
        {
            new wxezmy().snfwue(target, reader, settings);
        }
        public wxezmy()
        {
        }
    }
}
namespace IronPdf.Extensions
{
    /// <summary>
    /// Keeps names in lower case (invariant culture), so stored keys do not depend on case or on
    /// the current culture.
    /// </summary>
    internal sealed class wxezmz : wxeyzv
    {
        /// <summary>
        /// name must not be null, because ToLower is called on it before the base constructor runs.
        /// </summary>
        public wxezmz(string value, string name) : base(value, name.ToLower(System.Globalization.CultureInfo.InvariantCulture))
        {
        }
        public override void ybnwep(string value, string name)
        {
            this.cjlugg.dhixva(name.ToLower(System.Globalization.CultureInfo.InvariantCulture), value);
        }
        /// <summary>
        /// Builds a new wxeywr from cjlugh, adds cjlugj under a fixed key when it is present, and
        /// then merges the extra entries.
        /// </summary>
        public override wxeywr ybnweq(System.Collections.Hashtable extra)
        {
            var result = new wxeywr();
            result.dhixuu(this.cjlugh);
            if (this.cjlugj != null) result[wxfbbi.ohecxb("", 59199)] = this.cjlugj;

            // A null extra table adds nothing. Otherwise every key and value must be a string, or
            // the casts throw InvalidCastException.
            if (extra != null) {
                foreach (string key in extra.Keys)
                {
                    // Each key passes through tleftk and is then lower-cased, so keys that differ
                    // only by case reach dhixva under the same name.
                    result.dhixva(this.tleftk(key).ToLower(System.Globalization.CultureInfo.InvariantCulture), (string)extra[key]);
                }
            }
            return result;
        }
    }
}
