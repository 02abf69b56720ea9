/*
 * Parses text from a file path or a stream into a wxevke. Both public entry points wrap their
 * source in a StreamReader and pass it to fycivb. fycivb pulls objects from a wxevkn parser until
 * it meets a wxevrx or runs out, remembering the last wxevrw seen. A wxevrx, when found, decides
 * the result from the types of its two parts; otherwise the remembered wxevrw does.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal static class wxevko
    {
        public static wxevke fyciuz(string path)
        {
            // The reader owns the FileStream from File.OpenRead, so disposing it closes the file
            // once parsing returns.
            using (StreamReader reader = new StreamReader(File.OpenRead(path)))
            {
                return fycivb((TextReader)reader);
            }

        }

        public static wxevke fyciva(Stream stream)
        {
            // Disposing this reader also disposes the caller's stream, so the stream is closed
            // after this call.
            using (StreamReader reader = new StreamReader(stream))
            {
                return fycivb((TextReader)reader);
            }

        }

        private static wxevke fycivb(TextReader reader)
        {
            wxevrw keyObject = null;
            wxevrx keyPair = null;
            wxevkn parser = new wxevkn(reader);

            // The loop ends when otuhlm returns null.
            object item = parser.otuhlm();
            while (item != null)
            {
                if (item is wxevrw)
                {
                    // A later wxevrw replaces an earlier one, so only the last one read before any
                    // wxevrx is kept.
                    keyObject = (wxevrw)item;
                }
                else if (item is wxevrx)
                {
                    keyPair = (wxevrx)item;
                    // Stops at the first wxevrx; nothing after it is read, and it takes priority
                    // over any wxevrw already seen.
                    break;
                }

                item = parser.otuhlm();
            }

            if (keyPair != null)
            {
                if (keyPair.sqhxia is wxevtj && keyPair.sqhxhz is wxevtk)
                {
                    wxevoi encoder = new wxevoi();
                    wxevtj firstPart = (wxevtj)keyPair.sqhxia;
                    string firstText = encoder.yglulu(firstPart.bllwpo.agggoy());
                    wxevtk secondPart = (wxevtk)keyPair.sqhxhz;
                    // The second part's text is passed as the first argument to pvgbfn and the
                    // first part's text as the second.
                    return wxevja.pvgbfn(encoder.yglulu(secondPart.jkiogi.yioexx()), firstText);
                }

                if (keyPair.sqhxia is wxevte)
                {
                    return new wxevjd(new wxevjd.tduwfc((wxevte)keyPair.sqhxia));
                }

                if (keyPair.sqhxhz is wxevtd)
                {
                    return new wxevjd(new wxevjd.tduwfc((wxevtd)keyPair.sqhxhz));
                }

                // Any other pairing of part types is rejected.
                throw new NotSupportedException();
            }

            if (keyObject == null)
            {
                // Reached when the input held neither a wxevrw nor a wxevrx, including empty
                // input.
                throw new InvalidOperationException();
            }

            if (keyObject is wxevtk)
            {
                wxevoi encoder = new wxevoi();
                wxevtk singlePart = (wxevtk)keyObject;
                // With a lone wxevtk, pvgbfn receives null where the pair case passes the first
                // part's text.
                return wxevja.pvgbfn(encoder.yglulu(singlePart.jkiogi.yioexx()), null);
            }

            if (keyObject is wxevtd)
            {
                return new wxevjd(new wxevjd.tduwfc((wxevtd)keyObject));
            }

            throw new NotSupportedException();
        }

    }
}
