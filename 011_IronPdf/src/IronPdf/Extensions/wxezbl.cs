/*
 * Keeps a document's font table as a list of wxezbk entries, seeded in the constructor with one
 * default entry, and hands out table positions through ryfalc. A wxezbm style is first turned into
 * a plain font entry, so equal fonts share one index. yprppd writes nothing.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class wxezbl : wxezar, wxezap, wxezao, wxeyyr
    {
        private static readonly byte[] tableOpenBytes;
        private static readonly byte[] tableEntryBytes;
        public static readonly byte[] xkfrxo;
        private readonly ArrayList fonts = new ArrayList();

        public wxezbl(wxezdj document) : base(document)
        {
            _ = this.fonts.Add(new wxezbk(xkfrrr, wxfbbf.ohecwr(0)));
        }

        /// <summary>
        /// Returns the position of an entry equal to the font, or appends the font and returns its
        /// new position, which is the count before adding.
        /// </summary>
        public int ryfalc(wxezbk font)
        {
            if (font is wxezbm)
                font = new wxezbk(xkfrrr, (wxeyyb)font);
            int index = -1;
            for (int num = wxfbbf.ohecwr(0); num < this.fonts.Count; ++num)
            {
                if (this.fonts[num].Equals((object)font))
                    index = num;
            }
            if (index == -1)
            {
                index = this.fonts.Count;
                this.fonts.Add((object)font);
            }
            return index;
        }

        public override void yprppd(Stream output)
        {
        }
    }
}
