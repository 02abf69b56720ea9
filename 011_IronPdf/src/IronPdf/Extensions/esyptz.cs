/*
 * Reads text-armored sections one at a time through the base reader and turns each one into a key
 * object. kjbeux dispatches on the section's type label. Labels ending in one fixed suffix go to
 * ReadKeyPair, two exact labels go to the public-key readers, any other label raises IOException,
 * and the end of input yields null. ReadKeyPair strips the suffix and checks the headers. It then
 * decodes the body as a sequence and builds either a single key or an esyqak pair holding a public
 * and a private key.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class esyptz : esypzr
    {
        public esyptz(TextReader reader)
            : base(reader)
        {
        }

        /// <summary>
        /// Each call consumes one section, and it returns null only when the base reader has no
        /// more sections, so callers loop until they get null.
        /// </summary>
        public object kjbeux()
        {
            esypzp section = base.uqukog();
            if (section == null)
            {
                return null;
            }
            // The suffix test runs before the exact-label checks, so a label ending in the suffix
            // is always read as a key pair, even if it would also match an exact label.
            if (section.qqgkhe.EndsWith(esyqgv.jnswvf(esyylf.vnctqi(87429), esyylg.vnctql(1472))))
            {
                return ReadKeyPair(section);
            }
            string type = section.qqgkhe;
            if (type != null)
            {
                if (type == esyqgv.jnswvf(esyylf.vnctqi(87463), esyylg.vnctql(1473)))
                {
                    return ReadPublicKey(section);
                }
                if (type == esyqgv.jnswvf(esyylf.vnctqi(87366), esyylg.vnctql(1450)))
                {
                    return ReadRsaPublicKey(section);
                }
            }
            // The message includes the raw label, so an unrecognized section type can be
            // identified from the error.
            throw new IOException(esyqgv.jnswvf(esyylf.vnctqi(87401), esyylg.vnctql(1089)) + section.qqgkhe);
        }

        private esyqaj ReadRsaPublicKey(esypzp section)
        {
            // Parses the body into a structure whose two fields form the public key; the false
            // first argument matches the public half built in ReadKeyPair.
            esyqgc rsaKey = esyqgc.apjlsp(esyqcv.crsbfi(section.qqgkhg));
            return new esyqbq(false, rsaKey.owhren, rsaKey.owhreo);
        }

        private esyqaj ReadPublicKey(esypzp section)
        {
            return esyqag.ieywts(section.qqgkhg);
        }

        private object ReadKeyPair(esypzp section)
        {
            // Cuts the suffix's length off the end of the label and trims the rest, so the
            // remaining prefix selects the key format; a label that is only the suffix leaves an
            // empty string.
            string text = section.qqgkhe.Substring(0, section.qqgkhe.Length - esyqgv.jnswvf(esyylf.vnctqi(87337), esyylg.vnctql(1474)).Length).Trim();
            byte[] buf = section.qqgkhg;
            // A repeated header keeps its last value. Through the non-generic IDictionary indexer,
            // a missing header reads as null, so the check below simply fails.
            IDictionary dictionary = new System.Collections.Generic.Dictionary<object, object>();
            foreach (esypzo item in section.qqgkhf)
            {
                dictionary[item.yogeae] = item.yogeaf;
            }
            // This check runs before the try block, so its NotSupportedException reaches the
            // caller unwrapped.
            if ((string)dictionary[esyqgv.jnswvf(esyylf.vnctqi(84683), esyylg.vnctql(1475))] == esyqgv.jnswvf(esyylf.vnctqi(84719), esyylg.vnctql(1476)))
            {
                throw new NotSupportedException(esyqgv.jnswvf(esyylf.vnctqi(84617), esyylg.vnctql(1477)));
            }
            try
            {
                esyqda sequence = (esyqda)(object)esyqcv.crsbfi(buf);
                string rsaType = esyqgv.jnswvf(esyylf.vnctqi(84599), esyylg.vnctql(1478));
                string ecType = esyqgv.jnswvf(esyylf.vnctqi(84601), esyylg.vnctql(1479));
                // Only the two fixed prefixes or an empty prefix pass. Because this throw sits
                // inside the try, the ArgumentException is caught below and rethrown as an
                // InvalidOperationException.
                if (text == null || (text != rsaType && text != ecType && text.Length != 0))
                {
                    throw new ArgumentException(esyqgv.jnswvf(esyylf.vnctqi(84538), esyylg.vnctql(1480)) + text, esyqgv.jnswvf(esyylf.vnctqi(84977), esyylg.vnctql(1481)));
                }
                // With an empty prefix, the whole sequence is wrapped as a generic private-key
                // structure, and a single key is returned rather than an esyqak pair.
                if (text.Length == 0)
                {
                    return esyqaf.cyhebo(esyqgk.feemlw(sequence));
                }
                esyqaj publicKey;
                esyqaj privateKey;
                if (text == rsaType)
                {
                    // The sequence must have exactly the expected element count, because its
                    // fields are then read by position.
                    if (sequence.ybbyet != esyylg.vnctql(32))
                    {
                        throw new InvalidOperationException(esyqgv.jnswvf(esyylf.vnctqi(84576), esyylg.vnctql(1416)));
                    }
                    esyqgl rsaKey = new esyqgl(sequence);
                    publicKey = new esyqbq(false, rsaKey.rqhyow, rsaKey.rqhyox);
                    // The private key takes all eight fields in order, while the public key reuses
                    // only the first two.
                    privateKey = new esyqbr(rsaKey.rqhyow, rsaKey.rqhyox, rsaKey.rqhyoy, rsaKey.rqhyoz, rsaKey.rqhypa, rsaKey.rqhypb, rsaKey.rqhypc, rsaKey.rqhypd);
                }
                else
                {
                    esyqgg ecKey = new esyqgg(sequence);
                    // One algorithm identifier, built from a fixed algorithm constant and the
                    // key's own parameters, is shared by the private and public structures.
                    esyqfy algorithmId = new esyqfy(esyqfx.frtfgi, (esyqcq)ecKey.nuwtpn());
                    privateKey = esyqaf.cyhebo(new esyqgk(algorithmId, ecKey.yfwpyq()));
                    esyqdw publicKeyBits = ecKey.nuwtpm();
                    // The public part is optional in this encoding; when it is absent, the public
                    // key is computed from the private key instead.
                    if (publicKeyBits != null)
                    {
                        publicKey = esyqag.ieywtt(new esyqga(algorithmId, publicKeyBits.skdfrr()));
                    }
                    else
                    {
                        publicKey = esyqcc.rrrlwr((esyqbw)(object)privateKey);
                    }
                }
                return new esyqak(publicKey, privateKey);
            }
            catch (IOException ex)
            {
                throw ex;
            }
            catch (Exception ex2)
            {
                // Any other failure, including the validation errors thrown above, becomes an
                // InvalidOperationException whose message carries the prefix and the full original
                // exception text.
                throw new InvalidOperationException(esyqgv.jnswvf(esyylf.vnctqi(84966), esyylg.vnctql(1482)) + text + esyqgv.jnswvf(esyylf.vnctqi(84916), esyylg.vnctql(1483)) + ex2.ToString());
            }
        }
    }
}
