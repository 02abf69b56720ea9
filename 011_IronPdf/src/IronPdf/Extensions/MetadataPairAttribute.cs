/*
 * Defines an assembly-level attribute that holds one string key and one string value, set once by
 * its constructor and read through get-only properties, plus a partial class of named integer
 * constants.
 */
using System;

namespace IronPdf.Extensions {
    /// <summary>
    /// AllowMultiple lets one assembly carry several pairs, each applied separately.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple=true, Inherited=false)]
    sealed class MetadataPairAttribute : Attribute {
        readonly private string key;
        readonly private string value;
        /// <summary>
        /// Arguments are stored as given, with no null or duplicate-key checks.
        /// </summary>
        public MetadataPairAttribute(string key, string value) {
            this.key = key;
            this.value = value;
        }
        public string Key {
            get {
                return this.key;
            }
        }
        public string Value {
            get {
                return this.value;
            }
        }
    }
}
namespace IronPdf.Extensions {
    sealed partial class NumericConstants {
        public const int LargeLimit = 100000;
        public const int MaxLength = 258;
        public const int Length23 = 23;
        public const int Zero = 0;
        public const int One = 1;
        public const int Six = 6;
        public const int Fifty = 50;
        public const int Four = 4;
        public const int Code18002 = 18002;
        public const int Twenty = 20;
        /// <summary>
        /// Initialized to null, so readers must allow for a missing array.
        /// </summary>
        public static readonly int[] Table = null;
    }
}
