using System.Collections.Concurrent;

namespace Iron.Pdf.Extensions;

/// <summary>
/// Provides static methods for creating and reusing instances of IHyphenationDefinitions
/// </summary>
internal static class HyphenationDefinitionsCache
{
    /// <summary>
    /// Creates an instance of IHyphenationDefinitions for the defined Hyphenation.Language
    /// </summary>
    /// <param name="language"></param>
    /// <returns></returns>
    public static IHyphenationDefinitions? GetOrCreateLanguageHyphenationDefinitions(Hyphenation.Language language)
    {
        // The key comes from the enum's name, so each language maps to one shared instance.
        var cacheKey = $"Language_{language}";

        // GetOrAdd may run the factory more than once under contention, but only one result is
        // stored and returned.
        return LanguageHyphenationDefinitionsCache.GetOrAdd(cacheKey, _ =>
        {
            var languageHyphenationDefinitions = new LanguageHyphenationDefinitions(language);
            return new IHyphenationDefinitions(languageHyphenationDefinitions, Constants.InlinedLanguageDictionaries, Constants.MaximumLeftHyphenMinimum, Constants.MaximumRightHyphenMinimum, false);
        });
    }

    /// <summary>
    /// Creates an instance of IHyphenationDefinitions for the User Defined CustomHyphenationDefinitions
    /// </summary>
    /// <param name="definitions"></param>
    /// <returns></returns>
    public static IHyphenationDefinitions? GetOrCreateCustomHyphenationDefinitions(IronPdf.CustomHyphenationDefinitions? definitions)
    {
        // Null or invalid definitions return null and are never cached.
        if (definitions == null || !definitions.Validate())
        {
            return null;
        }

        // The split key separates patterns from exceptions, so different pattern and exception
        // pairs do not share a key.
        var cacheKey = $"Custom_{definitions.PatternSource}{Constants.HyphenationCacheSplitKey}{definitions.ExceptionSource}";

        return LanguageHyphenationDefinitionsCache.GetOrAdd(cacheKey, _ =>
        {
            var customHyphenationDefinitions = new CustomHyphenationDefinitions(definitions.PatternSource, definitions.ExceptionSource);
            return new IHyphenationDefinitions(customHyphenationDefinitions, Constants.InlinedLanguageDictionaries, Constants.MaximumLeftHyphenMinimum, Constants.MaximumRightHyphenMinimum, false);
        });
    }

    /// <summary>
    /// A static thread safe reference for an instance of IHyphenationDefinitions to hold onto
    /// </summary>
    private static readonly ConcurrentDictionary<string, IHyphenationDefinitions> LanguageHyphenationDefinitionsCache = new();
}
