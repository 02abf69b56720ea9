using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>
    /// This class is used internally by IronPdf and is not intended for general use.
    /// </summary>
    internal sealed class esypxo : esypsv
    {
        /// <summary>
        /// This member is used internally by IronPdf and is not intended for general use.
        /// </summary>
        public string LicenseKey => licenseKey;

        /// <summary>
        /// This member is used internally by IronPdf and is not intended for general use.
        /// </summary>
        public string qyrcug
        {
            get => primaryText;
            set => primaryText = value;
        }

        /// <summary>
        /// This member is used internally by IronPdf and is not intended for general use.
        /// </summary>
        public DateTime qyrcud => createdAt;

        /// <summary>
        /// This member is used internally by IronPdf and is not intended for general use.
        /// </summary>
        public string qyrcuh
        {
            get => secondaryText;
            set => secondaryText = value;
        }

        /// <summary>
        /// This member is used internally by IronPdf and is not intended for general use.
        /// </summary>
        public DateTime? qyrcui
        {
            get => firstDate;
            set => firstDate = value;
        }

        /// <summary>
        /// This member is used internally by IronPdf and is not intended for general use.
        /// </summary>
        public DateTime? qyrcuj
        {
            get => secondDate;
            set => secondDate = value;
        }

        /// <summary>
        /// This member is used internally by IronPdf and is not intended for general use.
        /// </summary>
        public DateTime? qyrcuk
        {
            get => thirdDate;
            set => thirdDate = value;
        }

        /// <summary>
        /// This member is used internally by IronPdf and is not intended for general use.
        /// </summary>
        public esyptr qyrcul
        {
            get => primarySetting;
            set => primarySetting = value;
        }

        /// <summary>
        /// This member is used internally by IronPdf and is not intended for general use.
        /// </summary>
        public esypuc qyrcum
        {
            get => secondarySetting;
            set => secondarySetting = value;
        }

        /// <summary>
        /// This member is used internally by IronPdf and is not intended for general use.
        /// </summary>
        public ICollection<string> qyrcun => firstNames;

        /// <summary>
        /// This member is used internally by IronPdf and is not intended for general use.
        /// </summary>
        public ICollection<string> qyrcuo => secondNames;

        /// <summary>
        /// This member is used internally by IronPdf and is not intended for general use.
        /// </summary>
        public ICollection<esypsm> qyrcup => firstItems;

        /// <summary>
        /// This member is used internally by IronPdf and is not intended for general use.
        /// </summary>
        public ICollection<esypsn> qyrcuq => secondItems;

        /// <summary>
        /// This member is used internally by IronPdf and is not intended for general use.
        /// </summary>
        public ICollection<esypvr> qyrcur => entries;

        /// <summary>
        /// This member is used internally by IronPdf and is not intended for general use.
        /// </summary>
        public bool qyrcue => entries.cvwjqn(esyqgv.jnswvf(esyylf.vnctqi(104195), esyylg.vnctql(1888))) != null;

        /// <summary>
        /// This member is used internally by IronPdf and is not intended for general use.
        /// </summary>
        public bool qyrcuf => entries.cvwjqn(esyqgv.jnswvf(esyylf.vnctqi(104243), esyylg.vnctql(1889))) != null;

        private string primaryText;
        /// <summary>
        /// Set once, in UTC, when the object is built. It has no setter, so it cannot be changed
        /// later.
        /// </summary>
        private DateTime createdAt = DateTime.UtcNow;
        private DateTime? firstDate;
        private DateTime? secondDate;
        private DateTime? thirdDate;
        private string licenseKey;
        private string secondaryText;
        private esyptr primarySetting;
        private esypuc secondarySetting;
        private ICollection<string> firstNames;
        private ICollection<string> secondNames;
        private ICollection<esypsm> firstItems;
        private ICollection<esypsn> secondItems;
        private esypxh entries;

        /// <summary>
        /// This member is used internally by IronPdf and is not intended for general use.
        /// </summary>
        public esypxo()
        {
            // The parameterless constructor starts with an empty key, not null, so LicenseKey
            // reads as "" until ukdwbs runs.
            licenseKey = string.Empty;
            Initialize();
        }

        internal esypxo(string key)
        {
            licenseKey = key;
            Initialize();
        }

        /// <summary>
        /// Only the text and the collections are created here. secondaryText, the three dates and
        /// both settings start as null or default until they are assigned.
        /// </summary>
        private void Initialize()
        {
            primaryText = string.Empty;
            firstNames = new List<string>();
            firstItems = new List<esypsm>();
            // qyrcue and qyrcuf query entries, so it must exist before either property is read.
            entries = new esypxh();
            secondNames = new List<string>();
            secondItems = new List<esypsn>();
        }

        /// <summary>
        /// This member is used internally by IronPdf and is not intended for general use.
        /// </summary>
        ~esypxo()
        {
            // The finalizer runs Release as well, so the key is cleared even when ukdwbs is never
            // called.
            Release(esyylg.vnctql(0) != 0);
        }

        /// <summary>
        /// This member is used internally by IronPdf and is not intended for general use.
        /// </summary>
        public void ukdwbs()
        {
            // Clears the key at once. After this call, LicenseKey returns null rather than "".
            Release(esyylg.vnctql(2) != 0);
            // The key is already cleared, so the finalizer would do no more work. Suppressing it
            // avoids running it.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only the key is released. The disposing flag is ignored, and the collections and other
        /// fields stay as they are.
        /// </summary>
        private void Release(bool disposing)
        {
            licenseKey = null;
        }
    }
}
