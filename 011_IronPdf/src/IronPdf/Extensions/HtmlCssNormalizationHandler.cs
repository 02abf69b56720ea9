/*
 * Replaces one configured CSS property/value pair with a fixed substitute wherever it is declared
 * in an HTML document. NormalizeHtml first runs a regex rewrite over the raw text, then parses the
 * markup with HtmlAgilityPack. Style attributes are treated as declaration lists and matched style
 * elements as stylesheets, and the document is then serialized back to a string. Both paths strip
 * CSS comments and scan with helpers that skip quoted strings and parenthesized groups, so braces
 * and semicolons inside values never split rules. Declarations are compared after decoding CSS
 * escapes, and !important selects a separate replacement.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using HtmlAgilityPack;

namespace IronPdf.Extensions;

/// <summary>
///     Normalizes the CSS of inline style attributes and embedded style elements so that
///     rendering output is consistent.
/// </summary>
internal static class HtmlCssNormalizationHandler
{
    internal static string NormalizeHtml(string html)
    {
        // Null or whitespace-only input is returned without parsing.
        if (string.IsNullOrWhiteSpace(html)) return html;

        // The rewrite runs on the raw string before parsing, so it sees text outside style
        // attributes and elements too.
        html = RewriteCssPatterns(html);

        var document = new HtmlDocument();
        document.LoadHtml(html);

        // Every descendant node is visited, and each style attribute value goes down the inline
        // path as a bare declaration list.
        foreach (var node in document.DocumentNode.Descendants())
        {
            var styleAttribute = node.Attributes[Constants.HTML_STYLE_ATTRIBUTE];
            if (styleAttribute != null)
                styleAttribute.Value = NormalizeCss(styleAttribute.Value, true);
        }

        // SelectNodes returns null rather than an empty collection when nothing matches, hence the
        // fallback.
        var styleNodes = document.DocumentNode.SelectNodes(Constants.HTML_STYLE_ELEMENT_XPATH);
        foreach (var styleNode in styleNodes ?? Enumerable.Empty<HtmlNode>())
            styleNode.InnerHtml = NormalizeCss(styleNode.InnerHtml, false);

        using var writer = new StringWriter();
        document.Save(writer);
        return writer.ToString();
    }

    private static string RewriteCssPatterns(string html)
    {
        var pattern = Constants.CSS_NORMALIZATION_REWRITE_PATTERN;
        // Each match becomes the prefix, the text of capture group 2, and the suffix; the rest of
        // the match is discarded.
        return Regex.Replace(html, pattern, match =>
        {
            var captured = match.Groups[2].Value;
            return string.Concat(Constants.CSS_NORMALIZATION_REWRITE_PREFIX, captured,
                Constants.CSS_NORMALIZATION_REWRITE_SUFFIX);
        });
    }

    private static string NormalizeCss(string css, bool isInlineStyle)
    {
        if (string.IsNullOrWhiteSpace(css)) return css;
        // Comments are removed on both paths before tokenizing, so they are dropped from the
        // output even in rules that are otherwise left unchanged.
        css = RemoveCssComments(css);
        return isInlineStyle ? NormalizeDeclarations(css) : NormalizeCssBlocks(css);
    }

    /// <summary>
    /// Copies selectors or at-rule preludes verbatim up to and including each top-level '{'. It
    /// normalizes the block body through NormalizeDeclarations, then re-adds the '}' that
    /// ExtractBlockContent leaves out. Example: "a{x:y} b{z:w}" becomes "a{", the body "x:y", "}",
    /// the space, then "b{" + "z:w" + "}". Text after the last block with no further '{' is
    /// appended unchanged.
    /// </summary>
    private static string NormalizeCssBlocks(string css)
    {
        var builder = new StringBuilder();
        var index = 0;

        while (index < css.Length)
        {
            while (index < css.Length && char.IsWhiteSpace(css[index]))
            {
                builder.Append(css[index]);
                index++;
            }

            if (index >= css.Length) break;

            var block = FindNextBlock(css, index);
            if (!block.Found)
            {
                builder.Append(css.Substring(index));
                break;
            }

            builder.Append(css.Substring(index, block.OpenBraceIndex - index + 1));
            var extraction = ExtractBlockContent(css, block.OpenBraceIndex);
            builder.Append(NormalizeDeclarations(extraction.Content));
            builder.Append('}');
            index = extraction.NextIndex;
        }

        return builder.ToString();
    }

    private static string NormalizeDeclarations(string css)
    {
        if (string.IsNullOrWhiteSpace(css)) return css;
        // A body that itself holds a top-level '{', as in an at-rule wrapping rules, recurses into
        // NormalizeCssBlocks.
        if (ContainsBlock(css)) return NormalizeCssBlocks(css);

        // Whitespace and semicolon tokens are reproduced exactly, but declaration tokens are
        // trimmed. So an unreplaced "color : red ;" comes back as "color : red;".
        var tokens = Tokenize(css);
        var builder = new StringBuilder();

        foreach (var token in tokens)
        {
            if (token.Type == CssTokenType.Declaration)
            {
                var declaration = ParseDeclaration(token.Value);
                // Both sides are compared ignoring case, after escape decoding and !important
                // removal. A declaration with no colon parses to null and is kept verbatim.
                if (declaration != null &&
                    declaration.Property.Equals(Constants.CSS_NORMALIZED_PROPERTY, StringComparison.OrdinalIgnoreCase) &&
                    declaration.Value.Equals(Constants.CSS_NORMALIZED_VALUE, StringComparison.OrdinalIgnoreCase))
                {
                    builder.Append(declaration.IsImportant
                        ? CssNormalizationRules.ImportantReplacement
                        : CssNormalizationRules.Replacement);
                }
                else
                {
                    builder.Append(token.Value);
                }
            }
            else
            {
                builder.Append(token.Value);
            }
        }

        return builder.ToString();
    }

    /// <summary>
    /// Reports whether a '{' occurs outside quoted strings and parentheses. Depth is clamped at
    /// zero, so a stray ')' cannot hide a later brace.
    /// </summary>
    private static bool ContainsBlock(string css)
    {
        var inString = false;
        var quote = '\0';
        var depth = 0;

        for (var i = 0; i < css.Length; i++)
        {
            var c = css[i];
            if (!inString && (c == '"' || c == '\''))
            {
                inString = true;
                quote = c;
                continue;
            }

            if (inString && c == quote)
            {
                // A quote preceded by a backslash is treated as escaped and keeps the string open.
                if (i == 0 || css[i - 1] != '\\') inString = false;
            }
            else if (!inString)
            {
                if (c == '(') depth++;
                else if (c == ')') depth = Math.Max(0, depth - 1);
                else if (c == '{' && depth == 0) return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Runs the same scan as ContainsBlock from startIndex but returns where the first qualifying
    /// '{' is. OpenBraceIndex is -1 when there is none.
    /// </summary>
    private static BlockSearchResult FindNextBlock(string css, int startIndex)
    {
        var inString = false;
        var quote = '\0';
        var depth = 0;

        for (var i = startIndex; i < css.Length; i++)
        {
            var c = css[i];
            if (!inString && (c == '"' || c == '\''))
            {
                inString = true;
                quote = c;
                continue;
            }

            if (inString && c == quote)
            {
                if (i == 0 || css[i - 1] != '\\') inString = false;
            }
            else if (!inString)
            {
                if (c == '(') depth++;
                else if (c == ')') depth = Math.Max(0, depth - 1);
                else if (c == '{' && depth == 0)
                    return new BlockSearchResult { Found = true, OpenBraceIndex = i };
            }
        }

        return new BlockSearchResult { Found = false, OpenBraceIndex = -1 };
    }

    /// <summary>
    /// Collects the text between the opening brace and its matching close, keeping nested braces
    /// and quoted text and leaving out only that final '}'. NextIndex points just past it: for
    /// "{a{b}c}" with the brace at 0, Content is "a{b}c" and NextIndex is 7. A block never closed
    /// runs to the end, and NextIndex equals the length.
    /// </summary>
    private static BlockExtractionResult ExtractBlockContent(string css, int openBraceIndex)
    {
        var index = openBraceIndex + 1;
        var depth = 1;
        var inString = false;
        var quote = '\0';
        var content = new StringBuilder();

        for (; index < css.Length && depth > 0; index++)
        {
            var c = css[index];
            if (!inString && (c == '"' || c == '\''))
            {
                inString = true;
                quote = c;
                content.Append(c);
                continue;
            }

            if (inString && c == quote)
            {
                if (index == 0 || css[index - 1] != '\\') inString = false;
                content.Append(c);
            }
            else if (!inString)
            {
                if (c == '{')
                {
                    depth++;
                    content.Append(c);
                }
                else if (c == '}')
                {
                    depth--;
                    if (depth > 0) content.Append(c);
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

        return new BlockExtractionResult { Content = content.ToString(), NextIndex = index };
    }

    /// <summary>
    /// Splits a declaration list into whitespace, declaration and semicolon tokens. A whitespace
    /// token is only produced between declarations; whitespace inside a declaration stays in its
    /// text.
    /// </summary>
    private static List<CssToken> Tokenize(string css)
    {
        var tokens = new List<CssToken>();
        var current = new StringBuilder();
        var index = 0;

        while (index < css.Length)
        {
            var c = css[index];
            if (current.Length == 0 && char.IsWhiteSpace(c))
            {
                var whitespace = new StringBuilder();
                while (index < css.Length && char.IsWhiteSpace(css[index]))
                {
                    whitespace.Append(css[index]);
                    index++;
                }

                if (whitespace.Length > 0)
                    tokens.Add(new CssToken(CssTokenType.Whitespace, whitespace.ToString()));
            }
            else if (c == ';' && !IsInsideStringOrFunction(css, index))
            {
                if (current.Length > 0)
                {
                    var declaration = current.ToString().Trim();
                    if (!string.IsNullOrEmpty(declaration))
                        tokens.Add(new CssToken(CssTokenType.Declaration, declaration));
                    current.Clear();
                }

                // A semicolon token is emitted even with no pending declaration, so ";;" survives
                // as two semicolons.
                tokens.Add(new CssToken(CssTokenType.Semicolon, Constants.CSS_DECLARATION_SEPARATOR));
                index++;
            }
            else
            {
                current.Append(c);
                index++;
            }
        }

        // A last declaration with no trailing ';' is still emitted.
        if (current.Length > 0)
        {
            var declaration = current.ToString().Trim();
            if (!string.IsNullOrEmpty(declaration))
                tokens.Add(new CssToken(CssTokenType.Declaration, declaration));
        }

        return tokens;
    }

    /// <summary>
    /// Rescans from the start of the text on every call to learn whether position lies inside a
    /// quoted string or a function call. A '(' counts as a function only when an identifier
    /// precedes it, so the ';' in "url(a;b)" does not split. inFunction clears only when depth
    /// returns to zero, so nested parentheses inside a function stay covered.
    /// </summary>
    private static bool IsInsideStringOrFunction(string css, int position)
    {
        var inString = false;
        var quote = '\0';
        var depth = 0;
        var inFunction = false;

        for (var i = 0; i < position; i++)
        {
            var c = css[i];
            if (!inString && (c == '"' || c == '\''))
            {
                inString = true;
                quote = c;
                continue;
            }

            if (inString && c == quote)
            {
                if (i == 0 || css[i - 1] != '\\') inString = false;
            }
            else if (!inString)
            {
                if (c == '(')
                {
                    if (!string.IsNullOrEmpty(GetIdentifierBefore(css, i))) inFunction = true;
                    depth++;
                }
                else if (c == ')')
                {
                    depth = Math.Max(0, depth - 1);
                    if (depth == 0) inFunction = false;
                }
            }
        }

        return inString | inFunction;
    }

    /// <summary>
    /// Walks back over whitespace, then over letters, digits, '-' and '_'. So "rgba (" yields
    /// "rgba", while ": (" yields an empty string.
    /// </summary>
    private static string GetIdentifierBefore(string css, int position)
    {
        var end = position - 1;
        while (end >= 0 && char.IsWhiteSpace(css[end])) end--;

        if (end < 0) return string.Empty;

        var start = end;
        while (start >= 0 && (char.IsLetterOrDigit(css[start]) || css[start] == '-' || css[start] == '_')) start--;
        start++;

        return start <= end ? css.Substring(start, end - start + 1) : string.Empty;
    }

    /// <summary>
    /// Splits at the first colon, so a value that itself contains ':' stays whole. When the
    /// important pattern matches, it is removed from the value and IsImportant is set.
    /// </summary>
    private static CssDeclaration? ParseDeclaration(string declaration)
    {
        if (string.IsNullOrWhiteSpace(declaration)) return null;

        var colonIndex = declaration.IndexOf(':');
        if (colonIndex == -1) return null;

        var property = declaration.Substring(0, colonIndex).Trim();
        var rawValue = declaration.Substring(colonIndex + 1).Trim();
        var decodedProperty = DecodeCssEscapes(property);

        var isImportant = false;
        var value = rawValue;
        var importantPattern = Constants.CSS_IMPORTANT_PATTERN;
        if (Regex.IsMatch(rawValue, importantPattern, RegexOptions.IgnoreCase))
        {
            isImportant = true;
            value = Regex.Replace(rawValue, importantPattern, "", RegexOptions.IgnoreCase).Trim();
        }

        value = DecodeCssEscapes(value);
        return new CssDeclaration { Property = decodedProperty, Value = value, IsImportant = isImportant };
    }

    private static string RemoveCssComments(string text)
    {
        if (string.IsNullOrEmpty(text)) return text;

        var builder = new StringBuilder();
        var index = 0;

        while (index < text.Length)
        {
            if (index < text.Length - 1 && text[index] == '/' && text[index + 1] == '*')
            {
                index += 2;
                while (index < text.Length - 1 && (text[index] != '*' || text[index + 1] != '/')) index++;

                if (index >= text.Length - 1) break;
                index += 2;
            }
            else
            {
                builder.Append(text[index]);
                index++;
            }
        }

        return builder.ToString();
    }

    /// <summary>
    /// A backslash before a non-hex character yields that character, and a lone backslash at the
    /// very end is kept.
    /// </summary>
    private static string DecodeCssEscapes(string text)
    {
        if (string.IsNullOrEmpty(text)) return text;

        var builder = new StringBuilder();
        for (var i = 0; i < text.Length; i++)
        {
            if (text[i] == '\\' && i + 1 < text.Length)
            {
                i++;
                var c = text[i];
                // Handles \x followed by one or two hex digits, so "\x41" gives 'A'. The i--
                // undoes the inner loop's extra step before the outer loop increments.
                if (c == 'x' && i + 1 < text.Length && IsHexDigit(text[i + 1]))
                {
                    i++;
                    var hex = new StringBuilder();
                    for (var count = 0; i < text.Length && IsHexDigit(text[i]) && count < 2; i++, count++)
                        hex.Append(text[i]);
                    i--;

                    if (int.TryParse(hex.ToString(), NumberStyles.HexNumber, null, out var code))
                    {
                        builder.Append((char)code);
                    }
                    else
                    {
                        builder.Append(Constants.CSS_HEX_ESCAPE_PREFIX);
                        builder.Append(hex);
                    }
                }
                else if (IsHexDigit(c))
                {
                    // Takes up to six hex digits plus one optional whitespace terminator, so "\41
                    // b" decodes to "Ab".
                    var hex = new StringBuilder();
                    for (var count = 0; i < text.Length && IsHexDigit(text[i]) && count < 6; i++, count++)
                        hex.Append(text[i]);

                    if (i < text.Length && char.IsWhiteSpace(text[i])) i++;
                    i--;

                    // Values above 0x10FFFF are not decoded; the backslash and digits are emitted
                    // as written.
                    if (int.TryParse(hex.ToString(), NumberStyles.HexNumber, null, out var codePoint) &&
                        codePoint <= 0x10FFFF)
                    {
                        if (codePoint <= 0xFFFF)
                        {
                            builder.Append((char)codePoint);
                        }
                        else
                        {
                            // Builds a UTF-16 surrogate pair. For \1F600, subtracting 0x10000
                            // leaves 0xF600. The high unit is 0xD800 + 0x3D = 0xD83D and the low
                            // unit is 0xDC00 + 0x200 = 0xDE00.
                            codePoint -= 0x10000;
                            builder.Append((char)(0xD800 + (codePoint >> 10)));
                            builder.Append((char)(0xDC00 + (codePoint & 0x3FF)));
                        }
                    }
                    else
                    {
                        builder.Append('\\');
                        builder.Append(hex);
                    }
                }
                else
                {
                    builder.Append(c);
                }
            }
            else
            {
                builder.Append(text[i]);
            }
        }

        return builder.ToString();
    }

    private static bool IsHexDigit(char c)
    {
        // The check is ASCII-only, so digits from other scripts never start or extend an escape.
        return (c >= '0' && c <= '9') || (c >= 'a' && c <= 'f') || (c >= 'A' && c <= 'F');
    }
}
