/*
 * Rewrites the CSS inside an HTML document. One particular property-and-value pair is swapped for
 * a fixed substitute chosen by its IsImportant flag, and all other text is copied through.
 * RewriteHtml first applies a regex wrap to the raw HTML, then parses it with HtmlAgilityPack. It
 * rewrites one named attribute on every element and the inner HTML of every node its XPath query
 * selects, then serialises the document back. Both paths strip comments first. Style sheets are
 * cut into blocks by FindBlockStart and ExtractBlock, and declaration lists into tokens by
 * Tokenize, before ParseDeclaration and UnescapeCss normalise each declaration for comparison.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Linq;
using System.IO;
using IronPdf;

namespace Iron.Pdf.Extensions
{
	internal static class HtmlCssRewriter
	{
		internal static string RewriteHtml(string html)
		{
			// Null, empty or whitespace-only input is returned unchanged and never parsed.
			if (string.IsNullOrWhiteSpace(html))
			{
				return html;
			}
			html = WrapPatternMatches(html);
			HtmlAgilityPack.mfu document = new HtmlAgilityPack.mfu();
			document.LoadHtml(html);
			// The bool passed to RewriteCss decides whether RewriteDeclarations or
			// RewriteStyleSheet handles the text. The differing flag constants here send attribute
			// values and selected nodes down different paths.
			foreach (HtmlAgilityPack.mfy node in document.DocumentNode.Descendants())
			{
				if (node.Attributes[yoxoko.ivmygw(194256)] != null)
				{
					node.Attributes[yoxoko.ivmygw(194256)].Value = RewriteCss(node.Attributes[yoxoko.ivmygw(194256)].Value, yoxokp.ivmygz(0) != 0);
				}
			}
			IEnumerable<HtmlAgilityPack.mfy> styleNodes = document.DocumentNode.SelectNodes(yoxoko.ivmygw(194271));
			// The query result can be null when nothing matches, so it is checked before
			// iterating.
			if (styleNodes != null)
			{
				foreach (HtmlAgilityPack.mfy styleNode in styleNodes)
				{
					styleNode.InnerHtml = RewriteCss(styleNode.InnerHtml, yoxokp.ivmygz(1) != 0);
				}
			}
			string result;
			// Saving to a StringWriter serialises the whole document, including every part the
			// rewrite did not touch.
			using (StringWriter stringWriter = new StringWriter())
			{
				document.Save(stringWriter);
				result = stringWriter.ToString();
			}
			return result;
		}

		private static string WrapPatternMatches(string html)
		{
			string pattern = yoxoko.ivmygw(194232);
			// The wrap runs on the raw string before parsing, so HtmlAgilityPack sees its output.
			// Each match is replaced by a fixed prefix, one capture group and a fixed suffix, and
			// the other groups are dropped.
			return Regex.Replace(html, pattern, (Match match) =>
			{
				string value = match.Groups[yoxokp.ivmygz(4)].Value;
				return string.Concat(yoxoko.ivmygw(194432), value, yoxoko.ivmygw(194437));
			}
			);
		}

		private static string RewriteCss(string css, bool isDeclarationList)
		{
			if (string.IsNullOrWhiteSpace(css))
			{
				return css;
			}
			// Comments are stripped from the CSS text before it is rewritten, so a comment can
			// never hide or split a declaration that the later passes look at.
			css = RemoveComments(css);
			if (isDeclarationList)
			{
				return RewriteDeclarations(css);
			}
			return RewriteStyleSheet(css);
		}

		/// <summary>
		/// Walks the sheet one rule at a time. Leading whitespace and the prelude up to the
		/// character at OpenBraceIndex are copied verbatim. The block body goes through
		/// RewriteDeclarations, and scanning resumes at NextIndex. Text after the last block, or a
		/// sheet with no block at all, is copied as is.
		/// </summary>
		private static string RewriteStyleSheet(string css)
		{
			StringBuilder stringBuilder = new StringBuilder();
			int index = yoxokp.ivmygz(1);
			while (index < css.Length)
			{
				while (index < css.Length && char.IsWhiteSpace(css[index]))
				{
					stringBuilder.Append(css[index]);
					index += yoxokp.ivmygz(0);
				}
				if (index >= css.Length)
				{
					break;
				}
				BlockSearchResult blockSearchResult = FindBlockStart(css, index);
				if (!blockSearchResult.Found)
				{
					stringBuilder.Append(css.Substring(index));
					break;
				}
				stringBuilder.Append(css.Substring(index, blockSearchResult.OpenBraceIndex - index + yoxokp.ivmygz(0)));
				BlockExtractionResult blockExtractionResult = ExtractBlock(css, blockSearchResult.OpenBraceIndex);
				string value = RewriteDeclarations(blockExtractionResult.Content);
				stringBuilder.Append(value);
				// ExtractBlock leaves out the block's own closing character, so one fixed
				// character is appended in its place.
				stringBuilder.Append((char)yoxokp.ivmygz(65));
				index = blockExtractionResult.NextIndex;
			}
			return stringBuilder.ToString();
		}

		private static string RewriteDeclarations(string css)
		{
			if (string.IsNullOrWhiteSpace(css))
			{
				return css;
			}
			// A body that itself holds a block is handed back to RewriteStyleSheet, so the two
			// methods recurse through nested rules to any depth.
			if (ContainsTopLevelBlock(css))
			{
				return RewriteStyleSheet(css);
			}
			List<CssToken> tokens = Tokenize(css);
			StringBuilder stringBuilder = new StringBuilder();
			foreach (CssToken token in tokens)
			{
				if (token.Type == CssTokenType.Declaration)
				{
					CssDeclaration cssDeclaration = ParseDeclaration(token.Value);
					// ParseDeclaration unescapes both sides first, so an escaped spelling of the
					// same property or value also matches. Unparseable declarations and every
					// other token go out exactly as they came in.
					if (cssDeclaration != null && cssDeclaration.Property.Equals(yoxoko.ivmygw(194206), (StringComparison)yoxokp.ivmygz(2)) && cssDeclaration.Value.Equals(yoxoko.ivmygw(194157), (StringComparison)yoxokp.ivmygz(2)))
					{
						string value = cssDeclaration.IsImportant ? yoxojq.xvcxyo : yoxojq.xvcxyn;
						stringBuilder.Append(value);
					}
					else
					{
						stringBuilder.Append(token.Value);
					}
				}
				else
				{
					stringBuilder.Append(token.Value);
				}
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Uses the same scan as FindBlockStart. A quote opens on either of two characters and
		/// closes only on the same character when it is not preceded by the escape character.
		/// Outside quotes, one character pair raises and lowers a depth that is floored by
		/// Math.Max, and the block character found at depth zero answers the question.
		/// </summary>
		private static bool ContainsTopLevelBlock(string css)
		{
			bool inQuote = (byte)yoxokp.ivmygz(1) != 0;
			char quote = (char)yoxokp.ivmygz(1);
			int depth = yoxokp.ivmygz(1);
			for (int index = yoxokp.ivmygz(1); index < css.Length; index += yoxokp.ivmygz(0))
			{
				char current = css[index];
				if (!inQuote && (current == yoxokp.ivmygz(111) || current == yoxokp.ivmygz(118)))
				{
					inQuote = ((byte)yoxokp.ivmygz(0) != 0);
					quote = current;
					continue;
				}
				if (inQuote && current == quote)
				{
					if (index == 0 || css[index - yoxokp.ivmygz(0)] != yoxokp.ivmygz(38))
					{
						inQuote = ((byte)yoxokp.ivmygz(1) != 0);
					}
				}
				else if (!inQuote)
				{
					if (current == yoxokp.ivmygz(141))
					{
						depth += yoxokp.ivmygz(0);
					}
					else if (current == yoxokp.ivmygz(142))
					{
						depth = Math.Max(yoxokp.ivmygz(1), depth - yoxokp.ivmygz(0));
					}
					else if (current == yoxokp.ivmygz(175) && depth == 0)
					{
						return yoxokp.ivmygz(0) != 0;
					}
				}
			}
			return yoxokp.ivmygz(1) != 0;
		}

		/// <summary>
		/// Searches from startIndex for the first block character that is outside quotes and at
		/// depth zero. When none exists, the result carries OpenBraceIndex -1, and the caller
		/// copies the rest of the text unchanged.
		/// </summary>
		private static BlockSearchResult FindBlockStart(string css, int startIndex)
		{
			bool inQuote = (byte)yoxokp.ivmygz(1) != 0;
			char quote = (char)yoxokp.ivmygz(1);
			int depth = yoxokp.ivmygz(1);
			for (int index = startIndex; index < css.Length; index += yoxokp.ivmygz(0))
			{
				char current = css[index];
				if (!inQuote && (current == yoxokp.ivmygz(111) || current == yoxokp.ivmygz(118)))
				{
					inQuote = ((byte)yoxokp.ivmygz(0) != 0);
					quote = current;
					continue;
				}
				if (inQuote && current == quote)
				{
					if (index == 0 || css[index - yoxokp.ivmygz(0)] != yoxokp.ivmygz(38))
					{
						inQuote = ((byte)yoxokp.ivmygz(1) != 0);
					}
				}
				else if (!inQuote)
				{
					if (current == yoxokp.ivmygz(141))
					{
						depth += yoxokp.ivmygz(0);
					}
					else if (current == yoxokp.ivmygz(142))
					{
						depth = Math.Max(yoxokp.ivmygz(1), depth - yoxokp.ivmygz(0));
					}
					else if (current == yoxokp.ivmygz(175) && depth == 0)
					{
						return new BlockSearchResult
						{
							Found = (yoxokp.ivmygz(0) != 0),
							OpenBraceIndex = index
						};
					}
				}
			}
			return new BlockSearchResult
			{
				Found = (yoxokp.ivmygz(1) != 0),
				OpenBraceIndex = -1
			};
		}

		/// <summary>
		/// Copies the body from just after openBraceIndex, raising depth on each unquoted opening
		/// character and lowering it on each closing one. The loop stops when depth returns to its
		/// floor, and that final closing character is not copied. NextIndex is the position after
		/// it, or the text length when the block never closes.
		/// </summary>
		private static BlockExtractionResult ExtractBlock(string css, int openBraceIndex)
		{
			int index = openBraceIndex + yoxokp.ivmygz(0);
			int depth = yoxokp.ivmygz(0);
			bool inQuote = (byte)yoxokp.ivmygz(1) != 0;
			char quote = (char)yoxokp.ivmygz(1);
			StringBuilder stringBuilder = new StringBuilder();
			for (; index < css.Length && depth > yoxokp.ivmygz(1); index += yoxokp.ivmygz(0))
			{
				char current = css[index];
				if (!inQuote && (current == yoxokp.ivmygz(111) || current == yoxokp.ivmygz(118)))
				{
					inQuote = ((byte)yoxokp.ivmygz(0) != 0);
					quote = current;
					stringBuilder.Append(current);
					continue;
				}
				if (inQuote && current == quote)
				{
					if (index == 0 || css[index - yoxokp.ivmygz(0)] != yoxokp.ivmygz(38))
					{
						inQuote = ((byte)yoxokp.ivmygz(1) != 0);
					}
					stringBuilder.Append(current);
				}
				else if (!inQuote && current == yoxokp.ivmygz(175))
				{
					depth += yoxokp.ivmygz(0);
					stringBuilder.Append(current);
				}
				else if (!inQuote && current == yoxokp.ivmygz(65))
				{
					depth -= yoxokp.ivmygz(0);
					if (depth > yoxokp.ivmygz(1))
					{
						stringBuilder.Append(current);
					}
				}
				else
				{
					stringBuilder.Append(current);
				}
			}
			return new BlockExtractionResult
			{
				Content = stringBuilder.ToString(),
				NextIndex = index
			};
		}

		/// <summary>
		/// Splits a declaration list into tokens. Whitespace met while no declaration text is
		/// pending becomes its own token. The separator character ends the pending declaration only
		/// outside quotes and function calls, and it is emitted as a token with a fixed value.
		/// </summary>
		private static List<CssToken> Tokenize(string css)
		{
			List<CssToken> list = new List<CssToken>();
			StringBuilder stringBuilder = new StringBuilder();
			int index = yoxokp.ivmygz(1);
			while (index < css.Length)
			{
				char current = css[index];
				if (stringBuilder.Length == 0 && char.IsWhiteSpace(current))
				{
					StringBuilder whitespace = new StringBuilder();
					while (index < css.Length && char.IsWhiteSpace(css[index]))
					{
						whitespace.Append(css[index]);
						index += yoxokp.ivmygz(0);
					}
					if (whitespace.Length > yoxokp.ivmygz(1))
					{
						list.Add(new CssToken((CssTokenType)yoxokp.ivmygz(5), whitespace.ToString()));
					}
				}
				else if (current == yoxokp.ivmygz(44) && !IsQuotedOrInFunction(css, index))
				{
					if (stringBuilder.Length > yoxokp.ivmygz(1))
					{
						// Trim discards whitespace between a declaration and its separator, so
						// output spacing there can differ from the input. Declarations that are
						// empty after trimming produce no token.
						string text = stringBuilder.ToString().Trim();
						if (!string.IsNullOrEmpty(text))
						{
							list.Add(new CssToken((CssTokenType)yoxokp.ivmygz(1), text));
						}
						stringBuilder.Clear();
					}
					list.Add(new CssToken((CssTokenType)yoxokp.ivmygz(4), yoxoko.ivmygw(194119)));
					index += yoxokp.ivmygz(0);
				}
				else
				{
					stringBuilder.Append(current);
					index += yoxokp.ivmygz(0);
				}
			}
			if (stringBuilder.Length > yoxokp.ivmygz(1))
			{
				string text2 = stringBuilder.ToString().Trim();
				if (!string.IsNullOrEmpty(text2))
				{
					list.Add(new CssToken((CssTokenType)yoxokp.ivmygz(1), text2));
				}
			}
			return list;
		}

		/// <summary>
		/// Replays the text before position. An opening character preceded by a word from
		/// GetWordBefore sets inFunction, and returning to depth zero clears it. A bare grouping
		/// with no word before it does not set inFunction.
		/// </summary>
		private static bool IsQuotedOrInFunction(string css, int position)
		{
			bool inQuote = (byte)yoxokp.ivmygz(1) != 0;
			char quote = (char)yoxokp.ivmygz(1);
			int depth = yoxokp.ivmygz(1);
			bool inFunction = (byte)yoxokp.ivmygz(1) != 0;
			for (int index = yoxokp.ivmygz(1); index < position; index += yoxokp.ivmygz(0))
			{
				char current = css[index];
				if (!inQuote && (current == yoxokp.ivmygz(111) || current == yoxokp.ivmygz(118)))
				{
					inQuote = ((byte)yoxokp.ivmygz(0) != 0);
					quote = current;
					continue;
				}
				if (inQuote && current == quote)
				{
					if (index == 0 || css[index - yoxokp.ivmygz(0)] != yoxokp.ivmygz(38))
					{
						inQuote = ((byte)yoxokp.ivmygz(1) != 0);
					}
				}
				else if (!inQuote)
				{
					if (current == yoxokp.ivmygz(141))
					{
						string text = GetWordBefore(css, index);
						if (!string.IsNullOrEmpty(text))
						{
							inFunction = ((byte)yoxokp.ivmygz(0) != 0);
						}
						depth += yoxokp.ivmygz(0);
					}
					else if (current == yoxokp.ivmygz(142))
					{
						depth = Math.Max(yoxokp.ivmygz(1), depth - yoxokp.ivmygz(0));
						if (depth == 0)
						{
							inFunction = ((byte)yoxokp.ivmygz(1) != 0);
						}
					}
				}
			}
			return inQuote || inFunction;
		}

		/// <summary>
		/// Skips whitespace backwards from the character before position, then collects letters,
		/// digits and two further characters. The result is empty when nothing precedes position or
		/// the nearest character is none of these.
		/// </summary>
		private static string GetWordBefore(string css, int position)
		{
			int end = position - yoxokp.ivmygz(0);
			while (end >= yoxokp.ivmygz(1) && char.IsWhiteSpace(css[end]))
			{
				end -= yoxokp.ivmygz(0);
			}
			if (end < yoxokp.ivmygz(1))
			{
				return string.Empty;
			}
			int start = end;
			while (start >= yoxokp.ivmygz(1) && (char.IsLetterOrDigit(css[start]) || css[start] == yoxokp.ivmygz(30) || css[start] == yoxokp.ivmygz(104)))
			{
				start -= yoxokp.ivmygz(0);
			}
			start += yoxokp.ivmygz(0);
			if (start <= end)
			{
				return css.Substring(start, end - start + yoxokp.ivmygz(0));
			}
			return string.Empty;
		}

		/// <summary>
		/// Splits at the first separator character, so the value may itself contain that character.
		/// The importance marker is matched and removed by regex before unescaping. Text with no
		/// separator yields null, which the caller treats as no match.
		/// </summary>
		private static CssDeclaration ParseDeclaration(string declaration)
		{
			if (string.IsNullOrWhiteSpace(declaration))
			{
				return null;
			}
			int separatorIndex = declaration.IndexOf((char)yoxokp.ivmygz(69));
			if (separatorIndex == -1)
			{
				return null;
			}
			string text = declaration.Substring(yoxokp.ivmygz(1), separatorIndex).Trim();
			string text2 = declaration.Substring(separatorIndex + yoxokp.ivmygz(0)).Trim();
			string property = UnescapeCss(text);
			bool isImportant = yoxokp.ivmygz(1) != 0;
			string pattern = yoxoko.ivmygw(194540);
			if (Regex.IsMatch(text2, pattern, (RegexOptions)yoxokp.ivmygz(0)))
			{
				isImportant = ((byte)yoxokp.ivmygz(0) != 0);
				text2 = Regex.Replace(text2, pattern, "", (RegexOptions)yoxokp.ivmygz(0)).Trim();
			}
			text2 = UnescapeCss(text2);
			return new CssDeclaration
			{
				Property = property,
				Value = text2,
				IsImportant = isImportant
			};
		}

		/// <summary>
		/// Drops each comment between a two-character opener and closer in one linear pass. Quotes
		/// are not tracked, and a comment that never closes discards everything after its opener.
		/// </summary>
		private static string RemoveComments(string text)
		{
			if (string.IsNullOrEmpty(text))
			{
				return text;
			}
			StringBuilder stringBuilder = new StringBuilder();
			int index = yoxokp.ivmygz(1);
			while (index < text.Length)
			{
				if (index < text.Length - yoxokp.ivmygz(0) && text[index] == yoxokp.ivmygz(39) && text[index + yoxokp.ivmygz(0)] == yoxokp.ivmygz(143))
				{
					index += yoxokp.ivmygz(4);
					while (index < text.Length - yoxokp.ivmygz(0) && (text[index] != yoxokp.ivmygz(143) || text[index + yoxokp.ivmygz(0)] != yoxokp.ivmygz(39)))
					{
						index += yoxokp.ivmygz(0);
					}
					if (index >= text.Length - yoxokp.ivmygz(0))
					{
						break;
					}
					index += yoxokp.ivmygz(4);
				}
				else
				{
					stringBuilder.Append(text[index]);
					index += yoxokp.ivmygz(0);
				}
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// After the escape character, one branch reads a marker plus hex digits up to a short
		/// limit. Another reads a hex run up to a longer limit and consumes one following
		/// whitespace character. Any other character is taken literally, and a trailing escape
		/// character is copied as text.
		/// </summary>
		private static string UnescapeCss(string text)
		{
			if (string.IsNullOrEmpty(text))
			{
				return text;
			}
			StringBuilder stringBuilder = new StringBuilder();
			for (int index = yoxokp.ivmygz(1); index < text.Length; index += yoxokp.ivmygz(0))
			{
				if (text[index] == yoxokp.ivmygz(38) && index + yoxokp.ivmygz(0) < text.Length)
				{
					index += yoxokp.ivmygz(0);
					char c = text[index];
					if (c == yoxokp.ivmygz(173) && index + yoxokp.ivmygz(0) < text.Length && IsHexDigit(text[index + yoxokp.ivmygz(0)]))
					{
						index += yoxokp.ivmygz(0);
						StringBuilder hexDigits = new StringBuilder();
						int digitCount = yoxokp.ivmygz(1);
						while (index < text.Length && IsHexDigit(text[index]) && digitCount < yoxokp.ivmygz(4))
						{
							hexDigits.Append(text[index]);
							index += yoxokp.ivmygz(0);
							digitCount += yoxokp.ivmygz(0);
						}
						// Stepping back cancels the for-loop's own increment, so the next pass
						// starts on the first character not consumed.
						index -= yoxokp.ivmygz(0);
						int codePoint;
						if (int.TryParse(hexDigits.ToString(), (NumberStyles)yoxokp.ivmygz(1364), null, out codePoint))
						{
							stringBuilder.Append((char)codePoint);
						}
						else
						{
							stringBuilder.Append(yoxoko.ivmygw(194493));
							stringBuilder.Append(hexDigits.ToString());
						}
					}
					else if (IsHexDigit(c))
					{
						StringBuilder hexDigits2 = new StringBuilder();
						int digitCount2 = yoxokp.ivmygz(1);
						while (index < text.Length && IsHexDigit(text[index]) && digitCount2 < yoxokp.ivmygz(8))
						{
							hexDigits2.Append(text[index]);
							index += yoxokp.ivmygz(0);
							digitCount2 += yoxokp.ivmygz(0);
						}
						if (index < text.Length && char.IsWhiteSpace(text[index]))
						{
							index += yoxokp.ivmygz(0);
						}
						index -= yoxokp.ivmygz(0);
						int codePoint2;
						if (int.TryParse(hexDigits2.ToString(), (NumberStyles)yoxokp.ivmygz(1364), null, out codePoint2))
						{
							// Code points up to the lower bound become one char. Those above it,
							// up to the upper bound, are split into two chars by subtracting an
							// offset and adding base values to the shifted high part and the
							// masked low part. Larger or unparseable runs are written back with
							// the escape character.
							if (codePoint2 <= yoxokp.ivmygz(1365))
							{
								if (codePoint2 <= yoxokp.ivmygz(1366))
								{
									stringBuilder.Append((char)codePoint2);
								}
								else
								{
									codePoint2 -= yoxokp.ivmygz(7);
									stringBuilder.Append((char)(yoxokp.ivmygz(1367) + (codePoint2 >> yoxokp.ivmygz(47))));
									stringBuilder.Append((char)(yoxokp.ivmygz(1368) + (codePoint2 & yoxokp.ivmygz(643))));
								}
							}
							else
							{
								stringBuilder.Append((char)yoxokp.ivmygz(38));
								stringBuilder.Append(hexDigits2.ToString());
							}
						}
						else
						{
							stringBuilder.Append((char)yoxokp.ivmygz(38));
							stringBuilder.Append(hexDigits2.ToString());
						}
					}
					else
					{
						stringBuilder.Append(c);
					}
				}
				else
				{
					stringBuilder.Append(text[index]);
				}
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Range checks on the character code decide the result. UnescapeCss relies on this both to
		/// start a hex escape and to extend one.
		/// </summary>
		private static bool IsHexDigit(char c)
		{
			if ((c < yoxokp.ivmygz(102) || c > yoxokp.ivmygz(103)) && (c < yoxokp.ivmygz(95) || c > yoxokp.ivmygz(62)))
			{
				if (c >= yoxokp.ivmygz(100))
				{
					return (c > yoxokp.ivmygz(161) ? 1 : 0) == yoxokp.ivmygz(1);
				}
				return yoxokp.ivmygz(1) != 0;
			}
			return yoxokp.ivmygz(0) != 0;
		}
	}
}
