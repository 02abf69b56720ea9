/*
 * Marks an entry class with a flag that LicenseCacheEntry.IsEncrypted reads to choose encrypted or
 * plain file storage.
 */
using System;

namespace Iron.Pdf.Extensions;

[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
internal sealed class EncryptedLicenseAttribute : Attribute
{
    private readonly bool encrypted;

    public bool Encrypted => encrypted;

    public EncryptedLicenseAttribute(bool encrypted)
    {
        this.encrypted = encrypted;
    }
}
