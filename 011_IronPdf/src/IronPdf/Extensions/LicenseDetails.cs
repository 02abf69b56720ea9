/*
 * Holds six mutable license strings, all null after the parameterless constructor. The copy
 * constructor builds an independent instance, so later sets on the copy or the source do not
 * affect each other.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class LicenseDetails
    {
        private string _licenseKey;
        private string _Name;
        private string _Email;
        private string _Company;
        private string _Comment;
        private string _Extra;

        public string LicenseKey
        {
            get => _licenseKey;
            set => _licenseKey = value;
        }

        public string Name
        {
            get => _Name;
            set => _Name = value;
        }

        public string Email
        {
            get => _Email;
            set => _Email = value;
        }

        public string Company
        {
            get => _Company;
            set => _Company = value;
        }

        public string Comment
        {
            get => _Comment;
            set => _Comment = value;
        }

        public string Extra
        {
            get => _Extra;
            set => _Extra = value;
        }

        public LicenseDetails()
        {
        }

        /// <summary>
        /// A null source throws instead of giving an empty copy.
        /// </summary>
        public LicenseDetails(LicenseDetails context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }
            // Copies every field through the source's getters; a new field must be added here too,
            // or copies will drop it.
            _licenseKey = context.LicenseKey;
            _Name = context.Name;
            _Email = context.Email;
            _Company = context.Company;
            _Comment = context.Comment;
            _Extra = context.Extra;
        }
    }
}
