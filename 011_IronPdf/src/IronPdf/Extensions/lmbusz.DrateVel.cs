using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>
    ///     Singleton registery of PdfImportedColorSpaces.
    /// </summary>
    internal sealed class ColorSpaceRegistry
    {
        #region Static Fields

        private static volatile ColorSpaceRegistry instance;

        /// <summary>
        ///     Case-insensitive registry
        /// </summary>
        private readonly Dictionary<string, ImportedColorSpace> registry;

        #endregion

        #region Constructors and Destructors

        private ColorSpaceRegistry()
        {
            // Names are compared ordinally without case, so names that differ only in letter case
            // share one entry.
            registry = new Dictionary<string, ImportedColorSpace>(
StringComparer.OrdinalIgnoreCase);
        }

        #endregion

        #region Properties

        private static ColorSpaceRegistry Instance
        {
            get
            {
                // The null check is repeated inside the guarded block, so two threads that both
                // see null still create only one instance; the field is volatile so the write is
                // seen by other threads.
                if (instance == null)
                {
                    try
                    {
                        lmbuqg.wjidbt();
                        if (instance == null)
                            instance = new ColorSpaceRegistry();
                    }
                    finally
                    {
                        lmbuqg.wjidbv();
                    }
                }

                return instance;
            }
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// The keys are copied into an array first, so the loop walks a fixed list of names.
        /// </summary>
        internal static string Describe()
        {
            string[] names = null;
            var text = new System.Text.StringBuilder();
            Dictionary<string, ImportedColorSpace>.KeyCollection keys = Instance.registry.Keys;
            names = new string[keys.Count];
            keys.CopyTo(names, 0);

            text.Append("PdfImportedColorSpaces");
            text.Append(": ");

            // The names are sorted so the description has the same order on every call, whatever
            // the order of the dictionary.
            Array.Sort(names, StringComparer.OrdinalIgnoreCase);
            int index = 0;
            while (index < names.Length)
            {
                string name = names[index];
                text.Append(" --> ");
                text.Append('"');
                text.Append(name);
                text.Append('"');
                text.Append("-->");
                text.Append('"');
                text.Append(Instance.registry[name].DebuggerDisplay);
                text.Append('"');
                index++;
            }

            text.Append('"');
            return text.ToString();
        }

        /// <summary>
        ///     Registers the color space if it has not been registered yet.
        /// </summary>
        /// <param name="colorSpace">The color space to register.</param>
        /// <returns>The color space previously registered under the same name, or the given one.</returns>
        public static ImportedColorSpace Register(ImportedColorSpace colorSpace)
        {
            try
            {
                lmbuqg.wjidbt();
                ImportedColorSpace existing;
                // Registering a name that already exists returns the stored entry and discards the
                // argument, so every caller ends up with the same instance for a name.
                if (Instance.registry.TryGetValue(colorSpace.Name, out existing))
                    return existing;

                Instance.registry.Add(colorSpace.Name, colorSpace);
                return colorSpace;
            }
            finally
            {
                lmbuqg.wjidbv();
            }
        }

        /// <summary>
        ///     Retrieves the color space that was registered under the specified name.
        /// </summary>
        /// <param name="name">
        ///     The name of the color space.
        /// </param>
        /// <returns>
        ///     The color space that was previously registered with the
        ///     specified name if it exists, null otherwise.
        /// </returns>
        public static ImportedColorSpace Find(string name)
        {
            try
            {
                lmbuqg.wjidbt();
                ImportedColorSpace colorSpace;
                Instance.registry.TryGetValue(name, out colorSpace);
                return colorSpace;
            }
            finally
            {
                lmbuqg.wjidbv();
            }
        }

        #endregion
    }
}
