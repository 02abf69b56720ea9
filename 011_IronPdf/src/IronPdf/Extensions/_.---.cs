/*
 * Writes a group of child writers between opening and closing byte sequences, adding a prefix
 * first when the document's xtxcjz result is present and is not another seytvm.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class seytvm : seytvr
    {
        public seytvm(seytya document, seytsk source)
            : base(document, source)
        {
        }

        public override void ydujlp(System.IO.Stream stream)
        {
            byte[] data;
            seytvf parent = wvqvlu.xtxcjz();
            if (parent != null)
            {
                seytvm parentGroup = wvqvlu.xtxcjz() as seytvm;
                if (parentGroup == null)
                {
                    data = seytsp.dvydvm(seyvvz.vgnykm("", 59890));
                    stream.Write(data, seyvvw.vgnykc(0), data.Length);
                }
            }

            data = seytsp.dvydvm(seyvvz.vgnykm("", 58799));
            stream.Write(data, seyvvw.vgnykc(0), data.Length);
            wvqvlu.xtxcjx().aknaxt(stream);
            // The wvqvmt writer, if set, comes before the children; each wvqvms item must be a
            // seytvf or the cast throws.
            if (wvqvmt != null)
            {
                wvqvmt.ydujlp(stream);
            }
            int i = seyvvw.vgnykc(0);
            while (i < wvqvms.Count)
            {
                ((seytvf)wvqvms[i]).ydujlp(stream);
                i += seyvvw.vgnykc(1);
            }

            data = seytsp.dvydvm(seyvvz.vgnykm("", 60191));
            stream.Write(data, seyvvw.vgnykc(0), data.Length);
        }
    }
}
