/*
 * Keeps one shared, lazily created dictionary of entries keyed by each entry's cuagjt string, and
 * renders a sorted text listing of it. Instance builds the object on first use between calls to
 * mumfiy.idpixe and mumfiy.idpixg. Register and TryGet wrap their dictionary access in the same
 * pair of calls, with idpixg in a finally block so it runs even when the access throws. Describe
 * joins fixed string pieces with each key and its entry's cuagjk value.
 */
using System.Collections.Generic;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class FontRegistry
    {
        /// <summary>
        /// Volatile, so the repeated null checks in Instance read the current field value rather
        /// than a cached one.
        /// </summary>
        private static volatile FontRegistry instance;

        /// <summary>
        /// No comparer is passed, so keys are matched case-sensitively by ordinal comparison.
        /// </summary>
        private readonly Dictionary<string, mumfgi> entries;

        private FontRegistry()
        {
            entries = new Dictionary<string, mumfgi>();
        }

        private static FontRegistry Instance
        {
            get
            {
                // Each loop runs at most once. The inner null test is repeated after idpixe, so
                // once instance is set no later call replaces it.
                for (; instance == null;)
                {
                    try
                    {
                        mumfiy.idpixe();
                        for (; instance == null;)
                        {
                            instance = new FontRegistry();
                            break;
                        }
                    }
                    finally
                    {
                        mumfiy.idpixg();
                    }

                    break;
                }

                return instance;
            }
        }
        internal static string Describe()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(mumfwt.eyypbu("", 59376));
            builder.Append(mumfwt.eyypbu("", 58280));
            System.Collections.Generic.Dictionary<string, mumfgi>.KeyCollection keys = Instance.entries.Keys;
            string[] names = new string[keys.Count];
            keys.CopyTo(names, mumfwq.eyypbk(0));
            // The sort ignores case while the dictionary does not, so keys differing only in case
            // are both listed.
            System.Array.Sort<string>(names, (System.Collections.Generic.IComparer<string>)System.StringComparer.OrdinalIgnoreCase);
            for (int i = mumfwq.eyypbk(0); i < names.Length; i++)
            {
                string name = names[i];
                builder.Append(mumfwt.eyypbu("", 62040)).
                    Append(name).Append(mumfwt.eyypbu("", 59647)).Append(Instance.entries[name].cuagjk).
                    Append(mumfwt.eyypbu("", 58201));
            }

            builder.Append(mumfwt.eyypbu("", 58201));

            return builder.ToString();
        }
        public static void Register(mumfgi entry)
        {
            try
            {
                mumfiy.idpixe();
                // A key that is already present makes Add throw ArgumentException; the finally
                // block still calls idpixg.
                Instance.entries.Add(entry.cuagjt, entry);
            }
            finally
            {
                mumfiy.idpixg();
            }
        }
        public static bool TryGet(string name, out mumfgi entry)
        {
            try
            {
                mumfiy.idpixe();
                // An unknown name returns false and leaves entry at its default, null.
                return Instance.entries.TryGetValue(name, out entry);
            }
            finally
            {
                mumfiy.idpixg();
            }
        }
    }
}
