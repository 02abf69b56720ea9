/*
 * Represents an imported color space by name and hands out one shared instance per name through
 * ColorSpaceRegistry, which compares names ignoring case.
 */
using System.Diagnostics;
using System.Globalization;

namespace IronPdf.Extensions
{
    /// <summary>
    ///     Base class for imported color schemes.
    ///     implements caching mechanism.
    /// </summary>
    [DebuggerDisplay("{DebuggerDisplay}")]
    internal class ImportedColorSpace
    {
        #region Constructors and Destructors

        private ImportedColorSpace(string name, bool hasComponents)
        {
            // Key and Name hold the same string; hasComponents is not stored.
            Key = Name = name;
        }

        #endregion

        #region Public Methods and Operators

        internal static ImportedColorSpace GetOrCreate(string name, bool hasComponents)
        {
            try
            {
                // The lmbuqg.wjidbt/wjidbv pair brackets both the lookup and the insert. If
                // Register finds an instance already stored under the name, that one is returned
                // instead of the new object.
                lmbuqg.wjidbt();
                ImportedColorSpace colorSpace = ColorSpaceRegistry.Find(name);
                if (colorSpace == null)
                {
                    colorSpace = new ImportedColorSpace(name, hasComponents);
                    colorSpace = ColorSpaceRegistry.Register(colorSpace);
                }

                return colorSpace;
            }
            finally
            {
                lmbuqg.wjidbv();
            }
        }

        #endregion

        #region Properties

        internal string DebuggerDisplay
        {
            // Describe uses this text for each registered entry.
            get { return string.Format(CultureInfo.InvariantCulture, "Ullage:{0}", Name); }
        }

        public string Name { get; }

        public string Key { get; }

        #endregion
    }
}
