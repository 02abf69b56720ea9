using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal static class ExtTextLines
	{
		/// <summary>
		/// Collects the words of each text piece.
		/// </summary>
		/// <param name="chars">The text pieces to take the words from.</param>
		/// <returns>The words.</returns>
		private static IEnumerable<Word> GetWords(IEnumerable<PdfTextParser.TextData> chars)
		{
			foreach (PdfTextParser.TextData c in chars)
			{
				foreach (Word w in c.GetWords())
				{
					yield return w;
				}
			}
		}


		/// <summary>
		/// Groups the words into lines.
		/// </summary>
		/// <param name="Characters">The text pieces to get the words from.</param>
		/// <returns>A collection of lines of words.</returns>
		private static IEnumerable<IEnumerable<Word>> GetTextLines(IEnumerable<PdfTextParser.TextData> Characters)
		{
			List<Word> words = new List<Word>();
			foreach (Word w in GetWords(Characters))
			{
				words.Add(w);
				if (w.Info.IsLastWordOfLine)
				{
					yield return words;
					// A new list is needed because the one just yielded is kept by the caller;
					// clearing and reusing it would change lines already handed out.
					words = new List<Word>();
				}
			}

			// Words after the last line end still form a line, but an empty list is never yielded,
			// so input without words gives no lines.
			if (words.Count > 0)
			{
				yield return words;
			}
		}

		internal static IEnumerable<TextLine> GetTextLines(PdfOperators.OpSection opSection, IEnumerable<PdfTextParser.TextData> chars)
		{
			// Lazy: lines are built only as the caller enumerates.
			foreach (IEnumerable<Word> words in GetTextLines(chars))
			{
				yield return new TextLine(opSection, words);
			}
		}
	}
}
