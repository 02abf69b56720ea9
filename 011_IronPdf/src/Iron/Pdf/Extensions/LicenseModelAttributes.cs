/*
 * Declares class-only attributes for license model types. LicenseModel reads LicenseFileName and
 * IsSiteLicense from its type parameter by reflection, so they decide the license file's name and
 * which read and write path is used.
 */
using System;

namespace Iron.Pdf.Extensions
{
    [AttributeUsage(AttributeTargets.Class)]
    class ModelNameAttribute : Attribute
    {
        private readonly string _modelName;

        public string ModelName
        {
            get { return _modelName; }
        }

        public ModelNameAttribute(string modelName)
        {
            this._modelName = modelName;
        }
    }

    /// <summary>
    /// Without this attribute, the file name falls back to the type name with "License" removed, so
    /// NodeLicense gives Node.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    class LicenseFileNameAttribute : Attribute
    {
        private readonly string _licenseFileName;

        public string LicenseFileName
        {
            get { return _licenseFileName; }
        }

        public LicenseFileNameAttribute(string licenseFileName)
        {
            this._licenseFileName = licenseFileName;
        }
    }

    /// <summary>
    /// Without this attribute, IsSiteLicense is false and files go through File.ReadAllText and
    /// WriteAllText.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    sealed class IsSiteLicenseAttribute : Attribute
    {
        private readonly bool _isSiteLicense;

        public bool IsSiteLicense
        {
            get { return _isSiteLicense; }
        }

        public IsSiteLicenseAttribute(bool isSiteLicense)
        {
            this._isSiteLicense = isSiteLicense;
        }
    }
}
