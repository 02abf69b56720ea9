/*
 * Builds a cuqwrj from text read by cuqwrs, from either a file path or a stream. Load pulls items
 * from jvsmlv until it returns null, remembering the last cuqwzb it sees and stopping at the first
 * cuqwzc. A cuqwzc found this way takes precedence over any cuqwzb, and each accepted item type is
 * turned into either a cuqwqf (via cuqwvn text) or a cuqwqi.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.IO;

    internal static class cuqwrt
    {
        public static cuqwrj byukdx(string path)
        {
            // The file stream is owned by the reader, so it is closed once Load returns or throws.
            using (var reader = new StreamReader(File.OpenRead(path)))
            {
                return Load(reader);
            }
        }

        public static cuqwrj byukdy(Stream stream)
        {
            // Disposing the StreamReader also closes the caller's stream, so the stream cannot be
            // reused after this call.
            using (var reader = new StreamReader(stream))
            {
                return Load(reader);
            }
        }

        private static cuqwrj Load(TextReader textReader)
        {
            // Both stay null until a matching item is read; items of any other type are skipped
            // without error.
            cuqwzb key = default;
            cuqwzc keyPair = default;
            var pemReader = new cuqwrs(textReader);
            var item = pemReader.jvsmlv();
            while (item != null)
            {
                if (item is cuqwzb)
                {
                    key = (cuqwzb)item;
                }
                else if (item is cuqwzc)
                {
                    keyPair = (cuqwzc)item;
                    // Stopping here makes the first cuqwzc win; later items are never read.
                    break;
                }

                item = pemReader.jvsmlv();
            }

            if (keyPair != null)
            {
                // Both halves must match for this branch; each is converted to text by cuqwvn and
                // passed public first, private second.
                if (keyPair.ijenwn is cuqxao && keyPair.ijenwm is cuqxap)
                {
                    var converter = new cuqwvn();
                    var privateKey = (cuqxao)keyPair.ijenwn;
                    var privateText = converter.vtvjaj(privateKey.gdhqtx.txlory());
                    var publicKey = (cuqxap)keyPair.ijenwm;
                    return cuqwqf.nicxjt(converter.vtvjaj(publicKey.apegoy.npahfo()), privateText);
                }

                if (keyPair.ijenwn is cuqxaj)
                {
                    return new cuqwqi(new cuqwqi.rdwckt((cuqxaj)keyPair.ijenwn));
                }

                if (keyPair.ijenwm is cuqxai)
                {
                    return new cuqwqi(new cuqwqi.rdwckt((cuqxai)keyPair.ijenwm));
                }

                // A cuqwzc with unsupported parts ends here, even if a usable cuqwzb was read
                // earlier; the message names byukdx even when reached through byukdy.
                throw new NotSupportedException(nameof(cuqwrt) + "." + nameof(cuqwrt.byukdx) + " could not load");
            }

            if (key != null)
            {
                if (key is cuqxap)
                {
                    var converter = new cuqwvn();
                    var publicKey = (cuqxap)key;
                    // With only a cuqxap there is no private part, so null is passed as the second
                    // argument.
                    return cuqwqf.nicxjt(converter.vtvjaj(publicKey.apegoy.npahfo()), null);
                }

                if (key is cuqxai)
                {
                    return new cuqwqi(new cuqwqi.rdwckt((cuqxai)key));
                }

                throw new NotSupportedException(nameof(cuqwrt) + "." + nameof(cuqwrt.byukdx) + " could not load");
            }

            // Reached when no cuqwzb or cuqwzc was found, for example on empty input.
            throw new InvalidOperationException(nameof(cuqwrt) + "." + nameof(cuqwrt.byukdx) + " could not load");
        }
    }
}
