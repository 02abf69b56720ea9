/*
 * Two internal types are defined here. oqlgdc builds a descendant font dictionary with a
 * run-encoded widths string, a parent dictionary that wraps it, and a code-mapping text stream
 * whose codes are encoded by avjs. It also answers metric and width queries from hash tables,
 * chosen by the pppgus, pppgso and pppgtn flags, and measures through spekdd. oqlgdd holds a URL,
 * optional credentials and a size. Its ddjjwt method sends bytes over HTTP and returns the
 * response body, Base64-decoding it when a response header matches.
 */
using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed partial class oqlgdc : oqlgda, IComparer
    {
        private static readonly byte[] pppgvm;

        /// <summary>
        /// When set, ujdfsx returns the descendant font without the default-width entry or widths
        /// string, and both ujdftc overloads report the fixed value from oqlkwl.mkhgyn(263) per
        /// code or character.
        /// </summary>
        private readonly bool pppgtn;

        /// <summary>
        /// Builds the descendant font dictionary. When pppgun is set, the subtype differs and the
        /// base name gets a fixed string and pppgsm appended after pppguw. The descriptor and a
        /// system-info dictionary are attached before widths are considered.
        /// </summary>
        private oqlfzt ujdfsx(oqlgak descriptor, string fontName, object[] metrics)
        {
            oqlfzt font = new oqlfzt(oqlgaq.ttmcbv);
            if (pppgun)
            {
                font.ptsxbz(oqlgaq.ttmcym, oqlgaq.ttmcia);
                font.ptsxbz(oqlgaq.ttmcgj, new oqlgaq(string.Concat(fontName, pppguw, oqlkwk.mkhgyn(312858), pppgsm)));
            }
            else
            {
                font.ptsxbz(oqlgaq.ttmcym, oqlgaq.ttmcib);
                font.ptsxbz(oqlgaq.ttmcgj, new oqlgaq(string.Concat(fontName, pppguw)));
            }
            font.ptsxbz(oqlgaq.ttmcnb, descriptor);
            if (!pppgun)
            {
                font.ptsxbz(oqlgaq.ttmcie, oqlgaq.ttmcpa);
            }
            oqlfzt systemInfo = new oqlfzt();
            systemInfo.ptsxbz(oqlgaq.ttmcvt, new oqlgcb(oqlkwk.mkhgyn(312852)));
            systemInfo.ptsxbz(oqlgaq.ttmctj, new oqlgcb(oqlkwk.mkhgyn(312850)));
            systemInfo.ptsxbz(oqlgaq.ttmcyn, new oqlgat(oqlkwl.mkhgyn(0)));
            font.ptsxbz(oqlgaq.ttmcid, systemInfo);
            if (pppgtn)
            {
                return font;
            }
            // This default width is the same value that the loop skips, so only entries that
            // differ from it are listed in the widths string.
            font.ptsxbz(oqlgaq.ttmclb, new oqlgat(oqlkwl.mkhgyn(263)));
            System.Text.StringBuilder widths = new System.Text.StringBuilder(oqlkwk.mkhgyn(312837));
            int lastCode = oqlkwl.mkhgyn(1794);
            bool firstRun = oqlkwl.mkhgyn(1) != 0;
            // Each metric is an int array with the code in slot 0 and the width in slot 1.
            // Consecutive codes extend the current run with one more width, and a gap starts a new
            // run as code, separator and width. For example, (5,500), (6,600), (9,700) give a run
            // at 5 holding 500 and 600, then a closing character and a new run at 9 holding 700.
            for (int index = oqlkwl.mkhgyn(0); index < metrics.Length; index += oqlkwl.mkhgyn(1))
            {
                int[] metric = (int[])metrics[index];
                if (metric[oqlkwl.mkhgyn(1)] == oqlkwl.mkhgyn(263))
                {
                    continue;
                }
                int code = metric[oqlkwl.mkhgyn(0)];
                if (code != lastCode + oqlkwl.mkhgyn(1))
                {
                    // The flag keeps the closing character out before the opening run; after that,
                    // every gap closes the previous run first.
                    if (!firstRun)
                    {
                        widths.Append((char)oqlkwl.mkhgyn(140));
                    }
                    firstRun = oqlkwl.mkhgyn(0) != 0;
                    widths.Append(code).Append((char)oqlkwl.mkhgyn(138)).Append(metric[oqlkwl.mkhgyn(1)]);
                }
                else
                {
                    widths.Append((char)oqlkwl.mkhgyn(36)).Append(metric[oqlkwl.mkhgyn(1)]);
                }
                lastCode = code;
            }
            // Only when runs were added beyond the seed prefix is the list terminated and stored;
            // otherwise the widths key is absent.
            if (widths.Length > oqlkwl.mkhgyn(1))
            {
                widths.Append(oqlkwk.mkhgyn(312839));
                font.ptsxbz(oqlgaq.ttmdbr, new oqlgao(widths.ToString()));
            }
            return font;
        }

        /// <summary>
        /// Builds the parent font dictionary. It references the descendant font through a
        /// one-element array object (oqlfza) and stores pppgsm under its own key. A null toUnicode
        /// simply leaves that entry out.
        /// </summary>
        private oqlfzt ujdfsx(oqlgak descendantFont, string fontName, oqlgak toUnicode)
        {
            oqlfzt font = new oqlfzt(oqlgaq.ttmcbv);
            font.ptsxbz(oqlgaq.ttmcym, oqlgaq.ttmdaj);
            if (pppgun)
            {
                font.ptsxbz(oqlgaq.ttmcgj, new oqlgaq(fontName + pppguw + oqlkwk.mkhgyn(312832) + pppgsm));
            }
            else
            {
                font.ptsxbz(oqlgaq.ttmcgj, new oqlgaq(fontName + pppguw));
            }
            font.ptsxbz(oqlgaq.ttmclm, new oqlgaq(pppgsm));
            font.ptsxbz(oqlgaq.ttmcka, new oqlfza(descendantFont));
            if (toUnicode != null)
            {
                font.ptsxbz(oqlgaq.ttmczs, toUnicode);
            }
            return font;
        }

        /// <summary>
        /// Renders metrics as text in blocks. Each block is prefixed by its count, which is the
        /// smaller of the limit from oqlkwl.mkhgyn(40) and the entries still left. Each entry
        /// writes the encoded code twice, then encoded metric[2]. Empty input returns null, so no
        /// stream is produced.
        /// </summary>
        private oqlgca ujdfsx(object[] metrics)
        {
            int count = metrics.Length;
            if (count == 0)
            {
                return null;
            }
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(oqlkwk.mkhgyn(312834));
            int blockLeft = oqlkwl.mkhgyn(0);
            for (int index = oqlkwl.mkhgyn(0); index < metrics.Length; index += oqlkwl.mkhgyn(1))
            {
                if (blockLeft == 0)
                {
                    // A separator string goes between blocks; the first block is preceded only by
                    // the header.
                    if (index != 0)
                    {
                        stringBuilder.Append(oqlkwk.mkhgyn(313118));
                    }
                    blockLeft = Math.Min(oqlkwl.mkhgyn(40), metrics.Length - index);
                    stringBuilder.Append(blockLeft).Append(oqlkwk.mkhgyn(313106));
                }
                blockLeft -= oqlkwl.mkhgyn(1);
                int[] metric = (int[])metrics[index];
                string code = avjs(metric[oqlkwl.mkhgyn(0)]);
                stringBuilder.Append(code).Append(code).Append(avjs(metric[oqlkwl.mkhgyn(2)])).Append((char)oqlkwl.mkhgyn(14));
            }
            stringBuilder.Append(oqlkwk.mkhgyn(313091));
            // The text is turned into bytes by oqlfzw.ujflrb, and pppgsi is passed to tunpbr, the
            // same value that ujdftb hands to its stream.
            oqlgca stream = new oqlgca(oqlfzw.ujflrb(stringBuilder.ToString(), (string)null));
            stream.tunpbr(pppgsi);
            return stream;
        }

        internal override byte[] ujdfsx(string amit)
        {
            return null;
        }

        internal override byte[] ujdfsx(int amiu)
        {
            return null;
        }

        /// <summary>
        /// Codes below the threshold from oqlkwl.mkhgyn(219) become one padded number. Larger codes
        /// are shifted down by the threshold, then split by quotient and remainder over
        /// oqlkwl.mkhgyn(53), each with its own offset, into two padded numbers. Convert.ToString
        /// only accepts bases 2, 8, 10 and 16, so the base constant must be one of those.
        /// </summary>
        internal static string avjs(int code)
        {
            if (code < oqlkwl.mkhgyn(219))
            {
                return string.Concat(oqlkwk.mkhgyn(313269), Convert.ToString(code, oqlkwl.mkhgyn(35)).PadLeft(oqlkwl.mkhgyn(13), (char)oqlkwl.mkhgyn(101)), oqlkwk.mkhgyn(313271));
            }
            code -= oqlkwl.mkhgyn(219);
            int high = code / oqlkwl.mkhgyn(53) + oqlkwl.mkhgyn(1104);
            int low = code % oqlkwl.mkhgyn(53) + oqlkwl.mkhgyn(1105);
            return string.Concat(oqlkwk.mkhgyn(313265), Convert.ToString(high, oqlkwl.mkhgyn(35)).PadLeft(oqlkwl.mkhgyn(13), (char)oqlkwl.mkhgyn(101)), Convert.ToString(low, oqlkwl.mkhgyn(35)).PadLeft(oqlkwl.mkhgyn(13), (char)oqlkwl.mkhgyn(101)), oqlkwk.mkhgyn(313266));
        }

        /// <summary>
        /// True exactly when ujdfte finds a metric array for the code.
        /// </summary>
        public override bool ujdfsz(int code)
        {
            return ujdfte(code) != null;
        }

        /// <summary>
        /// The metric's slot 0 is used as the index into pppgum. The result is null when pppgum is
        /// null or the code has no metric.
        /// </summary>
        public override int[] ujdfta(int code)
        {
            if (pppgum == null)
            {
                return null;
            }
            int[] metric = ujdfte(code);
            if (metric == null)
            {
                return null;
            }
            return pppgum[metric[oqlkwl.mkhgyn(0)]];
        }

        /// <summary>
        /// With pppgun set, the stream is built by oqlfxk.urtrqk from avjm() and pppgsi; otherwise
        /// the base class supplies it.
        /// </summary>
        public override oqlgca ujdftb()
        {
            if (pppgun)
            {
                return new oqlfxk.urtrqk(avjm(), oqlkwk.mkhgyn(313245), pppgsi);
            }
            return base.ujdftb();
        }

        /// <summary>
        /// A non-null pppgus takes priority regardless of pppgso. Otherwise pppguq is used in
        /// pppgso mode and pppgur outside it. A Hashtable indexer returns null for a missing key,
        /// so unknown codes yield null.
        /// </summary>
        public override int[] ujdfte(int code)
        {
            if (pppgus != null)
            {
                return (int[])pppgus[code];
            }
            Hashtable metrics = pppgso ? pppguq : pppgur;
            if (metrics == null)
            {
                return null;
            }
            if (!pppgso)
            {
                return (int[])metrics[code];
            }
            // In pppgso mode, a code is accepted only when its bits under the first mask are zero
            // or equal the value from oqlkwl.mkhgyn(1771). The key is then the code masked by
            // oqlkwl.mkhgyn(25), and any other code returns null.
            if ((code & oqlkwl.mkhgyn(587)) == 0 || (code & oqlkwl.mkhgyn(587)) == oqlkwl.mkhgyn(1771))
            {
                return (int[])metrics[code & oqlkwl.mkhgyn(25)];
            }
            return null;
        }

        /// <summary>
        /// Outside pppgso mode the width comes from spekdd with pppgsm. In pppgso mode the masked
        /// code is measured with a null second argument, and rejected codes count as zero.
        /// </summary>
        public override int ujdftc(int code)
        {
            if (pppgtn)
            {
                return oqlkwl.mkhgyn(263);
            }
            if (!pppgso)
            {
                return spekdd(code, pppgsm);
            }
            if ((code & oqlkwl.mkhgyn(174)) == 0 || (code & oqlkwl.mkhgyn(174)) == oqlkwl.mkhgyn(1771))
            {
                return spekdd(code & oqlkwl.mkhgyn(25), null);
            }
            return oqlkwl.mkhgyn(0);
        }

        /// <summary>
        /// Sums per-character widths under the same three modes as the int overload.
        /// </summary>
        public override int ujdftc(string text)
        {
            if (pppgtn)
            {
                return text.Length * oqlkwl.mkhgyn(263);
            }
            int result = oqlkwl.mkhgyn(0);
            if (pppgso)
            {
                char[] chars = text.ToCharArray();
                int length = chars.Length;
                for (int index = oqlkwl.mkhgyn(0); index < length; index += oqlkwl.mkhgyn(1))
                {
                    char c = chars[index];
                    if ((c & oqlkwl.mkhgyn(174)) == 0 || (c & oqlkwl.mkhgyn(174)) == oqlkwl.mkhgyn(1771))
                    {
                        result += spekdd(c & oqlkwl.mkhgyn(25), null);
                    }
                }
                return result;
            }
            int count = text.Length;
            for (int index = oqlkwl.mkhgyn(0); index < count; index += oqlkwl.mkhgyn(1))
            {
                // When oqlfsi.auyd reports a pair at this position, oqlfsi.kbbrcb combines it into
                // one code and the loop skips the second char, so the pair is measured once.
                if (oqlfsi.auyd(text, index))
                {
                    result += spekdd(oqlfsi.kbbrcb(text, index), pppgsm);
                    index += oqlkwl.mkhgyn(1);
                }
                else
                {
                    result += spekdd(text[index], pppgsm);
                }
            }
            return result;
        }

        /// <summary>
        /// Writes into the array that ujdfte returned, which is the one held in the table, so later
        /// lookups see the new width. The result is false when the code has no entry.
        /// </summary>
        public override bool ujdftd(int code, int width)
        {
            int[] metric = ujdfte(code);
            if (metric == null)
            {
                return false;
            }
            metric[1] = width;
            return true;
        }
    }
    internal sealed partial class oqlgdd : oqlfyo
    {
        /// <summary>
        /// Size reported by jyhdmv; the shorter constructors fill it from oqlkwl.mkhgyn(176).
        /// </summary>
        protected int syrded;

        protected string syrdee;

        protected string syrdef;

        /// <summary>
        /// User name. A null or empty value means no credential header is sent, and syrdee is then
        /// ignored.
        /// </summary>
        protected string syrdeg;

        public oqlgdd(string url)
            : this(url, null, null, oqlkwl.mkhgyn(176))
        {
        }

        public oqlgdd(string url, string userName, string password)
            : this(url, userName, password, oqlkwl.mkhgyn(176))
        {
        }

        public oqlgdd(string url, string userName, string password, int tokenSize)
        {
            syrdef = url;
            syrdeg = userName;
            syrdee = password;
            syrded = tokenSize;
        }

        /// <summary>
        /// The source argument is not used; only data is forwarded.
        /// </summary>
        public byte[] jyhdmu(oqlgbf source, byte[] data)
        {
            return ddjjws(data);
        }

        public int jyhdmv()
        {
            return syrded;
        }

        /// <summary>
        /// Blocks on the asynchronous request and response calls through Result and GetResult, so
        /// exceptions surface on the calling thread.
        /// </summary>
        protected internal byte[] ddjjwt(byte[] request)
        {
            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(syrdef);
            httpWebRequest.ContentType = oqlkwk.mkhgyn(313282);
            httpWebRequest.Method = oqlkwk.mkhgyn(311334);
            // The credential is Base64 of the UTF-8 text of user name, separator string and
            // password, prefixed by a scheme string, in a request header.
            if (syrdeg != null && !syrdeg.Equals(""))
            {
                string s = syrdeg + oqlkwk.mkhgyn(311325) + syrdee;
                s = Convert.ToBase64String(Encoding.UTF8.GetBytes(s));
                httpWebRequest.Headers[oqlkwk.mkhgyn(311327)] = oqlkwk.mkhgyn(311309) + s;
            }
            Stream stream = httpWebRequest.GetRequestStreamAsync().Result;
            stream.Write(request, oqlkwl.mkhgyn(0), request.Length);
            // Disposing the request stream completes the body before the response is requested.
            stream.Dispose();
            TaskAwaiter<WebResponse> awaiter = httpWebRequest.GetResponseAsync().GetAwaiter();
            HttpWebResponse httpWebResponse = (HttpWebResponse)awaiter.GetResult();
            // Any status other than the value from oqlkwl.mkhgyn(188) throws IOException carrying
            // the numeric status, before the body is read.
            if ((int)httpWebResponse.StatusCode != oqlkwl.mkhgyn(188))
            {
                throw new IOException(oqlkwk.mkhgyn(311306) + (int)httpWebResponse.StatusCode);
            }
            Stream responseStream = httpWebResponse.GetResponseStream();
            // The header is captured here because the response is disposed before the decoding
            // decision.
            string encoding = httpWebResponse.Headers[oqlkwk.mkhgyn(311410)];
            MemoryStream memoryStream = new MemoryStream();
            byte[] buffer = new byte[oqlkwl.mkhgyn(53)];
            int read;
            // Copies the body in buffer-sized chunks until Read returns zero.
            while ((read = responseStream.Read(buffer, oqlkwl.mkhgyn(0), buffer.Length)) > oqlkwl.mkhgyn(0))
            {
                memoryStream.Write(buffer, oqlkwl.mkhgyn(0), read);
            }
            responseStream.Dispose();
            httpWebResponse.Dispose();
            byte[] result = memoryStream.ToArray();
            // When oqlfpp.auwq matches the header value, the body is read as ASCII Base64 text and
            // decoded. A malformed body makes FromBase64String throw FormatException.
            if (encoding != null && oqlfpp.auwq(encoding, oqlkwk.mkhgyn(311389)))
            {
                result = Convert.FromBase64String(Encoding.ASCII.GetString(result));
            }
            return result;
        }
    }
}
