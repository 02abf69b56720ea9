/*
 * Routes each render request to a WebKit or Chrome renderer according to
 * Options.ActiveRenderingEngine. Each renderer is created on first use and then kept in a field,
 * so later calls on the same instance reuse it. Before the call, the static helpers turn the
 * adaptive options and login into the chosen engine's types; any other engine value throws
 * ArgumentException.
 */
using System;
using IronPdf.Engines;
using IronPdf.Rendering;
using IronPdf.Rendering.Abstractions;

namespace IronPdf.Extensions;

internal class dquplh : IRenderEngine<AdaptivePdfRenderOptions, AdaptiveHttpLoginCredentials>
{
    private dqupkw webKitRenderer;

    private dqupla chromeRenderer;

    /// <inheritdoc />
    public PdfDocument RenderPdfDocumentFromFile(AdaptivePdfRenderOptions Options,
        AdaptiveHttpLoginCredentials Login, string filePath)
    {
        // Options must not be null, because reading ActiveRenderingEngine would throw
        // NullReferenceException.
        if (Options.ActiveRenderingEngine == PdfRenderingEngine.WebKit)
        {
            // An instance that only receives Chrome requests never constructs dqupkw here, and the
            // reverse holds for dqupla.
            if (webKitRenderer == null)
            {
                webKitRenderer = new dqupkw();
            }

            return webKitRenderer.RenderPdfDocumentFromFile(qmobgn(Options), qmobgo(Login), filePath);
        }

        if (Options.ActiveRenderingEngine == PdfRenderingEngine.Chrome)
        {
            if (chromeRenderer == null)
            {
                chromeRenderer = new dqupla();
            }

            return chromeRenderer.RenderPdfDocumentFromFile(qmobgl(Options), qmobgm(Login), filePath);
        }

        throw new ArgumentException(dquyji.rdaihe(32481));
    }

    /// <summary>
    /// Builds a new ChromePdfRenderOptions from the base options; qmobgm and qmobgo do the same for
    /// login credentials through their constructors.
    /// </summary>
    internal static ChromePdfRenderOptions qmobgl(BasePdfRenderOptions options)
    {
        return new ChromePdfRenderOptions(options);
    }

    internal static ChromeHttpLoginCredentials qmobgm(BaseHttpLoginCredentials login)
    {
        return new ChromeHttpLoginCredentials(login);
    }

    /// <summary>
    /// Unlike the other helpers, this constructs nothing explicitly: the return relies on
    /// AdaptivePdfRenderOptions converting implicitly to WebKitPdfRenderOptions.
    /// </summary>
    internal static WebKitPdfRenderOptions qmobgn(AdaptivePdfRenderOptions options)
    {
        return options;
    }

    internal static WebKitHttpLoginCredentials qmobgo(BaseHttpLoginCredentials login)
    {
        return new WebKitHttpLoginCredentials(login);
    }

    /// <inheritdoc />
    public PdfDocument RenderPdfDocumentFromStringSnippet(AdaptivePdfRenderOptions Options,
        AdaptiveHttpLoginCredentials Login,
        string Html)
    {
        // Same dispatch as RenderPdfDocumentFromFile, using the same cached renderers, but for an
        // HTML string.
        if (Options.ActiveRenderingEngine == PdfRenderingEngine.WebKit)
        {
            if (webKitRenderer == null)
            {
                webKitRenderer = new dqupkw();
            }

            return webKitRenderer.RenderPdfDocumentFromStringSnippet(qmobgn(Options), qmobgo(Login), Html);
        }

        if (Options.ActiveRenderingEngine == PdfRenderingEngine.Chrome)
        {
            if (chromeRenderer == null)
            {
                chromeRenderer = new dqupla();
            }

            return chromeRenderer.RenderPdfDocumentFromStringSnippet(qmobgl(Options), qmobgm(Login), Html);
        }

        throw new ArgumentException(dquyji.rdaihe(32551));
    }

    /// <inheritdoc />
    public PdfDocument RenderPdfDocumentFromUri(AdaptivePdfRenderOptions Options, AdaptiveHttpLoginCredentials Login,
        Uri Url)
    {
        // Same dispatch again for a Uri; if one call selects one engine and the next call selects
        // the other, each engine keeps its own renderer.
        if (Options.ActiveRenderingEngine == PdfRenderingEngine.WebKit)
        {
            if (webKitRenderer == null)
            {
                webKitRenderer = new dqupkw();
            }

            return webKitRenderer.RenderPdfDocumentFromUri(qmobgn(Options), qmobgo(Login), Url);
        }

        if (Options.ActiveRenderingEngine == PdfRenderingEngine.Chrome)
        {
            if (chromeRenderer == null)
            {
                chromeRenderer = new dqupla();
            }

            return chromeRenderer.RenderPdfDocumentFromUri(qmobgl(Options), qmobgm(Login), Url);
        }

        throw new ArgumentException(dquyji.rdaihe(32613));
    }
}
