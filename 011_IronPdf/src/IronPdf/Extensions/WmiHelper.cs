/*
 * Runs WMI queries through ManagementObjectSearcher and converts each returned object into a plain
 * result. WmiSearch joins chosen property values into one string per object, while WmiQuery builds
 * a dictionary of every non-null property. Both methods build their full list before the searcher
 * and result collection are disposed. A ManagementException on one object is handled differently:
 * WmiSearch drops that object, while WmiQuery keeps the partly filled row.
 */
using System;
using System.Collections.Generic;
using System.Management;

namespace IronPdf.Extensions
{
    /// <summary>
    ///     Utility methods for getting system information.
    /// </summary>
    internal static class WmiHelper
    {
        /// <summary>
        ///     Execute a query.
        /// </summary>
        /// <param name="query">The query.</param>
        /// <param name="fields">The fields.</param>
        /// <returns>The results.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="query"/> is null.</exception>
        /// <exception cref="ArgumentNullException"><paramref name="fields"/> is null.</exception>
        public static string[] WmiSearch(string query, params string[] fields)
        {
            if (query == null)
                throw new ArgumentNullException(nameof(query));

            if (fields == null)
                throw new ArgumentNullException(nameof(fields));

            var resultList = new List<string>();

            // Errors from running the query or enumerating results are not caught and reach the
            // caller, but the using blocks still dispose both objects.
            using (var searcher = new ManagementObjectSearcher(query))
            using (var collection = searcher.Get())
            {
                // A ManagementException while reading any field skips the Add below, so that
                // object contributes nothing.
                foreach (var managementObject in collection)
                    try
                    {
                        var fieldsData = new System.Text.StringBuilder();
                        // The separator depends on the field's position, not on whether anything
                        // was appended yet. With values "Intel", "" and "x64" the result is "Intel
                        // - x64", but an empty first value followed by "x64" gives " - x64".
                        for (var i = 0; i < fields.Length; i++)
                        {
                            var data = managementObject[fields[i]];
                            if (data != null)
                            {
                                var dataStr = data.ToString();
                                switch (i)
                                {
                                    case 0:
                                        if (dataStr.Length > 0) fieldsData.Append(dataStr);
                                        break;
                                    default:
                                        if (dataStr.Length > 0) fieldsData.Append(" - ");
                                        else break;
                                        fieldsData.Append(dataStr);
                                        break;
                                }
                            }
                        }

                        // An object whose fields are all null or empty still adds an empty string.
                        resultList.Add(fieldsData.ToString());
                    }
                    catch (ManagementException)
                    {
                    }
            }

            return resultList.ToArray();
        }


        /// <summary>
        /// Returns one dictionary per result object, keyed by property name, and the list is
        /// complete before the searcher is disposed.
        /// </summary>
        public static IEnumerable<Dictionary<string, object>> WmiQuery(string query)
        {
            if (query == null)
                throw new ArgumentNullException(nameof(query));

            var resultList = new List<Dictionary<string, object>>();

            using (var searcher = new ManagementObjectSearcher(query))
            using (var collection = searcher.Get())
            {
                foreach (var managementObject in collection)
                {
                    var row = new Dictionary<string, object>();
                    try
                    {
                        foreach (var managementProperty in managementObject.Properties)
                        {
                            var value = managementProperty.Value;

                            // Null properties are left out, so for the caller a missing key and a
                            // null value look the same.
                            if (value != null) row.Add(managementProperty.Name, value);
                        }
                    }
                    catch (ManagementException)
                    {
                    }

                    // The row is added even after a ManagementException, so it may hold only the
                    // properties read before the failure.
                    resultList.Add(row);
                }
            }

            return resultList;
        }
    }
}
