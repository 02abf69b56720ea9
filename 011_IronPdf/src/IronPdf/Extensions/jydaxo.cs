/*
 * Settings.Create returns a new DefaultSettings, the sealed subclass, typed as the Settings base.
 */
namespace IronPdf.Extensions {
    using Res = jydema;
    internal class Settings {
        internal Settings() { }
        public static Settings Create()
            => new DefaultSettings();
    }
    internal sealed class DefaultSettings : Settings {
        internal DefaultSettings() {
        }
    }
}
