/*
 * Rewrites text through a fixed chain of case-insensitive substring replacements, each pass
 * working on the output of the one before. Null text passes through as null.
 */
namespace Iron.Pdf.Extensions;

using System.Text;

internal static class TextScrubber
{
#pragma warning disable CA1710 // Identifiers should have correct suffix
    internal static string Scrub(string text)
#pragma warning restore CA1710 // Identifiers should have correct suffix
    {
        // Order of replace matters!
        text = ReplaceAll(text, atcdtg.fcrhrx(35251), atcdtg.fcrhrx(35202));
        text = ReplaceAll(text, atcdtg.fcrhrx(35323), atcdtg.fcrhrx(35267));
        text = ReplaceAll(text, atcdtg.fcrhrx(34828), atcdtg.fcrhrx(34826));
        text = ReplaceAll(text, atcdtg.fcrhrx(34940), atcdtg.fcrhrx(34910));
        text = ReplaceAll(text, atcdtg.fcrhrx(34897), atcdtg.fcrhrx(34894));
        text = ReplaceAll(text, atcdtg.fcrhrx(34887), atcdtg.fcrhrx(35002));
        text = ReplaceAll(text, atcdtg.fcrhrx(34994), atcdtg.fcrhrx(34973));
        // This step and the one before map two different search values to the same replacement.
        text = ReplaceAll(text, atcdtg.fcrhrx(34966), atcdtg.fcrhrx(34973));

        return text;
    }

    internal static string ReplaceAll(string text, string oldValue, string newValue)
    {
        if (text is null)
        {
            return null;
        }

        StringBuilder builder = new StringBuilder();

        int last = 0;

        // Searches only the input text, resuming just past each match, so matches never overlap
        // and the inserted value is never searched. For example, replacing "x" with "xx" in "aXa"
        // gives "axxa".
        for (int index = text.IndexOf(oldValue, System.StringComparison.InvariantCultureIgnoreCase); index != -1; index = text.IndexOf(oldValue, index, System.StringComparison.InvariantCultureIgnoreCase))
        {
            builder.Append(text.Substring(last, index - last));
            builder.Append(newValue);

            index += oldValue.Length;
            last = index;
        }

        builder.Append(text.Substring(last));

        return builder.ToString();
    }
}
