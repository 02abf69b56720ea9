/*
 * Supplies built-in English hyphenation data from resources embedded in this assembly. The
 * constructor maps the language to a .tex pattern file and a .hyp exception file and reads both
 * once; the two getters return the stored text without re-reading.
 */
using System.IO;
using System.Linq;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
    internal class easikm : easikl
    {
        private readonly string patterns;

        private readonly string exceptions;

        public easikm(easike language)
        {
            string fileName;
            string text;
            
            switch (language)
            {
                // rkddsk and rkddsm both load the en-gb files; only rkddsl loads en-us.
                case easike.rkddsk:
                    fileName = "hyph-en-gb.tex";
                    text = "hyph-en-gb.hyp";
                    break;
                case easike.rkddsl:
                    fileName = "hyph-en-us.tex";
                    text = "hyph-en-us.hyp";
                    break;
                case easike.rkddsm:
                    fileName = "hyph-en-gb.tex";
                    text = "hyph-en-gb.hyp";
                    break;
                default:
                    // Any other value throws before any resource is read.
                    throw new System.ArgumentOutOfRangeException("language", "Unknown language value.");
            }

            var assembly = typeof(easikm).Assembly;
            this.patterns = ReadResource(assembly, fileName);
            this.exceptions = ReadResource(assembly, text);
        }

        private static string ReadResource(Assembly assembly, string resourceName)
        {
            string fileName = resourceName;
            // Names are matched by suffix ignoring case, so any prefix before the file name is
            // ignored; when several names match, the first in the assembly's list is used.
            string text = assembly.GetManifestResourceNames().FirstOrDefault((string n) => n.EndsWith(fileName, System.StringComparison.OrdinalIgnoreCase));
            if (text == null)
            {
                throw new FileNotFoundException("Unable to locate hyphenation resource: " + fileName);
            }
            using Stream stream = assembly.GetManifestResourceStream(text);
            using StreamReader streamReader = new StreamReader(stream);
            return streamReader.ReadToEnd();
        }

        public string LoadExceptions()
        {
            return this.exceptions;
        }

        public string wcrxom()
        {
            return this.patterns;
        }
    }
}
