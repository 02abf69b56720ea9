using System;
using System.Collections.Generic;
using System.Management;

namespace IronPdf.Extensions
{
    /// <summary>
    ///     Various helper extensions for WMI.
    /// </summary>
    internal static class WMIQuery
    {
        /// <summary>
        ///     Executes a WMI query.
        /// </summary>
        /// <param name="query">
        ///     The WMI query to execute.
        /// </param>
        /// <param name="fieldNames">
        ///     Names of the fields to return. For each result, the non-empty values of these fields are joined into one string.
        /// </param>
        /// <returns>
        ///     A collection of the property(s) specified.
        /// </returns>
        public static string[] WMIWhere(string query, params string[] fieldNames)
        {
            if (query is null) throw new ArgumentNullException(nameof(query));
            if (fieldNames is null) throw new ArgumentNullException(nameof(fieldNames));

            var arry = new List<string>();

            using (var query2 = new ManagementObjectSearcher(query))
            using (var collection = query2.Get())
                foreach (var mObj in collection)
                    try
                    {
                        var sb = new System.Text.StringBuilder();
                        for (var i = 0; i < fieldNames.Length; i++)
                        {
                            var obj = mObj[fieldNames[i]];
                            if (obj is{})
                            {
                                var str = obj.ToString();
                                if (str.Length > 0)
                                {
                                    if (i > 0) sb.Append(", ");
                                    sb.Append(str);
                                }
                            }
                        }

                        arry.Add(sb.ToString());
                    }
                    // if field does not exist, catch and suppress
                    catch (ManagementException)
                    {
                    }

            return arry.ToArray();
        }

        /// <summary>
        ///     Executes a WMI query.
        /// </summary>
        /// <param name="query">
        ///     The WMI query to execute.
        /// </param>
        /// <returns>
        ///     A collection of the property(s) specified.
        ///     Each item of the collection is a collection of the property(s) of the given row/class/instance.
        /// </returns>
        public static IEnumerable<Dictionary<string, object>> WMIWhere(string query)
        {
            if (query is null) throw new ArgumentNullException(nameof(query));

            var arry = new List<Dictionary<string, object>>();

            using (var query2 = new ManagementObjectSearcher(query))
            using (var collection = query2.Get())
                foreach (var mObj in collection)
                {
                    var dic = new Dictionary<string, object>();

                    try
                    {
                        foreach (var prop in mObj.Properties)
                        {
                            var obj = prop.Value;
                            if (obj is{}) dic.Add(prop.Name, obj);
                        }
                    }
                    // if field does not exist, catch and suppress
                    catch (ManagementException)
                    {
                    }

                    arry.Add(dic);
                }

            return arry;
        }
    }
}
