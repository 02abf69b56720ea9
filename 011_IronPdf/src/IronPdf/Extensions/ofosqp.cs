using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal class ofosqp : ofossu
    {
        public ofosqp(byte[] mzf) : base(mzf) { }

        public ofosqp(Stream mzg,
                ofostd a) : base(mzg, a) { }

        /// <summary>
        /// Writes the object to stream a: it adjusts its dictionary entries, writes the dictionary
        /// through exgwhm, then writes rxxmcs, the body and finally rxxmcq, so the dictionary
        /// entries must be settled before exgwhm runs.
        /// </summary>
        public override void yivryx(ofostd amlg,
                Stream a)
        {
            // When the body is read from stream rxxmcu and rxxmct is set, the rxxlki entry is set
            // to rxxlkx, so the check below sees that value.
            if (rxxmcu != null && rxxmct)
                wtierq(ofosrk.rxxlki, ofosrk.rxxlkx);

            // encryption is dropped when the rxxlki entry equals rxxlhh, or is a list for which
            // avnv() is false and whose first item equals rxxlhh.
            var encryption = amlg?.gbdwah;
            if (encryption != null)
            {
                var filter = avor(ofosrk.rxxlki);
                if (filter != null)
                {
                    if (ofosrk.rxxlhh.Equals(filter))
                        encryption = null;
                    else if (filter.kwwbol())
                    {
                        var filters = (ofospu)filter;
                        if (!filters.avnv())
                        {
                            if (ofosrk.rxxlhh.Equals(filters[0]))
                                encryption = null;
                        }
                    }
                }
            }

            if (encryption != null)
            {
                // The rxxlki and rxxlhs entries get parallel lists, so index i of one matches
                // index i of the other: first rxxlhh with an ofosqn holding rxxlpx set to rxxlvz,
                // then rxxlkx with a new ofosrm when rxxmct is set.
                if (encryption.avps())
                {
                    var filterList = new ofospu();
                    var parmsList = new ofospu();
                    var cryptParms = new ofosqn();
                    cryptParms.wtierq(ofosrk.rxxlpx, ofosrk.rxxlvz);
                    filterList.Add(ofosrk.rxxlhh);
                    parmsList.Add(cryptParms);
                    if (rxxmct)
                    {
                        filterList.Add(ofosrk.rxxlkx);
                        parmsList.Add(new ofosrm());
                    }
                    wtierq(ofosrk.rxxlki, filterList);
                    wtierq(ofosrk.rxxlhs, parmsList);
                }
            }

            var length = avor(ofosrk.rxxlom);
            // The rxxlom entry is swapped for iduksn(plainLength) only while the dictionary is
            // written, then put back to the original object.
            if (encryption != null && length != null && length.kwwbor())
            {
                int plainLength = ((ofosrn)length).sudymq;
                wtierq(ofosrk.rxxlom, new ofosrn(encryption.iduksn(plainLength)));
                exgwhm(amlg, a);
                wtierq(ofosrk.rxxlom, length);
            }
            else
            {
                exgwhm(amlg, a);
            }

            a.Write(rxxmcs, 0, rxxmcs.Length);

            if (rxxmcu != null)
            {
                // The chain is compressor, then encryptor, then counter over a; rxxmcx counts
                // bytes read in, and the counter's lamoti counts bytes reaching a.
                rxxmcx = 0;
                ofosgt compressor = null;
                ofospm counter = new ofospm(a);
                ofospn encryptor = null;
                Stream output = counter;
                if (encryption != null)
                    output = encryptor = encryption.iduksn(output);
                if (rxxmct)
                    output = compressor = new ofosgt(output, rxxmcz);

                byte[] buffer = new byte[596];
                while (true)
                {
                    int read = rxxmcu.Read(buffer, 0, buffer.Length);
                    if (read <= 0)
                        break;
                    output.Write(buffer, 0, read);
                    rxxmcx += read;
                }
                // The compressor is finished before the encryptor, matching the order in which it
                // writes into it.
                if (compressor != null)
                    compressor.nifenu();
                if (encryptor != null)
                    encryptor.roaqrf();
                rxxmcv = counter.lamoti;
            }
            else if (encryption == null)
            {
                // Without rxxmcu, the body comes from rxxmcy if present, else rxxmbg; it is
                // written as is, or passed through iduksq whole when encrypting.
                if (rxxmcy != null)
                    rxxmcy.WriteTo(a);
                else
                    a.Write(rxxmbg, 0, rxxmbg.Length);
            }
            else
            {
                byte[] encrypted;
                if (rxxmcy != null)
                    encrypted = encryption.iduksq(rxxmcy.ToArray());
                else
                    encrypted = encryption.iduksq(rxxmbg);
                a.Write(encrypted, 0, encrypted.Length);
            }

            a.Write(rxxmcq, 0, rxxmcq.Length);
        }
    }
}
