/*
 * Serializes the object in four steps: it adjusts the entries keyed by jyczpi names, writes them
 * through vayldc, writes the bytes between the jyczqs.ukingz and jyczqs.ukingx markers, and
 * records how many bytes it read and wrote. Body bytes come either from the source stream ukinhb
 * or from in-memory data, ukinhf or else ukinfn. When the source stream is used, the bytes pass
 * through a chain of an optional compressor, then optional encryption, then a byte counter.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal class jyczon : jyczqs
    {
        public jyczon(byte[] data) : base(data)
        {
        }

        public jyczon(Stream source, jyczrb context) : base(source, context)
        {
        }

        public override void ygcccz(jyczrb context, Stream output)
        {
            jyczer compressor = null;
            jycznk counter = null;
            jycznl encryptingStream = null;
            Stream target = null;
            // Compression applies only to a streamed source with ukinha set, so only then is the
            // ukimop entry set to ukimpe before the header is written.
            if (this.ukinhb != null && this.ukinha)
            {
                this.prdjat(jyczpi.ukimop, jyczpi.ukimpe);
            }
            jyczop encryption = (context != null) ? context.jtunpc : null;
            if (encryption != null)
            {
                // An existing ukimop entry of ukimlo, or a list whose first item is ukimlo (when
                // avpr() is false), means encryption is skipped for this object.
                jyczpn filter = this.avqn(jyczpi.ukimop);
                if (filter != null)
                {
                    if (jyczpi.ukimlo.Equals(filter))
                    {
                        encryption = null;
                    }
                    else if (filter.uwhcer())
                    {
                        jyczns filterList = (jyczns)filter;
                        if (!filterList.avpr() && jyczpi.ukimlo.Equals(filterList[0]))
                        {
                            encryption = null;
                        }
                    }
                }
            }
            // When avrp() is true, the filter and parameter entries are rebuilt as parallel lists:
            // ukimlo paired with a parameter entry, then ukimpe paired with an empty jyczpk if
            // compressing.
            if (encryption != null && encryption.avrp())
            {
                jyczns filters = new jyczns();
                jyczns decodeParams = new jyczns();
                jyczol cryptParams = new jyczol();
                cryptParams.prdjat(jyczpi.ukimue, jyczpi.ukinag);
                filters.Add(jyczpi.ukimlo);
                decodeParams.Add(cryptParams);
                if (this.ukinha)
                {
                    filters.Add(jyczpi.ukimpe);
                    decodeParams.Add(new jyczpk());
                }
                this.prdjat(jyczpi.ukimop, filters);
                this.prdjat(jyczpi.ukimlz, decodeParams);
            }
            jyczpn length = this.avqn(jyczpi.ukimst);
            // A numeric length entry is temporarily replaced with the value yptsxc gives for it,
            // so the header states the encrypted size, then restored so the object keeps its plain
            // length.
            if (encryption != null && length != null && length.uwhcex())
            {
                int plainLength = ((jyczpl)length).pvqvmo;
                this.prdjat(jyczpi.ukimst, new jyczpl(encryption.yptsxc(plainLength)));
                this.vayldc(context, output);
                this.prdjat(jyczpi.ukimst, length);
            }
            else
            {
                this.vayldc(context, output);
            }
            output.Write(jyczqs.ukingz, 0, jyczqs.ukingz.Length);
            if (this.ukinhb != null)
            {
                this.ukinhe = 0L;
                // Bytes flow from compressor to encryption to counter, so the counter sees exactly
                // what reaches output.
                counter = new jycznk(output);
                target = counter;
                if (encryption != null)
                {
                    target = (encryptingStream = encryption.yptsxc(target));
                }
                if (this.ukinha)
                {
                    target = (compressor = new jyczer(target, this.ukinhg));
                }
                byte[] buffer = new byte[2048];
                for (;;)
                {
                    int read = this.ukinhb.Read(buffer, 0, buffer.Length);
                    if (read <= 0)
                    {
                        break;
                    }
                    target.Write(buffer, 0, read);
                    // ukinhe totals the raw bytes read, before compression or encryption.
                    this.ukinhe += (long)read;
                }
                // Flushing runs from the compressor outward, so the encryption stage receives the
                // compressor's final bytes before it finishes.
                if (compressor != null)
                {
                    compressor.gvrjkh();
                }
                if (encryptingStream != null)
                {
                    encryptingStream.pimpku();
                }
                // ukinhc holds the byte count the counter reports after both stages finish.
                this.ukinhc = counter.bkwgpg;
            }
            else
            {
                // In-memory data is written as is, or encrypted in one yptsxf call; ukinhf takes
                // precedence over ukinfn.
                if (encryption == null)
                {
                    if (this.ukinhf != null)
                    {
                        this.ukinhf.WriteTo(output);
                    }
                    else
                    {
                        output.Write(this.ukinfn, 0, this.ukinfn.Length);
                    }
                }
                else if (this.ukinhf != null)
                {
                    byte[] bytes = encryption.yptsxf(this.ukinhf.ToArray());
                    output.Write(bytes, 0, bytes.Length);
                }
                else
                {
                    byte[] bytes = encryption.yptsxf(this.ukinfn);
                    output.Write(bytes, 0, bytes.Length);
                }
            }
            output.Write(jyczqs.ukingx, 0, jyczqs.ukingx.Length);
        }
    }
}
