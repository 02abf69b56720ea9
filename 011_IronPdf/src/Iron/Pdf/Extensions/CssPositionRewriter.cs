/*
 * Rewrites one specific CSS declaration, matched by property and value, inside an HTML string and
 * returns the re-serialized markup. RewriteFixedPositions first applies a regex substitution to
 * the raw text. It then parses the result with HtmlAgilityPack and sends each matching attribute
 * value and each XPath-selected element body through RewriteCss. RewriteCss strips comments and
 * then hands off. RewriteStyleSheet splits rule blocks and RewriteDeclarations tokenizes
 * declaration lists, replacing matched declarations with strings from CssConstants; the two call
 * each other for nested blocks. ContainsBlock, FindBlockStart, ExtractBlock and IsNestedPosition
 * share one convention: a run opened by either of two characters is skipped until that same
 * character recurs unescaped, and a second bracket pair is depth-counted so openers inside it are
 * ignored.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using IronPdf;
using System.Diagnostics.CodeAnalysis;
using HtmlAgilityPack;
namespace Iron.Pdf.Extensions
{
    internal static class CssPositionRewriter
    {
        /// <summary>
        /// Null, empty or whitespace-only input comes back unchanged; any other input is returned
        /// as re-serialized by HtmlAgilityPack, so the markup may differ from the input even when
        /// nothing matched.
        /// </summary>
        internal static string RewriteFixedPositions(string html)
        {
            if (string.IsNullOrWhiteSpace(html))
            {
                return html;
            }

            // The regex pass runs on the raw text before parsing, so the parser and both rewriting
            // loops below see its substitutions.
            html = ReplaceMatchedGroups(html);
            HtmlDocument document = new HtmlDocument();
            document.LoadHtml(html);
            // Every node in the tree is visited, not only direct children of the root; nodes
            // without the attribute are skipped.
            foreach (HtmlNode descendant in document.DocumentNode.Descendants())
            {
                if (descendant.Attributes[easill.ncmkjm(167868)] != null)
                {
                    // The attribute text is rewritten in place on the same attribute object, so
                    // the serialized output picks it up.
                    descendant.Attributes[easill.ncmkjm(167868)].Value = RewriteCss(descendant.Attributes[easill.ncmkjm(167868)].Value, easilm.ncmkjp(0) != 0);
                }
            }

            // SelectNodes returns null when nothing matches, hence the fallback to an empty
            // sequence below.
            IEnumerable<HtmlNode> first = document.DocumentNode.SelectNodes(easill.ncmkjm(167862));
            foreach (HtmlNode item in first ?? Enumerable.Empty<HtmlNode>())
            {
                // The whole inner markup of each selected node is treated as CSS text and replaced
                // by its rewritten form, using the second flag value.
                item.InnerHtml = RewriteCss(item.InnerHtml, easilm.ncmkjp(1) != 0);
            }
            // Saving to a StringWriter produces the final string, and the writer is disposed once
            // the text has been taken.
            using (StringWriter stringWriter = new StringWriter())
            {
                document.Save(stringWriter);
                return stringWriter.ToString();
            }
        }

        /// <summary>
        /// Replaces each match of a pattern from easill.ncmkjm with one captured group wrapped
        /// between two fixed strings; text in the match outside that group is dropped.
        /// </summary>
        private static string ReplaceMatchedGroups(string html)
        {
            string pattern = easill.ncmkjm(167822);
            return Regex.Replace(html, pattern, (Match match) => {
                var value = match.Groups[easilm.ncmkjp(4)].Value;
                return easill.ncmkjm(167555) + value + easill.ncmkjm(167536);
            } );
        }

        /// <summary>
        /// Blank text returns unchanged, and comments are stripped before any scanning so later
        /// passes never see them. The flag picks declaration-list or stylesheet parsing.
        /// </summary>
        private static string RewriteCss(string css, bool isDeclarationList)
        {
            if (string.IsNullOrWhiteSpace(css))
            {
                return css;
            }

            css = RemoveComments(css);

            if (isDeclarationList)
            {
                return RewriteDeclarations(css);
            }

            return RewriteStyleSheet(css);
        }

        /// <summary>
        /// Walks the text as a sequence of rules. Leading whitespace and the prelude up to and
        /// including the block opener are copied verbatim, the block body is rewritten by
        /// RewriteDeclarations, and the closer is written back. Text with no further top-level
        /// opener is copied unchanged and ends the walk.
        /// </summary>
        private static string RewriteStyleSheet(string css)
        {
            StringBuilder stringBuilder = new StringBuilder();
            int i = easilm.ncmkjp(1);
            while (i < css.Length)
            {
                for (; i < css.Length && char.IsWhiteSpace(css[i]); i += easilm.ncmkjp(0))
                {
                    stringBuilder.Append(css[i]);
                }

                if (i >= css.Length)
                {
                    break;
                }

                // The search starts at the current index, so an opener inside a run or inside the
                // depth-counted bracket pair is not taken as a rule start.
                BlockSearchResult blockSearchResult = FindBlockStart(css, i);
                if (blockSearchResult.Found)
                {
                    // Copies the selector text together with the opener character itself.
                    stringBuilder.Append(css.Substring(i, (blockSearchResult.OpenBraceIndex - i) + easilm.ncmkjp(0)));
                    BlockExtractionResult blockExtractionResult = ExtractBlock(css, blockSearchResult.OpenBraceIndex);
                    // RewriteDeclarations falls back to RewriteStyleSheet when the body holds its
                    // own top-level block, which is how nested rules get rewritten.
                    string value = RewriteDeclarations(blockExtractionResult.Content);
                    stringBuilder.Append(value);
                    // ExtractBlock leaves the outer closer out of Content, so it is written back
                    // here; an unterminated block still gets one appended.
                    stringBuilder.Append((char)easilm.ncmkjp(57));
                    i = blockExtractionResult.NextIndex;
                }
                else
                {
                    stringBuilder.Append(css.Substring(i));
                    break;
                }
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Rewrites a flat declaration list token by token, replacing only a matching declaration
        /// and copying every other token as it was.
        /// </summary>
        private static string RewriteDeclarations(string css)
        {
            if (string.IsNullOrWhiteSpace(css))
            {
                return css;
            }

            // When ContainsBlock finds a top-level block opener, the text is treated as a
            // stylesheet; RewriteStyleSheet calls back here for each body, and the recursion ends
            // at the innermost flat list.
            if (ContainsBlock(css))
            {
                return RewriteStyleSheet(css);
            }

            List<CssToken> list = TokenizeDeclarations(css);
            StringBuilder stringBuilder = new StringBuilder();
            foreach (CssToken item in list)
            {
                if (item.Type == CssTokenType.Declaration)
                {
                    CssDeclaration cssDeclaration = ParseDeclaration(item.Value);
                    // Both sides are compared after UnescapeCss in ParseDeclaration and without
                    // regard to case, so escaped or differently cased spellings also match; tokens
                    // that fail to parse give null and are copied unchanged.
                    if (cssDeclaration != null && cssDeclaration.Property.Equals(easill.ncmkjm(167784), StringComparison.OrdinalIgnoreCase) && cssDeclaration.Value.Equals(easill.ncmkjm(167795), StringComparison.OrdinalIgnoreCase))
                    {
                        // The whole declaration is replaced by a fixed string, keeping only
                        // whether it carried the important flag; its original spacing and escapes
                        // are not kept.
                        string value = (cssDeclaration.IsImportant ? CssConstants.AbsolutePositionImportant : CssConstants.AbsolutePosition);
                        stringBuilder.Append(value);
                    }
                    else
                    {
                        stringBuilder.Append(item.Value);
                    }
                }
                else
                {
                    // Whitespace and separator tokens go back as tokenized, so each separator
                    // appears as the fixed string TokenizeDeclarations stored.
                    stringBuilder.Append(item.Value);
                }
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Scans with the same run and depth rules as FindBlockStart, starting from the shared
        /// start offset. When an opener appears at depth zero outside any run, it returns early
        /// with the expression FindBlockStart stores in Found; reaching the end returns the
        /// not-found expression.
        /// </summary>
        private static bool ContainsBlock(string css)
        {
            int i = easilm.ncmkjp(1);
            bool flag = easilm.ncmkjp(1) != 0;
            char c = (char)easilm.ncmkjp(1);
            int num = easilm.ncmkjp(1);
            for (; i < css.Length; i += easilm.ncmkjp(0))
            {
                char c2 = css[i];
                // Outside a run, either of two characters opens one and is remembered, so only
                // that same character can close it.
                if (!flag)
                {
                    if (c2 == easilm.ncmkjp(92) || c2 == easilm.ncmkjp(102))
                    {
                        flag = easilm.ncmkjp(0) != 0;
                        c = c2;
                        continue;
                    }
                }

                if (flag && c2 == c)
                {
                    // The closing character is ignored when the character before it is the escape
                    // introducer that UnescapeCss also handles; a closer at index zero always ends
                    // the run.
                    if (i == 0 || css[i - easilm.ncmkjp(0)] != easilm.ncmkjp(31))
                    {
                        flag = easilm.ncmkjp(1) != 0;
                    }

                    continue;
                }

                if (!flag)
                {
                    if (c2 == easilm.ncmkjp(129))
                    {
                        num += easilm.ncmkjp(0);
                        continue;
                    }

                    if (c2 == easilm.ncmkjp(130))
                    {
                        // Depth drops by one per closer but is clamped at its starting value, so
                        // stray closers cannot push it lower and hide later openers.
                        num = Math.Max(easilm.ncmkjp(1), num - easilm.ncmkjp(0));
                        continue;
                    }

                    if (c2 == easilm.ncmkjp(171) && num == 0)
                    {
                        return easilm.ncmkjp(0) != 0;
                    }
                }
            }

            return easilm.ncmkjp(1) != 0;
        }

        /// <summary>
        /// Finds the first block opener at or after startIndex that lies outside any run and at
        /// depth zero of the other bracket pair; OpenBraceIndex is -1 when there is none.
        /// </summary>
        private static BlockSearchResult FindBlockStart(string css, int startIndex)
        {
            int i = startIndex;
            bool flag = easilm.ncmkjp(1) != 0;
            char c = (char)easilm.ncmkjp(1);
            int num = easilm.ncmkjp(1);
            for (; i < css.Length; i += easilm.ncmkjp(0))
            {
                char c2 = css[i];
                if (!flag)
                {
                    if (c2 == easilm.ncmkjp(92) || c2 == easilm.ncmkjp(102))
                    {
                        flag = easilm.ncmkjp(0) != 0;
                        c = c2;
                        continue;
                    }
                }

                if (flag && c2 == c)
                {
                    if (i == 0 || css[i - easilm.ncmkjp(0)] != easilm.ncmkjp(31))
                    {
                        flag = easilm.ncmkjp(1) != 0;
                    }

                    continue;
                }

                if (!flag)
                {
                    if (c2 == easilm.ncmkjp(129))
                    {
                        num += easilm.ncmkjp(0);
                        continue;
                    }

                    if (c2 == easilm.ncmkjp(130))
                    {
                        num = Math.Max(easilm.ncmkjp(1), num - easilm.ncmkjp(0));
                        continue;
                    }

                    if (c2 == easilm.ncmkjp(171) && num == 0)
                    {
                        return new BlockSearchResult
                        {
                            Found = easilm.ncmkjp(0) != 0, OpenBraceIndex = i
                        };
                    }
                }
            }

            return new BlockSearchResult
            {
                Found = easilm.ncmkjp(1) != 0, OpenBraceIndex = -1
            };
        }

        /// <summary>
        /// Collects the body of the block whose opener sits at openBraceIndex. Nesting of the same
        /// opener and closer is tracked, so inner blocks stay in the body, and run contents are
        /// copied verbatim, so brackets inside runs never change the depth.
        /// </summary>
        private static BlockExtractionResult ExtractBlock(string css, int openBraceIndex)
        {
            int i = openBraceIndex + easilm.ncmkjp(0);
            int num = easilm.ncmkjp(0);
            bool flag = easilm.ncmkjp(1) != 0;
            char c = (char)easilm.ncmkjp(1);
            StringBuilder stringBuilder = new StringBuilder();
            // The loop runs until the closer matching the outer opener lowers the depth to the
            // stop threshold, or until the text ends.
            for (; i < css.Length && num > easilm.ncmkjp(1); i += easilm.ncmkjp(0))
            {
                char c2 = css[i];
                if (!flag)
                {
                    if (c2 == easilm.ncmkjp(92) || c2 == easilm.ncmkjp(102))
                    {
                        flag = easilm.ncmkjp(0) != 0;
                        c = c2;
                        stringBuilder.Append(c2);
                        continue;
                    }
                }

                if (flag && c2 == c)
                {
                    if (i == 0 || css[i - easilm.ncmkjp(0)] != easilm.ncmkjp(31))
                    {
                        flag = easilm.ncmkjp(1) != 0;
                    }

                    stringBuilder.Append(c2);
                    continue;
                }

                if (!flag)
                {
                    if (c2 == easilm.ncmkjp(171))
                    {
                        num += easilm.ncmkjp(0);
                        stringBuilder.Append(c2);
                        continue;
                    }

                    if (c2 == easilm.ncmkjp(57))
                    {
                        num -= easilm.ncmkjp(0);
                        // Only closers of inner blocks are kept; the outer one is consumed but
                        // left out so that RewriteStyleSheet can write it back.
                        if (num > easilm.ncmkjp(1))
                        {
                            stringBuilder.Append(c2);
                        }

                        continue;
                    }
                }

                stringBuilder.Append(c2);
            }

            // NextIndex is the position after the last character examined, which is past the outer
            // closer when one was found.
            return new BlockExtractionResult
            {
                Content = stringBuilder.ToString(), NextIndex = i
            };
        }

        /// <summary>
        /// Splits a declaration list into whitespace, declaration and separator tokens; separators
        /// inside a run or inside a bracket group that follows an identifier stay part of the
        /// surrounding declaration.
        /// </summary>
        private static List<CssToken> TokenizeDeclarations(string css)
        {
            List<CssToken> list = new List<CssToken>();
            StringBuilder stringBuilder = new StringBuilder();
            int i = easilm.ncmkjp(1);
            while (i < css.Length)
            {
                char c = css[i];
                // A whitespace run becomes its own token only when no declaration text is pending;
                // whitespace inside a declaration stays in the buffer and is trimmed off its ends
                // later.
                if (stringBuilder.Length == 0 && char.IsWhiteSpace(c))
                {
                    StringBuilder stringBuilder2 = new StringBuilder();
                    for (; i < css.Length && char.IsWhiteSpace(css[i]); i += easilm.ncmkjp(0))
                    {
                        stringBuilder2.Append(css[i]);
                    }

                    if (stringBuilder2.Length > easilm.ncmkjp(1))
                    {
                        list.Add(new CssToken(CssTokenType.WhiteSpace, stringBuilder2.ToString()));
                    }
                }
                else if (c == easilm.ncmkjp(34) && !IsNestedPosition(css, i))
                {
                    // IsNestedPosition rescans the text before each candidate separator; when the
                    // separator counts, any pending declaration is flushed first with its ends
                    // trimmed.
                    if (stringBuilder.Length > easilm.ncmkjp(1))
                    {
                        string text = stringBuilder.ToString().Trim();
                        if (!string.IsNullOrEmpty(text))
                        {
                            list.Add(new CssToken(CssTokenType.Declaration, text));
                        }

                        stringBuilder.Clear();
                    }

                    // The separator is emitted as a fixed string from easill.ncmkjm rather than as
                    // the source character.
                    list.Add(new CssToken(CssTokenType.ContentString, easill.ncmkjm(167797)));
                    i += easilm.ncmkjp(0);
                }
                else
                {
                    stringBuilder.Append(c);
                    i += easilm.ncmkjp(0);
                }
            }

            // A last declaration without a trailing separator is still emitted.
            if (stringBuilder.Length > easilm.ncmkjp(1))
            {
                string text2 = stringBuilder.ToString().Trim();
                if (!string.IsNullOrEmpty(text2))
                {
                    list.Add(new CssToken(CssTokenType.Declaration, text2));
                }
            }

            return list;
        }

        /// <summary>
        /// Replays the run and depth rules from the start of css up to position. It returns the OR
        /// of two states: still inside a run, or inside a bracket group that directly follows an
        /// identifier.
        /// </summary>
        private static bool IsNestedPosition(string css, int position)
        {
            bool flag = easilm.ncmkjp(1) != 0;
            char c = (char)easilm.ncmkjp(1);
            int num = easilm.ncmkjp(1);
            bool result = easilm.ncmkjp(1) != 0;
            for (int i = easilm.ncmkjp(1); i < position; i += easilm.ncmkjp(0))
            {
                char c2 = css[i];
                if (!flag)
                {
                    if (c2 == easilm.ncmkjp(92) || c2 == easilm.ncmkjp(102))
                    {
                        flag = easilm.ncmkjp(0) != 0;
                        c = c2;
                        continue;
                    }
                }

                if (flag && c2 == c)
                {
                    if (i == 0 || css[i - easilm.ncmkjp(0)] != easilm.ncmkjp(31))
                    {
                        flag = easilm.ncmkjp(1) != 0;
                    }

                    continue;
                }

                if (!flag)
                {
                    if (c2 == easilm.ncmkjp(129))
                    {
                        // An opener counts as a function group only when GetPrecedingIdentifier
                        // finds a name before it; a bare group raises the depth but does not mark
                        // the position nested.
                        string value = GetPrecedingIdentifier(css, i);
                        if (!string.IsNullOrEmpty(value))
                        {
                            result = easilm.ncmkjp(0) != 0;
                        }

                        num += easilm.ncmkjp(0);
                        continue;
                    }

                    if (c2 == easilm.ncmkjp(130))
                    {
                        // The nested mark clears only when depth returns to zero, so brackets
                        // nested inside a function group keep later positions inside it marked.
                        num = Math.Max(easilm.ncmkjp(1), num - easilm.ncmkjp(0));
                        if (num == 0)
                        {
                            result = easilm.ncmkjp(1) != 0;
                        }
                    }
                }
            }

            return flag | result;
        }

        /// <summary>
        /// Walks back from just before position, first over whitespace, then over letters, digits
        /// and two further characters, and returns that run. The result is empty when only
        /// whitespace precedes or when the nearest non-whitespace character is none of those.
        /// </summary>
        private static string GetPrecedingIdentifier(string css, int position)
        {
            int i = position - easilm.ncmkjp(0);
            for (; i >= easilm.ncmkjp(1) && char.IsWhiteSpace(css[i]); i -= easilm.ncmkjp(0))
            {
            }

            if (i < easilm.ncmkjp(1))
            {
                return string.Empty;
            }

            int j;
            for (j = i; j >= easilm.ncmkjp(1) && (char.IsLetterOrDigit(css[j]) || css[j] == easilm.ncmkjp(30) || css[j] == easilm.ncmkjp(100)); j -= easilm.ncmkjp(0))
            {
            }

            // The backward scan stopped on the character before the run, so j steps forward onto
            // the run's first character; if nothing matched, j ends past i and the result is
            // empty.
            j += easilm.ncmkjp(0);
            if (j <= i)
            {
                return css.Substring(j, i - j + easilm.ncmkjp(0));
            }

            return string.Empty;
        }

        /// <summary>
        /// Splits at the first occurrence of the separator character, so later occurrences stay in
        /// the value; returns null for blank text or when the separator is absent.
        /// </summary>
        private static CssDeclaration ParseDeclaration(string declaration)
        {
            if (string.IsNullOrWhiteSpace(declaration))
            {
                return null;
            }

            int num = declaration.IndexOf((char)easilm.ncmkjp(61));
            if (num == -1)
            {
                return null;
            }

            string text = declaration.Substring(easilm.ncmkjp(1), num).Trim();
            string text2 = declaration.Substring(num + easilm.ncmkjp(0)).Trim();
            string text3 = UnescapeCss(text);
            bool isImportant = easilm.ncmkjp(1) != 0;
            string value = text2;
            string pattern = easill.ncmkjm(167718);
            // When the value matches the pattern from easill.ncmkjm, IsImportant is set and every
            // match is removed from the value before it is trimmed.
            if (Regex.IsMatch(text2, pattern, RegexOptions.IgnoreCase))
            {
                isImportant = easilm.ncmkjp(0) != 0;
                value = Regex.Replace(text2, pattern, "", RegexOptions.IgnoreCase).Trim();
            }

            // Property and value are both unescaped, so RewriteDeclarations compares decoded text;
            // the important pattern is matched before unescaping.
            value = UnescapeCss(value);
            return new CssDeclaration
            {
                Property = text3, Value = value, IsImportant = isImportant
            };
        }

        /// <summary>
        /// Removes comments marked by a two-character opener, with the same pair reversed as the
        /// closer, and copies every other character.
        /// </summary>
        private static string RemoveComments(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }

            StringBuilder stringBuilder = new StringBuilder();
            int i = easilm.ncmkjp(1);
            while (i < text.Length)
            {
                if (i < text.Length - easilm.ncmkjp(0) && text[i] == easilm.ncmkjp(32) && text[i + easilm.ncmkjp(0)] == easilm.ncmkjp(131))
                {
                    i += easilm.ncmkjp(4);
                    for (; i < text.Length - easilm.ncmkjp(0) && (text[i] != easilm.ncmkjp(131) || text[i + easilm.ncmkjp(0)] != easilm.ncmkjp(32)); i += easilm.ncmkjp(0))
                    {
                    }

                    // With no closer before the end, the rest of the text, comment included, is
                    // dropped.
                    if (i >= text.Length - easilm.ncmkjp(0))
                    {
                        break;
                    }

                    // Steps over the closing pair before copying resumes.
                    i += easilm.ncmkjp(4);
                    continue;
                }

                stringBuilder.Append(text[i]);
                i += easilm.ncmkjp(0);
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Decodes escapes introduced by one character. The escape can be a marked short hex form,
        /// a longer hex form that may swallow one following whitespace character, or any other
        /// character taken literally. An escape character at the very end is copied as is.
        /// </summary>
        private static string UnescapeCss(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }

            StringBuilder stringBuilder = new StringBuilder();
            for (int i = easilm.ncmkjp(1); i < text.Length; i += easilm.ncmkjp(0))
            {
                if (text[i] == easilm.ncmkjp(31) && i + easilm.ncmkjp(0) < text.Length)
                {
                    i += easilm.ncmkjp(0);
                    char c = text[i];
                    // This branch needs the marker character followed by a hex digit, so the
                    // collected digit string is never empty.
                    if (c == easilm.ncmkjp(168) && i + easilm.ncmkjp(0) < text.Length && IsHexDigit(text[i + easilm.ncmkjp(0)]))
                    {
                        i += easilm.ncmkjp(0);
                        StringBuilder stringBuilder2 = new StringBuilder();
                        int num;
                        // The loop bound caps the digit count; digits past the cap are left for
                        // the outer loop to copy as plain text.
                        for (num = easilm.ncmkjp(1); i < text.Length && (IsHexDigit(text[i]) && num < easilm.ncmkjp(4)); i += easilm.ncmkjp(0), num += easilm.ncmkjp(0))
                        {
                            stringBuilder2.Append(text[i]);
                        }

                        // Steps back one so the outer loop's increment lands on the first
                        // character not consumed here.
                        i -= easilm.ncmkjp(0);
                        if (int.TryParse(stringBuilder2.ToString(), NumberStyles.HexNumber, null, out var result))
                        {
                            stringBuilder.Append((char)result);
                        }
                        else
                        {
                            // If parsing fails, the marker text from easill.ncmkjm and the digits
                            // are written back instead of a character.
                            stringBuilder.Append(easill.ncmkjm(167648));
                            stringBuilder.Append(stringBuilder2.ToString());
                        }

                        continue;
                    }

                    // A hex digit right after the escape starts the longer form; c is itself the
                    // first digit, so i is not advanced before collecting.
                    if (IsHexDigit(c))
                    {
                        StringBuilder stringBuilder3 = new StringBuilder();
                        int num2;
                        for (num2 = easilm.ncmkjp(1); i < text.Length && (IsHexDigit(text[i]) && num2 < easilm.ncmkjp(9)); i += easilm.ncmkjp(0), num2 += easilm.ncmkjp(0))
                        {
                            stringBuilder3.Append(text[i]);
                        }

                        // One whitespace character after the digits belongs to the escape and is
                        // consumed with it.
                        if (i < text.Length && char.IsWhiteSpace(text[i]))
                        {
                            i += easilm.ncmkjp(0);
                        }

                        i -= easilm.ncmkjp(0);
                        if (int.TryParse(stringBuilder3.ToString(), NumberStyles.HexNumber, null, out var result2))
                        {
                            // Values up to the inner limit become one char. Values above it but
                            // within the outer limit are offset and split into two chars, one
                            // built from the high bits by a shift and one from the low bits by a
                            // mask. Larger values are copied back verbatim.
                            if (result2 <= easilm.ncmkjp(1349))
                            {
                                if (result2 <= easilm.ncmkjp(1350))
                                {
                                    stringBuilder.Append((char)result2);
                                    continue;
                                }

                                result2 -= easilm.ncmkjp(8);
                                stringBuilder.Append((char)(easilm.ncmkjp(1351) + (result2 >> easilm.ncmkjp(37))));
                                stringBuilder.Append((char)(easilm.ncmkjp(1352) + (result2 & easilm.ncmkjp(618))));
                                continue;
                            }

                            stringBuilder.Append((char)easilm.ncmkjp(31));
                            stringBuilder.Append(stringBuilder3.ToString());
                            continue;
                        }

                        // Digits that fail to parse are likewise written back with their escape
                        // character.
                        stringBuilder.Append((char)easilm.ncmkjp(31));
                        stringBuilder.Append(stringBuilder3.ToString());
                        continue;
                    }

                    // Any other escaped character is taken literally, and the escape character is
                    // dropped.
                    stringBuilder.Append(c);
                    continue;
                }

                stringBuilder.Append(text[i]);
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Tests the character against three inclusive code-unit ranges with bounds from
        /// easilm.ncmkjp; the first two are checked by exclusion, and the third decides the
        /// remaining cases.
        /// </summary>
        private static bool IsHexDigit(char character)
        {
            if (character < easilm.ncmkjp(101) || character > easilm.ncmkjp(95))
            {
                if (character < easilm.ncmkjp(88) || character > easilm.ncmkjp(55))
                {
                    if (character >= easilm.ncmkjp(152))
                    {
                        return character <= easilm.ncmkjp(155);
                    }

                    return easilm.ncmkjp(1) != 0;
                }
            }

            return easilm.ncmkjp(0) != 0;
        }
    }
}
