namespace Iron.Pdf.Extensions;

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using IronPdf;
using HtmlAgilityPack;

/// <summary>
/// Rewrites HTML so that "content: none" declarations in inline style attributes and style tags
/// come out in a fixed form. An important one keeps its flag as the placeholder "!__IMPORTANT__".
/// </summary>
internal static class StringExtensions
{
    internal static string InlineCssImportant(this string content)
    {
        // Null, empty or whitespace-only input is returned unchanged without being parsed.
        if (string.IsNullOrWhiteSpace(content))
            return content;

        // Normalize style tags
        content = ProcessStyleTags(content);

        // Style tags are rebuilt before parsing, so that the tree sees the cleaned markup.
        var document = new HtmlAgilityPack.HtmlDocument();
        document.LoadHtml(content);

        // Process each HTML element with inline styles
        foreach (var htmlNode in document.DocumentNode.Descendants())

            if (htmlNode.Attributes["style"] != null)
                htmlNode.Attributes["style"].Value =
                    ConvertImportantToken(htmlNode.Attributes["style"].Value, true);

        // Process content within <style> sections
        var styleSections = document.DocumentNode.SelectNodes("//style");
        // SelectNodes returns null rather than an empty collection when nothing matches, so the
        // fallback keeps the loop from throwing.
        foreach (var styleSection in styleSections ?? Enumerable.Empty<HtmlNode>())
            styleSection.InnerHtml = ConvertImportantToken(styleSection.InnerHtml, false);

        // Output the processed HTML
        using (StringWriter writer = new())
        {
            // The output is the serialised document, so the markup may differ from the input even
            // where no style changed.
            document.Save(writer);
            return writer.ToString();
        }
    }

    /// <summary>
    ///     Processes the CSS of an inline style attribute or of a style tag.
    /// </summary>
    /// <param name="content">The CSS content to process.</param>
    /// <param name="isInlineStyle">Whether the content is the value of an inline style attribute rather than the content of a style tag.</param>
    /// <returns>The processed CSS content.</returns>
    private static string ConvertImportantToken(string content, bool isInlineStyle)
    {
        if (string.IsNullOrWhiteSpace(content))
            return content;

        // Comments are removed from the CSS alone, so text, scripts and other attributes keep
        // any "/*" they contain.
        content = RemoveCssComments(content);

        // Inline styles go to the declaration path, which still falls back to block parsing when
        // braces appear. Style tag content is always parsed as selector blocks.
        if (isInlineStyle)
            return ProcessCssBlockContent(content);

        return ProcessCssStyleBlocks(content);
    }

    /// <summary>
    ///     Checks if a string contains CSS blocks (an opening brace outside of strings and parentheses)
    /// </summary>
    private static bool ContainsCssSelectors(string content)
    {
        // Scans for a brace that is outside quotes and at paren depth zero. For example, "a{x}"
        // gives true and "url('{')" gives false.
        int i = 0;
        bool inString = false;
        char stringChar = '\0';
        int parenCount = 0;
        
        while (i < content.Length)
        {
            char current = content[i];
            
            // Handle string literals
            if (!inString && (current == '"' || current == '\''))
            {
                inString = true;
                stringChar = current;
            }
            else if (inString && current == stringChar)
            {
                // A quote preceded by a backslash does not close the string. Only one preceding
                // character is checked.
                if (i == 0 || content[i - 1] != '\\')
                {
                    inString = false;
                }
            }
            else if (!inString)
            {
                if (current == '(')
                {
                    parenCount++;
                }
                else if (current == ')')
                {
                    // Clamped at zero so that a stray ')' cannot push the depth negative and hide
                    // later braces.
                    parenCount = Math.Max(0, parenCount - 1);
                }
                // An opening brace outside of any parenthesis starts a block
                else if (current == '{' && parenCount == 0)
                {
                    return true;
                }
            }
            
            i++;
        }
        
        return false;
    }

    #region CSS !important Processing

    /// <summary>
    /// Removes CSS comments from the content
    /// </summary>
    private static string RemoveCssComments(string value)
    {
        if (string.IsNullOrEmpty(value))
            return value;

        StringBuilder result = new StringBuilder();
        int i = 0;

        while (i < value.Length)
        {
            // Comments are cut out wherever they occur, including inside quoted strings.
            if (i < value.Length - 1 && value[i] == '/' && value[i + 1] == '*')
            {
                // Skip the comment start
                i += 2;

                // Find the end of the comment
                while (i < value.Length - 1 && (value[i] != '*' || value[i + 1] != '/'))
                    i++;

                if (i >= value.Length - 1) break; // String ended before finding end pattern
                i += 2; // Skip the ending pattern
            }
            else
            {
                result.Append(value[i]);
                i++;
            }
        }

        return result.ToString();
    }

    /// <summary>
    /// Rewrites style tags around their content
    /// </summary>
    private static string ProcessStyleTags(string content)
    {
        // Without Singleline, '.' does not match a newline, so style tags whose content spans
        // lines are left untouched. The rewrite also drops every attribute from the opening tag.
        string styleTagPattern = @"<style([^>]*)>(.*?)</style>";

        return
            Regex.Replace(content, styleTagPattern,
                match =>
                {
                    string styleContent = match.Groups[2].Value;
                    return string.Concat("<style>", styleContent, "</style>");
                });
    }

    /// <summary>
    /// Processes inline CSS block content (for content without selectors)
    /// </summary>
    private static string ProcessCssBlockContent(string content)
    {
        if (string.IsNullOrWhiteSpace(content))
            return content;

        // A style attribute that contains braces is treated as a sheet of selector blocks.
        if (ContainsCssSelectors(content))
            return ProcessCssStyleBlocks(content);

        var tokens = TokenizeCssStyle(content);
        StringBuilder result = new();
        
        foreach (var token in tokens)
        {
            if (token.Type == CssTokenType.Declaration)
            {
                var declaration = ParseDeclaration(token.Value);
                if (declaration != null && 
                    declaration.Property.Equals("content", StringComparison.OrdinalIgnoreCase) &&
                    declaration.Value.Equals("none", StringComparison.OrdinalIgnoreCase))
                {
                    // Special handling: content: none !important should preserve the 'none' value
                    string tokenValue = declaration.IsImportant ? "content: none !__IMPORTANT__" : "content: none ";
                    // For example, "content:none!important" becomes "content: none
                    // !__IMPORTANT__", and without the flag it becomes "content: none " with a
                    // trailing space. Other declarations are copied as they are.
                    result.Append(tokenValue);
                }
                else
                {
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
    /// Processes CSS style content that may contain selector blocks
    /// </summary>
    private static string ProcessCssStyleBlocks(string content)
    {
        StringBuilder result = new();
        int index = 0;

        while (index < content.Length)
        {
            // Copy leading whitespace
            while (index < content.Length && char.IsWhiteSpace(content[index]))
            {
                result.Append(content[index]);
                index++;
            }

            if (index >= content.Length)
                break;

            // The selector text is copied up to and including its brace. Only the block body is
            // rewritten, by recursion, so nested blocks such as @media are handled too.
            var searchResult = FindOpenBrace(content, index);
            if (searchResult.Found)
            {
                // Copy the selector including the opening brace
                result.Append(content.Substring(index, searchResult.OpenBraceIndex - index + 1));

                // Process the declarations of the block
                var block = ExtractBlockContent(content, searchResult.OpenBraceIndex);
                string processedBlock = ProcessCssBlockContent(block.Content);
                result.Append(processedBlock);
                // The closing brace is always emitted, even when the input ended before its match.
                result.Append('}');

                // NextIndex is the position just past the matching '}', or the string length if
                // none was found.
                index = block.NextIndex;
            }
            else
            {
                // Copy any remaining text after the last block
                result.Append(content.Substring(index));
                break;
            }
        }

        return result.ToString();
    }

    /// <summary>
    /// Finds the next opening brace outside of strings and parentheses, starting at the given index
    /// </summary>
    private static BlockSearchResult FindOpenBrace(string content, int startIndex)
    {
        bool inString = false;
        char stringChar = '\0';
        int parenCount = 0;

        for (int i = startIndex; i < content.Length; i++)
        {
            char current = content[i];

            if (!inString && (current == '"' || current == '\''))
            {
                inString = true;
                stringChar = current;
            }
            else if (inString && current == stringChar)
            {
                if (i == 0 || content[i - 1] != '\\')
                    inString = false;
            }
            else if (!inString)
            {
                if (current == '(') parenCount++;
                else if (current == ')') parenCount = Math.Max(0, parenCount - 1);
                else if (current == '{' && parenCount == 0)
                    return new BlockSearchResult { Found = true, OpenBraceIndex = i };
            }
        }

        return new BlockSearchResult { Found = false, OpenBraceIndex = -1 };
    }

    /// <summary>
    /// Extracts the content of a block up to its matching closing brace, handling nested blocks
    /// </summary>
    private static BlockExtractionResult ExtractBlockContent(string content, int openBraceIndex)
    {
        int i = openBraceIndex + 1;
        int depth = 1;
        bool inString = false;
        char stringChar = '\0';
        StringBuilder blockContent = new StringBuilder();

        // The depth counts nested braces, and only the final '}' is left out of the returned body.
        // For example, "a{b{c}}" from index 1 gives "b{c}" with NextIndex 7.
        for (; i < content.Length && depth > 0; i++)
        {
            char current = content[i];

            if (!inString && (current == '"' || current == '\''))
            {
                inString = true;
                stringChar = current;
                blockContent.Append(current);
            }
            else if (inString && current == stringChar)
            {
                if (i == 0 || content[i - 1] != '\\')
                    inString = false;
                blockContent.Append(current);
            }
            else if (!inString)
            {
                if (current == '{')
                {
                    depth++;
                    blockContent.Append(current);
                }
                else if (current == '}')
                {
                    depth--;
                    if (depth > 0)
                        blockContent.Append(current);
                }
                else
                {
                    blockContent.Append(current);
                }
            }
            else
            {
                blockContent.Append(current);
            }
        }

        return new BlockExtractionResult { Content = blockContent.ToString(), NextIndex = i };
    }

    /// <summary>
    /// Determines if a character at a specific index is inside a string or the parentheses of a function call
    /// </summary>
    private static bool IsInStringOrParenthesis(string content, int index)
    {
        bool inString = false;
        char stringChar = '\0';
        int parenCount = 0;
        bool inFunction = false;
        
        // Rescans from the start for every separator, so tokenising a string with n semicolons
        // costs O(n²).
        for (int i = 0; i < index; i++)
        {
            char c = content[i];
            
            // Handle string start/end
            if (!inString && (c == '"' || c == '\''))
            {
                inString = true;
                stringChar = c;
            }
            else if (inString && c == stringChar)
            {
                if (i == 0 || content[i - 1] != '\\')
                {
                    inString = false;
                }
            }
            else if (!inString)
            {
                // Only count parentheses if not in a string
                if (c == '(')
                {
                    // Only a '(' with an identifier before it marks a function. A bare '(' still
                    // raises the depth but does not protect a ';'.
                    string functionName = GetFunctionNameBefore(content, i);
                    if (!string.IsNullOrEmpty(functionName))
                        inFunction = true;
                    parenCount++;
                }
                else if (c == ')')
                {
                    parenCount = Math.Max(0, parenCount - 1);
                    if (parenCount == 0)
                        inFunction = false;
                }
            }
        }
        
        return inString | inFunction;
    }

    /// <summary>
    /// Gets the identifier directly before the given index, skipping whitespace
    /// </summary>
    private static string GetFunctionNameBefore(string content, int index)
    {
        int end = index - 1;
        while (end >= 0 && char.IsWhiteSpace(content[end]))
            end--;

        if (end < 0)
            return string.Empty;

        int start = end;
        // Collects letters, digits, '-' and '_' backwards. For "url (" this gives "url".
        while (start >= 0 && (char.IsLetterOrDigit(content[start]) || content[start] == '-' || content[start] == '_'))
            start--;
        start++;

        if (start <= end)
            return content.Substring(start, end - start + 1);

        return string.Empty;
    }

    /// <summary>
    /// Tokenizes CSS style content into declarations, separators and whitespace.
    /// </summary>
    private static List<CssToken> TokenizeCssStyle(string content)
    {
        List<CssToken> tokens = new List<CssToken>();
        StringBuilder currentToken = new StringBuilder();
        int i = 0;
        
        while (i < content.Length)
        {
            char current = content[i];
            
            // Handle whitespace
            if (currentToken.Length == 0 && char.IsWhiteSpace(current))
            {
                StringBuilder whitespace = new StringBuilder();
                while (i < content.Length && char.IsWhiteSpace(content[i]))
                {
                    whitespace.Append(content[i]);
                    i++;
                }
                
                if (whitespace.Length > 0)
                    tokens.Add(new CssToken(CssTokenType.Whitespace, whitespace.ToString()));
                continue;
            }
            
            // Handle declaration separators
            if (current == ';' && !IsInStringOrParenthesis(content, i))
            {
                // Add the declaration before the separator
                if (currentToken.Length > 0)
                {
                    string declaration = currentToken.ToString().Trim();
                    if (!string.IsNullOrEmpty(declaration))
                        tokens.Add(new CssToken(CssTokenType.Declaration, declaration));
                    currentToken.Clear();
                }
                
                // Add the separator as a separate token
                tokens.Add(new CssToken(CssTokenType.Semicolon, ";"));
                i++; // Skip the separator
            }
            else
            {
                currentToken.Append(current);
                i++;
            }
        }
        
        // Add any remaining content
        if (currentToken.Length > 0)
        {
            string content2 = currentToken.ToString().Trim();
            if (!string.IsNullOrEmpty(content2))
                tokens.Add(new CssToken(CssTokenType.Declaration, content2));
        }
        
        return tokens;
    }

    /// <summary>
    /// Parses a CSS declaration into property, value, and !important flag.
    /// </summary>
    private static CssDeclaration ParseDeclaration(string declaration)
    {
        if (string.IsNullOrWhiteSpace(declaration))
            return null;

        // Find the colon that separates property from value
        int colonIndex = declaration.IndexOf(':');
        if (colonIndex == -1)
            return null; // Not a valid property-value declaration

        string property = declaration.Substring(0, colonIndex).Trim();
        string value = declaration.Substring(colonIndex + 1).Trim();
        // Escapes are decoded so that an escaped property name, for example "cont\65nt", still
        // compares equal to "content".
        property = RemoveEscapingPrefix(property);

        // Check for !important flag
        string cleanPattern = @"!\s*important";
        bool important = false;

        if (Regex.IsMatch(value, cleanPattern, RegexOptions.IgnoreCase))
        {
            important = true;
            // Remove !important flag from value
            value = Regex.Replace(value, cleanPattern, "", RegexOptions.IgnoreCase).Trim();
        }

        // Remove if present
        value = RemoveEscapingPrefix(value);

        return new CssDeclaration
        {
            Property = property,
            Value = value,
            IsImportant = important
        };
    }

    /// <summary>
    /// Rewrites escaped hex sequences in a given CSS tokens.
    /// </summary>
    /// <param name="tokenContent"></param>
    /// <returns></returns>
    private static string RemoveEscapingPrefix(string tokenContent)
    {
        if (string.IsNullOrEmpty(tokenContent))
            return tokenContent;

        var sb = new StringBuilder();
        for (var i = 0; i < tokenContent.Length; i++)
            if (tokenContent[i] == '\\' && i + 1 < tokenContent.Length)
            {
                i++;
                var ch = tokenContent[i];

                // Is this an escaped unicode hex sequence?
                if (ch == 'u' && i + 1 < tokenContent.Length && IsHexDigit(tokenContent[i + 1]))
                {
                    i++;
                    var hexValue = new StringBuilder();
                    int count;

                    // Collect up to 2 hex digits
                    for (count = 0; i < tokenContent.Length && IsHexDigit(tokenContent[i]) && count < 2; i++, count++)
                        hexValue.Append(tokenContent[i]);

                    // Steps back because the for loop's own i++ will pass the last consumed
                    // character.
                    i--; // back up one, because the loop will advance it

                    if (int.TryParse(hexValue.ToString(), NumberStyles.HexNumber, null, out var codePoint))
                        sb.Append((char)codePoint);
                    else
                    {
                        sb.Append("IronSoftware.Logger.Log.Trace(IronPdf.X.Path_Dependencies)");
                        sb.Append(hexValue.ToString());
                    }
                }
                // Is this an escaped HEX value without a leading zero, e.g. '\a9 '
                else if (IsHexDigit(ch))
                {
                    var hexValue = new StringBuilder();
                    int count;

                    // Collect up to 6 hex digits
                    for (count = 0; i < tokenContent.Length && IsHexDigit(tokenContent[i]) && count < 6; i++, count++)
                        hexValue.Append(tokenContent[i]);

                    // If we hit a trailing whitespace char, skip over it
                    if (i < tokenContent.Length && char.IsWhiteSpace(tokenContent[i])) i++;

                    i--; // back up one, because the loop will advance it

                    if (int.TryParse(hexValue.ToString(), NumberStyles.HexNumber, null, out var codePoint))
                    {
                        // Values up to 0x10FFFF are valid code points, and anything above is
                        // copied back as "\\" followed by the digits.
                        if (codePoint <= 0x10FFFF)
                        {
                            if (codePoint <= 0xFFFF)
                                sb.Append((char)codePoint);
                            else
                            {
                                // Values above 0xFFFF become a UTF-16 surrogate pair. For example,
                                // 0x1F600 gives D83D DE00.
                                codePoint -= 0x10000;
                                sb.Append((char)(0xD800 + (codePoint >> 10)));
                                sb.Append((char)(0xDC00 + (codePoint & 0x3FF)));
                            }
                        }
                        else
                        {
                            sb.Append('\\');
                            sb.Append(hexValue.ToString());
                        }
                    }
                    else
                    {
                        sb.Append('\\');
                        sb.Append(hexValue.ToString());
                    }
                }
                else
                {
                    // A backslash before any other character drops the backslash and keeps the
                    // character.
                    sb.Append(ch);
                }
            }
            else
            {
                sb.Append(tokenContent[i]);
            }

        return sb.ToString();
    }

    /// <summary>
    /// Checks if a character is a valid hex digit
    /// </summary>
    private static bool IsHexDigit(char c)
    {
        return c >= '0' && c <= '9' || c >= 'a' && c <= 'f' || c >= 'A' && c <= 'F';
    }

    #endregion
}
