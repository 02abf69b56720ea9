/*
 * Writes a stream-like object to an output, adjusting its own dictionary entries first, then
 * writing that dictionary, the gcagvx prefix bytes, the body and the gcagvv suffix bytes. The body
 * comes from the gcagvz source stream, read in chunks through an optional document filter and an
 * optional deflate layer, or else from the gcagwd buffer or the gcagul bytes. The document's
 * filter is used unless the gcagdn entry is gcagam or a non-empty list whose first item is gcagam.
 */
using System;
using System.IO;
using System.Diagnostics.CodeAnalysis;
using System.Security.Cryptography;

namespace IronPdf.Extensions
{
    internal sealed class jbyzmd : jbyzoi
    {
        #region Constructors

        public jbyzmd(byte[] data)
            : base(data)
        {
        }

        public jbyzmd(Stream source, jbyzor document) : base(source, document)
        {
        }

        #endregion

        public override void sngegr(jbyzor document, Stream output)
        {
            Stream s1 = gcagvz;
            if (s1 != null)
            {
                bool compressed = gcagvy;
                // A set gcagvy flag first stores gcagec under gcagdn; this is overwritten below
                // when the filter rebuilds the list.
                if (compressed)
                    kpkkep(jbyzmy.gcagdn, jbyzmy.gcagec);
            }

            jbyzmf filter = null;
            if (document != null)
                filter = document.dpbprf;

            if (filter != null)
            {
                jbyznd dtmp = ykk(jbyzmy.gcagdn);
                if (dtmp != null)
                {
                    if (jbyzmy.gcagam.Equals(dtmp))
                    {
                        filter = null;
                    }
                    else if (dtmp.yll())
                    {
                        jbyzli diclist2 = (jbyzli)dtmp;
                        if (!diclist2.yjo() && jbyzmy.gcagam.Equals(diclist2[0]))
                        {
                            filter = null;
                        }
                    }
                }
            }

            // The gcagdn list is rebuilt with gcagam first and its parameter dictionary, plus
            // gcagec with empty parameters when gcagvy is set; gcagax gets the parallel parameter
            // list.
            if (filter != null && filter.yld())
            {
                jbyzli diclist = new jbyzli();
                jbyzli dparams2s = new jbyzli();

                jbyzmb paras2 = new jbyzmb();
                paras2.kpkkep(jbyzmy.gcagjc, jbyzmy.gcagpe);
                diclist.vvlucl(jbyzmy.gcagam);
                dparams2s.vvlucl(paras2);

                if (gcagvy)
                {
                    diclist.vvlucl(jbyzmy.gcagec);
                    dparams2s.vvlucl(new jbyzna());
                }

                kpkkep(jbyzmy.gcagdn, diclist);
                kpkkep(jbyzmy.gcagax, dparams2s);
            }

            jbyznd idx = ykk(jbyzmy.gcaghr);
            // The integer under gcaghr is replaced by the filter's value only while dxidxp writes,
            // then the original is put back so the object keeps it.
            if (filter != null && idx != null && idx.sngegy())
            {
                int siz = ((jbyznb)idx).cadldp;

                kpkkep(jbyzmy.gcaghr, new jbyznb(filter.ovgtkb(siz)));
                dxidxp(document, output);
                kpkkep(jbyzmy.gcaghr, idx);
            }
            else
            {
                dxidxp(document, output);
            }

            output.Write(gcagvx, 0, gcagvx.Length);

            if (gcagvz != null)
            {
                gcagwc = 0;
                Stream str;
                jbyzla counter;
                jbyzlb stmp = null;
                jbyzch deflater = null;

                // Layers wrap outward from output as counter, filter, then deflater, so data is
                // compressed first, then filtered, and the counter sees only the final bytes.
                str = counter = new jbyzla(output);

                if (filter != null)
                {
                    str = stmp = filter.ovgtkb(str);
                }

                if (gcagvy)
                {
                    str = deflater = new jbyzch(str, gcagwe); //deflate stream
                }

                byte[] bytes = new byte[0x254];
                int len;

                // gcagwc totals the raw bytes read from the source, before any layer changes them.
                while ((len = gcagvz.Read(bytes, 0, bytes.Length)) > 0)
                {
                    str.Write(bytes, 0, len);
                    gcagwc += len;
                }

                // The deflater is finished before the filter so its last bytes still pass through
                // the filter.
                if (deflater != null)
                    deflater.fknnnf();

                if (stmp != null)
                    stmp.yilbjz();

                // gcagwa takes the counter's xujipx value after every layer has flushed.
                gcagwa = counter.xujipx;
            }
            else
            {
                if (filter == null)
                {
                    if (gcagwd != null)
                    {
                        gcagwd.WriteTo(output);
                    }
                    else
                    {
                        output.Write(gcagul, 0, gcagul.Length);
                    }
                }
                else
                {
                    // Without a source stream the whole body is filtered at once, using the gcagwd
                    // buffer over gcagul when it exists.
                    byte[] enc = gcagwd != null ?
                        filter.ovgtke(gcagwd.ToArray()) :
                        filter.ovgtke(gcagul);
                    output.Write(enc, 0, enc.Length);
                }
            }

            output.Write(gcagvv, 0, gcagvv.Length);
        }
    }
}
