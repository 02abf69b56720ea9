/*
 * Rewrites the CSS inside an HTML string and leaves other markup as the HTML parser writes it
 * back. The raw text first has its quoted hex content escapes normalized. The HtmlAgilityPack
 * document is then walked: each style attribute is handled as a declaration list and each style
 * element as a style sheet, both with comments stripped first. Style sheets are split into
 * brace-delimited blocks, recursing into nested blocks, and every declaration list is tokenized so
 * that declarations, whitespace and semicolons are written back in their order. Escapes are
 * unescaped only to compare a declaration against the -moz-appearance: textfield pair, which is
 * swapped for a CssReplacements string; every other declaration keeps its trimmed source text.
 */
using System;
using System.Collections.Generic;
using HtmlAgilityPack;
using System.Globalization;
using System.Linq;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
namespace IronPdf.Extensions;

/// <summary>
/// Processes CSS content within the <c>&lt;style&gt;</c> tags and <c>style</c> attributes of HTML strings.
/// It is purpose-built for handling CSS escape sequences where, for example, <c>'\2192'</c> represents the
/// right-arrow character.
///
/// This class does not process HTML body content (menus, articles, lists, etc.).
/// </summary>
internal static class HTMLDecodeExtension
{
    /// <summary>
    /// Removes CSS comments, normalizes escape sequences and processes every style attribute and style element.
    /// </summary>
    internal static string DecodeCssEscapes(string html)
    {
        // Null, empty or whitespace-only input comes back unchanged, without being parsed or
        // reserialized.
        if (string.IsNullOrWhiteSpace(html))
        {
            return html;
        }

        // Runs on the raw string before parsing, so it changes any matching text in the document,
        // not only text inside CSS.
        html = NormalizeContentEscapes(html);

        var document = new HtmlDocument();
        document.LoadHtml(html);

        // Inline styles hold declarations with no selectors, hence isInline true; the attribute
        // value is replaced in place on the node.
        foreach (HtmlNode node in document.DocumentNode.Descendants())
        {
            if (node.Attributes["style"] != null)
            {
                node.Attributes["style"].Value = ProcessCss(node.Attributes["style"].Value, true);
            }
        }

        // HtmlAgilityPack's SelectNodes returns null rather than an empty collection when nothing
        // matches, which the ?? below covers.
        IEnumerable<HtmlNode> styleNodes = document.DocumentNode.SelectNodes("//style");
        foreach (HtmlNode styleNode in styleNodes ?? Enumerable.Empty<HtmlNode>())
        {
            // The style element's InnerHtml is the raw sheet text, which is handled as a sequence
            // of rule blocks.
            styleNode.InnerHtml = ProcessCss(styleNode.InnerHtml, false);
        }

        using (var writer = new StringWriter())
        {
            // The result is the whole document as HtmlAgilityPack serializes it, not the input
            // string with edits spliced in.
            document.Save(writer);
            return writer.ToString();
        }
    }

    /// <summary>
    /// Normalizes hexadecimal escapes used in <c>content</c> declarations.
    /// </summary>
    private static string NormalizeContentEscapes(string html)
    {
        // Matches content: followed by a single-quoted backslash and hex digits with nothing else
        // inside the quotes; double quotes, other text in the quotes and a capitalized property
        // name do not match.
        string pattern = @"(content\s*:\s*)'\\([0-9A-Fa-f]+)'";
        return Regex.Replace(html, pattern, match =>
        {
            string hex = match.Groups[2].Value;
            // Example: content:'\2192' becomes content: '\2192 '. The spacing around the colon
            // becomes one space, and the space added after the digits is the single whitespace
            // that ends a CSS hex escape, so it adds no visible character.
            return "content: '\\" + hex + " '";
        });
    }

    /// <summary>
    /// Processes either an inline style (declarations only) or a style sheet (rule blocks).
    /// </summary>
    private static string ProcessCss(string css, bool isInline)
    {
        if (string.IsNullOrWhiteSpace(css))
        {
            return css;
        }

        // Stripping comments first keeps braces, quotes or semicolons inside comments away from
        // the block and declaration scanners; the comments do not reach the output.
        css = RemoveCssComments(css);
        if (isInline)
        {
            return ProcessDeclarations(css);
        }

        return ProcessRuleBlocks(css);
    }

    /// <summary>
    /// Walks through the rule blocks of a style sheet and processes the declarations of each block.
    /// </summary>
    private static string ProcessRuleBlocks(string css)
    {
        var result = new StringBuilder();
        int index = 0;

        while (index < css.Length)
        {
            // Whitespace between rules is copied verbatim, so the sheet's layout is kept.
            while (index < css.Length && char.IsWhiteSpace(css[index]))
            {
                result.Append(css[index]);
                index++;
            }

            if (index >= css.Length)
            {
                break;
            }

            BlockSearchResult search = FindBlockStart(css, index);
            if (!search.Found)
            {
                // Trailing text with no further block, such as an @import ending in a semicolon,
                // is copied as it stands.
                result.Append(css.Substring(index));
                break;
            }

            // Copies the prelude, for example "a:hover " or "@media print ", together with its
            // opening brace; only the block content is rewritten.
            result.Append(css.Substring(index, search.OpenBraceIndex - index + 1));
            BlockExtractionResult block = ExtractBlock(css, search.OpenBraceIndex);
            // ProcessDeclarations calls back into this method when the block itself contains
            // blocks, so in @media print { p { ... } } the inner p rule is processed too.
            string processedContent = ProcessDeclarations(block.Content);
            result.Append(processedContent);
            // ExtractBlock leaves the matching closing brace out of Content, so it is written back
            // here; NextIndex points just past that brace.
            result.Append('}');
            index = block.NextIndex;
        }

        return result.ToString();
    }

    /// <summary>
    /// Processes a list of declarations, or nested rule blocks when the content contains any.
    /// </summary>
    private static string ProcessDeclarations(string css)
    {
        if (string.IsNullOrWhiteSpace(css))
        {
            return css;
        }

        // A top-level brace means this is nested rule content, such as an @media body, so block
        // parsing takes over.
        if (ContainsRuleBlock(css))
        {
            return ProcessRuleBlocks(css);
        }

        List<CssToken> tokens = TokenizeDeclarations(css);
        var result = new StringBuilder();

        foreach (CssToken token in tokens)
        {
            if (token.Type == CssTokenType.Declaration)
            {
                CssDeclaration declaration = ParseDeclaration(token.Value);
                // Property and value are compared after unescaping, so an escaped spelling of
                // either still matches; a token without a colon makes ParseDeclaration return null
                // and is kept as written.
                if (declaration != null
                    && declaration.Property.Equals("-moz-appearance", StringComparison.OrdinalIgnoreCase)
                    && declaration.Value.Equals("textfield", StringComparison.OrdinalIgnoreCase))
                {
                    // The important flag picks the replacement, so an !important marker carries
                    // over to the swapped declaration.
                    string replacement = declaration.IsImportant ? CssReplacements.ImportantDeclaration : CssReplacements.Declaration;
                    result.Append(replacement);
                }
                else
                {
                    // Other declarations are written as the trimmed token text, not the unescaped
                    // form, so their escapes stay as they were.
                    result.Append(token.Value);
                }
            }
            else
            {
                // Whitespace and semicolon tokens pass through, so separators keep their original
                // order.
                result.Append(token.Value);
            }
        }

        return result.ToString();
    }

    /// <summary>
    /// Checks whether the CSS contains a block opening brace outside of quotes and parentheses.
    /// </summary>
    private static bool ContainsRuleBlock(string css)
    {
        int index = 0;
        bool inQuote = false;
        char quoteChar = '\0';
        int parenDepth = 0;

        for (; index < css.Length; index++)
        {
            char current = css[index];
            // A quote opens a string only when outside another string; the same quote closes it
            // unless directly preceded by a backslash, so "a\"b" stays one string.
            if (!inQuote && (current == '"' || current == '\''))
            {
                inQuote = true;
                quoteChar = current;
                continue;
            }

            if (inQuote && current == quoteChar)
            {
                if (index == 0 || css[index - 1] != '\\')
                {
                    inQuote = false;
                }
            }
            else if (!inQuote)
            {
                // Parentheses are tracked so a brace inside a function argument is not taken as a
                // block start; the depth is clamped at zero so a stray ')' cannot make it
                // negative.
                if (current == '(')
                {
                    parenDepth++;
                }
                else if (current == ')')
                {
                    parenDepth = Math.Max(0, parenDepth - 1);
                }
                else if (current == '{' && parenDepth == 0)
                {
                    // Returns on the first qualifying brace; an unclosed quote hides every brace
                    // after it.
                    return true;
                }
            }
        }

        return false;
    }

    /// <summary>
    /// Finds the opening brace of the next block, starting at the given index.
    /// </summary>
    private static BlockSearchResult FindBlockStart(string css, int startIndex)
    {
        // Uses the same scanning rules as ContainsRuleBlock, but starts at startIndex with fresh
        // quote and parenthesis state and reports where the brace is.
        int index = startIndex;
        bool inQuote = false;
        char quoteChar = '\0';
        int parenDepth = 0;

        for (; index < css.Length; index++)
        {
            char current = css[index];
            if (!inQuote && (current == '"' || current == '\''))
            {
                inQuote = true;
                quoteChar = current;
                continue;
            }

            if (inQuote && current == quoteChar)
            {
                if (index == 0 || css[index - 1] != '\\')
                {
                    inQuote = false;
                }
            }
            else if (!inQuote)
            {
                if (current == '(')
                {
                    parenDepth++;
                }
                else if (current == ')')
                {
                    parenDepth = Math.Max(0, parenDepth - 1);
                }
                else if (current == '{' && parenDepth == 0)
                {
                    return new BlockSearchResult { Found = true, OpenBraceIndex = index };
                }
            }
        }

        // Found false tells ProcessRuleBlocks to copy the rest of the sheet verbatim.
        return new BlockSearchResult { Found = false, OpenBraceIndex = -1 };
    }

    /// <summary>
    /// Extracts the content of a block up to its matching closing brace.
    /// </summary>
    private static BlockExtractionResult ExtractBlock(string css, int openBraceIndex)
    {
        // Starts just after the opening brace with depth 1. For "a{b{c}d}e" with the brace at
        // index 1, Content is "b{c}d" and NextIndex is 8, the position of "e".
        int index = openBraceIndex + 1;
        int depth = 1;
        bool inQuote = false;
        char quoteChar = '\0';
        var content = new StringBuilder();

        for (; index < css.Length && depth > 0; index++)
        {
            char current = css[index];
            // Quoted text is copied in full, so a brace inside a string such as content: "}" does
            // not change the depth.
            if (!inQuote && (current == '"' || current == '\''))
            {
                inQuote = true;
                quoteChar = current;
                content.Append(current);
                continue;
            }

            if (inQuote && current == quoteChar)
            {
                if (index == 0 || css[index - 1] != '\\')
                {
                    inQuote = false;
                }
                content.Append(current);
            }
            else if (!inQuote)
            {
                if (current == '{')
                {
                    depth++;
                    content.Append(current);
                }
                else if (current == '}')
                {
                    // The brace that brings depth to zero is left out of Content; the loop's
                    // increment still runs, leaving index one past it.
                    depth--;
                    if (depth > 0)
                    {
                        content.Append(current);
                    }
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

        // If the text ends before depth reaches zero, Content holds everything to the end and
        // NextIndex equals css.Length.
        return new BlockExtractionResult { Content = content.ToString(), NextIndex = index };
    }

    /// <summary>
    /// Splits declarations into declaration, whitespace and semicolon tokens.
    /// </summary>
    private static List<CssToken> TokenizeDeclarations(string css)
    {
        var tokens = new List<CssToken>();
        var current = new StringBuilder();
        int index = 0;

        while (index < css.Length)
        {
            char ch = css[index];
            // Whitespace becomes its own token only between declarations. Inside a declaration it
            // stays in the declaration, and the Trim at the semicolon removes it before the
            // semicolon. Example: "color: red ; x" yields Declaration "color: red", Semicolon,
            // Whitespace " ", Declaration "x".
            if (current.Length == 0 && char.IsWhiteSpace(ch))
            {
                var whitespace = new StringBuilder();
                for (; index < css.Length && char.IsWhiteSpace(css[index]); index++)
                {
                    whitespace.Append(css[index]);
                }

                if (whitespace.Length > 0)
                {
                    tokens.Add(new CssToken(CssTokenType.Whitespace, whitespace.ToString()));
                }
            }
            else if (ch == ';' && !IsInsideQuotesOrFunction(css, index))
            {
                if (current.Length > 0)
                {
                    string declaration = current.ToString().Trim();
                    if (!string.IsNullOrEmpty(declaration))
                    {
                        tokens.Add(new CssToken(CssTokenType.Declaration, declaration));
                    }
                    current.Clear();
                }

                // A Semicolon token is added even with no declaration before it, so ";;" keeps
                // both semicolons.
                tokens.Add(new CssToken(CssTokenType.Semicolon, ";"));
                index++;
            }
            else
            {
                current.Append(ch);
                index++;
            }
        }

        // A last declaration without a closing semicolon is still emitted.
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
    /// Checks whether the given position lies inside a quoted string or a function call.
    /// </summary>
    private static bool IsInsideQuotesOrFunction(string css, int position)
    {
        // Each call rescans from the start of the string up to position, using the same quote
        // rules as the other scanners.
        bool inQuote = false;
        char quoteChar = '\0';
        int parenDepth = 0;
        bool inFunction = false;

        for (int index = 0; index < position; index++)
        {
            char current = css[index];
            if (!inQuote && (current == '"' || current == '\''))
            {
                inQuote = true;
                quoteChar = current;
                continue;
            }

            if (inQuote && current == quoteChar)
            {
                if (index == 0 || css[index - 1] != '\\')
                {
                    inQuote = false;
                }
            }
            else if (!inQuote)
            {
                // Only a parenthesis preceded by a name marks a function; a bare "(" raises the
                // depth but does not set inFunction.
                if (current == '(')
                {
                    string functionName = GetFunctionName(css, index);
                    if (!string.IsNullOrEmpty(functionName))
                    {
                        inFunction = true;
                    }
                    parenDepth++;
                }
                else if (current == ')')
                {
                    parenDepth = Math.Max(0, parenDepth - 1);
                    // inFunction clears only when the depth returns to zero, so nested parentheses
                    // inside a function keep it set.
                    if (parenDepth == 0)
                    {
                        inFunction = false;
                    }
                }
            }
        }

        return inQuote | inFunction;
    }

    /// <summary>
    /// Scans backward from an opening parenthesis to find the name of the function.
    /// </summary>
    private static string GetFunctionName(string css, int parenIndex)
    {
        // Skips whitespace to the left of the parenthesis, so "url (" still yields "url".
        int end = parenIndex - 1;
        for (; end >= 0 && char.IsWhiteSpace(css[end]); end--)
        {
        }

        if (end < 0)
        {
            return string.Empty;
        }

        // Walks left over letters, digits, '-' and '_'. The loop stops one position before the
        // name, hence start++.
        int start = end;
        for (; start >= 0 && (char.IsLetterOrDigit(css[start]) || css[start] == '-' || css[start] == '_'); start--)
        {
        }
        start++;

        // start is greater than end when the character before the parenthesis is not a name
        // character; for example ": (" gives an empty name.
        if (start <= end)
        {
            return css.Substring(start, end - start + 1);
        }

        return string.Empty;
    }

    /// <summary>
    /// Parses a CSS property: value pair.
    /// </summary>
    private static CssDeclaration ParseDeclaration(string declaration)
    {
        if (string.IsNullOrWhiteSpace(declaration))
        {
            return null;
        }

        // Splits at the first colon only, so colons in the value, such as in a URL, stay in the
        // value.
        int colonIndex = declaration.IndexOf(':');
        if (colonIndex == -1)
        {
            return null;
        }

        string property = declaration.Substring(0, colonIndex).Trim();
        string value = declaration.Substring(colonIndex + 1).Trim();
        string unescapedProperty = UnescapeCss(property);

        bool isImportant = false;
        string cleanValue = value;
        string importantPattern = @"!\s*important\s*$";
        // !important is recognized only at the end of the value, with any case and any spacing
        // after '!'. The flag is kept separately and the marker is removed before unescaping.
        if (Regex.IsMatch(value, importantPattern, RegexOptions.IgnoreCase))
        {
            isImportant = true;
            cleanValue = Regex.Replace(value, importantPattern, "", RegexOptions.IgnoreCase).Trim();
        }

        cleanValue = UnescapeCss(cleanValue);
        return new CssDeclaration { Property = unescapedProperty, Value = cleanValue, IsImportant = isImportant };
    }

    /// <summary>
    /// Removes CSS comments (<c>/* ... */</c>).
    /// </summary>
    private static string RemoveCssComments(string text)
    {
        if (string.IsNullOrEmpty(text))
        {
            return text;
        }

        var result = new StringBuilder();
        int index = 0;

        while (index < text.Length)
        {
            if (index < text.Length - 1 && text[index] == '/' && text[index + 1] == '*')
            {
                index += 2;
                for (; index < text.Length - 1 && (text[index] != '*' || text[index + 1] != '/'); index++)
                {
                }

                if (index >= text.Length - 1)
                {
                    break;
                }

                index += 2;
            }
            else
            {
                result.Append(text[index]);
                index++;
            }
        }

        return result.ToString();
    }

    /// <summary>
    /// Replaces CSS escape sequences with the characters they represent.
    /// </summary>
    private static string UnescapeCss(string text)
    {
        if (string.IsNullOrEmpty(text))
        {
            return text;
        }

        var result = new StringBuilder();
        for (int index = 0; index < text.Length; index++)
        {
            // A backslash as the last character has nothing to escape, so the else branch copies
            // it as a plain backslash.
            if (text[index] == '\\' && index + 1 < text.Length)
            {
                index++;
                char next = text[index];
                // \x followed by a hex digit reads at most two hex digits, giving a code from 0 to
                // 0xFF.
                if (next == 'x' && index + 1 < text.Length && IsHexDigit(text[index + 1]))
                {
                    index++;
                    var hex = new StringBuilder();
                    int count;
                    for (count = 0; index < text.Length && IsHexDigit(text[index]) && count < 2; index++, count++)
                    {
                        hex.Append(text[index]);
                    }
                    // Steps back one because the for loop's index++ would otherwise skip the
                    // character after the digits.
                    index--;

                    int code;
                    if (int.TryParse(hex.ToString(), NumberStyles.HexNumber, null, out code))
                    {
                        result.Append((char)code);
                    }
                    else
                    {
                        result.Append("\\x");
                        result.Append(hex.ToString());
                    }
                }
                else if (IsHexDigit(next))
                {
                    var hex = new StringBuilder();
                    int count;
                    // Up to six hex digits form one code point.
                    for (count = 0; index < text.Length && IsHexDigit(text[index]) && count < 6; index++, count++)
                    {
                        hex.Append(text[index]);
                    }

                    // A single whitespace terminates the escape sequence
                    if (index < text.Length && char.IsWhiteSpace(text[index]))
                    {
                        index++;
                    }
                    index--;

                    int codePoint;
                    if (int.TryParse(hex.ToString(), NumberStyles.HexNumber, null, out codePoint))
                    {
                        // Code points above 0x10FFFF are written back as a backslash plus the
                        // digits; a terminating space consumed above is not restored.
                        if (codePoint <= 0x10FFFF)
                        {
                            if (codePoint <= 0xFFFF)
                            {
                                result.Append((char)codePoint);
                            }
                            else
                            {
                                // Code points above 0xFFFF need a UTF-16 surrogate pair. For
                                // \1F600: 0x1F600 - 0x10000 = 0xF600, the high unit is 0xD800 +
                                // 0x3D = 0xD83D and the low unit is 0xDC00 + 0x200 = 0xDE00.
                                codePoint -= 0x10000;
                                result.Append((char)(0xD800 + (codePoint >> 10)));
                                result.Append((char)(0xDC00 + (codePoint & 0x3FF)));
                            }
                        }
                        else
                        {
                            result.Append('\\');
                            result.Append(hex.ToString());
                        }
                    }
                    else
                    {
                        result.Append('\\');
                        result.Append(hex.ToString());
                    }
                }
                else
                {
                    // Any other escaped character stands for itself, so "\:" becomes ":" and "\\"
                    // becomes one backslash.
                    result.Append(next);
                }
            }
            else
            {
                result.Append(text[index]);
            }
        }

        return result.ToString();
    }

    /// <summary>
    /// Checks if a character is a hexadecimal digit (0-9, A-F, a-f).
    /// </summary>
    private static bool IsHexDigit(char c)
    {
        // Only the ASCII digits and the letters A-F and a-f count, whatever the culture.
        return (c >= '0' && c <= '9') || (c >= 'A' && c <= 'F') || (c >= 'a' && c <= 'f');
    }
}
