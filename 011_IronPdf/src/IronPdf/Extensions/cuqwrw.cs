/*
 * Gathers hardware identifier strings through WMI queries run by cuqwwn. The hwpuim instance
 * exposes them as cuqwrb. yutind reads adapter MAC addresses. yutine flattens every value returned
 * for physical media into one list.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Collections.Generic;
    using System.Management;

    internal sealed class cuqwrw : cuqwrb
    {
        public static readonly cuqwrb hwpuim = new cuqwrw();

        public IEnumerable<string> yutind
        {
            get
            {
                // The IPEnabled filter leaves out adapters without IP enabled.
                const string query = "SELECT MacAddress FROM Win32_NetworkAdapterConfiguration WHERE IPEnabled=true";

                return cuqwwn.mekhrd(query, new[] { "MacAddress" });
            }
        }

        public IEnumerable<string> yutine
        {
            get
            {
                const string deviceIdSearch = "SELECT DeviceID,MACAddress FROM Win32_PhysicalMedia";

                var result = new List<string>();
                // Each result row is a dictionary of property values, and values from all rows go
                // into one list in the order returned.
                foreach (var cultureInfoDictionary in cuqwwn.mekhre(deviceIdSearch))
                {
                    foreach (var cultureInfoValue in cultureInfoDictionary.Values)
                    {
                        // Array values are flattened into the list; the cast throws if the array
                        // is not a string array.
                        if (cultureInfoValue is Array array)
                        {
                            result.AddRange((string[])array);
                        }
                        else
                        {
                            // Any non-array value must be a string or null, otherwise the cast
                            // throws; a null value is added as null.
                            result.Add((string)cultureInfoValue);
                        }
                    }
                }

                return result;
            }
        }
    }
}
