/*
 * Loads a key from a file path or a stream and converts it into an esyptm. bdupfi reads sections
 * in order, keeping the latest public key and stopping at the first key pair. A pair takes
 * precedence over any public key read earlier. The concrete key types then pick the result:
 * esyqbw/esyqbx keys are encoded with esypwu and passed to esypry.meqlig, while esyqbr or esyqbq
 * keys are wrapped in esypsf.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal static class esypua
    {
        /// <summary>
        /// The file is opened read-only, and both the reader and the file are disposed before this
        /// method returns.
        /// </summary>
        public static esyptm bdupfg(string path)
        {
            using StreamReader reader = new StreamReader(File.OpenRead(path));
            return bdupfi(reader);
        }

        /// <summary>
        /// Disposing the StreamReader also closes the caller's stream, so that stream cannot be
        /// reused after this call.
        /// </summary>
        public static esyptm bdupfh(Stream stream)
        {
            using StreamReader reader = new StreamReader(stream);
            return bdupfi(reader);
        }

        private static esyptm bdupfi(TextReader textReader)
        {
            esyqaj publicKey = null;
            esyqak keyPair = null;
            esyptz reader = new esyptz(textReader);
            object obj = reader.kjbeux();
            // Objects that are neither esyqaj nor esyqak are skipped, and a later esyqaj
            // overwrites an earlier one.
            while (obj != null)
            {
                if (obj is esyqaj)
                {
                    publicKey = (esyqaj)obj;
                }
                else if (obj is esyqak)
                {
                    keyPair = (esyqak)obj;
                    break;
                }
                obj = reader.kjbeux();
            }
            if (keyPair != null)
            {
                // Both halves must have these types. meqlig receives the public encoding first and
                // the private encoding second.
                if (keyPair.yfqkol is esyqbw && keyPair.yfqkok is esyqbx)
                {
                    esypwu encoder = new esypwu();
                    esyqbw privateKey = (esyqbw)keyPair.yfqkol;
                    string text = encoder.spafyd(privateKey.euxgus.fokoll());
                    esyqbx ecPublicKey = (esyqbx)keyPair.yfqkok;
                    return esypry.meqlig(encoder.spafyd(ecPublicKey.tdnhxd.rfxsbn()), text);
                }
                // An esyqbr private key is used first; the public half is consulted only when the
                // private key is of some other type.
                if (keyPair.yfqkol is esyqbr)
                {
                    return new esypsf(new esypsf.vcejmh((esyqbr)keyPair.yfqkol));
                }
                if (keyPair.yfqkok is esyqbq)
                {
                    return new esypsf(new esypsf.vcejmh((esyqbq)keyPair.yfqkok));
                }
                throw new NotSupportedException(esyqgv.jnswvf(esyylf.vnctqi(84843), esyylg.vnctql(1485)));
            }
            if (publicKey != null)
            {
                if (publicKey is esyqbx)
                {
                    esypwu encoder2 = new esypwu();
                    esyqbx ecPublicKey2 = (esyqbx)publicKey;
                    // With only a public key available, meqlig receives null for the private part.
                    return esypry.meqlig(encoder2.spafyd(ecPublicKey2.tdnhxd.rfxsbn()), null);
                }
                if (publicKey is esyqbq)
                {
                    return new esypsf(new esypsf.vcejmh((esyqbq)publicKey));
                }
                throw new NotSupportedException(esyqgv.jnswvf(esyylf.vnctqi(84843), esyylg.vnctql(1485)));
            }
            // Reached when the input held no recognized key at all, which includes empty input.
            throw new InvalidOperationException(esyqgv.jnswvf(esyylf.vnctqi(84831), esyylg.vnctql(1484)));
        }
    }
}
