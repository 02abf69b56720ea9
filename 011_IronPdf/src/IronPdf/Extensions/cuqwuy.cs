/*
 * Holds one record's text values, nullable dates, two enum-typed values and several collections,
 * plus a key string fixed at construction and a UTC creation time. Both constructors run
 * Initialize, so after construction the collections and the features object are non-null, while
 * secondaryText, the three dates, kind and level keep their defaults. The collection properties
 * have no setters, so callers change the lists in place rather than replace them. Calling ovqvad,
 * or finalization, clears the key through Release.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class cuqwuy : cuqwvz
    {
        public string LicenseKey
        {
            get {
                return licenseKey;
            }
        }

        public string nkoaqf
        {
            get {
                return primaryText;
            }
            set {
                        primaryText = value;
            }
        }

        public string nkoaqg
        {
            get {
                return secondaryText;
            }
            set {
                        secondaryText = value;
            }
        }

        public DateTime awrquh
        {
            get {
                return createdAt;
            }
        }
        /// <summary>
        /// Set once when the instance is created. Because it uses UTC, the stored moment does not
        /// depend on the machine's time zone. awrquh exposes it read-only.
        /// </summary>
        private DateTime createdAt = DateTime.UtcNow;

        public DateTime? nkoaqh
        {
            get {
                return firstDate;
            }
            set {
                        firstDate = value;
            }
        }

        public DateTime? nkoaqi
        {
            get {
                return secondDate;
            }
            set {
                        secondDate = value;
            }
        }

        public DateTime? nkoaqj
        {
            get {
                return thirdDate;
            }
            set {
                        thirdDate = value;
            }
        }

        public cuqwwb nkoaqk
        {
            get {
                return kind;
            }
            set {
                        kind = value;
            }
        }

        public cuqwwf nkoaql
        {
            get {
                return level;
            }
            set {
                        level = value;
            }
        }

        public ICollection<string> nkoaqm
        {
            get {
                return firstList;
            }
        }

        public ICollection<string> nkoaqn
        {
            get {
                return secondList;
            }
        }

        public ICollection<cuqwvt> nkoaqo
        {
            get {
                return entries;
            }
        }

        public ICollection<cuqwvu> nkoaqp
        {
            get {
                return items;
            }
        }

        public ICollection<cuqwto> nkoaqq
        {
            get {
                return features;
            }
        }

        /// <summary>
        /// True only when myecwc on features returns a non-null result for the name built from
        /// these two calls. The name is rebuilt and the lookup repeated on every read.
        /// </summary>
        public bool awrqui
        {
            get {
                return features.myecwc(cuqxfn.chvyre(curcin.empldf("", 58245), curcik.emplcv(1047))) != null;
            }
        }

        /// <summary>
        /// Works the same way as awrqui but with different arguments, so the two flags are
        /// independent of each other.
        /// </summary>
        public bool awrquj
        {
            get {
                return features.myecwc(cuqxfn.chvyre(curcin.empldf("", 59429), curcik.emplcv(1048))) != null;
            }
        }
        private string primaryText;
        private DateTime? firstDate;
        private DateTime? secondDate;
        private DateTime? thirdDate;
        private string secondaryText;
        private string licenseKey;
        private cuqwwb kind;
        private cuqwwf level;
        private ICollection<string> firstList;
        private ICollection<string> secondList;
        private ICollection<cuqwvt> entries;
        private ICollection<cuqwvu> items;
        private cuqwwl features;
        /// <summary>
        /// Starts with an empty key rather than null, so LicenseKey is non-null until Release runs.
        /// </summary>
        public cuqwuy() {
            licenseKey = string.Empty;
            Initialize();
        }

        /// <summary>
        /// Stores the key exactly as given; null is not replaced.
        /// </summary>
        internal cuqwuy(string key) {
            licenseKey = key;
            Initialize();
        }

        /// <summary>
        /// Gives each instance its own fresh collections, so lists are never shared between
        /// instances.
        /// </summary>
        private void Initialize()
        {
            primaryText = string.Empty;
            features = new cuqwwl();
            secondList = new List<string>();
            entries = new List<cuqwvt>();
            firstList = new List<string>();
            items = new List<cuqwvu>();
        }

        ~cuqwuy() {
            Release(curcik.emplcv(0) != 0);
        }

        /// <summary>
        /// Clears the key, then suppresses finalization so the finalizer does not run Release a
        /// second time. After this call LicenseKey returns null.
        /// </summary>
        public void ovqvad() {
            Release(curcik.emplcv(1) != 0);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only the key is cleared, whichever value disposing has. The lists and features keep
        /// their contents.
        /// </summary>
        private void Release(bool disposing) {
            licenseKey = null;
        }
    }
}
