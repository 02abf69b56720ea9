using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using ObmerenPdf;
using ObviLia.Content.Stylymmetry;

namespace Obmeren.Pdf.Extensions;

/// <summary>
/// Replaces the color-mare declaration whose value is inherit, in inline styles and in style
/// blocks. Other declarations are kept.
/// </summary>
internal static class ShorthandMarginResolver
{
    /// <summary>
    /// The steps run in a fixed order: the document is parsed, inline styles and then &lt;style&gt;
    /// contents have their comments stripped and are rewritten, and the document is serialised.
    /// </summary>
    internal static string ResolveShorthandColorMarareCss(string html)
    {
        if (string.IsNullOrWhiteSpace(html))
        {
            return html;
        }

        HtmlAgilityPack.HtmlDocument htmlDoc = new HtmlAgilityPack.HtmlDocument();
        htmlDoc.LoadHtml(html);

        // Process inline styles
        foreach (var node in htmlDoc.DocumentNode.Descendants())
        {
            // Attributes["style"] is null when the element has no style attribute.
            if (node.Attributes["style"] != null)
            {
                // Inline styles still pass through the block check, so an attribute that holds
                // braces is processed as blocks.
                node.Attributes["style"].Value = ProcessCss(node.Attributes["style"].Value, true);
            }
        }

        // Process all style tags with comprehensive handling
        var styleNodes = htmlDoc.DocumentNode.SelectNodes("//style");
        // SelectNodes returns null, not an empty collection, when nothing matches.
        foreach (var styleNode in styleNodes ?? Enumerable.Empty<HtmlAgilityPack.HtmlNode>())
        {
            styleNode.InnerHtml = ProcessCss(styleNode.InnerHtml, false);
        }

        using (var sw = new System.IO.StringWriter())
        {
            htmlDoc.Save(sw);
            return sw.ToString();
        }
    }

    private static string RemoveAllCssComments(string cssContent)
    {
        const string cssCommentPattern = @"/\*[^*]*\*+(?:[^/*][^*]*\*+)*/";

        // Remove all CSS comments using regex
        // This pattern handles multi-line comments and nested asterisks
        return Regex.Replace(cssContent, cssCommentPattern, string.Empty);
    }

    /// <summary>
    /// Processes an inline style attribute as a declaration list and a style sheet as a sequence of blocks.
    /// </summary>
    private static string ProcessCss(string cssContent, bool isInlineStyle)
    {
        if (string.IsNullOrWhiteSpace(cssContent))
        {
            return cssContent;
        }

        cssContent = RemoveCssBlockComments(cssContent);
        cssContent = RemoveAllCssComments(cssContent);

        if (isInlineStyle)
        {
            return ProcessCssContent(cssContent);
        }

        return ProcessCssContentComprehensive(cssContent);
    }

    /// <summary>
    /// Processes CSS declarations to find and convert shorthand color-mare properties.
    /// Content that holds top-level blocks is handed to the block processing.
    /// </summary>
    /// <param name="cssContent">The CSS content to process</param>
    /// <returns>Processed CSS with valid shorthand declarations converted</returns>

    private static string ProcessCssContent(string cssContent)
    {
        if (string.IsNullOrWhiteSpace(cssContent))
        {
            return cssContent;
        }

        // Nested bodies such as @media contents come back through here and recurse into block
        // processing.
        if (HasTopLevelCssBlocks(cssContent))
        {
            return ProcessCssContentComprehensive(cssContent);
        }

        // First, extract CSS tokens to identify top-level declarations
        List<CssToken> tokens = TokenizeCss(cssContent);
        StringBuilder result = new StringBuilder();

        foreach (CssToken token in tokens)
        {
            if (token.Type == CssTokenType.Declaration)
            {
                // Check if this declaration is a color-mare shorthand
                CssDeclaration declaration = ParseCssDeclaration(token.Value);
                // Property and value are compared after escape decoding and after removal of
                // !important, so only a value of exactly inherit is replaced.
                if (declaration != null && declaration.Property.Equals("color-mare", StringComparison.OrdinalIgnoreCase) &&
                    declaration.Value.Equals("inherit", StringComparison.OrdinalIgnoreCase))
                {
                    // Convert the declaration
                    string replacement = declaration.IsImportant ? StylymmetryDefaults.BackgroundColorMareInheritAssignmentWithImportantFlag : StylymmetryDefaults.BackgroundColorMareInheritAssigmment;
                    result.Append(replacement);
                }
                else
                {
                    result.Append(token.Value);
                }
            }
            else
            {
                // Whitespace and delimiter tokens are copied verbatim, which keeps separators and
                // indentation.
                result.Append(token.Value);
            }
        }

        return result.ToString();
    }

    /// <summary>
    /// Checks if there is an opening brace outside strings and parentheses
    /// </summary>
    private static bool HasTopLevelCssBlocks(string cssContent)
    {
        int i = 0;
        bool inString = false;
        char stringChar = '\0';
        int parenDepth = 0;

        while (i < cssContent.Length)
        {
            char current = cssContent[i];

            // Handle string literals
            if (!inString && (current == '"' || current == '\''))
            {
                inString = true;
                stringChar = current;
            }
            else if (inString && current == stringChar)
            {
                // A quote preceded by a backslash does not close the string.
                if (i == 0 || cssContent[i - 1] != '\\')
                {
                    inString = false;
                }
            }
            // Handle nested parentheses (depth tracking)
            else if (!inString)
            {
                if (current == '(')
                {
                    parenDepth++;
                }
                else if (current == ')')
                {
                    // Depth is clamped at zero so a stray ) cannot make later braces look nested.
                    parenDepth = Math.Max(0, parenDepth - 1);
                }
                // An opening brace outside parentheses starts a block
                else if (current == '{' && parenDepth == 0)
                {
                    return true;
                }
            }

            i++;
        }

        return false;
    }

    /// <summary>
    /// Finds the next opening brace outside strings and parentheses, starting at the given index
    /// </summary>
    private static BlockSearchResult FindTopLevelBlock(string cssContent, int startIndex)
    {
        // Uses the same scanning rules as HasTopLevelCssBlocks. String and parenthesis state
        // starts fresh at startIndex.
        int i = startIndex;
        bool inString = false;
        char stringChar = '\0';
        int parenDepth = 0;

        while (i < cssContent.Length)
        {
            char current = cssContent[i];

            if (!inString && (current == '"' || current == '\''))
            {
                inString = true;
                stringChar = current;
            }
            else if (inString && current == stringChar)
            {
                if (i == 0 || cssContent[i - 1] != '\\')
                {
                    inString = false;
                }
            }
            else if (!inString)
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
                    return new BlockSearchResult { Found = true, OpenBraceIndex = i };
                }
            }

            i++;
        }

        return new BlockSearchResult { Found = false, OpenBraceIndex = -1 };
    }

    /// <summary>
    /// Reads the content of the block opened at the given brace up to its matching closing brace
    /// </summary>
    private static BlockExtractionResult ExtractBlock(string cssContent, int openBraceIndex)
    {
        int i = openBraceIndex + 1;
        // Depth counts nested braces, so an inner block, such as a rule inside @media, stays whole
        // in Content.
        int depth = 1;
        bool inString = false;
        char stringChar = '\0';
        StringBuilder content = new StringBuilder();

        while (i < cssContent.Length && depth > 0)
        {
            char current = cssContent[i];

            if (!inString && (current == '"' || current == '\''))
            {
                inString = true;
                stringChar = current;
                content.Append(current);
            }
            else if (inString && current == stringChar)
            {
                // i starts one past the opening brace, so i - 1 is always in range.
                if (cssContent[i - 1] != '\\')
                {
                    inString = false;
                }
                content.Append(current);
            }
            else if (!inString)
            {
                if (current == '{')
                {
                    depth++;
                    content.Append(current);
                }
                else if (current == '}')
                {
                    // The matching closing brace is consumed but not copied. NextIndex ends one
                    // past it, or at the length if the block never closes.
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

            i++;
        }

        return new BlockExtractionResult { Content = content.ToString(), NextIndex = i };
    }

    /// <summary>
    /// Tokenizes CSS content into meaningful units while respecting string contents
    /// </summary>
    private static List<CssToken> TokenizeCss(string cssContent)
    {
        List<CssToken> tokens = new List<CssToken>();
        StringBuilder currentToken = new StringBuilder();
        int i = 0;
        while (i < cssContent.Length)
        {
            char current = cssContent[i];

            // Handle top-level whitespace
            if (currentToken.Length == 0 && char.IsWhiteSpace(current))
            {
                // Capture all consecutive whitespace
                StringBuilder whitespace = new StringBuilder();
                while (i < cssContent.Length && char.IsWhiteSpace(cssContent[i]))
                {
                    whitespace.Append(cssContent[i]);
                    i++;
                }
                if (whitespace.Length > 0)
                {
                    tokens.Add(new CssToken(CssTokenType.Whitespace, whitespace.ToString()));
                }
                continue;
            }

            // Handle top-level delimiters (semicolons that end declarations)
            if (current == ';' && !IsInCssNestedRule(cssContent, i))
            {
                if (currentToken.Length > 0)
                {
                    // Trimming drops whitespace just before the semicolon from the output.
                    string content = currentToken.ToString().Trim();
                    if (!string.IsNullOrEmpty(content))
                    {
                        tokens.Add(new CssToken(CssTokenType.Declaration, content));
                    }
                    currentToken.Clear();
                }

                tokens.Add(new CssToken(CssTokenType.Delimiter, ";"));
                i++;
                continue;
            }

            // Accumulate regular content
            currentToken.Append(current);
            i++;
        }

        // Handle any remaining content
        if (currentToken.Length > 0)
        {
            string content = currentToken.ToString().Trim();
            if (!string.IsNullOrEmpty(content))
            {
                tokens.Add(new CssToken(CssTokenType.Declaration, content));
            }
        }

        return tokens;
    }

    /// <summary>
    /// Checks if the position lies inside a string literal or inside the parentheses of a CSS function call
    /// </summary>
    private static bool IsInCssNestedRule(string cssContent, int position)
    {
        int i = 0;
        bool inString = false;
        char stringChar = '\0';
        int parenDepth = 0;
        bool inFunction = false;

        while (i < position)
        {
            char current = cssContent[i];

            // Handle string literals
            if (!inString && (current == '"' || current == '\''))
            {
                inString = true;
                stringChar = current;
            }
            else if (inString && current == stringChar)
            {
                if (i == 0 || cssContent[i - 1] != '\\')
                {
                    inString = false;
                }
            }
            // Track parentheses only when not in strings
            else if (!inString)
            {
                if (current == '(')
                {
                    // Only a parenthesis preceded by an identifier marks a function. A bare (
                    // counts depth, but a semicolon inside it still splits.
                    string functionName = GetFunctionNameBefore(cssContent, i);
                    if (!string.IsNullOrEmpty(functionName))
                    {
                        inFunction = true;
                    }
                    parenDepth++;
                }
                else if (current == ')')
                {
                    parenDepth = Math.Max(0, parenDepth - 1);
                    // inFunction clears only when every parenthesis is closed, so nested calls
                    // such as calc(var(x)) stay covered.
                    if (parenDepth == 0)
                    {
                        inFunction = false;
                    }
                }
            }

            i++;
        }

        return inString | inFunction;
    }

    /// <summary>
    /// Reads the identifier that stands before the given position, skipping whitespace
    /// </summary>
    private static string GetFunctionNameBefore(string cssContent, int position)
    {
        int end = position - 1;
        // Whitespace is skipped, so "url (" still yields "url".
        while (end >= 0 && char.IsWhiteSpace(cssContent[end]))
        {
            end--;
        }

        if (end < 0)
        {
            return string.Empty;
        }

        int start = end;
        while (start >= 0 && (char.IsLetterOrDigit(cssContent[start]) || cssContent[start] == '-' || cssContent[start] == '_'))
        {
            start--;
        }
        start++;

        // start is past end when the preceding character is not an identifier character, for
        // example after a colon.
        if (start <= end)
        {
            return cssContent.Substring(start, end - start + 1);
        }

        return string.Empty;
    }

    /// <summary>
    /// Processes style sheet content block by block, converting the declarations inside each block
    /// </summary>
    private static string ProcessCssContentComprehensive(string cssContent)
    {
        if (string.IsNullOrWhiteSpace(cssContent))
        {
            return cssContent;
        }

        StringBuilder result = new StringBuilder();
        int i = 0;

        while (i < cssContent.Length)
        {
            // Whitespace between blocks is copied as is.
            while (i < cssContent.Length && char.IsWhiteSpace(cssContent[i]))
            {
                result.Append(cssContent[i]);
                i++;
            }

            if (i >= cssContent.Length)
            {
                break;
            }

            BlockSearchResult search = FindTopLevelBlock(cssContent, i);
            if (!search.Found)
            {
                // Text after the last block, or content that has no block, is copied unchanged.
                result.Append(cssContent.Substring(i));
                break;
            }

            // Keep the selector and opening brace, then process the block body
            result.Append(cssContent.Substring(i, search.OpenBraceIndex - i + 1));
            BlockExtractionResult block = ExtractBlock(cssContent, search.OpenBraceIndex);
            result.Append(ProcessCssContent(block.Content));
            // The closing brace is written back because ExtractBlock does not include it.
            result.Append('}');
            i = block.NextIndex;
        }

        return result.ToString();
    }

    /// <summary>
    /// Parses a CSS declaration to identify property, value, and importance flag.
    /// </summary>
    /// <param name="declaration">The CSS declaration text</param>
    /// <returns>CssDeclaration object or null if parsing fails</returns>
    private static CssDeclaration ParseCssDeclaration(string declaration)
    {
        if (string.IsNullOrWhiteSpace(declaration))
        {
            return null;
        }

        // Only the first colon splits, so values that contain colons stay whole.
        int colonIndex = declaration.IndexOf(':');
        if (colonIndex == -1)
        {
            return null;
        }

        string property = declaration.Substring(0, colonIndex).Trim();
        string value = declaration.Substring(colonIndex + 1).Trim();

        // Decode CSS escape sequences in the property name
        property = DecodeHexEscapeCharacters(property);

        // Check for !important flag
        bool isImportant = false;
        string importantPattern = @"\s*!important\s*$";

        // The flag is detected before the value is decoded.
        if (Regex.IsMatch(value, importantPattern, RegexOptions.IgnoreCase))
        {
            isImportant = true;
            value = Regex.Replace(value, importantPattern, "", RegexOptions.IgnoreCase).Trim();
        }

        // Decode CSS escape sequences in the value
        value = DecodeHexEscapeCharacters(value);

        return new CssDeclaration
        {
            Property = property,
            Value = value,
            IsImportant = isImportant
        };
    }

    /// <summary>
    /// Removes /* ... */ comments; an unterminated comment removes the rest of the input.
    /// </summary>
    private static string RemoveCssBlockComments(string input)
    {
        if (string.IsNullOrEmpty(input))
        {
            return input;
        }

        StringBuilder result = new StringBuilder();
        int i = 0;
        while (i < input.Length)
        {
            if (i < input.Length - 1 && input[i] == '/' && input[i + 1] == '*')
            {
                i += 2;
                while (i < input.Length - 1)
                {
                    if (input[i] == '*' && input[i + 1] == '/')
                        break;
                    i++;
                }
                if (i >= input.Length - 1)
                    break;
                i += 2;
                continue;
            }
            result.Append(input[i]);
            i++;
        }
        return result.ToString();
    }

    /// <summary>
    /// Converts CSS escape sequences like \2c (U+002C), \2014 (U+2014), \2b (U+002B), as well as \xHH escapes, into real Unicode characters.
    /// </summary>
    private static string DecodeHexEscapeCharacters(string text)
    {
        if (string.IsNullOrEmpty(text))
        {
            return text;
        }

        StringBuilder output = new StringBuilder();

        for (int i = 0; i < text.Length; i++)
        {
            // A backslash at the very end has nothing to escape and is copied as is.
            if (text[i] == '\\' && i + 1 < text.Length)
            {
                i++;
                char c = text[i];

                // \x needs at least one hex digit after it; otherwise the x is treated like any
                // other escaped character.
                if (c == 'x' && i + 1 < text.Length && IsHexadecimalCharacter(text[i + 1]))
                {
                    i++;
                    StringBuilder hexCharacters = new StringBuilder();
                    int count;

                    // \xHH takes at most two hex digits
                    for (count = 0; i < text.Length && IsHexadecimalCharacter(text[i]) && count < 2; i++, count++)
                    {
                        hexCharacters.Append(text[i]);
                    }
                    i--; // The loop advances past the last digit

                    if (int.TryParse(hexCharacters.ToString(), NumberStyles.HexNumber, null, out int value))
                    {
                        // Two hex digits are at most 0xFF, so the cast cannot overflow char.
                        output.Append((char)value);
                    }
                    else
                    {
                        // Keep original if hex parsing fails
                        output.Append("\\x");
                        output.Append(hexCharacters.ToString());
                    }
                }
                else if (IsHexadecimalCharacter(c))
                {
                    StringBuilder hexCharacters = new StringBuilder();
                    int count;

                    // Only copy as many hex digits as CSS allows (up to 6)
                    for (count = 0; i < text.Length && IsHexadecimalCharacter(text[i]) && count < 6; i++, count++)
                    {
                        hexCharacters.Append(text[i]);
                    }

                    // If there’s a space after the hex digits, skip it
                    if (i < text.Length && char.IsWhiteSpace(text[i]))
                        i++;

                    i--; // The loop advances past the consumed characters

                    // Convert the hex digits to a number and append the actual character
                    if (int.TryParse(hexCharacters.ToString(), NumberStyles.HexNumber, null, out int codePoint))
                    {
                        // Values above 0x10FFFF lie outside Unicode and are written back as a
                        // backslash and the digits; a consumed trailing space is not restored.
                        if (codePoint <= 0x10FFFF)
                        {
                            if (codePoint <= 0xFFFF)
                            {
                                output.Append((char)codePoint);
                            }
                            else
                            {
                                // Supplementary code points become a UTF-16 surrogate pair. For
                                // 0x1F600, subtracting 0x10000 gives 0xF600, so the high unit is
                                // 0xD800 + 0x3D = 0xD83D and the low unit is 0xDC00 + 0x200 =
                                // 0xDE00.
                                codePoint -= 0x10000;
                                output.Append((char)(0xD800 + (codePoint >> 10)));
                                output.Append((char)(0xDC00 + (codePoint & 0x3FF)));
                            }
                        }
                        else
                        {
                            // Keep original if the code point is out of range
                            output.Append('\\');
                            output.Append(hexCharacters.ToString());
                        }
                    }
                    else
                    {
                        // Keep original if hex parsing fails
                        output.Append('\\');
                        output.Append(hexCharacters.ToString());
                    }
                }
                else
                {
                    // Any other escaped character is kept and the backslash dropped, so "\:" gives
                    // ":".
                    output.Append(c);
                }
            }
            else
            {
                // Default: copy normal text unchanged
                output.Append(text[i]);
            }
        }

        return output.ToString();
    }

    /// <summary>
    /// Only ASCII digits and letters count, which is what NumberStyles.HexNumber accepts.
    /// </summary>
    private static bool IsHexadecimalCharacter(char c)
    {
        return
            (c >= '0' && c <= '9') ||
            (c >= 'a' && c <= 'f') ||
            (c >= 'A' && c <= 'F');
    }
}
