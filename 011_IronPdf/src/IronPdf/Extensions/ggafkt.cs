/*
 * Builds entries from a streamed markup document and hands them to a ggafks consumer. seijda takes
 * an element name with its attribute table and sets the shared currentElement state. seijcy then
 * flushes the text gathered in token to the consumer according to that state. Exception entries
 * build up in the shared exception list, which mixes plain strings with ggafkn items:
 * NormalizeException splits the strings at hyphenChar, and GetExceptionWord flattens the list back
 * into one word. Patterns have their digits stripped by GetPattern before they are passed on.
 */
using System;
using System.Collections;
using System.Text;

#pragma warning disable CS1591
#pragma warning disable CA1062
#pragma warning disable CA1303
#pragma warning disable CA1307
#pragma warning disable CA2244

namespace IronPdf.Extensions
{
    internal partial class ggafkt : ggaezu
    {
        /// <summary>
        /// Appends strings as they are and, for each other item, its kwvysc when that is not null.
        /// For example, ["ta", an item with null kwvysc, "ble"] gives "table". An item that is
        /// neither a string nor a ggafkn throws on the cast.
        /// </summary>
        protected string GetExceptionWord(ArrayList ofx)
        {
            var b = new StringBuilder();
            for (var i = 0; i < ofx.Count; ++i)
            {
                var obj = ofx[i];
                switch (obj)
                {
                    case string text:
                        b.Append(text);
                        break;
                    default:
                    {
                        var label = ((ggafkn)obj).kwvysc;
                        if (label != null)
                        {
                            b.Append(label);
                        }

                        break;
                    }
                }
            }

            return b.ToString();
        }

        /// <summary>
        /// Keeps every non-digit char in order, so "a1b2c" gives "abc". char.IsDigit also removes
        /// non-ASCII decimal digits.
        /// </summary>
        protected static string GetPattern(string ofz)
        {
            var sb = new StringBuilder();
            for (var i = 0; i < ofz.Length; ++i)
            {
                if (!char.IsDigit(ofz[i]))
                    sb.Append(ofz[i]);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Returns a new list in which each string is split at hyphenChar, and each occurrence
        /// becomes a ggafkn built from that one char with two null arguments. Non-string items are
        /// copied unchanged. With hyphenChar '-', "co-op" becomes ["co", ggafkn, "op"].
        /// </summary>
        protected ArrayList NormalizeException(ArrayList oga)
        {
            var arrayList = new ArrayList();
            for (var i = 0; i < oga.Count; ++i)
            {
                var obj = oga[i];
                switch (obj)
                {
                    case string text:
                        var sb = new StringBuilder();
                        for (var index = 0; index < text.Length; ++index)
                        {
                            var ch = text[index];
                            if (ch == this.hyphenChar)
                            {
                                // The part before the char is added even when it is empty, so a
                                // leading or doubled hyphenChar produces "" entries.
                                arrayList.Add(sb.ToString());
                                var buffer = new char[1];
                                buffer[0] = hyphenChar;
                                sb.Length = 0;
                                arrayList.Add(new ggafkn(new string(buffer), null, null));
                            }
                            else
                                sb.Append(ch);
                        }

                        // An empty trailing part is not added, so "co-" ends with the ggafkn item.
                        if (sb.Length > 0)
                        {
                            arrayList.Add(sb.ToString());
                        }

                        break;
                    default:
                        arrayList.Add(obj);
                        break;
                }
            }

            return arrayList;
        }

        public void seijcx()
        {
        }

        /// <summary>
        /// Sends the pending token text to the consumer call chosen by currentElement, then moves
        /// the state on.
        /// </summary>
        public void seijcy(string amaw)
        {
            if (this.token.Length > 0)
            {
                var s = token.ToString();
                switch (this.currentElement)
                {
                    case ElemClasses:
                        consumer.wcbtvf(s);
                        break;
                    case ElemExceptions:
                        exception.Add(s);
                        // The whole list is normalized again on each flush. The consumer gets a
                        // shallow clone, so later Add calls on exception do not change the list it
                        // received.
                        this.exception = this.NormalizeException(exception);
                        consumer.wcbtvg(this.GetExceptionWord(exception), (ArrayList)exception.Clone());
                        break;
                    case ElemPatterns:
                        consumer.wcbtvh(GetPattern(s), this.ogrrxx(s));
                        break;
                }

                // In ElemHyphen the switch matches no case, so the text stays in token for the
                // exception entry around it.
                if (this.currentElement != ElemHyphen)
                    this.token.Length = 0;
            }

            // Closing an ElemHyphen element returns the state to ElemExceptions, so text that
            // follows still goes to the same exception entry. Any other end sets the state to 0.
            if (this.currentElement == ElemHyphen)
            {
                this.currentElement = ElemExceptions;
            }
            else
            {
                this.currentElement = 0;
            }
        }

        /// <summary>
        /// The consumer is stored before parsing starts because the callbacks use it. The stream is
        /// disposed even when parsing throws, and any error from Dispose is ignored.
        /// </summary>
        public void ogrrxx(System.IO.Stream ogb, ggafks a)
        {
            this.consumer = a;
            try
            {
                ggaezw.ubjfri((ggaezu)this, ogb);
            }
            finally
            {
                try
                {
                    ogb.Dispose();
                }
                catch
                {
                }
            }
        }

        public void seijcz()
        {
        }

        public void seijda(string ambc, Hashtable a)
        {
            // hyphenChar takes the attribute value only when it is exactly one char long;
            // otherwise the earlier value stays.
            if (ambc.Equals(ggakdc.aibjvo(291992)))
            {
                var value = (string)a[ggakdc.aibjvo(292204)];
                if (value != null && value.Length == 1)
                    this.hyphenChar = value[0];
            }
            else if (ambc.Equals(ggakdc.aibjvo(292202)))
            {
                this.currentElement = ElemClasses;
            }
            else if (ambc.Equals(ggakdc.aibjvo(292194)))
            {
                this.currentElement = ElemPatterns;
            }
            else if (ambc.Equals(ggakdc.aibjvo(292213)))
            {
                this.currentElement = ElemExceptions;
                this.exception = new ArrayList();
            }
            else if (ambc.Equals(ggakdc.aibjvo(292174)))
            {
                // Text that came before this element goes into exception first, so the list keeps
                // the order of the document.
                if (token.Length > 0)
                    exception.Add(token.ToString());
                exception.Add(new ggafkn((string)a[ggakdc.aibjvo(292167)],
                    (string)a[ggakdc.aibjvo(292163)], (string)a[ggakdc.aibjvo(292188)]));
                this.currentElement = ElemHyphen;
            }

            // Cleared on every element start, so earlier text never joins the entry that is
            // starting.
            this.token.Length = 0;
        }

        public ggafkt()
        {
            this.token = new StringBuilder();
            // hyphenChar keeps this default until an element attribute replaces it.
            this.hyphenChar = (char)ggakdd.aibjvo(49);
        }

        /// <summary>
        /// Values for currentElement; 0 means no element is being collected.
        /// </summary>
        internal const int ElemClasses = 1;
        internal const int ElemExceptions = 2;
        internal const int ElemHyphen = 4;
        internal const int ElemPatterns = 3;
        internal ggafks consumer;
        internal int currentElement;
        internal ArrayList exception;
        internal char hyphenChar;
        internal StringBuilder token;
    }
}
