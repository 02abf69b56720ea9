/*
 * Supplies the table of contents script that ToCefRenderSettings adds to the post-processing
 * JavaScript. The Javascript property joins three parts separated by $$IronJS$$ marker comments:
 * one of two embedded scripts, a snippet that injects the table of contents CSS, and a call to
 * IronPdf.generateToC. When page numbers are given, the pages variant runs and the numbers are
 * passed as a JavaScript array. Otherwise the basic variant is called with no arguments.
 */
using System;
using System.Collections.Generic;
using System.IO;
using IronPdf.Extensions;
using IronPdf.Javascript;
using IronPdf.TableOfContents;

namespace IronPdf;

/// <summary>
/// Javacript extension for generationg table of contents.
/// </summary>
internal class TableOfContentsJavascriptExtension : IJavascriptExtension
{
    /// <summary>
    /// Example: page numbers 1, 2, 5 give "[ 1, 2, 5 ]". Null gives an empty string, so
    /// generateToC() receives no argument.
    /// </summary>
    private string JavaScriptArguments => _pageNumbers is not null
                                              ? "[ " +
                                                string.Join(", ", _pageNumbers) +
                                                " ]"
                                              : string.Empty;
    private readonly IEnumerable<int> _pageNumbers = null;
    private readonly string _customCssUrl = null;

    /// <summary>
    /// Creates a new extension instance.
    /// </summary>
    /// <param name="type">The type of TOC to generate.</param>
    /// <param name="pageNumbers">Optional. The printed document page numbers. Must match the total page count.</param>
    public TableOfContentsJavascriptExtension(TableOfContentsTypes type, string? customCssUrl, IEnumerable<int> pageNumbers = null)
    {
        // Only TableOfContentsTypes.None is rejected. The type is not stored, so every other value
        // produces the same script.
        if (type == TableOfContentsTypes.None)
            throw new ArgumentNullException(nameof(type));

        this._pageNumbers = pageNumbers;
        this._customCssUrl = customCssUrl;
    }


    /// <summary>
    /// Each access to these properties creates a new Lazy, so the embedded resource is read again
    /// each time Javascript is built.
    /// </summary>
    private static Lazy<string> TocPagesJs => new(() => { using Stream stream = Util.GetTableOfContentsPagesJS();
                                                          using var reader = new StreamReader(stream); return reader.ReadToEnd();
                                                     });

    private static Lazy<string> TocBasicJs => new(() => { using Stream stream = Util.GetTableOfContentsBasicJS();
                                                          using var reader = new StreamReader(stream); return reader.ReadToEnd();
                                                        });

    private Lazy<string> Css => new(() =>
                                    { using Stream stream = Util.GetTableOfContentsCSS();
                                      using var reader = new StreamReader(stream);
                                      string styleContents = reader.ReadToEnd();

                                      // The custom CSS file is merged only when its path exists on
                                      // disk; otherwise the default stylesheet is used unchanged.
                                      // When merged, rules from the custom file replace default
                                      // rules that have the same selector.
                                      if (_customCssUrl != null && File.Exists(_customCssUrl))
                                      {
                                          styleContents = TableOfContentsCssMerger.MergeCss(styleContents, File.ReadAllText(_customCssUrl));
                                      }

                                      // The CSS text is placed in a JavaScript template literal
                                      // and appended to document.head as a style element when the
                                      // script runs.
                                      return " const styleElementToc = document.createElement('style'); styleElementToc.textContent = `" + styleContents + "`;document.head.appendChild(styleElementToc);";
                                    });

    public string Javascript => $"{(_pageNumbers is not null ? TocPagesJs.Value : TocBasicJs.Value)}" +
                                "/* $$IronJS$$ */" +
                                $"{Css.Value}" +
                                "/* $$IronJS$$ */" +
                                $"IronPdf.generateToC({JavaScriptArguments});";
}
