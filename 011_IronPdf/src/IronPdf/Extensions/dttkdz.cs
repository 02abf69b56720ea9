/*
 * Serializes one object to an output stream in a fixed order: the header via iugtup, the txbpev
 * marker, the body, then the txbpew marker. Before the header is written, entries are rewritten to
 * match how the body will be encoded: txbpsv and txbpqg for the filter chain, and txbpwr for the
 * length. With a source stream, the body is copied through optional compression and encryption
 * layers. Otherwise the stored bytes are written as they are, or encrypted in one call.
 */
using System;
using System.IO;
namespace IronPdf.Extensions
{
    internal class dttkdz : dttkbi
    {
        public dttkdz(Stream source, dttkcc document)
            : base(source, document)
        {
        }

        public dttkdz(byte[] data)
            : base(data)
        {
        }

        public override void wqhqio(dttkcc document, Stream output)
        {
            dttkdc decodeParams = null;
            dttjyz decodeParam = null;
            dttlxs compressor = null;
            dttkcs counter = null;
            dttkct encryptor = null;
            Stream target = null;
            Stream source = txbpeq;
            // When a source stream will be compressed (txbpen), txbpsv is set to txbptc before the
            // header is written, so the header names that filter.
            if (source != null && txbpen)
            {
                iwecqv(dttkev.txbpsv, (dttjyy)dttkev.txbptc);
            }
            dttkeb encryption = document?.olmjxe;
            if (encryption != null)
            {
                // Encryption is dropped when txbpsv already is txbppv, or is an array whose first
                // element is txbppv; that element is read only when qmvokd() returns false.
                dttjyy filter = aeni(dttkev.txbpsv);
                if (filter != null)
                {
                    if (dttkev.txbppv.Equals(filter))
                    {
                        encryption = null;
                    }
                    else if (filter.bxdeei())
                    {
                        dttkdc filters = (dttkdc)filter;
                        if (!filters.qmvokd() && dttkev.txbppv.Equals(filters[dttmln.egwpxv(0)]))
                        {
                            encryption = null;
                        }
                    }
                }
            }
            // Builds two parallel arrays whose elements pair by index: txbppv with a parameter
            // entry mapping txbpde to txbqdz, then, when compressing, txbptc with an empty dttkex.
            // This replaces the single txbptc set above.
            if (encryption != null && encryption.opbtau())
            {
                dttkdc cryptFilters = new dttkdc();
                decodeParams = new dttkdc();
                decodeParam = new dttjyz();
                decodeParam.iwecqv(dttkev.txbpde, (dttjyy)dttkev.txbqdz);
                cryptFilters.snasko((dttjyy)dttkev.txbppv);
                decodeParams.snasko((dttjyy)decodeParam);
                if (txbpen)
                {
                    cryptFilters.snasko((dttjyy)dttkev.txbptc);
                    decodeParams.snasko((dttjyy)new dttkex());
                }
                iwecqv(dttkev.txbpsv, (dttjyy)cryptFilters);
                iwecqv(dttkev.txbpqg, (dttjyy)decodeParams);
            }
            dttjyy length = aeni(dttkev.txbpwr);
            // A numeric length is swapped for the value opbtat gives for it only while the header
            // is written, then restored, so the object keeps its plain length.
            if (encryption != null && length != null && length.bxdeef())
            {
                int plainLength = ((dttkey)length).ujqwrq;
                iwecqv(dttkev.txbpwr, (dttjyy)new dttkey(encryption.opbtat(plainLength)));
                iugtup(document, output);
                iwecqv(dttkev.txbpwr, length);
            }
            else
            {
                iugtup(document, output);
            }
            output.Write(dttkbi.txbpev, dttmln.egwpxv(0), dttkbi.txbpev.Length);
            // Writers chain as compressor, encryptor, counter, output, so data is compressed
            // before it is encrypted. txbpeu totals the bytes read from the source; txbpes takes
            // the counter's total of bytes that reached output.
            if (txbpeq != null)
            {
                txbpeu = dttmln.egwpxv(0);
                compressor = null;
                counter = new dttkcs(output);
                encryptor = null;
                target = counter;
                if (encryption != null)
                {
                    target = encryptor = encryption.opbtat(target);
                }
                if (txbpen)
                {
                    target = compressor = new dttlxs(target, txbpeo);
                }
                byte[] buffer = new byte[dttmln.egwpxv(596)];
                while (true)
                {
                    int read = txbpeq.Read(buffer, dttmln.egwpxv(0), buffer.Length);
                    if (read <= dttmln.egwpxv(0))
                    {
                        break;
                    }
                    target.Write(buffer, dttmln.egwpxv(0), read);
                    txbpeu += read;
                }
                // The compressor finishes first, so its last bytes still pass through the
                // encryptor before the encryptor finishes.
                if (compressor != null)
                {
                    compressor.yaacfh();
                }
                if (encryptor != null)
                {
                    encryptor.imgxst();
                }
                txbpes = counter.jclqfz;
            }
            else if (encryption == null)
            {
                // The buffered body txbpep takes precedence over the txbpdn array.
                if (txbpep != null)
                {
                    txbpep.WriteTo(output);
                }
                else
                {
                    output.Write(txbpdn, dttmln.egwpxv(0), txbpdn.Length);
                }
            }
            else
            {
                // Without a source stream, the whole body is encrypted in a single call.
                byte[] encrypted = ((txbpep != null) ? encryption.opbtau(txbpep.ToArray()) : encryption.opbtau(txbpdn));
                output.Write(encrypted, dttmln.egwpxv(0), encrypted.Length);
            }
            output.Write(dttkbi.txbpew, dttmln.egwpxv(0), dttkbi.txbpew.Length);
        }
    }
}
