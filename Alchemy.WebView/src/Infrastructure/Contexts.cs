namespace Alchemy.WebView.Infrastructure
{
    /// <summary>How the course player talks to its host; handed to the page by name.</summary>
    public enum InteractionContexts
    {
        Online
    }

    /// <summary>Which activity bar the course player shows; handed to the page by name.</summary>
    public enum ActivityBarContexts
    {
        Quatetro
    }
}
