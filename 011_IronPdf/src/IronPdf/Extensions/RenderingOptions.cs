/*
 * Wraps a Core.RenderingSettings as Core.RenderingOptions and answers the custom Chrome and
 * default-paper interface calls by forwarding them to that same settings object. Each constructor
 * casts its argument, so a settings object that lacks the required interface throws
 * InvalidCastException while the wrapper is being built. PaperSize2 forwards both the paper
 * queries and the cookie, header and host queries.
 */
namespace IronPdf.Extensions
{
    internal sealed class RenderingOptions : Core.RenderingOptions, Core.Rendering.ICustomChromeRenderingOptions
    {
        /// <summary>
        /// Holds the same object given to the base constructor, typed as the interface so that each
        /// member below can delegate to it.
        /// </summary>
        private readonly Core.Rendering.ICustomChromeRenderingOptions thing;

        public RenderingOptions(Core.RenderingSettings value)
            : base(value) => thing = (Core.Rendering.ICustomChromeRenderingOptions)value;

        /// <summary>
        /// These members are implemented explicitly, so they can only be called through an
        /// ICustomChromeRenderingOptions reference.
        /// </summary>
        System.Collections.Generic.IDictionary<string, string> Core.Rendering.ICustomChromeRenderingOptions.CustomCookies(Core.Rendering.CookieRequest request) => thing.CustomCookies(request);

        string Core.Rendering.ICustomChromeRenderingOptions.CustomHttpHeaders(string name) => thing.CustomHttpHeaders(name);

        string Core.Rendering.ICustomChromeRenderingOptions.LocalIpHost(string hostName) => thing.LocalIpHost(hostName);
    }

    internal class PaperSize : Core.RenderingOptions, Core.Rendering.IDefaultRenderingOptions
    {
        private readonly Core.Rendering.IDefaultRenderingOptions thing;

        public PaperSize(Core.RenderingSettings value)
            : base(value) => thing = (Core.Rendering.IDefaultRenderingOptions)value;

        /// <summary>
        /// These members are virtual so subclasses can override them, but PaperSize2 keeps the
        /// forwarding versions.
        /// </summary>
        public virtual bool IsUserOptional() => thing.IsUserOptional();

        public virtual int paperWidth => thing.paperWidth;

        public virtual int paperHeight => thing.paperHeight;
    }

    internal sealed class PaperSize2 : PaperSize, Core.Rendering.ICustomChromeRenderingOptions
    {
        /// <summary>
        /// PaperSize2 needs its own field because the base field is private and typed to the other
        /// interface, though both fields refer to the one settings object.
        /// </summary>
        private readonly Core.Rendering.ICustomChromeRenderingOptions thing;

        public PaperSize2(Core.RenderingSettings value)
            : base(value) => thing = (Core.Rendering.ICustomChromeRenderingOptions)value;

        System.Collections.Generic.IDictionary<string, string> Core.Rendering.ICustomChromeRenderingOptions.CustomCookies(Core.Rendering.CookieRequest request) => thing.CustomCookies(request);

        string Core.Rendering.ICustomChromeRenderingOptions.CustomHttpHeaders(string name) => thing.CustomHttpHeaders(name);

        string Core.Rendering.ICustomChromeRenderingOptions.LocalIpHost(string hostName) => thing.LocalIpHost(hostName);
    }
}
