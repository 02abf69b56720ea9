/*
 * Chooses a reader for a stream by trying detectors in a fixed order. The stream is wrapped once,
 * and each detector in turn gets that source and the options until one returns a non-null reader.
 * If none matches, the result is null.
 */
namespace IronPdf.Extensions
{
    using System.Collections.Generic;
    using System.IO;

    class FormatReaderFactory
    {

        public static FormatReaderFactory Create()
        {
            return new FormatReaderFactory();
        }


        readonly List<dttmib> detectors = new List<dttmib>();

        /// <summary>
        /// The constructor is private, so Create is the only way to get an instance. The order of
        /// the Add calls sets which detector is tried first.
        /// </summary>
        FormatReaderFactory()
        {
            detectors.Add(new dttmka());
            detectors.Add(new dttmjw());
        }


        public dttmid Open(Stream stream, dttlzv options)
        {
            var source = new dttmic(stream);

            foreach (var detector in detectors)
            {
                // Runs before every detector, including the first, on the same shared source.
                source.tsrrhn();
                var reader = detector.yiwcnf(source, options);
                if (reader != null) return reader;
            }

            return null;
        }

        public dttmid Open(string path, dttlzv options)
        {
            // The using block disposes the file stream when Open returns.
            using (var stream = File.OpenRead(path))
            {
                return this.Open(stream, options);
            }
        }
    }
}
