using Alchemy.Logging;
using HtmlAgilityPack;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Markup;
using System.Windows.Media;

namespace SeltaBex.Helpers
{
    /// <summary>
    /// Converts between HTML, plain text with [title](link) markup, FlowDocument XAML and RTF.
    /// Public entry points that have a fallback route their WPF work through WithoutWpf.
    /// </summary>
    public static class RTFUtils
    {
        #region Privates

        // Made on first use and kept as object, so the class loads where WPF is not installed (Mono).
        private static object _rtfBoxInstance;
        /// <summary>
        /// As with any WPF control, the box belongs to the thread that first reads this property.
        /// SetXamlFromText must run on that thread.
        /// </summary>
        private static RichTextBox _rtfBox => (RichTextBox)(_rtfBoxInstance ?? (_rtfBoxInstance = new System.Windows.Controls.RichTextBox()));

        #endregion Privates

        #region Properties
        
        // HTML tags that may stay empty
        private static readonly HashSet<string> AllowedEmpty = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "br", "img", "hr", "input", "meta", "link", "source", "track", "wbr", "area", "col", "base"
        };

        // Match any html tags that are not preceded by a \ character
        const string htmlPattern = @"(?<!\\)<\s*[a-zA-Z]+[^>]*>";

        #endregion Properties

        #region Methods

        /// <summary>
        /// Exports the RTF from a RichTextBox.
        /// </summary>
        /// <param name="textBox">The textbox source.</param>
        public static string GetRTFFromRichTextBox(RichTextBox textBox)
        {
            if (textBox != null && textBox.Document != null && textBox.Document.ContentStart != null && textBox.Document.ContentEnd != null)
            {
                TextRange tr = new TextRange(textBox.Document.ContentStart, textBox.Document.ContentEnd);
                using (MemoryStream _ms = new MemoryStream())
                {
                    tr.Save(_ms, DataFormats.Rtf);
                    // Save leaves the position at the end, so without this rewind ReadToEnd would
                    // return an empty string.
                    _ms.Seek(0, SeekOrigin.Begin);
                    using (StreamReader _richTextReader = new StreamReader(_ms))
                    {
                        var _rtf = _richTextReader.ReadToEnd();
                        return _rtf;
                    }
                }
            }
            // Gives an empty string, never null, when there is no box or document.
            return "";
        }

        public static string GetXamlFromRichTextBox(RichTextBox textBox)
        {
            if (textBox != null && textBox.Document != null && textBox.Document.ContentStart != null && textBox.Document.ContentEnd != null)
            {
                var _xaml = XamlWriter.Save(textBox.Document);
                return _xaml;
            }
            return "";
        }

        public static string ConvertHTMLToXaml(string htmlText) => WithoutWpf(() => ConvertHtmlToFlowXaml(htmlText), htmlText);

        /// <summary>
        /// Where WPF is not installed (Mono), a method that uses it cannot be compiled and throws
        /// FileNotFoundException when called: the text then stays as it came.
        /// </summary>
        private static T WithoutWpf<T>(Func<T> convert, T unconverted)
        {
            // Only FileNotFoundException is caught; any other exception from convert propagates.
            try
            {
                return convert();
            }
            catch (FileNotFoundException)
            {
                return unconverted;
            }
        }

        private static string ConvertHtmlToFlowXaml(string htmlText)
        {
            if (string.IsNullOrEmpty(htmlText))
            {
                return htmlText;
            }

            // XML defines no &nbsp; entity, so it is replaced before both the XAML test and the
            // HTML parse. Left in place, it would make the XAML parse fail.
            htmlText = htmlText.Replace("&nbsp;", " ");

            // If our text is already FlowDocument XAML (even without FlowDocument.Resources),
            // just use it as-is so we don't lose our design.
            if (TryParseFlowDocumentXaml(htmlText, out var existingDoc))
            {
                // A fresh box so EnforceStyling can reach the parsed document through it.
                var rtbExisting = new RichTextBox { Document = existingDoc };
                // Only enforce light cosmetics without nuking custom things
                EnforceStyling(rtbExisting);
                return GetXamlFromRichTextBox(rtbExisting);
            }

            // Load our HTML
            var htmlDoc = new HtmlDocument();
            htmlDoc.LoadHtml(htmlText);

            // Skip conversion if already XAML or no recognizable HTML exists
            if (htmlDoc.ParseErrors.Any() || (htmlDoc.DocumentNode.HasChildNodes && htmlDoc.DocumentNode.FirstChild.Name == "#text"))
            {
                // Input with parse errors, or whose first top-level node is text (e.g. "Hello
                // <b>x</b>"), comes back unchanged.
                return htmlText;
            }

            // Construct our RichTextBox
            RichTextBox rtb = new RichTextBox();

            // Removes the empty paragraph a new RichTextBox starts with, so it does not precede
            // the imported blocks.
            rtb.Document.Blocks.Clear();

            // Import our HTML by walking through nodes in order
            var rootNodes = htmlDoc.DocumentNode.SelectSingleNode("//body")?.ChildNodes ?? htmlDoc.DocumentNode.ChildNodes;
            // Takes body's children when a body exists, so html and head wrappers are skipped.
            // Only top-level p, ul and ol become blocks; text, div and other nodes at this level
            // are dropped.
            foreach (var node in rootNodes)
            {
                var _test = GetRTFFromRichTextBox(rtb);

                // Convert paragraphs
                if (node.Name == "p")
                {
                    rtb.Document.Blocks.Add(ProcessParagraphNode(node));
                }
                            
                // Convert unordered lists
                if (node.Name == "ul")
                {
                    rtb.Document.Blocks.Add(ProcessList(node, TextMarkerStyle.Disc));
                }

                // Convert ordered lists
                if (node.Name == "ol")
                {
                    rtb.Document.Blocks.Add(ProcessList(node, TextMarkerStyle.Decimal));
                }
            }

            // Apply cosmetic styling
            EnforceStyling(rtb);

            // Return our converted HTML as XAML
            var _xaml = GetXamlFromRichTextBox(rtb);

            return _xaml;
        }

        /// <summary>
        /// Determine if the text is a FlowDocument XAML string (not wrapped in Section/Paragraph like our other case)
        /// </summary>
        private static bool TryParseFlowDocumentXaml(string text, out FlowDocument flowDocument)
        {
            // flowDocument is null on every false return.
            flowDocument = null;

            // A cheap prefix test keeps ordinary text from reaching the parser. Leading whitespace
            // is allowed and case is ignored.
            if (!text.TrimStart().StartsWith("<FlowDocument", StringComparison.OrdinalIgnoreCase))
                return false;

            try
            {
                using (var sr = new StringReader(text))
                {
                    using (var xr = System.Xml.XmlReader.Create(sr))
                    {
                        // With "as", another root type gives null and so false, without throwing.
                        flowDocument = XamlReader.Load(xr) as FlowDocument;
                        return flowDocument != null;
                    }
                }
            }
            catch
            {
                // Malformed XAML -> treat as plain text, don't clobber
                return false;
            }
        }

        /// <summary>
        /// Converts plain text with [title](link) hyperlinks to XAML using _rtfBox.Document.Blocks.
        /// </summary>
        /// <param name="text">The plain text.</param>
        public static string SetXamlFromText(string text)
        {
            // Null text, return empty text
            if (string.IsNullOrEmpty(text))
            {
                // Null stays null and empty stays empty.
                return text;
            }

            try
            {
                // Text that is already XAML passes through unchanged and unstyled.
                if (IsXaml(text))
                {
                    return text;
                }

                // The box is shared, so the previous call's content is cleared first.
                _rtfBox.Document.Blocks.Clear();
                TextRange tr = new TextRange(_rtfBox.Document.ContentStart, _rtfBox.Document.ContentEnd);

                // Splits on CRLF and LF only; a lone CR stays inside its line. Empty lines are
                // kept, so "a\n\nb" gives three paragraphs.
                string[] lines = text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);

                foreach (var line in lines)
                {
                    if (line != null)
                    {
                        Paragraph paragraph = new Paragraph();
                        paragraph.Margin = new Thickness(0, 0, 0, 10);

                        // Process hyperlinks [Link title](https://links.org)
                        string trimmedLine = line.Trim();
                        int counter = 0;

                        // Invariant: all text before counter has been added to the paragraph.
                        while (counter < trimmedLine.Length)
                        {
                            int i = trimmedLine.IndexOf('[', counter);

                            // End of line, append to the last run
                            if (i == -1)
                            {
                                if (counter == 0)
                                {
                                    paragraph.Inlines.Add(new Run(trimmedLine));
                                }
                                else
                                {
                                    paragraph.Inlines.Add(new Run(trimmedLine.Substring(counter)));
                                }
                                break;
                            }

                            // The first ']' after the '[' closes the title, so "[a[b](c)" gives
                            // the title "a[b".
                            int j = trimmedLine.IndexOf(']', i);

                            // Missing square bracket; stop parsing this line
                            if (j == -1)
                            {
                                paragraph.Inlines.Add(new Run(trimmedLine.Substring(counter)));
                                break;
                            }

                            // Found square bracket, but no opening parathesis. We are parsing regular text; break out and append
                            if (j + 1 >= trimmedLine.Length || trimmedLine[j + 1] != '(')
                            {
                                // Emits text up to and including this '[' and rescans after it.
                                // "[x] y" becomes the runs "[" and "x] y", with the text
                                // unchanged.
                                paragraph.Inlines.Add(new Run(trimmedLine.Substring(counter, i - counter + 1)));
                                counter = i + 1;
                                continue;
                            }

                            // Find the end parenthesis
                            int linkStart = j + 2; // after '(' 
                            // The test above guarantees j + 1 < Length, so linkStart is at most
                            // Length, which IndexOf accepts.
                            int k = trimmedLine.IndexOf(')', linkStart);

                            // Unclosed link: no ')'
                            if (k == -1)
                            {
                                paragraph.Inlines.Add(new Run(trimmedLine.Substring(counter)));
                                break;
                            }

                            // Slice only the link contents (avoid reusing outer scan index)
                            var titleText = trimmedLine.Substring(i + 1, j - i - 1);
                            var urlText = trimmedLine.Substring(linkStart, k - linkStart);

                            // Disallow newlines inside either part — treat as plain text
                            if (titleText.Contains('\r') || titleText.Contains('\n') || urlText.Contains('\r') || urlText.Contains('\n'))
                            {
                                // Handled like a '[' without '(': only the '[' is emitted and the
                                // scan resumes right after it.
                                paragraph.Inlines.Add(new Run(trimmedLine.Substring(counter, i - counter + 1)));
                                counter = i + 1; // move past this '['
                                continue;
                            }

                            // Add any leading plain text up to this '['
                            if (i > counter)
                            {
                                paragraph.Inlines.Add(new Run(trimmedLine.Substring(counter, i - counter)));
                            }

                            // Validate URI
                            var linkTarget = ValidateAndModifyUri(urlText);
                            // An empty or invalid target keeps the whole "[title](url)" as literal
                            // text, and scanning resumes after the ')'. For example, "[x]()" stays
                            // as typed.
                            if (!Uri.TryCreate(linkTarget, UriKind.Absolute, out var navigateUri))
                            {
                                paragraph.Inlines.Add(new Run(trimmedLine.Substring(i, k - i + 1)));
                                counter = k + 1;
                                continue;
                            }

                            // Create hyperlink using safely sliced strings
                            Hyperlink hyperlink = new Hyperlink(new Run(titleText))
                            {
                                NavigateUri = navigateUri
                            };
                            paragraph.Inlines.Add(hyperlink);

                            // Continue scanning after this link
                            counter = k + 1;
                        }

                        // Add paragraph to our rich text text box
                        _rtfBox.Document.Blocks.Add(paragraph);
                    }
                }

                // Finally, enforce styling
                EnforceStyling(_rtfBox);

                // Save our XAML back into rtfBox.Document.
                return GetXamlFromRTFBox();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Keeps text formatting standard for strings at a font matching the title.
        /// </summary>
        public static void EnforceStyling(RichTextBox textbox)
        {
            TextRange tr = new TextRange(textbox.Document.ContentStart, textbox.Document.ContentEnd);

            // Ensure all text in the RichTextBox follows the style
            tr.ApplyPropertyValue(TextElement.FontFamilyProperty, new FontFamily("Segoe UI, Verdana"));
            // The cast is needed: FontSize is a double property and a boxed int is rejected.
            tr.ApplyPropertyValue(TextElement.FontSizeProperty, (double)11);

            // Remove leading and trailing space in our paragraphs
            foreach (Block block in textbox.Document.Blocks)
            {
                // Only top-level paragraphs and lists are adjusted. Paragraphs inside a Section or
                // a nested list keep their spacing.
                if (block is Paragraph paragraph)
                {
                    // Remove leading and trailing spaces
                    paragraph.Margin = new Thickness(0);

                    // Remove large spaces in documents with list
                    paragraph.LineHeight = 14;
                    // LineHeight is honoured as set only under BlockLineHeight. The default
                    // strategy lets a line grow to fit taller content.
                    paragraph.LineStackingStrategy = LineStackingStrategy.BlockLineHeight;
                }

                // Fix list spacing
                else if (block is List list)
                {
                    list.Margin = new Thickness(0);

                    foreach (var item in list.ListItems)
                    {
                        foreach (var itemBlock in item.Blocks)
                        {
                            // Process each paragraph in the item
                            if (itemBlock is Paragraph listParagraph)
                            {
                                listParagraph.Margin = new Thickness(0);

                                // Remove large spaces in documents with list
                                listParagraph.LineHeight = 14;
                                listParagraph.LineStackingStrategy = LineStackingStrategy.BlockLineHeight;
                            }
                        }
                    }
                }
            }
        } // EnforceStyling

        /// <summary>
        /// Checks if HTML text is present
        /// </summary>
        public static bool ContainsHtml(string input)
        {
            if (string.IsNullOrWhiteSpace(input))
            {
                return false;
            }
            // Needs '<', optional spaces and then a letter, so "</p>" alone or "1 < 2" do not
            // match. A '<' preceded by a backslash is ignored.
            return Regex.IsMatch(input, htmlPattern);
        }

        /// <summary>
        /// Removes existing trailing HTML spaces
        /// </summary>
        public static string RemoveTrailingSpacesInTags(string input)
        {
            // Null string or Xaml, no changes decessary
            if (string.IsNullOrWhiteSpace(input) || IsXaml(input))
            {
                return input;
            }

            // Removes one space right after any opening or closing tag: "<p> Hi</p> x" becomes
            // "<p>Hi</p>x".
            return Regex.Replace(input, @"(?<=</?[^>]+>) ", string.Empty, RegexOptions.Compiled | RegexOptions.CultureInvariant);
        }

        /// <summary>
        /// Trims html for data before insertion into the database
        /// </summary>
        public static string TrimHtmlToLength(string htmlText, int maxChars)
        {
            // Empty input or a limit of zero or less gives an empty string.
            if (string.IsNullOrEmpty(htmlText) || maxChars <= 0)
                return string.Empty;

            // Void elements are written self-closing, e.g. "<br />".
            var doc = new HtmlDocument { OptionWriteEmptyNodes = true };
            doc.LoadHtml(htmlText);

            // Counts characters as written in the text nodes, not counting CR and LF. An entity
            // such as "&amp;" counts as 5.
            int remaining = maxChars;
            HtmlTextNode tailNode = null;
            int quotaForTail = 0;

            // Pass 1: find the tail text node that 'crosses' the remaining allowance
            foreach (var n in doc.DocumentNode.DescendantsAndSelf())
            {
                if (n.NodeType == HtmlNodeType.Text)
                {
                    int visible = ((HtmlTextNode)n).Text.Count(c => c != '\n' && c != '\r');
                    // A node that exactly uses up the allowance still fits. With maxChars 8,
                    // "<p>Hello</p><p>world</p>" leaves 3 for "world", giving
                    // "<p>Hello</p><p>wor</p>".
                    if (visible > remaining)
                    {
                        tailNode = (HtmlTextNode)n;
                        quotaForTail = remaining;
                        break;
                    }
                    remaining -= visible;
                }
            }

            if (tailNode == null)
                return doc.DocumentNode.InnerHtml; // fits fully

            // Trim ONLY the tail node, preserving ALL newline characters inside it
            tailNode.Text = TakeFirstNNonNewlines(tailNode.Text, quotaForTail);

            // Remove ONLY the siblings AFTER the tail, walking up the ancestors
            HtmlNode current = tailNode;
            // Removing the following siblings of the tail and of each ancestor removes everything
            // after the cut in document order. Earlier content and the ancestors themselves stay.
            while (current != null && current != doc.DocumentNode)
            {
                while (current.NextSibling != null)
                    current.NextSibling.Remove(); // delete whole sibling node (all its children)
                current = current.ParentNode;
            }

            // Clean up empty elements that might have been left behind
            RemoveEmptyElements(doc.DocumentNode);

            return doc.DocumentNode.InnerHtml;
        }

        // Copy chars from src until we've collected 'quota' non-newline chars.
        // NOTE: this does NOT cut at newlines; it can keep newlines inside the taken prefix.
        private static string TakeFirstNNonNewlines(string src, int quota)
        {
            var sb = new System.Text.StringBuilder(src.Length);
            int kept = 0;
            foreach (var ch in src)
            {
                // The test precedes the append, so newlines right after the last kept character
                // are dropped. "ab\ncd" with quota 3 gives "ab\nc", and quota 0 gives "".
                if (kept >= quota)
                    break;

                sb.Append(ch);
                if (ch != '\r' && ch != '\n')
                    kept++;
            }
            return sb.ToString();
        }

        /// <summary>
        /// Removes empty elements after trimming.
        /// </summary>
        private static void RemoveEmptyElements(HtmlNode node)
        {
            // Recurse first to clean children
            for (int i = node.ChildNodes.Count - 1; i >= 0; i--)
                RemoveEmptyElements(node.ChildNodes[i]);

            // Only remove element nodes that are empty and not in the allowed-empty list
            if (node.NodeType == HtmlNodeType.Element &&
                !AllowedEmpty.Contains(node.Name) &&
                !node.HasChildNodes &&
                string.IsNullOrWhiteSpace(node.InnerText))
            {
                node.Remove();
            }
        }

        /// <summary>
        /// Exports the XAML from rtfBox.Document. If no XAML is found, string.Empty is returned.
        /// </summary>
        private static string GetXamlFromRTFBox()
        {
            // Reading _rtfBox creates the box if it does not exist yet.
            if (_rtfBox != null && _rtfBox.Document != null && _rtfBox.Document.ContentStart != null && _rtfBox.Document.ContentEnd != null)
            {
                var _xaml = XamlWriter.Save(_rtfBox.Document);
                return _xaml;
            }
            return "";
        }

        /// <summary>
        /// Check if text contains RTF.
        /// </summary>
        public static bool IsRtf(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
                return false;

            // Check for RTF start tag
            if (!text.StartsWith(@"{\rtf"))
                return false;

            // Check for common RTF tags
            bool containsRtfTag = text.StartsWith(@"{\rtf1");
            // These are substring tests, so "\f" also matches "\fonttbl" and "\b" matches any
            // control word starting with b.
            bool containsAnsiTag = text.Contains(@"\ansi") || text.Contains(@"\mac") || text.Contains(@"\pc") || text.Contains(@"\pca");
            bool containsEndOfFile = text.TrimEnd().EndsWith("}");

            // Additional checks for typical RTF control words
            bool containsControlWord = text.Contains(@"\f") || text.Contains(@"\b") || text.Contains(@"\i") || text.Contains(@"\par") || text.Contains(@"\pard");

            // All four must hold, so "{\rtf" without the "1" is rejected.
            return containsRtfTag && containsAnsiTag && containsEndOfFile && containsControlWord;
        }

        /// <summary>
        /// Check if text contains XAML.
        /// </summary>
        public static bool IsXaml(string text) => WithoutWpf(() => IsFlowXaml(text), false);

        private static bool IsFlowXaml(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
                return false;

            // Pre-checks
            var trimmedText = text.TrimStart();
            if (!trimmedText.StartsWith("<"))
                return false;

            try
            {
                // Parse root XML without re-declaring root-level xmlns
                using (StringReader stringReader = new StringReader(trimmedText))
                {
                    var settings = new System.Xml.XmlReaderSettings
                    {
                        ConformanceLevel = System.Xml.ConformanceLevel.Fragment
                    };

                    using (System.Xml.XmlReader xmlReader = System.Xml.XmlReader.Create(stringReader, settings))
                    {
                        if (!xmlReader.Read() || xmlReader.NodeType != System.Xml.XmlNodeType.Element)
                            return false;

                        var ns = xmlReader.NamespaceURI;
                        var local = xmlReader.LocalName;

                        // Must be the WPF presentation namespace
                        if (!ns.Equals("http://schemas.microsoft.com/winfx/2006/xaml/presentation", StringComparison.Ordinal))
                            return false;

                        // Bad XAML throws here and is caught below
                        System.Windows.Markup.XamlReader.Parse(text);

                        // Match our accepted root types (FlowDocument, Section, or Paragraph)
                        if (local == "FlowDocument" || local == "Section" || local == "Paragraph")
                            return true;
                        else
                            return false;
                    }
                }
            }
            catch
            {
                // Bad XAML
                return false;
            }
        } // IsXaml

        /// <summary>
        /// Validate if the input uri already contains https:// to prevent building a broken website.
        /// </summary>
        public static string ValidateAndModifyUri(string inputUri)
        {
            if (string.IsNullOrEmpty(inputUri))
            {
                return inputUri;
            }

            // Check if the input string contains "https://"
            if (!inputUri.StartsWith("http://") && !inputUri.StartsWith("https://"))
            {
                // Append "https://" to the beginning and return the modified string
                inputUri = "https://" + inputUri;
            }
            // Check if the scheme is "http://"
            else if (inputUri.StartsWith("http://"))
            {
                // Replace "http://" with "https://"
                inputUri = "https://" + inputUri.Substring(7); // Exclude first 7 characters
            }
            return inputUri;
        } // ValidateAndModifyUri

        /// <summary>
        /// Converts FlowDocument to RTF string.
        /// </summary>
        public static string XamlToRtf(FlowDocument doc)
        {
            if (doc == null) 
                return string.Empty;


            var tr = new TextRange(doc.ContentStart, doc.ContentEnd);
            using (var ms = new MemoryStream())
            {
                tr.Save(ms, DataFormats.Rtf);
                // ToArray copies only the written bytes, so no rewind is needed here.
                return System.Text.Encoding.UTF8.GetString(ms.ToArray());
            }
        }

        /// <summary>
        /// Convert XAML (FlowDocument) to RTF string.
        /// </summary>
        public static string XamlToRtf(string xamlFlowDoc) => WithoutWpf(() => FlowXamlToRtf(xamlFlowDoc), xamlFlowDoc);

        private static string FlowXamlToRtf(string xamlFlowDoc)
        {
            if (string.IsNullOrWhiteSpace(xamlFlowDoc))
                return xamlFlowDoc;

            // Only treat strings that look like FlowDocument XAML as XAML
            if (!IsXaml(xamlFlowDoc))
            {
                return xamlFlowDoc;
            }

            var obj = XamlReader.Parse(xamlFlowDoc);

            return XamlToRtf((FlowDocument)obj);
        }

        /// <summary>
        /// Strips all tags.
        /// </summary>
        public static string StripMarkupTags(string input)
        {
            // Null gives an empty string.
            if (string.IsNullOrEmpty(input))
                return input ?? string.Empty;

            // Decode numeric/named entities like < > so they won't trip us up
            string s = System.Net.WebUtility.HtmlDecode(input);

            var sb = new System.Text.StringBuilder(s.Length);

            for (int i = 0; i < s.Length; i++)
            {
                char ch = s[i];

                if (ch != '<')
                {
                    sb.Append(ch);
                    continue;
                }

                // If '<' is the last char, keep it
                if (i + 1 >= s.Length)
                {
                    sb.Append('<');
                    continue;
                }

                char next = s[i + 1];

                // Only treat as a tag if the next char looks like a tag start: a-z or A-Z or '/' (for closing tags) and
                // other special characters.
                // Otherwise keep this '<' as literal text (prevents "1 < 2 < 3", "e = mc2 < e = mc3 < e = mc4", etc. from blotting
                // out large chunks of text between the first and last '<'s).
                bool looksLikeTag = char.IsLetter(next) || next == '/' || next == '!' || next == '?';

                if (!looksLikeTag)
                {
                    sb.Append('<');
                    continue;
                }

                // attempt to find the matching '>' but within a bounded lookahead
                const int lookahead = 2048;
                // Bounds the search to 2048 characters after '<'. A stray '<' then neither scans
                // to the end of the text nor hides a long stretch of it.
                int limit = Math.Min(s.Length, i + 1 + lookahead);

                char quote = '\0';
                int j = i + 1;
                for (; j < limit; j++)
                {
                    char t = s[j];

                    // Track quoted attribute values so a '>' inside quotes does not end the tag.
                    if (quote != '\0')
                    {
                        if (t == quote)
                        {
                            quote = '\0';
                        }
                        continue;
                    }

                    if (t == '"' || t == '\'')
                    {
                        quote = t;
                        continue;
                    }

                    if (t == '>')
                    {
                        break;
                    }
                }

                // if we found a closing '>' within the lookahead window, skip the whole tag; otherwise keep '<'
                if (j < s.Length && j < limit && s[j] == '>')
                {
                    // set i to the index of '>' so the for-loop increment moves past it
                    i = j;
                    continue;
                }
                else
                {
                    // '<' never closes properly in a reasonable window: treat as literal and continue
                    sb.Append('<');
                    continue;
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Converts RTF or XAML to markup.
        /// </summary>
        public static string TryConvertRTFToMarkup(string rtfText, bool removeMargins, object ob)
        {
            try
            {
                // Cannot parse XAML with Rtf. It will throw an exception. Chage or Save first to prevent this
                string _html = RtfPipe.Rtf.ToHtml(XamlToRtf(rtfText));

                string[] allowedTags = { "li", "ol", "ul", "strong", "em", "u", "a", "br", "p" };


                // Step 1: Filter out our styles, leave only pure HTML in place
                string allowedPattern = $@"<\/?({string.Join("|", allowedTags)})[^>]*>";
                // Every tag outside allowedTags is dropped, but its text stays.
                string _filteredHtml = Regex.Replace(_html, @"<\/?[^>]+?>", match =>
                {
                    // Check if the tag matches our allowed pattern
                    return Regex.IsMatch(match.Value, allowedPattern) ? match.Value : string.Empty;
                }, RegexOptions.IgnoreCase);

                // Step 2: Remove any attributes from allowed tags, but keep href for <a> tags
                string innerPattern = @"<([a-zA-Z][a-zA-Z0-9]*)(?:\s+(?!href\b)[^>]*?|\s+(href=['""][^'""]*['""]))*>";
                // Keeps the tag name and a single- or double-quoted href only. '<a href="x"
                // target="_blank">' becomes '<a href="x">'.
                string _cleanedHtml = Regex.Replace(_filteredHtml, innerPattern, m => $"<{m.Groups[1].Value}{(string.IsNullOrEmpty(m.Groups[2].Value) ? "" : " " + m.Groups[2].Value)}>");

                // Step 3: Optionally, add style to remove margin
                return removeMargins ? RTFUtils.AddNoMarginStyles(_cleanedHtml) : _cleanedHtml;              
            }
            catch
            {
                // ob is used only for its type here and must not be null, or this catch throws.
                Logger.Log($"Treating '{rtfText}' as plain text", ob.GetType(), LoggingLevel.Tracking);
                return rtfText;
            }
        }

        /// <summary>
        /// Adds styling to prevent large default list margins.
        /// </summary>
        public static string AddNoMarginStyles(string html)
        {
            // Null gives an empty string.
            if (string.IsNullOrWhiteSpace(html))
                return html ?? string.Empty;

            // Add margin:0 to all <p>
            html = Regex.Replace(html, @"<p\b[^>]*>", "<p style=\"margin:0;\">",RegexOptions.IgnoreCase);

            // Add margin:0 and padding-left:10 to all <ul> and <ol> elements
            html = Regex.Replace(html, @"<(ul|ol)\b[^>]*>", "<$1 style=\"margin:0 0 0 1.25em;padding-left:10;\">", RegexOptions.IgnoreCase);

            // Add margin:0 to all <li> elements
            html = Regex.Replace(html, @"<li\b[^>]*>", "<li style=\"margin:0;\">", RegexOptions.IgnoreCase);

            return html;
        }

        /// <summary>
        /// Processes HTML to RTF. Paragraphs (<p>)
        /// </summary>
        private static Paragraph ProcessParagraphNode(HtmlNode node)
        {
            // Only direct text, strong, em, u, br and a children are kept. Others, such as span or
            // a nested list, are dropped together with their text.
            Paragraph paragraph = new Paragraph();

            // Combine existing styles before assinging our new color
            foreach (var childNode in node.ChildNodes)
            {
                // Check for text
                Run run = new Run();
                if (childNode.Name == "#text")
                {
                    run.Text = childNode.InnerText;
                    paragraph.Inlines.Add(run);
                }

                // Check for bold
                if (childNode.Name == "strong")
                {
                    paragraph.Inlines.Add(ProcessBoldNode(childNode));
                }

                // Check for italic
                if (childNode.Name == "em")
                {
                    paragraph.Inlines.Add(ProcessItalicNode(childNode));
                }

                // Check for underline
                if (childNode.Name == "u")
                {
                    paragraph.Inlines.Add(ProcessUnderlinedNode(childNode));
                }

                // Check for break
                if (childNode.Name == "br")
                {
                    paragraph.Inlines.Add(new LineBreak());
                }

                // Check for hyperlink
                if (childNode.Name == "a")
                {
                    paragraph.Inlines.Add(ProcessHyperlinkNode(childNode));
                }
            }

            return paragraph;
        }

        /// <summary>
        /// Processes unordered (ul) and ordered (ol) lists.
        /// </summary>
        private static System.Windows.Documents.List ProcessList(HtmlNode node, TextMarkerStyle markerStyle)
        {
            System.Windows.Documents.List list = new System.Windows.Documents.List
            {
                MarkerStyle = markerStyle
            };

            // Each li is read like a paragraph, so a list nested in an li is dropped.
            foreach (var childNode in node.ChildNodes)
            {
                if (childNode.Name == "li")
                {
                    Paragraph listItem = ProcessParagraphNode(childNode);
                    list.ListItems.Add(new ListItem(listItem));
                }
            }

            return list;
        }

        private static Hyperlink ProcessHyperlinkNode(HtmlNode node)
        {
            // Extract link title using LINQ
            string linkTitle = node.ChildNodes.FirstOrDefault(child => child.Name == "#text")?.InnerText;

            // Extract link target
            var tempLinkTarget = node.GetAttributeValue("href", null);
            string linkTarget = ValidateAndModifyUri(tempLinkTarget);

            // Create hyperlink
            Hyperlink hyperlink = new Hyperlink(new Run(linkTitle));
            // A missing or invalid href leaves a Hyperlink without NavigateUri.
            if (Uri.TryCreate(linkTarget, UriKind.Absolute, out var navigateUri))
            {
                hyperlink.NavigateUri = navigateUri;
            }

            return hyperlink;
        }

        /// <summary>
        /// Nesting is handled only as strong containing em or u, and em containing u. Text under
        /// any deeper nesting, such as strong &gt; u &gt; em, is dropped.
        /// </summary>
        private static Span ProcessBoldNode(HtmlNode node)
        {
            // Check for bold
            Span span = new Span { FontWeight = FontWeights.Bold };
            foreach (var childNode in node.ChildNodes)
            {
                if (childNode.Name == "#text")
                {
                    span.Inlines.Add(new Run(childNode.InnerText));
                }

                // Check for italic
                if (childNode.Name == "em")
                {
                    span.Inlines.Add(ProcessItalicNode(childNode));
                }

                // Check for underline
                if (childNode.Name == "u")
                {
                    span.Inlines.Add(ProcessUnderlinedNode(childNode));
                }
            }

            return span;
        }

        private static Span ProcessItalicNode(HtmlNode node)
        {
            // Check for italic
            Span span = new Span { FontStyle = FontStyles.Italic };
            foreach (var childNode in node.ChildNodes)
            {
                if (childNode.Name == "#text")
                {
                    span.Inlines.Add(new Run(childNode.InnerText));
                }

                // Check for underline
                if (childNode.Name == "u")
                {
                    span.Inlines.Add(ProcessUnderlinedNode(childNode));
                }
            }

            return span;
        }

        private static Span ProcessUnderlinedNode(HtmlNode node)
        {
            // Check for underline
            Span span = new Span { TextDecorations = TextDecorations.Underline };
            foreach (var childNode in node.ChildNodes)
            {
                if (childNode.Name == "#text")
                {
                    span.Inlines.Add(new Run(childNode.InnerText));
                }
            }

            return span;
        }

        #endregion Methods
    }
}
