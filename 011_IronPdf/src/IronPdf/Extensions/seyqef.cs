/*
 * Gathers license details for an export report through the shared import helper and hands back a
 * single reworked record. It takes the first record, renames some entries, folds the key type into
 * the status value and drops the separate key-type entry. The result goes under "License" on the
 * parent node.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions;

/// <summary>
/// An extension which aggregates license related information.
/// </summary>
internal sealed class seyqef : seyqed
{
    /// <summary>
    /// Create a new instance of the license extension referencing to a given node.
    /// </summary>
    /// <param name="parentNode">The node which should receive the information</param>
    public seyqef(seyqfq parentNode)
        : base(parentNode)
    {
    }

    /// <inheritdoc />
    public override void xohgbe()
    {
        List<seyqfq> list = default(List<seyqfq>);
        seyqfq seyqfq = default(seyqfq);
        string[] array = new string[9]
        {
            "CompanyName",
            "Expires",
            "ExpirationDate",
            "FeatureFlags",
            "LicenseeName",
            "LicenseKeyType",
            "IsValid",
            "IsProfessional",
            "IsTrial"
        };
        list = xohgbf(array, "LicenseContext");
        seyqfo statusItem = null;
        seyqfo keyTypeItem = null;
        // When the import returns no records, the parent node gets nothing.
        if (list.Count <= 0)
        {
            return;
        }
        // Only the first record is used; any further records are ignored.
        seyqfq = list[0];
        // Status and key type may come in either order, so they are only remembered here and
        // merged after the loop.
        foreach (seyqfo item in seyqfq.anawwi)
        {
            if (item.iusckj == "SupportedFeatures")
            {
                item.iusckj = "flags";
            }
            else if (item.iusckj.StartsWith("Supported"))
            {
                item.iusckj = seyqhp.euvsih(item.iusckj.Substring(2));
            }
            else if (item.iusckj == "LicenseStatus")
            {
                statusItem = item;
            }
            else if (item.iusckj == "LicenseKeyType")
            {
                keyTypeItem = item;
            }
        }
        if (statusItem != null)
        {
            statusItem.iusckj = "status";
            string text = System.Convert.ToString(statusItem.iusckk);
            if (keyTypeItem != null)
            {
                // A status of "Valid" with key type "Pro" becomes "ValidKeyNamePro".
                text = text + "KeyName" + System.Convert.ToString(keyTypeItem.iusckk);
            }
            statusItem.iusckk = text;
        }
        if (keyTypeItem != null)
        {
            // The key type now lives inside the status value, so its own item is removed.
            seyqfq.anawwi.Remove(keyTypeItem);
        }
        seyqfq.wrecla("IsLinux", Environment.Is64BitOperatingSystem);
        bnnhej.wreckz("License", seyqfq);
    }
}
