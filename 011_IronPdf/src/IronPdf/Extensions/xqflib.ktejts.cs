/*
 * Holds one license record: a key, text fields, three optional dates, a type and a mode value,
 * name lists, item and entry lists, and a feature collection. Both constructors run Initialize, so
 * every collection starts non-null and the main text field starts empty. The two boolean
 * properties answer whether a feature lookup with a computed key finds anything. Disposal only
 * clears the key.
 */
using System;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;


namespace IronPdf.Extensions
{
    internal sealed class ywnecg : ywnedf
    {
        private string textValue;
        private DateTime? firstDate;
        private DateTime? secondDate;
        private DateTime? thirdDate;
        private string extraText;
        private string licenseKey;
        private ywnedy typeValue;
        private ywnedx modeValue;
        private ICollection<string> firstNames;
        private ICollection<string> secondNames;
        private ICollection<ywnedu> items;
        private ICollection<ywnedv> entries;
        private ywneeg features;

        public string LicenseKey => licenseKey;
        public string xqflic
        {
            get { return textValue; }
            set { textValue = value; }
        }
        public string xqflid
        {
            get { return extraText; }
            set { extraText = value; }
        }
        public DateTime ktejtv => createdAt;
        /// <summary>
        /// This initializer runs before either constructor body, so ktejtv gives the UTC time at
        /// which the instance was built.
        /// </summary>
        private DateTime createdAt = System.DateTime.UtcNow;
        public DateTime? xqflie
        {
            get { return firstDate; }
            set { firstDate = value; }
        }
        public DateTime? xqflif
        {
            get { return secondDate; }
            set { secondDate = value; }
        }
        public DateTime? xqflig
        {
            get { return thirdDate; }
            set { thirdDate = value; }
        }
        /// <summary>
        /// This is true when the feature collection's lookup for this computed key returns
        /// non-null. ktejtx does the same with a different key.
        /// </summary>
        public bool ktejtw => features.frrqwf(ywnenj.jkpsbk(ywnjqk.llstbl("izawuap", 59158), ywnjqh.llstbb(1260))) != null;
        public bool ktejtx => features.frrqwf(ywnenj.jkpsbk(ywnjqk.llstbl("izawuap", 61484), ywnjqh.llstbb(1261))) != null;
        public ywnedy xqflih
        {
            get { return typeValue; }
            set { typeValue = value; }
        }
        public ywnedx xqflii
        {
            get { return modeValue; }
            set { modeValue = value; }
        }
        public ICollection<string> xqflij => firstNames;
        public ICollection<string> xqflik => secondNames;
        public ICollection<ywnedu> xqflil => items;
        public ICollection<ywnedv> xqflim => entries;
        /// <summary>
        /// The features field is exposed here as an ICollection&lt;ywneej&gt;, so callers can
        /// enumerate or change the same object that ktejtw and ktejtx query.
        /// </summary>
        public ICollection<ywneej> xqflin => features;
        public ywnecg()
        {
            licenseKey = string.Empty;
            // Initialize sets textValue to empty and creates every list and the feature
            // collection. The three dates, extraText, typeValue and modeValue keep their defaults.
            Initialize();
        }
        internal ywnecg(string licenseKey)
        {
            this.licenseKey = licenseKey;
            Initialize();
        }
        private void Initialize()
        {
            textValue = string.Empty;
            features = new ywneeg();
            firstNames = new List<string>();
            secondNames = new List<string>();
            entries = new List<ywnedv>();
            items = new List<ywnedu>();
        }
        
        ~ywnecg() {
            // The finalizer passes false. Dispose ignores the flag, so the result is the same as
            // calling evanif.
            Dispose(false);
        }
        
        public void evanif()
        {
            Dispose(true);
            // Once evanif has cleared the key, suppressing finalization stops the finalizer from
            // running Dispose a second time.
            System.GC.SuppressFinalize(this);
        }
        
        private void Dispose(bool disposing)
        {
            // After this, LicenseKey returns null rather than the empty string the parameterless
            // constructor sets.
            licenseKey = null;
        }
    }
}
