using System.Collections.Generic;
namespace IronPdf.Extensions
{
    static class TextExtension
    {
        /// <summary>
        /// Yields the lines of all given items, one after the other.
        /// </summary>
        /// <returns></returns>
        private static IEnumerable<TextLine> EnumerateLines(IEnumerable<TextCharacter> characters)
        {
            foreach (var character in characters)
            {
                foreach (var line in character.GetLines())
                {
                    yield return line;
                }
            }
        }

        /// <summary>
        /// Groups lines into paragraphs. A line whose last character continues the line keeps the paragraph open.
        /// </summary>
        /// <returns></returns>
        private static IEnumerable<IEnumerable<TextLine>> GroupLines(IEnumerable<TextCharacter> characters)
        {
            var currentItems = new List<TextLine>();
            foreach (var textLine in EnumerateLines(characters))
            {
                currentItems.Add(textLine);
                // Each group ends at the first line whose last character does not continue; three
                // lines flagged continue, continue, stop form one group.
                if (textLine.LastCharacter.IsLineContinuation)
                {
                    continue;
                }
                else
                {
                    yield return currentItems;
                    // A fresh list is needed because the yielded one is still held by the caller;
                    // clearing and reusing it would empty groups already handed out.
                    currentItems = new List<TextLine>();
                }
            }
            // Flushes a trailing group whose last line still continues, so it is not dropped; an
            // empty input yields no groups.
            if (currentItems.Count > 0)
            {
                yield return currentItems;
            }
        }

        /// <summary>
        /// Yields one text span for each paragraph of the given items.
        /// </summary>
        ///<param name="page">TextPage</param>
        ///<param name="characters">The items whose lines are grouped</param>
        /// <returns>TextSpans that each hold the lines of one paragraph</returns> 
        internal static IEnumerable<TextSpan> BuildSpans(TextContainer page, IEnumerable<TextCharacter> characters)
        {
            // Lazy: lines are read only as spans are enumerated, and each enumeration runs the
            // grouping again.
            foreach (var textLine in GroupLines(characters))
            {
                yield return new TextSpan(page, textLine);
            }
        }
    }
}
