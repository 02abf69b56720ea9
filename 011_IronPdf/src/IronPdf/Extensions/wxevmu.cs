/*
 * Holds the data of one license entry: a key, an optional type and context object, three optional
 * dates, a name and details, two string lists, two typed collections and a wxevpg feature
 * collection. Every constructor runs Initialize, which creates all the collections. As a result
 * the collection properties are never null after construction, and they hand out the live
 * instances, so callers can fill them. unknac and the finalizer both clear only the key and the
 * context references; the dates, strings and collections stay.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class wxevmu : wxevou
    {
        /// <summary>
        /// This is public, static and mutable, so one value is shared by all instances and any code
        /// can change it.
        /// </summary>
        public static int haijny = 1;

        private string name;
        private string licenseKey;
        private Type contextType;
        private object contextObject;
        private DateTime? firstDate;
        private DateTime? expiryDate;
        private DateTime? lastDate;
        private string details;
        private wxevow kind;
        private wxevpa mode;
        private List<string> primaryValues;
        private List<string> secondaryValues;
        private ICollection<wxevoo> items;
        private ICollection<wxevop> extras;
        private wxevpg features;
        /// <summary>
        /// Set to the UTC time when the object is built, and exposed read-only through njgnlp.
        /// </summary>
        private DateTime createdAt = DateTime.UtcNow;

        public string LicenseKey
        {
            get
            {
                return licenseKey;
            }
        }

        public DateTime njgnlp
        {
            get
            {
                return createdAt;
            }
        }

        /// <summary>
        /// True when the feature collection's djnxwo returns a non-null result for "product";
        /// njgnlr does the same for "serviceAppId".
        /// </summary>
        public bool njgnlq
        {
            get { return 
                    features.djnxwo("product") != null; 
                }
        }

        public bool njgnlr
        {
            get { return features.djnxwo("serviceAppId") != null; }
        }

        public string vbrsrf
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        public DateTime? vbrsrh
        {
            get
            {
                return firstDate;
            }
            set
            {
                firstDate = value;
            }
        }

        /// <summary>
        /// Validate in wxevmt compares this by UTC date, and null means the expiry check is
        /// skipped.
        /// </summary>
        public DateTime? vbrsri
        {
            get
            {
                return expiryDate;
            }
            set
            {
                expiryDate = value;
            }
        }

        public DateTime? vbrsrj
        {
            get
            {
                return lastDate;
            }
            set
            {
                lastDate = value;
            }
        }

        public string vbrsrg
        {
            get
            {
                return details;
            }
            set
            {
                details = value;
            }
        }

        public wxevow vbrsrk
        {
            get
            {
                return kind;
            }
            set
            {
                kind = value;
            }
        }

        public wxevpa vbrsrl
        {
            get
            {
                return mode;
            }
            set
            {
                mode = value;
            }
        }

        public ICollection<string> vbrsrm
        {
            get
            {
                return secondaryValues;
            }
        }

        public ICollection<string> vbrsrn
        {
            get
            {
                return primaryValues;
            }
        }

        public System.Collections.Generic.ICollection<wxevoo> vbrsro
        {
            get
            {
                return items;
            }
        }

        public System.Collections.Generic.ICollection<wxevop> vbrsrp
        {
            get
            {
                return extras;
            }
        }

        /// <summary>
        /// Exposed as ICollection&lt;wxevmj&gt;. Validate iterates it and may fill an empty wmjsrx
        /// on its entries, so the contents can change during validation.
        /// </summary>
        public ICollection<wxevmj> vbrsrq
        {
            get
            {
                return features;
            }
        }

        /// <summary>
        /// An empty key is accepted here; only a null key is rejected, by the three-argument
        /// constructor.
        /// </summary>
        public wxevmu() : this(string.Empty, null, null) { }
        internal wxevmu(string key) : this(key, null, null) { }

        internal wxevmu(string key, Type type, object context)
        {
            if (null == key)
                throw new System.ArgumentNullException(@"licenseKey");
            Initialize(key, type, context);
        }

        /// <summary>
        /// Release ignores its flag, so the finalizer and unknac do the same work.
        /// </summary>
        ~wxevmu()
        {
            Release(false);
        }

        /// <summary>
        /// After this call LicenseKey returns null. The finalizer is then suppressed so Release
        /// does not run a second time.
        /// </summary>
        public void unknac()
        {
            Release(true);
            GC.SuppressFinalize(this);
        }

        private void Release(bool disposing)
        {
            licenseKey = null;
            contextType = null;
            contextObject = null;
        }

        /// <summary>
        /// The key and context come from the arguments, and the lists start empty. The dates, name,
        /// details, kind and mode stay at their defaults until set through the properties.
        /// </summary>
        private void Initialize(string key, Type type, object context)
        {
            licenseKey = key;
            primaryValues = new List<string>();
            secondaryValues = new List<string>();
            contextType = type;
            extras = new List<wxevop>();
            items = new List<wxevoo>();
            features = new wxevpg();
            contextObject = context;
        }
    }
}
