/*
 * Serializes a stream object: the dictionary first, then the body between the markers
 * nexaei.huccnk and nexaei.huccni. When the writer supplies a nexacf, the body is encrypted unless
 * the entry under nexacy.hucbva names nexacy.hucbrz. The body comes either from the stream huccnm,
 * read in chunks and optionally compressed with newzsh, or from the in-memory huccnq or huccly.
 * For huccnm, the byte counts huccnp and huccnn are recorded as a side effect.
 */
using System;
using System.IO;
namespace IronPdf.Extensions
{
    internal class nexacd : nexaei
    {
        public nexacd(byte[] data) : base(data)
        {
        }

        public nexacd(Stream inputStream, nexaer writer) : base(inputStream, writer)
        {
        }

        public override void xpsgsc(nexaer writer, Stream output)
        {
            // For a streamed body with huccnl set, the hucbva entry is overwritten with hucbvp, so
            // any earlier value is replaced.
            if (huccnm != null && huccnl)
            {
                ubnuqm(nexacy.hucbva, nexacy.hucbvp);
            }

            nexacf crypto = null;

            if (writer != null)
            {
                crypto = writer.brljtn;
            }

            // Encryption is turned off when the hucbva entry is hucbrz itself, or is a non-empty
            // array whose first element is hucbrz.
            if (crypto != null)
            {
                var filter = yur(nexacy.hucbva);
                if (filter != null)
                {
                    if (nexacy.hucbrz.Equals(filter))
                    {
                        crypto = null;
                    }
                    else if (filter.ocejdy())
                    {
                        var filterArray = (nexabi) filter;
                        if (!filterArray.ytv() && nexacy.hucbrz.Equals(filterArray[nexayw.uugero(0)]))
                        {
                            crypto = null;
                        }
                    }
                }
            }

            // When crypto.yvs() is true, hucbva is rebuilt as an array starting with hucbrz, and
            // hucbsk gets a matching parameter array. The hucbvp/empty-dictionary pair is added
            // only when huccnl is set, so both arrays always stay the same length.
            if (crypto != null && crypto.yvs())
            {
                var filters = new nexabi();
                var decodeParams = new nexabi();
                var cryptParams = new nexacb();
                cryptParams.ubnuqm(nexacy.huccap, nexacy.huccgr);
                filters.tinwjt(nexacy.hucbrz);
                decodeParams.tinwjt(cryptParams);
                if (huccnl)
                {
                    filters.tinwjt(nexacy.hucbvp);
                    decodeParams.tinwjt(new nexada());
                }

                ubnuqm(nexacy.hucbva, filters);
                ubnuqm(nexacy.hucbsk, decodeParams);
            }

            var length = yur(nexacy.hucbze);
            // The length entry is swapped for the value crypto.vsbmso derives from it only while
            // the dictionary is written. The original object is put back afterwards, so the stored
            // dictionary keeps the unencrypted length.
            if (crypto != null && length != null && length.ocejee())
            {
                var size = ((nexadb) length).idpuqg;
                ubnuqm(nexacy.hucbze, new nexadb(crypto.vsbmso(size)));
                ekiwto(writer, output);
                ubnuqm(nexacy.hucbze, length);
            }
            else
            {
                ekiwto(writer, output);
            }

            output.Write(nexaei.huccnk, nexayw.uugero(0), nexaei.huccnk.Length);
            if (huccnm != null)
            {
                // huccnp counts source bytes read before compression and encryption, starting from
                // zero for each write.
                huccnp = nexayw.uugero(0);
                newzsh deflater = null;
                nexabb encryption = null;
                var counter = new nexaba(output);
                Stream target = counter;

                if (crypto != null)
                {
                    // Each layer wraps the previous one, so data written to target is compressed
                    // first, then encrypted, then counted by nexaba.
                    target = (encryption = crypto.vsbmso(target));
                }

                if (huccnl)
                {
                    target = (deflater = new newzsh(target, huccnr));
                }

                var buffer = new byte[nexayw.uugero(596)];
                while (true)
                {
                    var read = huccnm.Read(buffer, nexayw.uugero(0), buffer.Length);
                    if (read <= nexayw.uugero(0))
                    {
                        break;
                    }

                    target.Write(buffer, nexayw.uugero(0), read);
                    huccnp += read;
                }

                // The deflater is finished before the encryption stream, so its last compressed
                // bytes still pass through encryption.
                if (deflater != null)
                {
                    deflater.dhwehr();
                }

                if (encryption != null)
                {
                    encryption.dqvtwh();
                }

                // huccnn takes the byte count that nexaba reports for what reached output.
                huccnn = counter.voxtcm;
            }
            else if (crypto == null)
            {
                if (huccnq != null)
                {
                    huccnq.WriteTo(output);
                }
                else
                {
                    output.Write(huccly, nexayw.uugero(0), huccly.Length);
                }
            }
            else
            {
                byte[] encrypted;

                // The whole in-memory body is encrypted in one call to vsbmsr rather than
                // streamed.
                if (huccnq != null)
                {
                    encrypted = crypto.vsbmsr(huccnq.ToArray());
                }
                else
                {
                    encrypted = crypto.vsbmsr(huccly);
                }

                output.Write(encrypted, nexayw.uugero(0), encrypted.Length);
            }

            output.Write(nexaei.huccni, nexayw.uugero(0), nexaei.huccni.Length);
        }
    }
}
