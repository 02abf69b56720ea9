/*
 * Rewrites the CSS inside an HTML fragment so that any declaration matching one fixed property and
 * value is replaced by a preset declaration, keeping its important flag. RewriteFixedPositions
 * normalizes the markup and parses it with HtmlAgilityPack. It passes one attribute of every node
 * through RewriteCss as a declaration list, and the inner text of nodes picked by an XPath query
 * as a full style sheet, then serializes the document. Style sheets are split into blocks by
 * FindNextBlock and ExtractBlock, and each block body is tokenized into declarations.
 * RewriteDeclarations and RewriteStyleSheet call each other, so nested blocks are handled at any
 * depth. Every scanner tracks quoted spans and bracket depth with the same character tests, so
 * separators and block characters inside strings or brackets are ignored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using HtmlAgilityPack;
using System.Globalization;
using IronPdf;
namespace Iron.Pdf.Extensions
{
    internal static class CssPositionRewriter
    {
        internal static string RewriteFixedPositions(string html)
        {
            // Blank input is returned untouched, without parsing or reserializing.
            if (string.IsNullOrWhiteSpace(html)) return html;
            html = NormalizeMarkup(html);
            HtmlAgilityPack.mvc document = new HtmlAgilityPack.mvc();
            document.LoadHtml(html);
            // Every descendant is visited, whatever its tag. Each one that carries the attribute
            // has its value rewritten as a bare declaration list.
            foreach (HtmlAgilityPack.mvg node in document.DocumentNode.Descendants())
            {
                if (node.Attributes[auxlmc.uuraeb(186364)] != null) node.Attributes[auxlmc.uuraeb(186364)].Value = RewriteCss(node.Attributes[auxlmc.uuraeb(186364)].Value, true);
            }

            // SelectNodes yields null rather than an empty set when nothing matches, hence the
            // empty-sequence fallback on the next line.
            System.Collections.Generic.IEnumerable<HtmlAgilityPack.mvg> styleNodes = document.DocumentNode.SelectNodes(auxlmc.uuraeb(186345));
            // Inner text of these nodes is parsed as a whole style sheet with preludes and blocks,
            // unlike the attribute values above.
            foreach (HtmlAgilityPack.mvg styleNode in styleNodes ?? System.Linq.Enumerable.Empty<HtmlAgilityPack.mvg>()) styleNode.InnerHtml = RewriteCss(styleNode.InnerHtml, false);
            using (System.IO.StringWriter writer = new System.IO.StringWriter())
            {
                // The output is HtmlAgilityPack's serialization of the whole document, so
                // formatting can differ from the input even where no CSS changed.
                document.Save(writer);
                return writer.ToString();
            }
        }

        private static string NormalizeMarkup(string html)
        {
            string pattern = auxlmc.uuraeb(186291);
            // Each regex match is replaced by the text of one capture group placed between two
            // fixed strings. Text outside matches is kept as is.
            return System.Text.RegularExpressions.Regex.Replace(html, pattern, (System.Text.RegularExpressions.Match match) => {
                string inner = match.Groups[auxlmd.uuraee(5)].Value;
                return auxlmc.uuraeb(182630) + inner + auxlmc.uuraeb(182530);
            });
        }

        /// <summary>
        /// Comments are stripped first, so a declaration inside a comment is neither matched nor
        /// mistaken for real separators. The flag picks between declaration-list and style-sheet
        /// parsing.
        /// </summary>
        private static string RewriteCss(string css, bool isDeclarationList)
        {
            if (string.IsNullOrWhiteSpace(css)) return css;
            css = RemoveComments(css);
            if (isDeclarationList) return RewriteDeclarations(css);
            return RewriteStyleSheet(css);
        }

        /// <summary>
        /// Walks the sheet block by block: it copies leading whitespace and the prelude up to and
        /// including the block opener, rewrites the body, and appends a closing character. Text
        /// after the last block, or a sheet with no block at all, is copied verbatim.
        /// </summary>
        private static string RewriteStyleSheet(string css)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();
            int index = auxlmd.uuraee(1);
            while (index < css.Length)
            {
                while (index < css.Length && char.IsWhiteSpace(css[index]))
                {
                    result.Append(css[index]);
                    index += auxlmd.uuraee(0);
                }

                if (index >= css.Length) break;
                IronPdf.BlockSearchResult block = FindNextBlock(css, index);
                if (block.Found)
                {
                    // OpenBraceIndex points at the opener itself, so the copied prelude includes
                    // it.
                    result.Append(css.Substring(index, block.OpenBraceIndex - index + auxlmd.uuraee(0)));
                    IronPdf.BlockExtractionResult extraction = ExtractBlock(css, block.OpenBraceIndex);
                    // The body goes through RewriteDeclarations, which sends it back here when it
                    // holds blocks of its own. This is how nested rules get rewritten.
                    string body = RewriteDeclarations(extraction.Content);
                    result.Append(body);
                    // ExtractBlock leaves the final closer out of Content, so it is added back
                    // here. For a block that never closes, one is still appended.
                    result.Append((char)auxlmd.uuraee(48));
                    // NextIndex lies past the consumed closer, or at the end of the text, so the
                    // outer loop always advances.
                    index = extraction.NextIndex;
                }
                else
                {
                    result.Append(css.Substring(index));
                    break;
                }
            }

            return result.ToString();
        }

        /// <summary>
        /// The text is split into tokens, and only declaration tokens are parsed. Whitespace and
        /// separator tokens are copied unchanged, so spacing between declarations survives.
        /// </summary>
        private static string RewriteDeclarations(string css)
        {
            if (string.IsNullOrWhiteSpace(css)) return css;
            // A body with a top-level block is a nested sheet, so it is handled by
            // RewriteStyleSheet instead of being split on separators.
            if (HasTopLevelBlock(css)) return RewriteStyleSheet(css);
            System.Collections.Generic.List<IronPdf.CssToken> tokens = Tokenize(css);
            System.Text.StringBuilder result = new System.Text.StringBuilder();
            foreach (IronPdf.CssToken token in tokens)
            {
                if (token.Type == IronPdf.CssTokenType.Declaration)
                {
                    IronPdf.CssDeclaration declaration = ParseDeclaration(token.Value);
                    // Property and value are compared ignoring case, after unescaping and after
                    // removal of the important marker. Escaped or mixed-case spellings of the same
                    // declaration therefore match too.
                    if (declaration != null && declaration.Property.Equals(auxlmc.uuraeb(182340), System.StringComparison.OrdinalIgnoreCase) && declaration.Value.Equals(auxlmc.uuraeb(182388), System.StringComparison.OrdinalIgnoreCase))
                    {
                        // The replacement is a whole declaration string, so the original token
                        // text, spacing included, is dropped.
                        string replacement = declaration.IsImportant ? CssConstants.AbsolutePositionImportantDeclaration : CssConstants.AbsolutePositionDeclaration;
                        result.Append(replacement);
                    }
                    else
                    {
                        // Declarations that ParseDeclaration rejects, or that do not match, keep
                        // their trimmed original text.
                        result.Append(token.Value);
                    }
                }
                else
                {
                    result.Append(token.Value);
                }
            }

            return result.ToString();
        }

        /// <summary>
        /// Runs the same scan as FindNextBlock from the start of the text. It only reports whether
        /// a block opener occurs outside quoted spans and at bracket depth zero.
        /// </summary>
        private static bool HasTopLevelBlock(string css)
        {
            int index = auxlmd.uuraee(1);
            bool inString = auxlmd.uuraee(1) != 0;
            char quote = (char)auxlmd.uuraee(1);
            int parenthesisDepth = auxlmd.uuraee(1);
            for (; index < css.Length;index += auxlmd.uuraee(0))
            {
                char current = css[index];
                if (!inString)
                {
                    if (current == auxlmd.uuraee(103) || current == auxlmd.uuraee(108))
                    {
                        inString = (byte)auxlmd.uuraee(0) != 0;
                        quote = current;
                        continue;
                    }
                }

                if (inString && current == quote)
                {
                    // A matching quote ends the span unless the character before it is the one
                    // UnescapeCss treats as its escape marker, so escaped quotes stay inside the
                    // string.
                    if (index == 0 || css[index - auxlmd.uuraee(0)] != auxlmd.uuraee(19)) inString = auxlmd.uuraee(1) != 0;
                }
                else if (!inString)
                {
                    // The closing branch clamps depth with Math.Max, so stray closers cannot push
                    // it below its starting value and make later openers look unnested.
                    if (current == auxlmd.uuraee(109)) parenthesisDepth++;
                    else if (current == auxlmd.uuraee(110)) parenthesisDepth = System.Math.Max(auxlmd.uuraee(1), parenthesisDepth - auxlmd.uuraee(0));
                    else if (current == auxlmd.uuraee(176) && parenthesisDepth == 0) return auxlmd.uuraee(0) != 0;
                }
            }

            return auxlmd.uuraee(1) != 0;
        }

        /// <summary>
        /// Returns the first block opener at or after startIndex that lies outside quoted spans and
        /// brackets. When there is none, Found is false and OpenBraceIndex is -1.
        /// </summary>
        private static IronPdf.BlockSearchResult FindNextBlock(string css, int startIndex)
        {
            int index = startIndex;
            bool inString = auxlmd.uuraee(1) != 0;
            char quote = (char)auxlmd.uuraee(1);
            int parenthesisDepth = auxlmd.uuraee(1);
            for (; index < css.Length;index += auxlmd.uuraee(0))
            {
                char current = css[index];
                if (!inString)
                {
                    if (current == auxlmd.uuraee(103) || current == auxlmd.uuraee(108))
                    {
                        inString = (byte)auxlmd.uuraee(0) != 0;
                        quote = current;
                        continue;
                    }
                }

                if (inString && current == quote)
                {
                    if (index == 0 || css[index - auxlmd.uuraee(0)] != auxlmd.uuraee(19)) inString = auxlmd.uuraee(1) != 0;
                }
                else if (!inString)
                {
                    if (current == auxlmd.uuraee(109)) parenthesisDepth++;
                    else if (current == auxlmd.uuraee(110)) parenthesisDepth = System.Math.Max(auxlmd.uuraee(1), parenthesisDepth - auxlmd.uuraee(0));
                    else if (current == auxlmd.uuraee(176) && parenthesisDepth == 0) return new IronPdf.BlockSearchResult { Found = auxlmd.uuraee(0) != 0, OpenBraceIndex = index };
                }
            }

            return new IronPdf.BlockSearchResult { Found = auxlmd.uuraee(1) != 0, OpenBraceIndex = -1 };
        }

        /// <summary>
        /// Collects the characters after the opener up to its matching closer. Nested openers and
        /// closers are counted, so inner blocks stay whole inside Content, while quoted spans are
        /// copied without counting.
        /// </summary>
        private static IronPdf.BlockExtractionResult ExtractBlock(string css, int openBraceIndex)
        {
            int index = openBraceIndex + auxlmd.uuraee(0);
            int depth = auxlmd.uuraee(0);
            bool inString = auxlmd.uuraee(1) != 0;
            char quote = (char)auxlmd.uuraee(1);
            System.Text.StringBuilder content = new System.Text.StringBuilder();
            // The loop ends when depth falls back or when the text runs out, so an unclosed block
            // consumes the rest of the sheet.
            for (; index < css.Length && depth > auxlmd.uuraee(1);index += auxlmd.uuraee(0))
            {
                char current = css[index];
                if (!inString)
                {
                    if (current == auxlmd.uuraee(103) || current == auxlmd.uuraee(108))
                    {
                        inString = (byte)auxlmd.uuraee(0) != 0;
                        quote = current;
                        content.Append(current);
                        continue;
                    }
                }

                if (inString && current == quote)
                {
                    if (index == 0 || css[index - auxlmd.uuraee(0)] != auxlmd.uuraee(19)) inString = auxlmd.uuraee(1) != 0;
                    content.Append(current);
                }
                else if (!inString)
                {
                    if (current == auxlmd.uuraee(176))
                    {
                        depth++;
                        content.Append(current);
                    }
                    else if (current == auxlmd.uuraee(48))
                    {
                        depth--;
                        // Only the closer that ends the outer block is left out; inner closers
                        // stay part of the body.
                        if (depth > auxlmd.uuraee(1)) content.Append(current);
                    }
                    else
                    {
                        content.Append(current);
                    }
                }
                else
                {
                    content.Append(current);
                }
            }

            return new IronPdf.BlockExtractionResult { Content = content.ToString(), NextIndex = index };
        }

        /// <summary>
        /// Splits a declaration list into whitespace runs, trimmed declarations and separator
        /// tokens. A separator only counts when it lies outside quoted strings and outside a
        /// function's brackets.
        /// </summary>
        private static System.Collections.Generic.List<IronPdf.CssToken> Tokenize(string css)
        {
            System.Collections.Generic.List<IronPdf.CssToken> tokens = new System.Collections.Generic.List<IronPdf.CssToken>();
            System.Text.StringBuilder current = new System.Text.StringBuilder();
            int index = auxlmd.uuraee(1);
            while (index < css.Length)
            {
                char character = css[index];
                // Whitespace becomes its own token only between declarations. Once a declaration
                // has started, inner whitespace stays in its text.
                if (current.Length == 0 && char.IsWhiteSpace(character))
                {
                    System.Text.StringBuilder whitespace = new System.Text.StringBuilder();
                    for (; index < css.Length && char.IsWhiteSpace(css[index]);index += auxlmd.uuraee(0)) whitespace.Append(css[index]);
                    if (whitespace.Length > auxlmd.uuraee(1)) tokens.Add(new IronPdf.CssToken(IronPdf.CssTokenType.Whitespace, whitespace.ToString()));
                }
                else if (character == auxlmd.uuraee(96) && !IsInsideStringOrFunction(css, index))
                {
                    if (current.Length > auxlmd.uuraee(1))
                    {
                        // Declaration text is trimmed, so whitespace just before a separator is
                        // not carried into the output.
                        string declaration = current.ToString().Trim();
                        if (!string.IsNullOrEmpty(declaration)) tokens.Add(new IronPdf.CssToken(IronPdf.CssTokenType.Declaration, declaration));
                        current.Clear();
                    }

                    // The separator token always carries a fixed string, not the character read
                    // from the input.
                    tokens.Add(new IronPdf.CssToken(IronPdf.CssTokenType.BlockStart, auxlmc.uuraeb(182274)));
                    index += auxlmd.uuraee(0);
                }
                else
                {
                    current.Append(character);
                    index += auxlmd.uuraee(0);
                }
            }

            // A final declaration with no trailing separator is still emitted.
            if (current.Length > auxlmd.uuraee(1))
            {
                string lastDeclaration = current.ToString().Trim();
                if (!string.IsNullOrEmpty(lastDeclaration)) tokens.Add(new IronPdf.CssToken(IronPdf.CssTokenType.Declaration, lastDeclaration));
            }

            return tokens;
        }

        /// <summary>
        /// Reports whether position falls inside a quoted span, or inside brackets opened right
        /// after an identifier. It rescans everything before position on each call.
        /// </summary>
        private static bool IsInsideStringOrFunction(string css, int position)
        {
            bool inString = auxlmd.uuraee(1) != 0;
            char quote = (char)auxlmd.uuraee(1);
            int parenthesisDepth = auxlmd.uuraee(1);
            bool inFunction = auxlmd.uuraee(1) != 0;
            for (int index = auxlmd.uuraee(1);index < position;index += auxlmd.uuraee(0))
            {
                char current = css[index];
                if (!inString)
                {
                    if (current == auxlmd.uuraee(103) || current == auxlmd.uuraee(108))
                    {
                        inString = (byte)auxlmd.uuraee(0) != 0;
                        quote = current;
                        continue;
                    }
                }

                if (inString && current == quote)
                {
                    if (index == 0 || css[index - auxlmd.uuraee(0)] != auxlmd.uuraee(19)) inString = auxlmd.uuraee(1) != 0;
                }
                else if (!inString)
                {
                    if (current == auxlmd.uuraee(109))
                    {
                        // An opener counts as a function call only when an identifier precedes it.
                        // Bare brackets raise the depth but leave inFunction unchanged.
                        string functionName = GetIdentifierBefore(css, index);
                        if (!string.IsNullOrEmpty(functionName)) inFunction = auxlmd.uuraee(0) != 0;
                        parenthesisDepth++;
                    }
                    else if (current == auxlmd.uuraee(110))
                    {
                        parenthesisDepth = System.Math.Max(auxlmd.uuraee(1), parenthesisDepth - auxlmd.uuraee(0));
                        // inFunction is cleared only when depth returns to its floor, so nested
                        // brackets inside a function keep it set.
                        if (parenthesisDepth == 0) inFunction = auxlmd.uuraee(1) != 0;
                    }
                }
            }

            return inString | inFunction;
        }

        /// <summary>
        /// Steps back from position over whitespace, then over letters, digits and two extra
        /// characters, and returns that run. The result is empty when nothing of that kind precedes
        /// position.
        /// </summary>
        private static string GetIdentifierBefore(string css, int position)
        {
            int end = position - auxlmd.uuraee(0);
            for (; end >= auxlmd.uuraee(1) && char.IsWhiteSpace(css[end]);end -= auxlmd.uuraee(0))
            {
            }

            if (end < auxlmd.uuraee(1)) return string.Empty;
            int start = end;
            for (; start >= auxlmd.uuraee(1) && (char.IsLetterOrDigit(css[start]) || css[start] == auxlmd.uuraee(51) || css[start] == auxlmd.uuraee(151));start -= auxlmd.uuraee(0))
            {
            }

            // start stopped one character before the run, so it is moved forward onto the run's
            // first character.
            start += auxlmd.uuraee(0);
            if (start <= end) return css.Substring(start, end - start + auxlmd.uuraee(0));
            return string.Empty;
        }

        /// <summary>
        /// Splits text at the first occurrence of the separator character into property and value,
        /// and unescapes both. An important marker matched by the pattern is removed from the value
        /// and recorded in IsImportant. Text without the separator yields null.
        /// </summary>
        private static IronPdf.CssDeclaration ParseDeclaration(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            int colonIndex = text.IndexOf((char)auxlmd.uuraee(97));
            if (colonIndex == -1) return null;
            string rawProperty = text.Substring(auxlmd.uuraee(1), colonIndex).Trim();
            string rawValue = text.Substring(colonIndex + auxlmd.uuraee(0)).Trim();
            string property = UnescapeCss(rawProperty);
            bool isImportant = auxlmd.uuraee(1) != 0;
            string value = rawValue;
            string importantPattern = auxlmc.uuraeb(182305);
            if (System.Text.RegularExpressions.Regex.IsMatch(rawValue, importantPattern, System.Text.RegularExpressions.RegexOptions.IgnoreCase))
            {
                isImportant = auxlmd.uuraee(0) != 0;
                value = System.Text.RegularExpressions.Regex.Replace(rawValue, importantPattern, "", System.Text.RegularExpressions.RegexOptions.IgnoreCase).Trim();
            }

            value = UnescapeCss(value);
            return new IronPdf.CssDeclaration { Property = property, Value = value, IsImportant = isImportant };
        }

        /// <summary>
        /// Removes spans that begin with a two-character opener and end with a two-character
        /// closer, copying all other characters.
        /// </summary>
        private static string RemoveComments(string text)
        {
            if (string.IsNullOrEmpty(text)) return text;
            System.Text.StringBuilder result = new System.Text.StringBuilder();
            int index = auxlmd.uuraee(1);
            while (index < text.Length)
            {
                if (index < text.Length - auxlmd.uuraee(0) && text[index] == auxlmd.uuraee(20) && text[index + auxlmd.uuraee(0)] == auxlmd.uuraee(111))
                {
                    index += auxlmd.uuraee(5);
                    for (; index < text.Length - auxlmd.uuraee(0) && (text[index] != auxlmd.uuraee(111) || text[index + auxlmd.uuraee(0)] != auxlmd.uuraee(20));index += auxlmd.uuraee(0))
                    {
                    }

                    // No closer was found, so the loop stops and everything from the opener onward
                    // is dropped.
                    if (index >= text.Length - auxlmd.uuraee(0))
                    {
                        break;
                    }

                    index += auxlmd.uuraee(5);
                }
                else
                {
                    result.Append(text[index]);
                    index += auxlmd.uuraee(0);
                }
            }

            return result.ToString();
        }

        /// <summary>
        /// Resolves escapes that start with the escape character. Three forms are handled: a marker
        /// letter followed by hex digits, a run of hex digits alone, or any other single character,
        /// which is copied without the escape. An escape character at the very end of the text is
        /// copied unchanged.
        /// </summary>
        private static string UnescapeCss(string text)
        {
            if (string.IsNullOrEmpty(text)) return text;
            System.Text.StringBuilder result = new System.Text.StringBuilder();
            for (int index = auxlmd.uuraee(1);index < text.Length;index += auxlmd.uuraee(0))
            {
                if (text[index] == auxlmd.uuraee(19) && index + auxlmd.uuraee(0) < text.Length)
                {
                    index += auxlmd.uuraee(0);
                    char escaped = text[index];
                    if (escaped == auxlmd.uuraee(173) && index + auxlmd.uuraee(0) < text.Length && IsHexDigit(text[index + auxlmd.uuraee(0)]))
                    {
                        index += auxlmd.uuraee(0);
                        System.Text.StringBuilder hex = new System.Text.StringBuilder();
                        int count;
                        // Hex digits are read up to a count bound. index is then stepped back one
                        // so the for loop's increment lands on the first unread character.
                        for (count = auxlmd.uuraee(1); index < text.Length && IsHexDigit(text[index]) && count < auxlmd.uuraee(5); index += auxlmd.uuraee(0), count += auxlmd.uuraee(0)) hex.Append(text[index]);
                        index -= auxlmd.uuraee(0);
                        // When the digits do not parse, a fixed prefix and the collected digits
                        // are written in place of a character.
                        if (int.TryParse(hex.ToString(), System.Globalization.NumberStyles.HexNumber, null as System.IFormatProvider, out var value)) result.Append((char)value);
                        else
                        {
                            result.Append(auxlmc.uuraeb(182496));
                            result.Append(hex.ToString());
                        }
                    }
                    else if (IsHexDigit(escaped))
                    {
                        System.Text.StringBuilder hexDigits = new System.Text.StringBuilder();
                        int digitCount;
                        for (digitCount = auxlmd.uuraee(1); index < text.Length && IsHexDigit(text[index]) && digitCount < auxlmd.uuraee(8); index += auxlmd.uuraee(0), digitCount += auxlmd.uuraee(0)) hexDigits.Append(text[index]);
                        // One whitespace character after a hex escape is consumed as its
                        // terminator rather than copied.
                        if (index < text.Length && char.IsWhiteSpace(text[index])) index += auxlmd.uuraee(0);
                        index -= auxlmd.uuraee(0);
                        if (int.TryParse(hexDigits.ToString(), System.Globalization.NumberStyles.HexNumber, null as System.IFormatProvider, out var codePoint))
                        {
                            // Code points above the outer bound are not converted; the escape
                            // character and the digits are written back verbatim.
                            if (codePoint <= auxlmd.uuraee(1357))
                            {
                                // Values up to the inner bound become a single char. Larger values
                                // are offset, then split by a shift and a mask into two chars,
                                // each added to its own base.
                                if (codePoint <= auxlmd.uuraee(1358)) result.Append((char)codePoint);
                                else
                                {
                                    codePoint -= auxlmd.uuraee(7);
                                    result.Append((char)(auxlmd.uuraee(1359) + (codePoint >> auxlmd.uuraee(29))));
                                    result.Append((char)(auxlmd.uuraee(1360) + (codePoint & auxlmd.uuraee(627))));
                                }
                            }
                            else
                            {
                                result.Append((char)auxlmd.uuraee(19));
                                result.Append(hexDigits.ToString());
                            }
                        }
                        else
                        {
                            result.Append((char)auxlmd.uuraee(19));
                            result.Append(hexDigits.ToString());
                        }
                    }
                    else result.Append(escaped);
                }
                else
                {
                    result.Append(text[index]);
                }
            }

            return result.ToString();
        }

        /// <summary>
        /// True when the character falls in any of three inclusive ranges.
        /// </summary>
        private static bool IsHexDigit(char character)
        {
            return character >= auxlmd.uuraee(114) && character <= auxlmd.uuraee(123) || character >= auxlmd.uuraee(128) && character <= auxlmd.uuraee(132) || (character >= auxlmd.uuraee(152) && character <= auxlmd.uuraee(156));
        }
    }
}
