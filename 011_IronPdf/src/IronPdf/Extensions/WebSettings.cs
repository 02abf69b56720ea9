/*
 * Groups web rendering options as properties of an ofopsm subclass, each tagged with a
 * SettingNameAttribute whose key starts with "web.".
 */
namespace IronPdf.Extensions
{
    internal class WebSettings : ofopsm
    {
        /// <summary>
        /// Being nullable, each bool also has a third state, null, meaning no value has been set.
        /// </summary>
        [SettingName("web.background")]
        internal bool? Background { get; set; }
        [SettingName("web.loadImages")]
        internal bool? LoadImages { get; set; }
        [SettingName("web.enableJavascript")]
        internal bool? EnableJavascript { get; set; }
        [SettingName("web.enableIntelligentShrinking")]
        internal bool? EnableIntelligentShrinking { get; set; }
        [SettingName("web.minimumFontSize")]
        internal int? MinimumFontSize { get; set; }
        [SettingName("web.printMediaType")]
        internal bool? PrintMediaType { get; set; }
        /// <summary>
        /// Both string settings start as null until assigned.
        /// </summary>
        [SettingName("web.defaultEncoding")]
        internal string DefaultEncoding { get; set; }
        [SettingName("web.userStyleSheet")]
        internal string UserStyleSheet { get; set; }
        [SettingName("web.enablePlugins")]
        internal bool? enablePlugins { get; set; }
    }
}
