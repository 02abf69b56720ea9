/*
 * Drives a PDF task whose state lives in one dttkhx, dict. The constructor registers the task with
 * its owner, the overrides forward settings and objects into dict, and the mpkbxq overloads parse
 * content into dict with a dttkkb parser. sbubfq turns objects into decoders through
 * dict.aezy().ocxfhz and stores them in dict. sbubfs writes dict to the stream in gsbwjy and then
 * swaps in an empty dttkhx, so settings and decoders added earlier do not carry over.
 */
using System.IO;

namespace IronPdf.Extensions
{
    using IDictionary = System.Collections.IDictionary;
    using ArrayList = System.Collections.ArrayList;

    /// <summary>
    /// A PDF based task
    /// </summary>
    internal class dttkkz : dttjxy
    {
        private dttkhx dict = null;

        protected dttkkz(dttkdx owner, Stream ip) : base (owner, ip)
        {
            // Registration happens before dict is assigned, so dict is still null at this point.
            owner.sbubfq(this);
            dict = new dttkhx();
        }

        /// <summary>
        /// Factory Constructor
        /// </summary>
        /// <param name="owner">a pdf task</param>
        /// <param name="ip">a pdf file stream</param>
        /// <returns>a pdf based task</returns>
        public static dttkkz mpkbxq(dttkdx owner, Stream ip)
        {
            return new dttkkz(owner, ip);
        }

        /// <summary>
        /// sbubfz clears this setting by passing null to the same xfbhxj call, and sbubga does the
        /// same for xfbhxk.
        /// </summary>
        public override dttkiq xhfslb { set { dict.afaa().xfbhxj(value); } }
        public override void sbubfz() { dict.afaa().xfbhxj(null); }

        public override dttkiq xhfsld { set { dict.afaa().xfbhxk(value); } }
        public override void sbubga() { dict.afaa().xfbhxk(null); }

        /// <summary>
        /// The int setting and its reset are accepted and ignored.
        /// </summary>
        public override int xhfslc { set { } }
        public override void sbubfy() { }
        
        public override void sbubfr()
        {
            base.sbubfr();
            dict.uerovn();
        }

        public override void sbubfs()
        {
            // While gsbwjz is false, nothing is written and dict is kept.
            if (!gsbwjz)
                return;

            dict.uerovn((Stream)gsbwjy);
            base.sbubfs();
            dict = new dttkhx();
        }

        public override bool sbubfq(dttjxm aaga)
        {
            if (gsbwka)
            {
                dttkhk[] arr = dict.aezy().ocxfhz(aaga);

                // The method returns false for an object with no matching decoder and for any call
                // made while gsbwka is false. Null entries are skipped but still allow a true
                // result.
                if (arr.Length == 0)
                    return false;

                for (var i = 0; i < arr.Length; i++)
                {
                    if (arr[i] == null)
                        continue;
                    dict.uerovn(arr[i]);                    
                }

                return true;
            }
            return false;

        }

        public override bool sbubfu()
        {
            // The new dttkkv is built around dict itself, just as dttkky builds one from its
            // dttkhx owner.
            dict.uerovn(new dttkkv(dict));
            return true;            
        }


        public override bool sbubft(dttkdh aagc)
        {
            dict.afaa().afae().kqvrry(aagc);
            return true;
        }

        public void mpkbxq(bool b)
        {
            dict.uerovn(b);
        }

        public dttkhz mpkbxq()
        {
            return dict.afac();
        }

        public void mpkbxq(Stream pdfContentBytes)
        {
            this.mpkbxq(pdfContentBytes, (dttkja[])null);
        }

        public void mpkbxq(Stream pdfContentBytes, dttkja[] filters)
        {
            // Filters are registered on the parser in array order before parsing, and a null array
            // means no filters. If gsbwjz is false, the method throws dttked with dttkxf instead
            // of parsing.
            if (gsbwjz)
            {
                var parser = new dttkkb(gsbwjx);

                dttkja[] fis = filters;
                if (fis != null)
                {
                    for (var i = 0; i < filters.Length; i++)
                    {
                        parser.yjybyx(filters[i]);
                    }
                }

                parser.yjybyx(pdfContentBytes, dict);                
                return;
            }
            throw new dttked(dttked.dttkxf);
        }

        public void mpkbxq(Stream pdfContentBytes, dttkjz mediaStreamSource)
        {
            this.mpkbxq(pdfContentBytes, mediaStreamSource, null);
        }

        public void mpkbxq(Stream pdfContentBytes, dttkjz mediaStreamSource, dttkja[] filters)
        {
            if (gsbwjz)
            {
                var parser = new dttkkb(gsbwjx);
                dttkja[] fis = filters;
                if (fis != null)
                {
                    for (var i = 0; i < filters.Length; i++)
                    {
                        parser.yjybyx(filters[i]);
                    }
                }

                parser.yjybyx(pdfContentBytes, dict, mediaStreamSource);

                return;
            }
            // This overload reports the gsbwjz failure with dttkxh rather than dttkxf.
            throw new dttked(dttked.dttkxh);            
        }


        public void mpkbxq(dttjxm PdfObject, FileStream fs)
        {
            this.mpkbxq(PdfObject, fs, null);
        }

        public void mpkbxq(dttjxm PdfObject, FileStream fs, dttkja[] filters)
        {
            // Unlike the Stream overloads, this one parses without checking gsbwjz first.
            var parser = new dttkkb(gsbwjx);
            dttkja[] fis = filters;
            if (fis != null)
            {
                for (var i = 0; i < filters.Length; i++)
                {
                    parser.yjybyx(filters[i]);
                }
            }

            parser.yjybyx(PdfObject, fs, dict);
        }

    }
}
