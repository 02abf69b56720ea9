/*
 * Serializes a stream object to the output. It first adjusts the dictionary's filter,
 * decode-parameter and length entries to suit the writer's encryptor, then writes the dictionary
 * through ystwko. After that it writes the jlywxb bytes, the body and the jlywwz bytes. The body
 * comes either from the jlywxd source stream, passed through optional encryption and jlywxc-driven
 * wrapping while sizes are tallied, or from the in-memory jlywxh buffer or jlywvp array, which is
 * encrypted whole when an encryptor applies.
 */
using System;
using System.IO;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal class ggafgk : ggafip
    {
        public ggafgk(byte[] data)
            : base(data)
        {
        }

        public ggafgk(Stream stream, ggafiy writer)
            : base(stream, writer)
        {
        }

        public override void ystwkn(ggafiy writer, Stream output)
        {
            // When content is pulled from jlywxd and jlywxc is set, the filter entry is set to
            // jlywfg before writing, so the dictionary matches the wrapping the body gets later.
            if (jlywxd != null)
            {
                if (jlywxc)
                    axemui(ggafhf.jlywer, ggafhf.jlywfg);
            }

            ggafgm encryptor = null;
            if (writer != null)
                encryptor = writer.dutvft;
            if (encryptor != null)
            {
                // Encryption is turned off for this object when the existing filter is jlywbq, or
                // when it is a filter array (with avpx reporting false) whose first entry is
                // jlywbq.
                ggafhk filter = avqt(ggafhf.jlywer);
                if (filter != null)
                {
                    if (ggafhf.jlywbq.Equals(filter))
                        encryptor = null;
                    else if (filter.oclxjn())
                    {
                        ggaffp filterArray = (ggaffp)filter;
                        if ((filterArray.avpx() ? 1 : 0) == 0)
                        {
                            if (ggafhf.jlywbq.Equals(filterArray[ggakdd.aibjvo(0)]))
                                encryptor = null;
                        }
                    }
                }
            }

            if (encryptor != null)
            {
                // When avru reports true, the filter becomes an array starting with jlywbq. It is
                // paired with a decode-parameter array holding a ggafgi whose jlywkg is set to
                // jlywqi. With jlywxc, jlywfg and an empty ggafhh are appended, so both arrays
                // keep matching lengths.
                if (encryptor.avru())
                {
                    ggaffp filters = new ggaffp();
                    filters.Add(ggafhf.jlywbq);
                    ggafgi cryptParams = new ggafgi();
                    ggaffp decodeParams = new ggaffp();
                    decodeParams.Add(cryptParams);
                    cryptParams.axemui(ggafhf.jlywkg, ggafhf.jlywqi);
                    if (jlywxc)
                    {
                        filters.Add(ggafhf.jlywfg);
                        decodeParams.Add(new ggafhh());
                    }

                    axemui(ggafhf.jlywer, filters);
                    axemui(ggafhf.jlywcb, decodeParams);
                }
            }

            ggafhk length = avqt(ggafhf.jlywiv);
            // The length entry is replaced by the encryptor's tnfsbf result only while the
            // dictionary is written, then restored. For example, a plain length of 100 is written
            // as tnfsbf(100), and the object afterward still holds 100.
            if (encryptor != null && length != null && length.oclxjt())
            {
                int plainLength = ((ggafhi)length).kvfotv;
                axemui(ggafhf.jlywiv, new ggafhi(encryptor.tnfsbf(plainLength)));
                ystwko(writer, output);
                axemui(ggafhf.jlywiv, length);
            }
            else
            {
                ystwko(writer, output);
            }

            output.Write(jlywxb, ggakdd.aibjvo(0), jlywxb.Length);
            if (jlywxd != null)
            {
                jlywxg = ggakdd.aibjvo(0);
                ggaewo deflater = null;
                // counter wraps output directly, so vlxngr reflects the bytes written after
                // encryption and wrapping, while jlywxg counts the raw bytes read from jlywxd.
                ggaffh counter = new ggaffh(output);
                ggaffi encrypter = null;
                Stream target = counter;
                if (encryptor != null)
                    target = encrypter = encryptor.tnfsbf(target);
                if (jlywxc)
                    target = deflater = new ggaewo(target, jlywxi);
                byte[] buffer = new byte[ggakdd.aibjvo(596)];
                int read = ggakdd.aibjvo(0);
                do
                {
                    read = jlywxd.Read(buffer, ggakdd.aibjvo(0), buffer.Length);
                    if (read > ggakdd.aibjvo(0))
                    {
                        target.Write(buffer, ggakdd.aibjvo(0), read);
                        jlywxg += read;
                    }
                } while (read > ggakdd.aibjvo(0));
                // The outer deflater is finished first, so its final bytes still pass through the
                // encrypter before the encrypter itself is finished.
                if (deflater != null)
                    deflater.sixsww();
                if (encrypter != null)
                    encrypter.tsxbyi();
                jlywxe = counter.vlxngr;
            }
            else
            {
                // Without an encryptor, jlywxh takes precedence over jlywvp and is written to
                // output unchanged.
                if (encryptor == null)
                {
                    if (jlywxh != null)
                        jlywxh.WriteTo(output);
                    else
                        output.Write(jlywvp, ggakdd.aibjvo(0), jlywvp.Length);
                }
                else
                {
                    byte[] encrypted;
                    if (jlywxh != null)
                        encrypted = encryptor.tnfsbi(jlywxh.ToArray());
                    else
                    {
                        encrypted = encryptor.tnfsbi(jlywvp);
                    }

                    output.Write(encrypted, ggakdd.aibjvo(0), encrypted.Length);
                }
            }

            output.Write(jlywwz, ggakdd.aibjvo(0), jlywwz.Length);
        }
    }
}
