/*
 * Holds one license's data in memory: the key with an optional licensed type and instance, a name,
 * three optional dates, a note, two kind values, two string lists, two entry collections and a
 * feature collection. All constructors funnel into Initialize, which stores key, type and instance
 * and creates every collection empty, so the collection properties are never null after
 * construction. The properties hand out the live collections, so callers fill them in place.
 * Release, through vvqvrb or the finalizer, clears only the key, type and instance.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class seyqiz : seyqiv
    {
        #region Define fields

        private string _name;
        private string _licenseKey;
        private Type _licensedType;
        private object _licensedInstance;

        DateTime? _firstDate;
        DateTime? _secondDate;
        DateTime? _thirdDate;
        string _note;
        seyqjo _primaryKind = default(seyqjo);
        seyqjn _secondaryKind = default(seyqjn);

        List<string> _firstNames;
        List<string> _secondNames;
        ICollection<seyqjk> _firstEntries;
        ICollection<seyqjl> _secondEntries;

        seyqjw _features;

        /// <summary>
        /// Stamped when the object is constructed; qhbdug returns it unchanged.
        /// </summary>
        private DateTime _createdUtc = DateTime.UtcNow;

        #endregion


        #region Define public properties
        public string LicenseKey { get => _licenseKey; }

        public DateTime qhbdug { get => _createdUtc; }

        /// <summary>
        /// True when the feature collection's sgnifv lookup finds an entry for the key built by the
        /// seyqsz and seyvvz helpers; qhbdui does the same with a different key.
        /// </summary>
        public bool qhbduh
            => (_features.sgnifv(seyqsz.gukloc(seyvvz.vgnykm("", 61893), 1527)) != null);

        public bool qhbdui
            => (_features.sgnifv(seyqsz.gukloc(seyvvz.vgnykm("", 58227), 1528)) != null);



        public string rtpoqf { get => _name; set => _name = value; }
        public DateTime? rtpoqh { get => _firstDate; set => _firstDate = value; }
        public DateTime? rtpoqi { get => _secondDate; set => _secondDate = value; }
        public DateTime? rtpoqj { get => _thirdDate; set => _thirdDate = value; }
        public string rtpoqg { get => _note; set => _note = value; }

        public seyqjo rtpoqk { get => _primaryKind; set => _primaryKind = value; }
        public seyqjn rtpoql { get => _secondaryKind; set => _secondaryKind = value; }

        public ICollection<string> rtpoqm => _secondNames;
        public ICollection<string> rtpoqn => _firstNames;
        public ICollection<seyqjk> rtpoqo => _firstEntries;
        public ICollection<seyqjl> rtpoqp => _secondEntries;
        public ICollection<seyqjz> rtpoqq => _features;
        #endregion



        public static int hlvugt = 1;


        public seyqiz()
            : this(string.Empty, null, null)
        { }

        internal seyqiz(string licenseKey)
            : this(licenseKey, null, null)
        { }

        /// <summary>
        /// A null key throws, but an empty string is accepted; type and instance may be null.
        /// </summary>
        internal seyqiz(string licenseKey, Type type, object instance)
        {
            if (licenseKey == null)
            {
                throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 62946), 1529));
            }

            Initialize(licenseKey, type, instance);
        }

        ~seyqiz()
        {
            ReleaseResources(false);
        }

        /// <summary>
        /// Suppressing finalization afterwards stops the finalizer from repeating the same
        /// clearing.
        /// </summary>
        public void vvqvrb()
        {
            ReleaseResources(true);
            GC.SuppressFinalize(this);
        }


        /// <summary>
        /// Both paths do the same work whatever disposing says; afterwards LicenseKey reads null,
        /// while the lists, dates and features are kept.
        /// </summary>
        private void ReleaseResources(bool disposing)
        {
            _licenseKey = null;
            _licensedType = null;
            _licensedInstance = null;
        }


        private void Initialize(string licenseKey, Type type, object instance)
        {
            _licenseKey = licenseKey;
            _licensedInstance = instance;
            _secondEntries = new List<seyqjl>();
            _firstNames = new List<string>();
            _features = new seyqjw();
            _secondNames = new List<string>();
            _licensedType = type;
            _firstEntries = new List<seyqjk>();
        }
    }
}
