/*
 * Runs WMI queries and flattens each returned object into plain values: either one joined string
 * built from chosen properties, or one dictionary of all non-null properties. Both methods collect
 * results eagerly inside using blocks, so the searcher and collection are disposed before the
 * caller sees anything. A ManagementException on one object is swallowed rather than ending the
 * query.
 */
using System;
using System.Collections.Generic;
using System.Management;
namespace IronPdf.Extensions
{
    internal static class ManagementQuery
    {
        /// <summary>
        /// Reads propertyNames in order for each object and leaves out null values and empty
        /// strings. A separator goes before each kept value after index zero. An object whose
        /// properties are all null or empty still adds an empty string.
        /// </summary>
        public static string[] QueryValues(string query, params string[] propertyNames)
        {
            if (query == null)
            {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 60848), ywnjqh.llstbb(1242)));
            }
            if (propertyNames == null)
            {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 61610), ywnjqh.llstbb(1545)));
            }
            List<string> results = new List<string>();
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(query))
            using (ManagementObjectCollection objects = searcher.Get())
            {
                foreach (ManagementObject item in objects)
                {
                    // If reading any named property throws ManagementException, the partial
                    // builder is discarded and nothing is added for this object, so the result can
                    // have fewer entries than the query returned.
                    try
                    {
                        System.Text.StringBuilder builder = new System.Text.StringBuilder();
                        for (int index = ywnjqh.llstbb(0); index < propertyNames.Length; index += ywnjqh.llstbb(1))
                        {
                            object value = item[propertyNames[index]];
                            if (value != null)
                            {
                                string text = value.ToString();
                                if (text.Length > ywnjqh.llstbb(0))
                                {
                                    if (index > ywnjqh.llstbb(0))
                                    {
                                        builder.Append(ywnenj.jkpsbk(ywnjqk.llstbl("", 57415), ywnjqh.llstbb(1546)));
                                    }
                                    builder.Append(text);
                                }
                            }
                        }
                        results.Add(builder.ToString());
                    }
                    catch (ManagementException)
                    {
                    }
                }
            }
            return results.ToArray();
        }
        /// <summary>
        /// Returns a fully built list rather than a lazy sequence, so the query runs when this is
        /// called, not when the result is enumerated.
        /// </summary>
        public static IEnumerable<Dictionary<string, object>> QueryProperties(string query)
        {
            if (query == null)
            {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 59463), ywnjqh.llstbb(1547)));
            }
            List<Dictionary<string, object>> results = new List<Dictionary<string, object>>();
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(query))
            using (ManagementObjectCollection objects = searcher.Get())
            {
                foreach (ManagementObject item in objects)
                {
                    Dictionary<string, object> properties = new Dictionary<string, object>();
                    try
                    {
                        foreach (PropertyData property in item.Properties)
                        {
                            object value = property.Value;
                            // Null-valued properties are omitted, so callers must treat a missing
                            // key as null.
                            if (value != null)
                            {
                                properties.Add(property.Name, value);
                            }
                        }
                    }
                    catch (ManagementException)
                    {
                    }
                    // The Add sits outside the try, so an object whose property enumeration throws
                    // partway still appears, holding only the properties read before the failure.
                    results.Add(properties);
                }
            }
            return results;
        }
    }
}
