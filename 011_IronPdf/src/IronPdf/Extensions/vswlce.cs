/*
 * Holds license details: a key fixed at construction, text and date fields, two option values,
 * four collections and a property set. Both constructors call Initialize, which creates empty
 * lists and a new vswlee, so the collection getters and the majclv/majclw lookups never see null,
 * while secondText, the dates and the options stay unset. ghdokj and the finalizer both go through
 * Release, which clears licenseKey; ghdokj also suppresses finalization so this cleanup runs once.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class vswlce : vswldd
    {
        private string firstText;
        private DateTime? firstDate;
        private DateTime? secondDate;
        private DateTime? thirdDate;
        private string secondText;
        private string licenseKey;
        private vswldw primaryOption;
        private vswldv secondaryOption;
        private ICollection<string> firstList;
        private ICollection<string> secondList;
        private ICollection<vswlds> entries;
        private ICollection<vswldt> records;
        private vswlee properties;

        /// <summary>
        /// Empty string from the public constructor, the given value from the internal one, and
        /// null after ghdokj or finalization.
        /// </summary>
        public string LicenseKey => licenseKey;

        public string ydukgy { get => firstText; set => firstText = value; }

        public string ydukgz { get => secondText; set => secondText = value; }

        public DateTime majclu => createdUtc;

        public DateTime? ydukha { get => firstDate; set => firstDate = value; }

        public DateTime? ydukhb { get => secondDate; set => secondDate = value; }

        public DateTime? ydukhc { get => thirdDate; set => thirdDate = value; }

        public vswldw ydukhd { get => primaryOption; set => primaryOption = value; }

        public vswldv ydukhe { get => secondaryOption; set => secondaryOption = value; }

        public ICollection<string> ydukhf => firstList;

        public ICollection<string> ydukhg => secondList;

        public ICollection<vswlds> ydukhh => entries;

        public ICollection<vswldt> ydukhi => records;

        /// <summary>
        /// Returns the vswlee object itself as an ICollection&lt;vswleh&gt;, so callers read and
        /// add to the same set that the two checks below query.
        /// </summary>
        public ICollection<vswleh> ydukhj => properties;

        /// <summary>
        /// True when hiahko finds a non-null "Engines" entry in the property set; majclw does the
        /// same for "ReferrerName".
        /// </summary>
        public bool majclv => properties.hiahko("Engines") != null;

        public bool majclw => properties.hiahko("ReferrerName") != null;

        /// <summary>
        /// Field initializers run before either constructor body, so this holds the UTC moment of
        /// construction that majclu returns; nothing updates it later.
        /// </summary>
        private DateTime createdUtc = DateTime.UtcNow;

        public vswlce()
        {
            licenseKey = string.Empty;
            Initialize();
        }

        internal vswlce(string licenseKey)
        {
            this.licenseKey = licenseKey;
            Initialize();
        }

        private void Initialize()
        {
            firstText = string.Empty;
            firstList = new List<string>();
            secondList = new List<string>();
            records = new List<vswldt>();
            entries = new List<vswlds>();
            properties = new vswlee();
        }

        ~vswlce()
        {
            Release(false);
        }

        public void ghdokj()
        {
            Release(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Both the disposing and the finalizer path only clear the key; the lists, dates and
        /// properties keep their values.
        /// </summary>
        private void Release(bool disposing)
        {
            licenseKey = null;
        }
    }
}
