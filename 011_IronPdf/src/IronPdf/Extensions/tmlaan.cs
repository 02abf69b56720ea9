/*
 * Reads a stream of tagged text and forwards its pieces to a tmlaam sink held in apbmro. vfeedl
 * stores the sink and hands this object and the stream to tmkzpq.epamet. vfeedp takes a tag name
 * with an attribute table and sets a mode number in apbmrp; vfeedq and vfeedn then route text to
 * whbjig, whbjih or whbjii according to that mode. In the list path, strings are split on a marker
 * character (apbmrr, "`" by default) into text and tmlaah pieces before they are joined and sent.
 */
using System;
using System.Collections;
using System.Text;

namespace IronPdf.Extensions {
    internal sealed partial class tmlaan : tmkzpo {
        /// <summary>
        /// These four constants carry the same values as mode numbers used in apbmrp, but the
        /// methods below compare against literals.
        /// </summary>
        internal const int apbmrk = 1;
        internal const int apbmrl = 2;
        internal const int apbmrm = 4;
        internal const int apbmrn = 3;
        /// <summary>
        /// Sink that receives every routed piece of text; set by vfeedl before parsing starts.
        /// </summary>
        internal tmlaam apbmro;
        /// <summary>
        /// Current mode: 2 routes to whbjig, 3 to whbjih, 4 to whbjii; 1 and 5 route nothing, and 0
        /// is the reset value.
        /// </summary>
        internal int apbmrp;
        internal ArrayList apbmrq;
        /// <summary>
        /// Marker character that vfeedk splits on; a "style" tag can replace it.
        /// </summary>
        internal char apbmrr;
        internal StringBuilder apbmrs;

        public tmlaan() {
            apbmrs = new StringBuilder();
            apbmrr = '`';
        }

        /// <summary>
        /// Joins strings as they are and tmlaah items by their pxrwlg text, skipping null ones; any
        /// item that is neither a string nor a tmlaah throws on the cast.
        /// </summary>
        protected string vfeedh(ArrayList akzu) {
            StringBuilder stringBuilder = new StringBuilder();
            for (int i = 0; i < akzu.Count; i++) {
                object item = akzu[i];
                if (item is string) {
                    stringBuilder.Append((string)item);
                } else if (((tmlaah)item).pxrwlg != null) {
                    stringBuilder.Append(((tmlaah)item).pxrwlg);
                }
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Pads with "0000" and walks the text: a non-digit yields '0' and a step of two, a digit
        /// is kept with a step of three; for "12" the padded "120000" is read at indexes 0 and 3,
        /// giving "10".
        /// </summary>
        protected static string vfeedi(string akzv) {
            string text = akzv + "0000";
            int num = text.Length;
            StringBuilder stringBuilder = new StringBuilder();
            for (int i = 0; i < num; i += 2) {
                char c = text[i];
                if (!char.IsDigit(c)) {
                    stringBuilder.Append('0');
                } else {
                    stringBuilder.Append(c);
                    i++;
                }
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Splits each string on the marker, so "a`b" becomes "a", a tmlaah marker item and "b"; a
        /// leading marker yields an empty string first, and non-string items are passed through.
        /// </summary>
        protected ArrayList vfeedk(ArrayList akzx) {
            StringBuilder stringBuilder = null;
            char[] array = null;
            ArrayList arrayList = new ArrayList();
            for (int i = 0; i < akzx.Count; i++) {
                object item = akzx[i];
                if (item is string) {
                    string text = (string)item;
                    stringBuilder = new StringBuilder();
                    int j;
                    for (j = 0; j < text.Length; j++) {
                        char c = text[j];
                        if (c != apbmrr) {
                            stringBuilder.Append(c);
                            continue;
                        }

                        arrayList.Add(stringBuilder.ToString());
                        stringBuilder.Length = 0;
                        // The two-char array leaves its second slot as '\0', so the marker item's
                        // text is the marker followed by a null char.
                        array = new char[2];
                        array[0] = apbmrr;
                        arrayList.Add(new tmlaah(new string(array), null, null));
                    }

                    if (stringBuilder.Length > 0) {
                        arrayList.Add(stringBuilder.ToString());
                    }
                } else {
                    arrayList.Add(item);
                }
            }

            return arrayList;
        }

        public void vfeedm() {
        }

        public void vfeedn(string chsp) {
            // Flushes buffered text through the current mode; in mode 1 the buffer is kept, and
            // the mode then moves to 4 instead of resetting to 0.
            if (apbmrs.Length > 0) {
                string content = apbmrs.ToString();
                switch (apbmrp) {
                    case 2:
                        apbmro.whbjig(content);
                        break;
                    case 3:
                        apbmrq.Add(content);
                        apbmrq = vfeedk(apbmrq);
                        apbmro.whbjih(vfeedh(apbmrq), (ArrayList)apbmrq.Clone());
                        break;
                    case 4:
                        apbmro.whbjii(vfeedj(content), vfeedi(content));
                        break;
                }

                if (apbmrp != 1) {
                    apbmrs.Length = 0;
                }
            }

            if (apbmrp == 1) {
                apbmrp = 4;
            } else {
                apbmrp = 0;
            }
        }

        public void vfeedl(System.IO.Stream akzy, tmlaam akzz) {
            apbmro = akzz;
            try {
                tmkzpq.epamet(this, akzy);
            } finally {
                try {
                    // Dispose errors are swallowed so they cannot hide an exception thrown while
                    // parsing.
                    akzy.Dispose();
                } catch (Exception) {
                }
            }
        }

        public void vfeedo() {
        }

        public void vfeedp(string chsz, Hashtable chta) {
            if (chsz.Equals("style")) {
                string text = (string)chta["type"];
                if (text != null) {
                    // Only a two-character "type" value changes the marker, and only its first
                    // character is used.
                    if (text.Length == 2) {
                        apbmrr = text[0];
                    }
                }
            } else if (chsz.Equals("h1")) {
                apbmrp = 2;
            } else if (chsz.Equals("h2")) {
                apbmrp = 5;
            } else if (chsz.Equals("div")) {
                apbmrp = 4;
                apbmrq = new ArrayList();
            } else if (chsz.Equals("div-end")) {
                // Closing a div stores pending text and a tmlaah built from the bookmark, left and
                // right attributes, then switches to mode 1.
                if (apbmrs.Length > 0) {
                    apbmrq.Add(apbmrs.ToString());
                }

                apbmrq.Add(new tmlaah((string)chta["bookmark"], (string)chta["left"], (string)chta["right"]));
                apbmrp = 1;
            }

            // The buffer is cleared on every tag, including unrecognised names.
            apbmrs.Length = 0;
        }

        public void vfeedq(string chth) {
            tmkzlx tokens = new tmkzlx(chth);
            while (tokens.ldhxno()) {
                string text = tokens.ldhxnp();
                switch (apbmrp) {
                    case 2:
                        apbmro.whbjig(text);
                        break;
                    case 3:
                        apbmrq.Add(text);
                        apbmrq = vfeedk(apbmrq);
                        apbmro.whbjih(vfeedh(apbmrq), (ArrayList)apbmrq.Clone());
                        // Mode 3 sends one token at a time, so the list is cleared after the sink
                        // gets its own clone.
                        apbmrq.Clear();
                        break;
                    case 4:
                        apbmro.whbjii(vfeedj(text), vfeedi(text));
                        break;
                }
            }
        }
    }
}
