/*
 * Collects characters into a text buffer under the current element name and, once the buffer is
 * longer than a threshold when ykkeyu runs, passes it to the handler from fgjaag.qpdsmp() or, if
 * that is null, to the target from fgjaag.qpdsmv() as a wxezdn change. ykkeyv takes the name from
 * a tag, ykkeyt appends characters, and ykkeyz clears the buffer; ykkeyy rebinds fgjaag and clears
 * it too.
 */
namespace IronPdf.Extensions
{
    internal sealed class wxezcf : IronPdf.Extensions.wxezcb
    {
#pragma warning disable
        private string elementName = string.Empty;
#pragma warning restore

#pragma warning disable
        private string text = string.Empty;
#pragma warning restore

        public wxezcf() : base(null)
        {
        }

        public wxezcf(wxezbs parser, string name) : base(parser)
        {
            // The buffer is cleared before the name is set, so a parser-bound instance starts with
            // empty text.
            ykkeyz();
            elementName = name;
        }

        public override bool ykkeys()
        {
            return wxfbbf.ohecwr(1) != 0;
        }

        public override bool ykkeyt(int character)
        {
            // Each call appends one character cast from the int code; nothing is passed on here,
            // only in ykkeyu.
            text += ((char)character).ToString();
            return wxfbbf.ohecwr(1) != 0;
        }

        public override bool ykkeyu()
        {
            var length = text.Length;
            var threshold = wxfbbf.ohecwr(0);
            // At or below the threshold the text is kept and keeps growing across later calls.
            if (length > threshold)
            {
                var handler = fgjaag.qpdsmp();
                // A non-null handler takes precedence, and the target branch is then not tried at
                // all.
                if (handler != null)
                {
                    if (elementName.Equals(wxfbbi.ohecxb("", 61708)))
                    {
                        handler.bpigsn(text);
                    }

                    if (elementName.Equals(wxfbbi.ohecxb("", 60744)))
                    {
                        handler.bpigsv(text);
                    }

                    if (elementName.Equals(wxfbbi.ohecxb("", 57652))) handler.bpigsu(text);
                }
                else
                {
                    var target = fgjaag.qpdsmv();
                    if (target != null)
                    {
                        if (elementName.Equals(wxfbbi.ohecxb("", 61708)))
                        {
                            // For each matching name, name and text are wrapped in wxeyza, which
                            // wxezdn pairs with the target before rrixgv receives it.
                            var value = new wxeyza(elementName, text);
                            var change = new wxezdn(target, value);
                            target.qunsjw().rrixgv(change);
                        }

                        if (elementName.Equals(wxfbbi.ohecxb("", 60744)))
                        {
                            var value = new wxeyza(elementName, text);
                            var change = new wxezdn(target, value);
                            target.qunsjw().rrixgv(change);
                        }

                        if (elementName.Equals(wxfbbi.ohecxb("", 57652)))
                        {
                            var value = new wxeyza(elementName, text);
                            var change = new wxezdn(target, value);
                            target.qunsjw().rrixgv(change);
                        }
                    }
                }

                // Cleared after any passing attempt, so text under an unmatched name, or with
                // neither handler nor target, is dropped.
                ykkeyz();
            }

            return wxfbbf.ohecwr(1) != 0;
        }

        public override bool ykkeyv(wxezcm tag)
        {
            elementName = tag.ysxmgp;
            return wxfbbf.ohecwr(1) != 0;
        }

        public override bool ykkeyw()
        {
            return wxfbbf.ohecwr(1) != 0;
        }

        public override bool ykkeyx()
        {
            return wxfbbf.ohecwr(1) != 0;
        }

        public void qiddgo(string name)
        {
            elementName = name;
        }

        public override void ykkeyy(wxezbs parser)
        {
            fgjaag = parser;
            ykkeyz();
        }

        public override void ykkeyz()
        {
            text = string.Empty;
        }
    }
}
