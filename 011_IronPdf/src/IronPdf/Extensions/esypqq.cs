/*
 * Holds the data of an esypsv object in plain fields: two strings, three optional dates, an esyptr
 * value and an esypuc value that can be read and replaced, plus five collections that can only be
 * read and are filled through the references they return. LicenseKey is left abstract, so each
 * subclass supplies it. The constructor creates every collection, and no member replaces them, so
 * those getters never return null. Dispose() and the finalizer both go through Dispose(bool),
 * which does nothing here and is where subclasses release their own resources.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal abstract class esypqq : esypsv, IDisposable
    {
        /// <summary>
        /// Protected, so only subclasses construct it; each collection starts empty.
        /// </summary>
        protected esypqq()
        {
            firstNames = new List<string>();
            secondEntries = new List<esypsn>();
            secondNames = new List<string>();
            firstEntries = new List<esypsm>();
            extraEntries = new esypxh();
        }

        /// <summary>
        /// Runs only if Dispose() was never called, and passes false so an override knows the call
        /// came from the finalizer.
        /// </summary>
        ~esypqq()
        {
            Dispose(false);
        }

        public abstract string LicenseKey
        {
            get;
        }

        public string qyrcug
        {
            get
            {
                return firstText;
            }
            set
            {
                firstText = value;
            }
        }

        public string qyrcuh
        {
            get
            {
                return secondText;
            }
            set
            {
                secondText = value;
            }
        }

        public DateTime? qyrcui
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

        public DateTime? qyrcuj
        {
            get
            {
                return secondDate;
            }
            set
            {
                secondDate = value;
            }
        }

        public DateTime? qyrcuk
        {
            get
            {
                return thirdDate;
            }
            set
            {
                thirdDate = value;
            }
        }

        public esyptr qyrcul
        {
            get
            {
                return licenseType;
            }
            set
            {
                licenseType = value;
            }
        }

        public esypuc qyrcum
        {
            get
            {
                return licenseScope;
            }
            set
            {
                licenseScope = value;
            }
        }

        /// <summary>
        /// Returns the live collection, not a copy; callers add or remove names by changing it
        /// directly.
        /// </summary>
        public ICollection<string> qyrcun
        {
            get
            {
                return firstNames;
            }
        }

        public ICollection<string> qyrcuo
        {
            get
            {
                return secondNames;
            }
        }

        public ICollection<esypsm> qyrcup
        {
            get
            {
                return firstEntries;
            }
        }

        public ICollection<esypsn> qyrcuq
        {
            get
            {
                return secondEntries;
            }
        }

        /// <summary>
        /// The field is typed esypxh but handed out as ICollection&lt;esypvr&gt;, so esypxh must
        /// implement that interface.
        /// </summary>
        public ICollection<esypvr> qyrcur
        {
            get
            {
                return extraEntries;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // After an explicit Dispose() the finalizer has nothing left to do, so it is skipped.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Empty here; an override should release managed state only when disposing is true, since
        /// false means the finalizer is running.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }

        private string firstText;

        private DateTime? firstDate;

        private DateTime? secondDate;

        private DateTime? thirdDate;

        private string secondText;

        private esyptr licenseType;

        private esypuc licenseScope;

        private ICollection<string> firstNames;

        private ICollection<string> secondNames;

        private ICollection<esypsm> firstEntries;

        private ICollection<esypsn> secondEntries;

        private esypxh extraEntries;
    }
}
