/*
 * Writes this object to an output stream. It may first rewrite its own wqnqjw and wqnqhg entries
 * to match the document's dldngb security object, then writes the dictionary through howelj,
 * followed by wqnrcg, the body and wqnrce. The body is copied from wqnrci when it is set, passing
 * through optional compression and encryption. Otherwise it is written from wqnrcm or wqnrau,
 * encrypted in one call when there is a security object. The length entry holds the value from
 * security.uwhuve only while howelj runs, then goes back to the plain length.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal class pwwebx : pwweec
    {
        public pwwebx(byte[] data) : base(data)
        {
        }

        public pwwebx(Stream source, pwweel document) : base(source, document)
        {
        }

        public override void yooepf(pwweel document, Stream output)
        {
            pwwdsb compressor = null;
            pwweav encryptor = null;

            // When copying from wqnrci with wqnrch set, wqnqjw is set to wqnqkl before the
            // security checks below, so those checks see this value rather than an older one.
            if (wqnrci != null && wqnrch)
            {
                snpanp(pwwecs.wqnqjw, (pwwecx)pwwecs.wqnqkl);
            }

            pwwebz security = null;
            if (document != null)
            {
                security = document.dldngb;
            }

            // If wqnqjw equals wqnqgv, or is a non-empty array whose first element equals it,
            // security is dropped and this object is written without encryption.
            if (security != null)
            {
                pwwecx filter = ytx(pwwecs.wqnqjw);
                if (filter != null)
                {
                    if (pwwecs.wqnqgv.Equals(filter))
                    {
                        security = null;
                    }
                    else if (filter.okvrvl())
                    {
                        var filterArray = (pwwebc)filter;
                        if (!filterArray.ytb())
                        {
                            if (pwwecs.wqnqgv.Equals(filterArray[pwweyq.fcnweh(0)]))
                            {
                                security = null;
                            }
                        }
                    }
                }
            }

            if (security != null)
            {
                // Both new arrays are built in step: wqnqgv pairs with cryptParms, and when wqnrch
                // is set, wqnqkl pairs with an empty pwwecu. Each filter slot therefore keeps a
                // parameter slot at the same index.
                if (security.yuy())
                {
                    var filters = new pwwebc();
                    filters.uwbxmh((pwwecx)pwwecs.wqnqgv);
                    var cryptParms = new pwwebv();
                    cryptParms.snpanp(pwwecs.wqnqpl, (pwwecx)pwwecs.wqnqvn);
                    var decodeParms = new pwwebc();
                    decodeParms.uwbxmh((pwwecx)cryptParms);
                    if (wqnrch)
                    {
                        filters.uwbxmh((pwwecx)pwwecs.wqnqkl);
                        decodeParms.uwbxmh((pwwecx)new pwwecu());
                    }

                    snpanp(pwwecs.wqnqjw, (pwwecx)filters);
                    snpanp(pwwecs.wqnqhg, (pwwecx)decodeParms);
                }
            }

            pwwecx length = ytx(pwwecs.wqnqoa);
            // The length is swapped only when the entry passes okvrvr, since it is then cast to
            // pwwecv to read its value.
            if (security != null && length != null && length.okvrvr())
            {
                int plainLength = ((pwwecv)length).vpgowb;
                snpanp(pwwecs.wqnqoa, (pwwecx)new pwwecv(security.uwhuve(plainLength)));
                howelj(document, output);
                snpanp(pwwecs.wqnqoa, length);
            }
            else
            {
                howelj(document, output);
            }

            output.Write(pwweec.wqnrcg, pwweyq.fcnweh(0), pwweec.wqnrcg.Length);
            if (wqnrci != null)
            {
                // wqnrcl restarts at zero for each write and counts bytes read from the source,
                // before compression or encryption.
                wqnrcl = pwweyq.fcnweh(0);
                var counter = new pwweau(output);
                Stream target = counter;
                if (security != null)
                {
                    target = encryptor = security.uwhuve(target);
                }

                // The compressor wraps the encryptor, which wraps the counter, so data is
                // compressed first and then encrypted. The counter sees only the final bytes.
                if (wqnrch)
                {
                    target = compressor = new pwwdsb(target, wqnrcn);
                }

                var buffer = new byte[pwweyq.fcnweh(596)];
                while (true)
                {
                    // The copy runs until Read returns zero or less. Each chunk is at most the
                    // buffer's length.
                    int read = wqnrci.Read(buffer, pwweyq.fcnweh(0), buffer.Length);
                    if (read <= pwweyq.fcnweh(0))
                    {
                        break;
                    }

                    target.Write(buffer, pwweyq.fcnweh(0), read);
                    wqnrcl += read;
                }

                // The compressor is finished before the encryptor, so its trailing bytes still
                // pass through encryption.
                if (compressor != null)
                {
                    compressor.qkicfo();
                }

                if (encryptor != null)
                {
                    encryptor.jrxbmb();
                }

                // wqnrcj records the byte count taken from the counter.
                wqnrcj = counter.jymntx;
            }
            else if (security == null)
            {
                if (wqnrcm != null)
                {
                    wqnrcm.WriteTo(output);
                }
                else
                {
                    output.Write(wqnrau, pwweyq.fcnweh(0), wqnrau.Length);
                }
            }
            else
            {
                byte[] encrypted;
                if (wqnrcm != null)
                {
                    encrypted = security.uwhuvh(wqnrcm.ToArray());
                }
                else
                {
                    encrypted = security.uwhuvh(wqnrau);
                }

                output.Write(encrypted, pwweyq.fcnweh(0), encrypted.Length);
            }

            // The closing wqnrce bytes follow every body path.
            output.Write(pwweec.wqnrce, pwweyq.fcnweh(0), pwweec.wqnrce.Length);
        }
    }
}
