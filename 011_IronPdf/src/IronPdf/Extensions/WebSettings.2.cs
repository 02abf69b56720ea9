/*
 * Holds web-rendering options as nullable properties, each tagged with a SettingNameAttribute that
 * gives its dotted "web." key, and the type derives from lvmqgo.
 */
namespace IronPdf.Extensions
{
    internal class WebSettings : lvmqgo
    {
        /// <summary>
        /// The switches are typed bool?, so null stays distinct from an explicit false.
        /// </summary>
        [SettingName("web.background")]
        internal bool? Background { get; set; }

        [SettingName("web.loadImages")]
        internal bool? LoadImages { get; set; }

        [SettingName("web.enableJavascript")]
        internal bool? EnableJavascript { get; set; }

        [SettingName("web.enableIntelligentShrinking")]
        internal bool? EnableIntelligentShrinking { get; set; }

        /// <summary>
        /// This is int? rather than int, so null stays distinct from zero.
        /// </summary>
        [SettingName("web.minimumFontSize")]
        internal int? MinimumFontSize { get; set; }

        [SettingName("web.printMediaType")]
        internal bool? PrintMediaType { get; set; }

        [SettingName("web.defaultEncoding")]
        internal string DefaultEncoding { get; set; }

        [SettingName("web.userStyleSheet")]
        internal string UserStyleSheet { get; set; }

        [SettingName("web.enablePlugins")]
        internal bool? enablePlugins { get; set; }
    }
}
