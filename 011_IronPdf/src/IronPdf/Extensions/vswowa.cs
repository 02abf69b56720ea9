/*
 * Writes a stream object to an output. ymtwms first sets the filter, decode-parameter and length
 * entries of this dictionary to match how the body will be encoded, then writes the dictionary
 * through ppdglx. It then writes the body between the xmpldp and xmpldn markers. The body comes
 * either from the source stream xmpldr, passed through optional encryption and compression layers
 * while its bytes are counted, or from the held buffer xmpldv or array xmplcd, encrypted in one
 * call when an encryptor applies. The encryptor comes from the document argument, so a null
 * document gives unencrypted output.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class vswowa : vswoyf
    {
        public vswowa(
            byte[] data
            )
            : base(data)
        {
        }

        public vswowa(
            System.IO.Stream source,
            vswoyo document
            )
            : base(source, document)
        {
        }

        public override void ymtwms(
            vswoyo document,
            System.IO.Stream output
            )
        {
            // When the body will be read from xmpldr and compressed, the filter entry is set to
            // xmpklu alone, before the checks below inspect it.
            if (xmpldr != null && xmpldq)
            {
                pjhwxh(vswowv.xmpklf, vswowv.xmpklu);
            }

            vswowc encryptor = null;
            if (document != null)
            {
                encryptor = document.knmcbp;
            }

            // The encryptor is dropped if the filter equals xmpkie, or if it is an array for which
            // nbojws is false and whose first element is xmpkie.
            if (encryptor != null)
            {
                vswoxa filter = pjhwwq(vswowv.xmpklf);
                if (filter != null)
                {
                    if (vswowv.xmpkie.Equals(filter))
                    {
                        encryptor = null;
                    }
                    else if (filter.cpsoqc())
                    {
                        vswovf filterArray = (vswovf)filter;
                        if (!filterArray.nbojws() && vswowv.xmpkie.Equals(filterArray[vswqqf.ymnhmm(0)]))
                        {
                            encryptor = null;
                        }
                    }
                }
            }

            // The filter and decode-parameter arrays are built in step, so each index in one
            // belongs to the same index in the other; xmpkie comes first, and xmpklu follows only
            // when compressing.
            if (encryptor != null && encryptor.bpkhkn())
            {
                vswovf filters = new vswovf();
                vswovf decodeParameters = new vswovf();
                vswovy parameters = new vswovy();
                parameters.pjhwxh(vswowv.xmpkqu, vswowv.xmpkww);
                filters.nbojwx(vswowv.xmpkie);
                decodeParameters.nbojwx(parameters);
                if (xmpldq)
                {
                    filters.nbojwx(vswowv.xmpklu);
                    decodeParameters.nbojwx(new vswowx());
                }

                pjhwxh(vswowv.xmpklf, filters);
                pjhwxh(vswowv.xmpkip, decodeParameters);
            }

            // The length entry is replaced by bpkhkd's size for the plain length only while the
            // dictionary is written. The original object is then restored, so the stored entry
            // keeps the plain length.
            vswoxa length = pjhwwq(vswowv.xmpkpj);
            if (encryptor != null && length != null && length.cpsoqi())
            {
                int plainLength = ((vswowy)length).bvxvpf;
                pjhwxh(vswowv.xmpkpj, new vswowy(encryptor.bpkhkd(plainLength)));
                ppdglx(document, output);
                pjhwxh(vswowv.xmpkpj, length);
            }
            else
            {
                ppdglx(document, output);
            }

            output.Write(vswoyf.xmpldp, vswqqf.ymnhmm(0), vswoyf.xmpldp.Length);
            if (xmpldr != null)
            {
                // xmpldu counts the bytes read from the source. xmplds is taken from the counting
                // stream next to output, so it holds the encoded size.
                xmpldu = vswqqf.ymnhmm(0);
                vswome compressingStream = null;
                vswoux countingStream = new vswoux(output);
                vswouy encryptingStream = null;
                // Each wrapper is placed over the previous target, so written data flows through
                // the compressor, then the encryptor, then the counter, then output.
                System.IO.Stream target = countingStream;
                if (encryptor != null)
                {
                    target = encryptingStream = encryptor.bpkhkm(target);
                }

                if (xmpldq)
                {
                    target = compressingStream = new vswome(target, xmpldw);
                }

                byte[] buffer = new byte[vswqqf.ymnhmm(2872)];
                while (true)
                {
                    int read = xmpldr.Read(buffer, vswqqf.ymnhmm(0), buffer.Length);
                    if (read <= vswqqf.ymnhmm(0))
                    {
                        break;
                    }

                    target.Write(buffer, vswqqf.ymnhmm(0), read);
                    xmpldu += read;
                }

                // The compressor is finished first so that its final bytes reach the encryptor
                // before the encryptor's own final step.
                if (compressingStream != null)
                {
                    compressingStream.muujat();
                }

                if (encryptingStream != null)
                {
                    encryptingStream.svqtst();
                }

                xmplds = countingStream.ptvebs;
            }
            else if (encryptor == null)
            {
                // Without an encryptor the held bytes are written unchanged, and xmpldv is used in
                // preference to xmplcd.
                if (xmpldv != null)
                {
                    xmpldv.WriteTo(output);
                }
                else
                {
                    output.Write(xmplcd, vswqqf.ymnhmm(0), xmplcd.Length);
                }
            }
            else
            {
                // The whole body is encrypted in one bpkhki call rather than streamed.
                byte[] encrypted;
                if (xmpldv != null)
                {
                    encrypted = encryptor.bpkhki(xmpldv.ToArray());
                }
                else
                {
                    encrypted = encryptor.bpkhki(xmplcd);
                }

                output.Write(encrypted, vswqqf.ymnhmm(0), encrypted.Length);
            }

            output.Write(vswoyf.xmpldn, vswqqf.ymnhmm(0), vswoyf.xmpldn.Length);
        }
    }
}
