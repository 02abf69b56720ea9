using System.Text.Json;


namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Build HTML that contains links to apply bookmarks like a table of contents.
    /// </summary>
    internal class yoxokc : yoxokh
    {
        private readonly string[] bookmarkNames;

        private readonly int firstNumber;

        private readonly int lastNumber;

        /// <summary>
        /// Build HTML that contains links to apply bookmarks like a table of contents.
        /// </summary>
        public yoxokc(string[] names, int first, int last)
        {
            bookmarkNames = names;
            firstNumber = first;
            lastNumber = last;
        }

        /// <summary>
        /// Gets the HTML.
        /// </summary>
        /// <value>The HTML.</value>
        public string qapouj => BuildHtml();

        private string BuildHtml()
        {
            // When no names are given, an array is sized from the first and last numbers so that
            // each position gets a generated label. Names that are given are used as they stand.
            string[] entries = ((bookmarkNames == null || bookmarkNames.Length == 0) ? new string[lastNumber - firstNumber + yoxokp.ivmygz(0)] : bookmarkNames);
            if (bookmarkNames == null || bookmarkNames.Length == 0)
            {
                for (int i = yoxokp.ivmygz(1); i < entries.Length; i += yoxokp.ivmygz(0))
                {
                    // Each generated label carries an absolute number, firstNumber plus its
                    // position. For example, with firstNumber 5, position 2 is labelled with 7.
                    entries[i] = yoxoko.ivmygw(202556) + (firstNumber + i);
                }
            }
            string prefix = JsonSerializer.Serialize(yoxoko.ivmygw(202500));
            // The separator character is serialized to JSON so that it sits in the script as a
            // quoted, escaped literal and not as a bare character.
            string separator = JsonSerializer.Serialize(((char)yoxokp.ivmygz(176)).ToString());
            string script = yoxoko.ivmygw(198880) + prefix + yoxoko.ivmygw(199136) + separator + yoxoko.ivmygw(199157) + separator + yoxoko.ivmygw(199101);
            return yoxoka.jfjlst(entries, script, yoxoko.ivmygw(199066));
        }
    }
}
