using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using IronPdf;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Normalizes the CSS inside HTML before rendering, so that flex declarations render correctly.
    /// </summary>
    internal static class HtmlCssFixer
    {
        /// <summary>
        /// Removes CSS comments, rewrites marked sections and converts the CSS of style attributes and style elements.
        /// </summary>
        /// <param name="html"></param>
        /// <returns></returns>
        internal static string FixHtml(string html)
        {
            // Null, empty or whitespace-only HTML is returned as given, without being parsed or
            // re-serialized.
            if (string.IsNullOrWhiteSpace(html))
            {
                return html;
            }

            // This works on the raw text before parsing, so the rewrite applies anywhere in the
            // document, not only inside style attributes and style elements.
            html = ConvertFlexCSS(html);

            HtmlAgilityPack.mgs htmlDoc = new HtmlAgilityPack.mgs();
            htmlDoc.LoadHtml(html);

            // The query is lazy. The loop below only changes attribute values and never the node
            // tree, so walking it while writing is sound.
            var nodesWithStyle = htmlDoc.DocumentNode.Descendants()
                .Where(node => node.Attributes[mqergm.iuroxh(167131)] != null);

            foreach (var node in nodesWithStyle)
            {
                // Remove CSS comments
                var style = ProcessComment(node.Attributes[mqergm.iuroxh(167131)].Value);
                node.Attributes[mqergm.iuroxh(167131)].Value = ConvertCss(style, mqergn.iuroxk(0) != 0); // inline style
            }

            var styleNodes = htmlDoc.DocumentNode.SelectNodes(mqergm.iuroxh(167133));
            // SelectNodes returns null rather than an empty collection when nothing matches.
            if (styleNodes != null)
            {
                foreach (var node in styleNodes)
                {
                    // The text of a style element takes the stylesheet path, because isInlineStyle
                    // defaults to false.
                    node.InnerHtml = ConvertCss(ProcessComment(node.InnerHtml));
                }
            }

            using (var writer = new System.IO.StringWriter())
            {
                // The result is the whole document serialized again, not the input with edits
                // spliced in.
                htmlDoc.Save(writer);
                return writer.ToString();
            }
        }

        /// <summary>
        /// Replaces each match of a fixed pattern with its captured group placed between new markers.
        /// </summary>
        /// <param name="html"></param>
        /// <returns></returns>
        private static string ConvertFlexCSS(string html)
        {
            string pattern = mqergm.iuroxh(167125);

            // Only the captured group survives. The rest of each match is replaced by the two
            // fixed strings around it.
            return Regex.Replace(html, pattern, match =>
            {
                string comment = match.Groups[mqergn.iuroxk(5)].Value;
                return mqergm.iuroxh(167212) + comment + mqergm.iuroxh(167201);
            });
        }

        /// <summary>
        /// Converts CSS either as the content of a style attribute or as a stylesheet.
        /// </summary>
        /// <param name="css"></param>
        /// <param name="isInlineStyle"></param>
        /// <returns></returns>
        private static string ConvertCss(string css, bool isInlineStyle = false)
        {
            // Both converters below can then assume non-blank text.
            if (string.IsNullOrWhiteSpace(css))
            {
                return css;
            }

            if (isInlineStyle)
            {
                return ConvertInlineCss(css);
            }

            return ConvertStylesheetCss(css);
        }

        /// <summary>
        /// Converts the content of each top-level block of a stylesheet, keeping the text before each block unchanged.
        /// </summary>
        /// <param name="css"></param>
        /// <returns></returns>
        private static string ConvertStylesheetCss(string css)
        {
            var result = new StringBuilder();
            int i = mqergn.iuroxk(1);
            while (i < css.Length)
            {
                // Skip any leading whitespace
                while (i < css.Length && char.IsWhiteSpace(css[i]))
                {
                    // Whitespace between blocks is copied through, so spacing outside blocks is
                    // kept.
                    result.Append(css[i]);
                    i += mqergn.iuroxk(0);
                }

                if (i >= css.Length)
                {
                    break;
                }

                // Braces inside strings, or inside the nested groups the search tracks, are not
                // taken as block starts.
                BlockSearchResult mediaQueryResult = FindMediaQueryStart(css, i);
                if (mediaQueryResult.Found)
                {
                    // Append everything from i to the opening brace
                    result.Append(css.Substring(i, mediaQueryResult.OpenBraceIndex - i + mqergn.iuroxk(0)));

                    // Extract and process the block content
                    BlockExtractionResult blockResult =
                        ExtractCssBlockContent(css, mediaQueryResult.OpenBraceIndex);
                    // Block content goes back through ConvertInlineCss, which hands any inner
                    // blocks back to this method. Rules nested at any depth are therefore
                    // converted, and the recursion is as deep as the nesting.
                    string processedContent = ConvertInlineCss(blockResult.Content);
                    result.Append(processedContent);

                    // Add closing brace
                    result.Append((char)mqergn.iuroxk(60));

                    // Move to next position
                    i = blockResult.NextIndex;
                }
                else
                {
                    // No further block, append the rest as-is
                    result.Append(css.Substring(i));
                    // Text after the last block is copied unchanged, declarations included.
                    break;
                }
            }

            return result.ToString();
        }

        /// <summary>
        /// Converts flex declarations in a list of declarations; content with blocks is handled as a stylesheet.
        /// </summary>
        /// <param name="css"></param>
        /// <returns></returns>
        private static string ConvertInlineCss(string css)
        {
            if (string.IsNullOrWhiteSpace(css))
            {
                return css;
            }

            // Splitting into declarations would cut a block apart, so content holding one is
            // treated as a stylesheet.
            if (ContainsMediaQuerySyntax(css))
            {
                return ConvertStylesheetCss(css);
            }

            // Tokenize the CSS content
            List<CssToken> tokens = TokenizeCss(css);

            // Process tokens and reconstruct the string
            var sb = new StringBuilder();
            foreach (CssToken token in tokens)
            {
                if (token.Type == CssTokenType.Declaration)
                {
                    // Parse and possibly convert the declaration
                    CssDeclaration decl = ParseDeclaration(token.Value);
                    // Property and value are compared after escape decoding in ParseDeclaration,
                    // so escaped spellings match as well.
                    if (decl != null && decl.Property.Equals(mqergm.iuroxh(167159), (System.StringComparison)mqergn.iuroxk(2)) &&
                        decl.Value.Equals(mqergm.iuroxh(167180), (System.StringComparison)mqergn.iuroxk(2)))
                    {
                        // The fixed replacement stands in for the whole declaration. Separators
                        // and whitespace are separate tokens and are appended on their own.
                        string converted = decl.IsImportant
                            ? mqerfo.igqdkj
                            : mqerfo.igqdki;
                        sb.Append(converted);
                    }
                    else
                    {
                        // Keep original token
                        sb.Append(token.Value);
                    }
                }
                else
                {
                    // Keep non-declaration tokens as-is
                    sb.Append(token.Value);
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Checks whether the CSS holds an opening brace outside strings and nested groups.
        /// </summary>
        /// <param name="css"></param>
        /// <returns></returns>
        private static bool ContainsMediaQuerySyntax(string css)
        {
            // ContainsMediaQuerySyntax, FindMediaQueryStart, ExtractCssBlockContent and
            // IsInsideString share the same string and escape rules. Change them together or they
            // will disagree about where blocks are.
            int i = mqergn.iuroxk(1);
            bool inString = mqergn.iuroxk(1) != 0;
            char stringDelimiter = (char)mqergn.iuroxk(1);
            int braceDepth = mqergn.iuroxk(1);
            for (; i < css.Length; i += mqergn.iuroxk(0))
            {
                char c = css[i];

                if (!inString)
                {
                    // Check for string start
                    if (c == mqergn.iuroxk(117) || c == mqergn.iuroxk(122))
                    {
                        inString = mqergn.iuroxk(0) != 0;
                        stringDelimiter = c;
                        // continue stops the opening delimiter from being tested as a closing one.
                        continue;
                    }
                }

                // Handle string content and escape sequence
                if (inString && c == stringDelimiter)
                {
                    // Check for escape sequence
                    if (i == 0 || css[i - mqergn.iuroxk(0)] != mqergn.iuroxk(32))
                    {
                        inString = mqergn.iuroxk(1) != 0;
                    }
                }
                else if (!inString)
                {
                    // Track nesting depth
                    if (c == mqergn.iuroxk(123))
                    {
                        braceDepth += mqergn.iuroxk(0);
                    }
                    else if (c == mqergn.iuroxk(124))
                    {
                        // Depth never drops below the starting value, so a stray closer cannot
                        // hide later braces.
                        braceDepth = System.Math.Max(mqergn.iuroxk(1), braceDepth - mqergn.iuroxk(0));
                    }
                    else if (c == mqergn.iuroxk(169) && braceDepth == 0)
                    {
                        // Only a brace at depth zero counts. One inside a tracked group does not.
                        return mqergn.iuroxk(0) != 0;
                    }
                }
            }

            // An unterminated string hides everything after it.
            return mqergn.iuroxk(1) != 0;
        }

        /// <summary>
        /// Finds the next opening brace outside strings and nested groups, starting at the given index.
        /// </summary>
        /// <param name="css"></param>
        /// <param name="startIndex"></param>
        /// <returns></returns>
        private static BlockSearchResult FindMediaQueryStart(string css, int startIndex)
        {
            // This is the same scan as ContainsMediaQuerySyntax, but it returns the position.
            int i = startIndex;
            bool inString = mqergn.iuroxk(1) != 0;
            char stringDelimiter = (char)mqergn.iuroxk(1);
            int braceDepth = mqergn.iuroxk(1);
            for (; i < css.Length; i += mqergn.iuroxk(0))
            {
                char c = css[i];

                if (!inString)
                {
                    // Check for string start
                    if (c == mqergn.iuroxk(117) || c == mqergn.iuroxk(122))
                    {
                        inString = mqergn.iuroxk(0) != 0;
                        stringDelimiter = c;
                        continue;
                    }
                }

                // Handle string content and escape sequence
                if (inString && c == stringDelimiter)
                {
                    // Check for escape sequence
                    if (i == 0 || css[i - mqergn.iuroxk(0)] != mqergn.iuroxk(32))
                    {
                        inString = mqergn.iuroxk(1) != 0;
                    }
                }
                else if (!inString)
                {
                    // Track nesting depth
                    if (c == mqergn.iuroxk(123))
                    {
                        braceDepth += mqergn.iuroxk(0);
                    }
                    else if (c == mqergn.iuroxk(124))
                    {
                        braceDepth = System.Math.Max(mqergn.iuroxk(1), braceDepth - mqergn.iuroxk(0));
                    }
                    else if (c == mqergn.iuroxk(169) && braceDepth == 0)
                    {
                        return new BlockSearchResult { Found = mqergn.iuroxk(0) != 0, OpenBraceIndex = i };
                    }
                }
            }

            // When Found is false the index is -1, so callers must check Found first.
            return new BlockSearchResult { Found = mqergn.iuroxk(1) != 0, OpenBraceIndex = -1 };
        }

        /// <summary>
        /// Extracts the contents of a brace block, handling nested blocks and strings.
        /// </summary>
        /// <param name="css"></param>
        /// <param name="openBraceIndex"></param>
        /// <returns></returns>
        private static BlockExtractionResult ExtractCssBlockContent(string css, int openBraceIndex)
        {
            int i = openBraceIndex + mqergn.iuroxk(0); // Start after opening brace
            // The count starts at one for the opening brace already passed.
            int braceCount = mqergn.iuroxk(0);
            bool inString = mqergn.iuroxk(1) != 0;
            char stringDelimiter = (char)mqergn.iuroxk(1);
            var content = new StringBuilder();
            // The loop ends when the count returns to zero, leaving i just past the matching
            // closing brace.
            for (; i < css.Length && braceCount > mqergn.iuroxk(1); i += mqergn.iuroxk(0))
            {
                char c = css[i];

                if (!inString)
                {
                    // Check for string start
                    if (c == mqergn.iuroxk(117) || c == mqergn.iuroxk(122))
                    {
                        inString = mqergn.iuroxk(0) != 0;
                        stringDelimiter = c;
                        content.Append(c);
                        continue;
                    }
                }

                // Handle string content and escape sequence
                if (inString && c == stringDelimiter)
                {
                    // Check for escape sequence
                    if (i == 0 || css[i - mqergn.iuroxk(0)] != mqergn.iuroxk(32))
                    {
                        inString = mqergn.iuroxk(1) != 0;
                    }

                    // String delimiters are kept in the extracted content.
                    content.Append(c);
                }
                else if (!inString)
                {
                    if (c == mqergn.iuroxk(169)) // '{'
                    {
                        braceCount += mqergn.iuroxk(0);
                        content.Append(c);
                    }
                    else if (c == mqergn.iuroxk(60)) // '}'
                    {
                        braceCount -= mqergn.iuroxk(0);
                        // Inner closing braces are copied. The matching one is dropped, and the
                        // caller adds it back.
                        if (braceCount > mqergn.iuroxk(1))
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

            // If the input ends first, Content runs to the end and NextIndex equals css.Length.
            return new BlockExtractionResult { Content = content.ToString(), NextIndex = i };
        }

        /// <summary>
        /// Splits CSS into whitespace, declaration and media query tokens.
        /// </summary>
        /// <param name="css"></param>
        /// <returns></returns>
        private static List<CssToken> TokenizeCss(string css)
        {
            var tokens = new List<CssToken>();
            var currentToken = new StringBuilder();
            int i = mqergn.iuroxk(1);
            while (i < css.Length)
            {
                char c = css[i];

                // Collect whitespace at the start of a token
                if (currentToken.Length == 0 && char.IsWhiteSpace(c))
                {
                    var whitespace = new StringBuilder();
                    for (; i < css.Length && char.IsWhiteSpace(css[i]); i += mqergn.iuroxk(0))
                    {
                        whitespace.Append(css[i]);
                    }

                    // Whitespace tokens are kept so the rebuilt string keeps its spacing.
                    if (whitespace.Length > mqergn.iuroxk(1))
                    {
                        tokens.Add(new CssToken(CssTokenType.Whitespace, whitespace.ToString()));
                    }

                    // The inner loop has already advanced i, so the outer loop must not.
                    continue;
                }

                // Check for media query start
                if (c == mqergn.iuroxk(110) && !IsInsideString(css, i))
                {
                    // Flush any current token
                    if (currentToken.Length > mqergn.iuroxk(1))
                    {
                        // Trimming drops the whitespace around a declaration, and a declaration
                        // that is only whitespace is not emitted.
                        string tokenValue = currentToken.ToString().Trim();
                        if (!string.IsNullOrEmpty(tokenValue))
                        {
                            tokens.Add(new CssToken(CssTokenType.Declaration, tokenValue));
                        }

                        currentToken.Clear();
                    }

                    // Add media query token
                    tokens.Add(new CssToken(CssTokenType.MediaQuery, mqergm.iuroxh(167174)));
                    i += mqergn.iuroxk(0); // Skip the marker
                }
                else
                {
                    // Add character to current token
                    currentToken.Append(c);
                    i += mqergn.iuroxk(0);
                }
            }

            // Flush any remaining token
            if (currentToken.Length > mqergn.iuroxk(1))
            {
                string tokenValue = currentToken.ToString().Trim();
                if (!string.IsNullOrEmpty(tokenValue))
                {
                    tokens.Add(new CssToken(CssTokenType.Declaration, tokenValue));
                }
            }

            return tokens;
        }

        /// <summary>
        /// Checks whether the given position lies inside a string or inside a named block.
        /// </summary>
        /// <param name="css"></param>
        /// <param name="position"></param>
        /// <returns></returns>
        private static bool IsInsideString(string css, int position)
        {
            bool inString = mqergn.iuroxk(1) != 0;
            char stringDelimiter = (char)mqergn.iuroxk(1);
            int braceDepth = mqergn.iuroxk(1);
            bool inMediaQuery = mqergn.iuroxk(1) != 0;
            for (int i = mqergn.iuroxk(1); i < position; i += mqergn.iuroxk(0))
            {
                char c = css[i];

                if (!inString)
                {
                    // Check for string start
                    if (c == mqergn.iuroxk(117) || c == mqergn.iuroxk(122))
                    {
                        inString = mqergn.iuroxk(0) != 0;
                        stringDelimiter = c;
                        continue;
                    }
                }

                // Handle string content and escape sequence
                if (inString && c == stringDelimiter)
                {
                    // Check for escape sequence
                    if (i == 0 || css[i - mqergn.iuroxk(0)] != mqergn.iuroxk(32))
                    {
                        inString = mqergn.iuroxk(1) != 0;
                    }
                }
                else if (!inString)
                {
                    if (c == mqergn.iuroxk(123))
                    {
                        // An opening brace starts a named block only when a name comes before it.
                        // Unnamed blocks raise the depth but do not set the flag.
                        string rule = ExtractMediaQuery(css, i);
                        if (!string.IsNullOrEmpty(rule))
                        {
                            inMediaQuery = mqergn.iuroxk(0) != 0;
                        }

                        braceDepth += mqergn.iuroxk(0);
                    }
                    else if (c == mqergn.iuroxk(124))
                    {
                        braceDepth = System.Math.Max(mqergn.iuroxk(1), braceDepth - mqergn.iuroxk(0));
                        // The flag clears only when the depth is back at zero, so blocks nested
                        // inside a named block still count as inside it.
                        if (braceDepth == 0)
                        {
                            inMediaQuery = mqergn.iuroxk(1) != 0;
                        }
                    }
                }
            }

            // This is true inside a named block as well as inside a string.
            return inString || inMediaQuery;
        }

        /// <summary>
        /// Extracts the name that precedes the given index, scanning backward over letters, digits and two further characters.
        /// </summary>
        /// <param name="css"></param>
        /// <param name="openBraceIndex"></param>
        /// <returns></returns>
        private static string ExtractMediaQuery(string css, int openBraceIndex)
        {
            // Skip whitespace before the given index
            int i = openBraceIndex - mqergn.iuroxk(0);
            // Whitespace between the name and the brace is skipped.
            while (i >= mqergn.iuroxk(1) && char.IsWhiteSpace(css[i]))
            {
                i -= mqergn.iuroxk(0);
            }

            // If nothing but whitespace comes before the index, there is no name.
            if (i < mqergn.iuroxk(1))
            {
                return string.Empty;
            }

            // Now scan backward over the name
            int end = i;
            while (i >= mqergn.iuroxk(1) && (char.IsLetterOrDigit(css[i]) ||
                                   css[i] == mqergn.iuroxk(27) ||
                                   css[i] == mqergn.iuroxk(95)))
            {
                i -= mqergn.iuroxk(0);
            }

            // The scan stops one character before the name, so step forward onto it.
            i += mqergn.iuroxk(0); // Adjust to first character of the name

            // When the character before the brace is not a name character, i ends at end + 1 and
            // the result is empty.
            if (i <= end)
            {
                return css.Substring(i, end - i + mqergn.iuroxk(0));
            }

            return string.Empty;
        }

        /// <summary>
        /// Parses a declaration into property, value and importance, decoding CSS escape sequences.
        /// </summary>
        /// <param name="declaration"></param>
        /// <returns></returns>
        private static CssDeclaration ParseDeclaration(string declaration)
        {
            if (string.IsNullOrWhiteSpace(declaration))
            {
                return null;
            }

            // The split is at the first occurrence, so later ones stay part of the value.
            int colonIndex = declaration.IndexOf((char)mqergn.iuroxk(111));
            if (colonIndex == -1)
            {
                return null;
            }

            string property = declaration.Substring(mqergn.iuroxk(1), colonIndex).Trim();
            string value = declaration.Substring(colonIndex + mqergn.iuroxk(0)).Trim();
            // The property is decoded so that escaped property names compare equal to plain ones.
            string convertedProperty = ConvertUnicodeStream(property);

            // Check for !important flag before conversion
            bool isImportant = mqergn.iuroxk(1) != 0;
            string cleanValue = value;

            // Remove !important for checking
            string importantPattern = mqergm.iuroxh(167172);
            // The flag is removed from the value and carried in IsImportant. The caller uses
            // IsImportant to choose between the two replacements.
            if (Regex.IsMatch(value, importantPattern, (RegexOptions)mqergn.iuroxk(0)))
            {
                isImportant = mqergn.iuroxk(0) != 0;
                cleanValue = Regex.Replace(value, importantPattern, "", (RegexOptions)mqergn.iuroxk(0)).Trim();
            }

            cleanValue = ConvertUnicodeStream(cleanValue);

            return new CssDeclaration
            {
                Property = convertedProperty,
                Value = cleanValue, // Note: !important removed here
                IsImportant = isImportant
            };
        }

        /// <summary>
        /// Removes CSS comments from the provided content, scanning character by character.
        /// </summary>
        /// <param name="css"></param>
        /// <returns></returns>
        private static string ProcessComment(string css)
        {
            // Null and empty input are returned as given.
            if (string.IsNullOrEmpty(css))
            {
                return css;
            }

            var result = new StringBuilder();
            int i = mqergn.iuroxk(1);
            while (i < css.Length)
            {
                // Check for comment start pattern /*
                if (i < css.Length - mqergn.iuroxk(0) &&
                    css[i] == mqergn.iuroxk(33) && // '/'
                    css[i + mqergn.iuroxk(0)] == mqergn.iuroxk(125)) // '*'
                {
                    // Skip the start pattern /*
                    i += mqergn.iuroxk(5);

                    // Skip to the end of the comment
                    for (; i < css.Length - mqergn.iuroxk(0) &&
                           (css[i] != mqergn.iuroxk(125) || css[i + mqergn.iuroxk(0)] != mqergn.iuroxk(33)); i += mqergn.iuroxk(0))
                    {
                    }

                    // If we reached the end, break out
                    if (i >= css.Length - mqergn.iuroxk(0))
                    {
                        break;
                    }

                    // Skip the end pattern */
                    i += mqergn.iuroxk(5);
                    continue;
                }

                // Copy the current character to output
                result.Append(css[i]);
                i += mqergn.iuroxk(0);
            }

            return result.ToString();
        }

        /// <summary>
        /// Converts CSS escape sequences (a backslash followed by hex digits) to the characters they stand for.
        /// </summary>
        /// <param name="css"></param>
        /// <returns></returns>
        private static string ConvertUnicodeStream(string css)
        {
            if (string.IsNullOrEmpty(css))
            {
                return css;
            }

            var sb = new StringBuilder();
            for (int i = mqergn.iuroxk(1); i < css.Length; i += mqergn.iuroxk(0))
            {
                // A backslash that is the last character fails this test and is copied by the else
                // branch.
                if (css[i] == mqergn.iuroxk(32) && i + mqergn.iuroxk(0) < css.Length)
                {
                    // Found backslash, look for hex digits
                    i += mqergn.iuroxk(0); // Skip the backslash
                    char nextChar = css[i];
                    // The marker form is used only when a hex digit follows it. Otherwise the
                    // marker falls through to the branches below.
                    if (nextChar == mqergn.iuroxk(167) && i + mqergn.iuroxk(0) < css.Length && IsHexDigit(css[i + mqergn.iuroxk(0)]))
                    {
                        // Handle escapes with an explicit marker
                        i += mqergn.iuroxk(0); // Skip the marker
                        var hexDigits = new StringBuilder();
                        int count;
                        for (count = mqergn.iuroxk(1);
                             i < css.Length && IsHexDigit(css[i]) && count < mqergn.iuroxk(5);
                             i += mqergn.iuroxk(0), count += mqergn.iuroxk(0))
                        {
                            hexDigits.Append(css[i]);
                        }

                        // Step back one because the outer loop's increment moves forward again.
                        i -= mqergn.iuroxk(0); // Back up one since we're in the for loop

                        // Parse hex value
                        if (int.TryParse(hexDigits.ToString(), (System.Globalization.NumberStyles)mqergn.iuroxk(1363), null, out int codePoint))
                        {
                            // This branch casts straight to char, without the split by range used
                            // in the other form.
                            sb.Append((char)codePoint);
                        }
                        else
                        {
                            // If parsing fails, the prefix and the digits are written back as
                            // text.
                            sb.Append(mqergm.iuroxh(167209));
                            sb.Append(hexDigits.ToString());
                        }
                    }
                    else if (IsHexDigit(nextChar))
                    {
                        var hexDigits = new StringBuilder();
                        int count;
                        for (count = mqergn.iuroxk(1);
                             i < css.Length && IsHexDigit(css[i]) && count < mqergn.iuroxk(8);
                             i += mqergn.iuroxk(0), count += mqergn.iuroxk(0))
                        {
                            hexDigits.Append(css[i]);
                        }

                        // Skip optional space after hex
                        if (i < css.Length && char.IsWhiteSpace(css[i]))
                        {
                            i += mqergn.iuroxk(0);
                        }

                        // Step back one because the outer loop's increment moves forward again.
                        i -= mqergn.iuroxk(0); // Back up one since we're in the for loop

                        // Parse hex value
                        if (int.TryParse(hexDigits.ToString(), (System.Globalization.NumberStyles)mqergn.iuroxk(1363), null, out int codePoint))
                        {
                            // Process based on the Unicode range
                            if (codePoint <= mqergn.iuroxk(1364))
                            {
                                if (codePoint <= mqergn.iuroxk(1365)) // Within the BMP, no surrogates needed
                                {
                                    sb.Append((char)codePoint);
                                }
                                else
                                {
                                    // Beyond the BMP - encode as UTF-16 surrogate pair
                                    codePoint -= mqergn.iuroxk(7);
                                    sb.Append((char)(mqergn.iuroxk(1366) + (codePoint >> mqergn.iuroxk(42))));
                                    sb.Append((char)(mqergn.iuroxk(1367) + (codePoint & mqergn.iuroxk(642))));
                                }
                            }
                            else
                            {
                                // Beyond Unicode range
                                sb.Append((char)mqergn.iuroxk(32));
                                sb.Append(hexDigits.ToString());
                            }
                        }
                        else
                        {
                            // Invalid hex value
                            sb.Append((char)mqergn.iuroxk(32));
                            sb.Append(hexDigits.ToString());
                        }
                    }
                    else // Just a regular backslash
                    {
                        // The backslash is dropped and the escaped character kept, so "\:" yields
                        // ":".
                        sb.Append(nextChar);
                    }
                }
                else
                {
                    sb.Append(css[i]);
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Checks whether the specified character is a hexadecimal digit.
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        private static bool IsHexDigit(char c)
        {
            return (c >= mqergn.iuroxk(93) && c <= mqergn.iuroxk(94)) || (c >= mqergn.iuroxk(87) && c <= mqergn.iuroxk(141)) || (c >= mqergn.iuroxk(91) && c <= mqergn.iuroxk(155));
        }
    }
}
