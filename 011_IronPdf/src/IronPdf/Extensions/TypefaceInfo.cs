/*
 * Describes a font face as a face name plus flags for simulated bold and italic, with a face index
 * that the constructor limits to zero. Key gives a case-insensitive identity string that FontCache
 * uses as a dictionary key; it is computed on first use and then stored. DebuggerDisplay gives a
 * readable form used by the debugger attribute and by FontCache.GetCacheInfo.
 */
using System.Diagnostics;
using System.Globalization;
using System;
namespace IronPdf.Extensions
{
    [DebuggerDisplay("{DebuggerDisplay}")]
    internal class TypefaceInfo
    {
        #region Constants and Fields

        private const string KeyPrefix = "frik:";
        private readonly int faceIndex;
        private readonly string faceName;
        private string key;
        private readonly bool simulateBold;
        private readonly bool simulateItalic;

        #endregion

        #region Internal Constructors

        /// <summary>
        /// All public constructors chain here. A null or empty faceName throws
        /// ArgumentNullException, and any faceIndex other than 0 throws NotImplementedException, so
        /// FaceIndex is always 0.
        /// </summary>
        internal TypefaceInfo(string faceName, bool simulateBold, bool simulateItalic, int faceIndex)
        {
            if (string.IsNullOrEmpty(faceName))
            {
                throw new ArgumentNullException(curcin.empldf("", 63191));
            }

            if (faceIndex != 0)
            {
                throw new NotImplementedException(curcin.empldf("", 58455));
            }

            this.faceName = faceName;
            this.faceIndex = faceIndex;
            this.simulateItalic = simulateItalic;
            this.simulateBold = simulateBold;
        }

        #endregion

        #region Public Constructors

        public TypefaceInfo(string faceName)
            : this(faceName, false, false, 0)
        {
        }

        /// <summary>
        /// Each flag is set only if all bits of its curbqz value are present in styleSimulations.
        /// </summary>
        public TypefaceInfo(string faceName, curbqz styleSimulations)
            : this(faceName, (styleSimulations & curbqz.lcwght) == curbqz.lcwght, (styleSimulations & curbqz.lcital) == curbqz.lcital, 0)
        {
        }

        public TypefaceInfo(string faceName, bool simulateBold, bool simulateItalic)
            : this(faceName, simulateBold, simulateItalic, 0)
        {
        }

        #endregion

        #region Internal Properties

        internal int FaceIndex
        {
            get
            {
                return faceIndex;
            }
        }

        internal string DebuggerDisplay
        {
            get
            {
                return string.Format(CultureInfo.InvariantCulture, curcin.empldf("", 60596), FaceName, SimulateBold ? curcin.empldf("", 60364) : string.Empty, SimulateItalic ? curcin.empldf("", 60411) : string.Empty);
            }
        }

        internal string Key
        {
            get
            {
                // The face name is lowercased with the invariant culture, so "ABC" and "abc" with
                // the same flags give the same key; the string is stored in key and reused on
                // later reads.
                return key ?? (key = curcin.empldf("", 58638) + faceName.ToLowerInvariant() + curcin.empldf("", 60539) + (simulateBold ? curcin.empldf("", 58241) : curcin.empldf("", 58704)) + (simulateItalic ? curcin.empldf("", 61605) : curcin.empldf("", 59445)));
            }
        }
        #endregion

        #region Public Properties

        public string FaceName
        {
            get
            {
                return faceName;
            }
        }

        public bool SimulateBold
        {
            get
            {
                return simulateBold;
            }
        }

        public bool SimulateItalic
        {
            get
            {
                return simulateItalic;
            }
        }

        public curbqz StyleSimulations
        {
            get
            {
                // Rebuilds flags from the two booleans, using lcnorm for each unset one, so the
                // result only ever combines lcwght, lcital and lcnorm.
                return (simulateBold ? curbqz.lcwght : curbqz.lcnorm) | (simulateItalic ? curbqz.lcital : curbqz.lcnorm);
            }
        }
        #endregion
    }
}
