// Stands in for the EO browser engine (EO.WebEngine): a plain stand-in, not the engine itself.
namespace EO.WebEngine
{
    /// <summary>What a browser view may do; this stand-in runs no page, so it only keeps the value.</summary>
    public class BrowserOptions
    {
        public bool EnableWebSecurity { get; set; } = true;
    }

    /// <summary>Options of the engine that every new browser view starts from.</summary>
    public class EngineOptions
    {
        public static EngineOptions Default { get; } = new EngineOptions();

        public BrowserOptions DefaultBrowserOptions { get; private set; } = new BrowserOptions();

        public void SetDefaultBrowserOptions(BrowserOptions options) => this.DefaultBrowserOptions = options;
    }
}
