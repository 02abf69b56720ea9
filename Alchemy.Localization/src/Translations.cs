using System.Resources;

namespace Alchemy.Localization
{
    /// <summary>The suite's texts by key, from the strings table (Strings.resx) built into this library.</summary>
    public static class Translations
    {
        private static readonly ResourceManager Strings =
            new ResourceManager("Alchemy.Localization.Strings", typeof(Translations).Assembly);

        /// <summary>The text of the key in the current UI culture; a key the table lacks comes back as it is.</summary>
        public static string GetText(string key) => Strings.GetString(key) ?? key;
    }
}
