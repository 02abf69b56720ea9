using HtmlAgilityPack;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Linq;

namespace IronPdf.Extensions
{
    internal static class HtmlPrefixer
    {
        internal static string PrefixMarkup(string sourceHtml)
        {
            // Null, empty or whitespace-only input comes back unchanged without being parsed.
            if (string.IsNullOrWhiteSpace(sourceHtml))
            {
                return sourceHtml;
            }

            sourceHtml = HtmlPrefixer.RemoveCssComments(sourceHtml);

            // Runs after comment removal so the comments this step inserts survive into the parsed
            // document.
            sourceHtml = HtmlPrefixer.HandleMediaQueries(sourceHtml);

            HtmlAgilityPack.HtmlDocument htmlContent = new HtmlAgilityPack.HtmlDocument();
            htmlContent.LoadHtml(sourceHtml);

            //inline css
            foreach (HtmlAgilityPack.HtmlNode element in htmlContent.DocumentNode.Descendants())
            {
#pragma warning disable S1066 // Mergeable "if" statements should be combined - Bad Analyzer
                // Inline style attributes hold only declarations, so they take the
                // declaration-list path.
                if (element.Attributes["style"] != null)
                {
                    element.Attributes["style"].Value = HtmlPrefixer.PrefixCss(element.Attributes["style"].Value, true);
                }
#pragma warning restore S1066 // Mergeable "if" statements should be combined
            }

            //stylesheet type css
            var styleNodes = htmlContent.DocumentNode.SelectNodes("//style");
            // SelectNodes returns null, not an empty collection, when the document has no style
            // element.
            if (styleNodes != null)
            {
                foreach (var element in styleNodes)
                {
                    // Style element text holds selectors with blocks, so isDeclarationList is
                    // false here.
                    element.InnerHtml = HtmlPrefixer.PrefixCss(element.InnerHtml, false);
                }
            }

            StringWriter writer = new StringWriter();

            // Saving re-serializes the whole parsed tree, so the output is HtmlAgilityPack's
            // rendering of the markup.
            htmlContent.Save(writer);

            return writer.ToString();

        }

        /// <summary>
        /// Removes CSS comments from the source HTML.
        /// An unclosed comment drops the rest of the content.
        /// </summary>
        /// <param name="sourceHtml">The source HTML content.</param>
        /// <returns>The HTML content with CSS comments removed.</returns>
        private static string RemoveCssComments(string sourceHtml)
        {
            if (string.IsNullOrEmpty(sourceHtml)) return sourceHtml;

            StringBuilder result = new StringBuilder();
            int i = 0;

            while (i < sourceHtml.Length)
            {
                // Check for comment start
                if (i < sourceHtml.Length - 1 && sourceHtml[i] == '/' && sourceHtml[i + 1] == '*')
                {
                    i += 2; // Skip the comment start
                    // Find comment end or end of string
                    while (i < sourceHtml.Length - 1 && (sourceHtml[i] != '*' || sourceHtml[i + 1] != '/'))
                    {
                        i++;
                    }
                    if (i >= sourceHtml.Length - 1)
                        break; // Unclosed comment, ignore rest of string
                    i += 2; // Skip the comment end
                    continue;
                }

                // Regular character
                result.Append(sourceHtml[i]);
                i++;
            }

            return result.ToString();
        }

        private static string HandleMediaQueries(string content)
        {
            // Matches "@media" and everything up to and including the first opening brace; the
            // rule's closing brace is not matched, so it stays in the text and the inner rules end
            // up at the outer level.
            string pattern = @"(@media[^{]+\{)";
            return Regex.Replace(content, pattern, new MatchEvaluator(match =>
            {
                string mediaQuery = match.Groups[2].Value;
                return $"/*{mediaQuery}*/";
            }));
        }

        /// <summary>
        /// Processes CSS either as a list of declarations or as rules with selectors.
        /// </summary>
        private static string PrefixCss(string css, bool isDeclarationList)
        {
            // Empty or whitespace-only CSS is returned as is, keeping its exact whitespace.
            if (string.IsNullOrWhiteSpace(css))
            {
                return css;
            }

            if (isDeclarationList)
            {
                return PrefixCssOmitClass(css);
            }
            return ProcessOuterContent(css);
        }

        /// <summary>
        /// Processes selector blocks while preserving whitespace.
        /// </summary>
        private static string ProcessOuterContent(string content)
        {
            var result = new StringBuilder();
            int i = 0;

            // Each pass copies leading whitespace, then either one selector block or, when no
            // top-level brace remains, the rest of the text verbatim.
            while (i < content.Length)
            {
                // Keep whitespace between blocks
                while (i < content.Length && char.IsWhiteSpace(content[i]))
                {
                    result.Append(content[i]);
                    i++;
                }

                if (i >= content.Length)
                {
                    break;
                }

                var blockResult = TryExtractSelectorBlock(content, i);
                if (blockResult.Found)
                {
                    // Copies the selector text together with its opening brace unchanged.
                    result.Append(content.Substring(i, blockResult.OpenBraceIndex - i + 1));

                    // The extracted content excludes the matching closing brace, and NextIndex
                    // points just past it.
                    var extractionResult = ExtractBraceBalancedBlock(content, blockResult.OpenBraceIndex);
                    // PrefixCssOmitClass calls back into ProcessOuterContent when the block holds
                    // nested blocks, so nested rules are handled at any depth.
                    var processedBlock = PrefixCssOmitClass(extractionResult.Content);

                    result.Append(processedBlock);
                    // The closing brace is written even when the input ended before a matching
                    // one, so an unterminated block comes out closed.
                    result.Append('}');

                    // Example: "p { position: fixed; }" copies "p {", rewrites " position: fixed;
                    // " to " position:fixed!important; ", appends "}", and continues at the end of
                    // the text.
                    i = extractionResult.NextIndex;
                }
                else
                {
                    result.Append(content.Substring(i));
                    break;
                }
            }

            return result.ToString();
        }

        /// <summary>
        /// Processes CSS declarations while preserving whitespace but adding prefix.
        /// </summary>
        private static string PrefixCssOmitClass(string css)
        {
            if (string.IsNullOrWhiteSpace(css))
                return css;

            // A top-level brace means this is a rule set rather than plain declarations, so it
            // takes the block path instead.
            if (ContainsSelectorBlock(css))
            {
                return ProcessOuterContent(css);
            }

            var tokens = TokenizeCss(css);
            var result = new StringBuilder();

            foreach (var token in tokens)
            {
                switch (token.Type)
                {
                    case CssTokenType.Declaration:
                        var declaration = ParseDeclaration(token.Value);
                        // Property and value are compared after escape decoding and
                        // case-insensitively, so "POSITION: Fixed" matches as well.
                        if (declaration != null && declaration.Property.Equals("position", StringComparison.OrdinalIgnoreCase) &&
                            declaration.Value.Equals("fixed", StringComparison.OrdinalIgnoreCase))
                        {
                            // A plain position:fixed becomes position:fixed!important, while
                            // position:fixed!important becomes position:absolute!important; the
                            // declaration's original spacing is not kept.
                            var replacement = declaration.IsImportant ?
                                HtmlFragmentPrefixer.PositionAbsolute :
                                HtmlFragmentPrefixer.PositionFixed;
                            result.Append(replacement);
                        }
                        else
                        {
                            // Other declarations are written as their trimmed token text, without
                            // escape decoding.
                            result.Append(token.Value);
                        }
                        break;

                    default:
                        // Whitespace and semicolon tokens pass through unchanged.
                        result.Append(token.Value);
                        break;
                }
            }

            return result.ToString();
        }

        /// <summary>
        /// Checks if the CSS contains an opening brace outside strings and parentheses.
        /// </summary>
        private static bool ContainsSelectorBlock(string css)
        {
            bool inString = false;
            char stringDelimiter = '\0';
            int parenCount = 0;

            for (int i = 0; i < css.Length; i++)
            {
                char c = css[i];

                // A quote opens a string only outside a string; inside one, only the same
                // delimiter closes it, and not when a backslash precedes it.
                if (!inString)
                {
                    if (c == '"' || c == '\'')
                    {
                        inString = true;
                        stringDelimiter = c;
                        continue;
                    }
                }

                if (inString && c == stringDelimiter)
                {
                    if (i == 0 || css[i - 1] != '\\')
                    {
                        inString = false;
                    }
                }
                else if (!inString)
                {
                    if (c == '(')
                    {
                        parenCount++;
                    }
                    else if (c == ')')
                    {
                        // Clamping keeps a stray closing parenthesis from driving the count
                        // negative and hiding later braces.
                        parenCount = Math.Max(0, parenCount - 1);
                    }
                    else if (c == '{' && parenCount == 0)
                    {
                        // Example: "a{b}" returns true, while "url('{')" and "x(a{b)" return false
                        // because the brace sits inside a string or parentheses.
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Finds the next opening brace outside strings and parentheses.
        /// </summary>
        private static BlockSearchResult TryExtractSelectorBlock(string css, int startIndex)
        {
            // Uses the same string and parenthesis rules as ContainsSelectorBlock but starts at
            // startIndex, so a string or parenthesis opened before startIndex is not seen.
            bool inString = false;
            char stringDelimiter = '\0';
            int parenCount = 0;

            for (int i = startIndex; i < css.Length; i++)
            {
                char c = css[i];

                if (!inString)
                {
                    if (c == '"' || c == '\'')
                    {
                        inString = true;
                        stringDelimiter = c;
                        continue;
                    }
                }

                if (inString && c == stringDelimiter)
                {
                    if (i == 0 || css[i - 1] != '\\')
                    {
                        inString = false;
                    }
                }
                else if (!inString)
                {
                    if (c == '(')
                    {
                        parenCount++;
                    }
                    else if (c == ')')
                    {
                        parenCount = Math.Max(0, parenCount - 1);
                    }
                    else if (c == '{' && parenCount == 0)
                    {
                        // Returns the first qualifying brace; OpenBraceIndex is -1 when none is
                        // found.
                        return new BlockSearchResult { Found = true, OpenBraceIndex = i };
                    }
                }
            }

            return new BlockSearchResult { Found = false, OpenBraceIndex = -1 };
        }

        /// <summary>
        /// Reads the content of a block up to its matching closing brace.
        /// </summary>
        private static BlockExtractionResult ExtractBraceBalancedBlock(string css, int openBraceIndex)
        {
            int i = openBraceIndex + 1;
            // The brace at openBraceIndex counts as the first open one; nested braces raise the
            // count and are copied into the content.
            int braceCount = 1;
            bool inString = false;
            char stringDelimiter = '\0';
            var content = new StringBuilder();

            // The increment runs after the matching brace drops the count to zero, so i ends one
            // past that brace; "a{b}c" with openBraceIndex 1 gives Content "b" and NextIndex 4.
            for (; i < css.Length && braceCount > 0; i++)
            {
                char c = css[i];

                // Unlike the search methods, parentheses are not tracked here, so a brace inside
                // parentheses still changes the count.
                if (!inString)
                {
                    if (c == '"' || c == '\'')
                    {
                        inString = true;
                        stringDelimiter = c;
                        content.Append(c);
                        continue;
                    }
                }

                if (inString && c == stringDelimiter)
                {
                    if (i == 0 || css[i - 1] != '\\')
                    {
                        inString = false;
                    }
                    content.Append(c);
                }
                else if (!inString)
                {
                    if (c == '{')
                    {
                        braceCount++;
                        content.Append(c);
                    }
                    else if (c == '}')
                    {
                        // The matching closing brace is consumed but not copied.
                        braceCount--;
                        if (braceCount > 0)
                        {
                            content.Append(c);
                        }
                    }
                    else
                    {
                        content.Append(c);
                    }
                }
                else
                {
                    content.Append(c);
                }
            }

            // If the input ends first, NextIndex equals css.Length and Content holds everything
            // after the opening brace.
            return new BlockExtractionResult { Content = content.ToString(), NextIndex = i };
        }

        /// <summary>
        /// Splits CSS declarations into declaration, separator and whitespace tokens.
        /// </summary>
        private static List<CssToken> TokenizeCss(string css)
        {
            var tokens = new List<CssToken>();
            var current = new StringBuilder();
            int i = 0;

            while (i < css.Length)
            {
                char c = css[i];

                // Whitespace becomes its own token only while no declaration is being collected;
                // whitespace after a declaration has started stays inside it.
                if (current.Length == 0 && char.IsWhiteSpace(c))
                {
                    var whitespace = new StringBuilder();
                    for (; i < css.Length && char.IsWhiteSpace(css[i]); i++)
                    {
                        whitespace.Append(css[i]);
                    }
                    if (whitespace.Length > 0)
                    {
                        tokens.Add(new CssToken(CssTokenType.Whitespace, whitespace.ToString()));
                    }
                }
                else if (c == ';' && !IsInsideStringOrFunction(css, i))
                {
                    // A semicolon inside a string or function never reaches here and is kept as
                    // part of the declaration.
                    if (current.Length > 0)
                    {
                        // Trimming drops whitespace just before the semicolon, so "color: red ;"
                        // yields the token "color: red" followed by ";".
                        string declaration = current.ToString().Trim();
                        if (!string.IsNullOrEmpty(declaration))
                        {
                            tokens.Add(new CssToken(CssTokenType.Declaration, declaration));
                        }
                        current.Clear();
                    }
                    // A semicolon token is added even with no declaration before it, so ";;" keeps
                    // both semicolons.
                    tokens.Add(new CssToken(CssTokenType.Semicolon, ";"));
                    i++;
                }
                else
                {
                    current.Append(c);
                    i++;
                }
            }

            // Text after the last semicolon becomes a final declaration, so "a:b" with no
            // semicolon still yields one declaration.
            if (current.Length > 0)
            {
                string declaration = current.ToString().Trim();
                if (!string.IsNullOrEmpty(declaration))
                {
                    tokens.Add(new CssToken(CssTokenType.Declaration, declaration));
                }
            }

            return tokens;
        }

        /// <summary>
        /// Checks if the given index lies inside a string or a function call such as url(...).
        /// </summary>
        private static bool IsInsideStringOrFunction(string css, int index)
        {
            bool inString = false;
            char stringDelimiter = '\0';
            int parenCount = 0;
            bool inFunction = false;

            // Rescans from the start of css up to index on every call, recomputing string and
            // parenthesis state each time.
            for (int i = 0; i < index; i++)
            {
                char c = css[i];

                if (!inString)
                {
                    if (c == '"' || c == '\'')
                    {
                        inString = true;
                        stringDelimiter = c;
                        continue;
                    }
                }

                if (inString && c == stringDelimiter)
                {
                    if (i == 0 || css[i - 1] != '\\')
                    {
                        inString = false;
                    }
                }
                else if (!inString)
                {
                    if (c == '(')
                    {
                        // inFunction is set only when a word directly precedes the parenthesis, so
                        // "url(a;b)" protects the semicolon but "(a;b)" does not.
                        string functionName = GetPrecedingWord(css, i);
                        if (!string.IsNullOrEmpty(functionName))
                        {
                            inFunction = true;
                        }
                        parenCount++;
                    }
                    else if (c == ')')
                    {
                        parenCount = Math.Max(0, parenCount - 1);
                        // inFunction clears only once every parenthesis has closed, so in
                        // "calc(1px + (2px))" it stays set after the inner one closes.
                        if (parenCount == 0)
                        {
                            inFunction = false;
                        }
                    }
                }
            }

            return inString | inFunction;
        }

        /// <summary>
        /// Returns the word directly before the given index, scanning backwards.
        /// </summary>
        private static string GetPrecedingWord(string css, int currentIndex)
        {
            // Start scanning backwards from the given index
            int i = currentIndex - 1;

            // Skip all whitespace immediately before the index
            while (i >= 0 && char.IsWhiteSpace(css[i]))
            {
                i--;
            }

            // Nothing but whitespace before the index yields an empty string.
            if (i < 0)
            {
                return string.Empty;
            }

            // Letters, digits, hyphens and closing square brackets count as word characters; for
            // the "(" in "url (" the space is skipped and "url" is returned.
            int wordStart = i;

            // Scan backwards while we have word characters
            while (wordStart >= 0 &&
                   (char.IsLetterOrDigit(css[wordStart]) || css[wordStart] == '-' || css[wordStart] == ']'))
            {
                wordStart--;
            }

            // Move forward one position to get the start of the word
            wordStart++;

            // Make sure we found a word (not just punctuation)
            return (wordStart <= i) ? css.Substring(wordStart, i - wordStart + 1) : string.Empty;
        }

        /// <summary>
        /// Parses a CSS declaration, preserving original spacing around colons
        /// and checking for !important flag.
        /// </summary>
        private static CssDeclaration ParseDeclaration(string declaration)
        {
            if (string.IsNullOrWhiteSpace(declaration))
                return null;

            int colonIndex = declaration.IndexOf(':');
            if (colonIndex == -1)
                return null;

            string property = declaration.Substring(0, colonIndex).Trim();
            string value = declaration.Substring(colonIndex + 1).Trim();

            // Escapes in the property are decoded, so "\70 osition" becomes "position" and still
            // matches.
            string prop = ProcessCssEscapes(property);

            bool isImportant = false;
            // Example: "fixed !IMPORTANT" matches, sets IsImportant and leaves the value "fixed".
            string importantPattern = @"\s*!important\s*$";
            if (Regex.IsMatch(value, importantPattern, RegexOptions.IgnoreCase))
            {
                isImportant = true;
                value = Regex.Replace(value, importantPattern, "", RegexOptions.IgnoreCase).Trim();
            }

            // Escapes are decoded only after the !important check, so an escaped "!important" is
            // not taken as the flag.
            value = ProcessCssEscapes(value);

            return new CssDeclaration
            {
                Property = prop,
                Value = value,
                IsImportant = isImportant
            };
        }

        private static string ProcessCssEscapes(string css)
        {
            if (string.IsNullOrEmpty(css)) return css;

            StringBuilder result = new StringBuilder();
            for (int i = 0; i < css.Length; i++)
            {
                // A backslash that is the last character is not treated as an escape and is copied
                // as is.
                if (css[i] == '\\' && i + 1 < css.Length)
                {
                    i++; // Move to the escaped character
                    char escapedChar = css[i];

                    // Check if it's a short hex escape
                    if (escapedChar == '地' && i + 1 < css.Length && IsHexDigit(css[i + 1]))
                    {
                        i++; // Move to the first hex digit

                        // Collect up to 2 hex digits
                        StringBuilder hexBuilder = new StringBuilder();
                        int hexCount;
                        for (hexCount = 0; i < css.Length && IsHexDigit(css[i]) && hexCount < 2; i++, hexCount++)
                        {
                            hexBuilder.Append(css[i]);
                        }

                        // Step back one position as we'll increment at the loop end
                        i--;

                        // Convert hex to char
                        if (int.TryParse(hexBuilder.ToString(),
                                         System.Globalization.NumberStyles.HexNumber,
                                         null,
                                         out int code))
                        {
                            result.Append((char)code);
                        }
                        else
                        {
                            result.Append('地');
                            result.Append(hexBuilder.ToString());
                        }
                    }
                    else if (IsHexDigit(escapedChar))
                    {
                        // Collect up to 6 hex digits
                        StringBuilder hexBuilder = new StringBuilder();
                        int hexCount;
                        // Up to six hex digits are read, so "\1F600" consumes all five digits.
                        for (hexCount = 0; i < css.Length && IsHexDigit(css[i]) && hexCount < 6; i++, hexCount++)
                        {
                            hexBuilder.Append(css[i]);
                        }

                        // A single whitespace ends the escape
                        if (i < css.Length && char.IsWhiteSpace(css[i]))
                        {
                            // One whitespace character after the digits ends the escape and is
                            // dropped, which is how "\70 osition" decodes to "position".
                            i++;
                        }

                        // Step back one position as we'll increment at the loop end
                        i--;

                        if (int.TryParse(hexBuilder.ToString(),
                                         System.Globalization.NumberStyles.HexNumber,
                                         null,
                                         out int codePoint))
                        {
                            // Values up to 1114111 are decoded; larger ones keep the backslash and
                            // digits in the output.
                            if (codePoint <= 1114111)
                            {
                                // Values up to 65535 fit in a single char.
                                if (codePoint <= 65535)
                                {
                                    result.Append((char)codePoint);
                                }
                                else
                                {
                                    // Convert to surrogate pair
                                    codePoint -= 65536;
                                    // Example: 0x1F600 minus 65536 is 62976; 62976 >> 10 is 61,
                                    // giving 55357 (0xD83D), and 62976 & 1023 is 512, giving 56832
                                    // (0xDE00).
                                    result.Append((char)(55296 + (codePoint >> 10)));
                                    result.Append((char)(56320 + (codePoint & 1023)));
                                }
                            }
                            else
                            {
                                // Out of range, keep the backslash and the digits
                                result.Append('\\');
                                result.Append(hexBuilder.ToString());
                            }
                        }
                        else
                        {
                            result.Append('\\');
                            result.Append(hexBuilder.ToString());
                        }
                    }
                    else
                    {
                        // Simple escape, just output the character without the backslash
                        result.Append(escapedChar);
                    }
                }
                else
                {
                    result.Append(css[i]);
                }
            }

            return result.ToString();
        }

        /// <summary>
        /// Accepts only ASCII hex digits.
        /// </summary>
        private static bool IsHexDigit(char c)
        {
            return (c >= '0' && c <= '9') ||
                   (c >= 'A' && c <= 'F') ||
                   (c >= 'a' && c <= 'f');
        }
    }
}
