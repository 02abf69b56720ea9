using IronPdf.Extensions;
using System;
using System.Collections.Generic;
using System.Management;
using System.Text;

namespace IronPdf.Extensions
{

    static class WmiHelper
    {

        #region WmiHelper
        /// <summary>
        ///     Obtains the specified set of WMI properties from every result returned by running the specified WMI query.
        /// </summary>
        /// <exception cref="ArgumentNullException">Thrown if either the wmiPath or wmiProperties parameters are null</exception>
        /// <returns>The queried properties of all the results yielded. If no results were yielded, an empty array is returned.</returns>
        public static string[] QueryProperties(string wmiPath, params string[] wmiProperties)
        {
            if (wmiPath == null)
                throw new ArgumentNullException(mumats.wuqmqs("bhqbue", 761929341));
            if (wmiProperties == null)
                throw new ArgumentNullException(mumats.wuqmqs("rkqbkphqju", 788824086));

            List<string> results = new List<string>();
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(wmiPath))
            using (ManagementObjectCollection wmiObjectCollection = searcher.Get())
            foreach (ManagementObject managementObject in wmiObjectCollection)
            {
                try
                {
                    StringBuilder resultBuilder = new StringBuilder();

                    for (int i = 0; i < wmiProperties.Length; i++)
                    {
                        object wmiProperty = managementObject[wmiProperties[i]];

                        if (wmiProperty != null)
                        {
                            var strValue = wmiProperty.ToString();
                            if (strValue.Length > 0)
                            {
                                if (i > 0)
                                    resultBuilder.Append(mumats.wuqmqs("ehmsw", 1374251035));
                                resultBuilder.Append(strValue);
                            }
                        }
                    }

                    results.Add(resultBuilder.ToString());
                } catch (ManagementException)
                {
                    continue;
                }
            }

            return results.ToArray();
        }
        /// <summary>
        ///     Yields, for every result returned by running the specified WMI query, all of its properties that have a value.
        /// </summary>
        /// <exception cref="ArgumentNullException">Thrown if the wmiPath parameter is null</exception>
        /// <returns>The properties of all the results yielded. If no results were yielded, an empty collection is returned.</returns>
        public static IEnumerable<Dictionary<string, object>> QueryAllProperties(string wmiPath)
        {
            if (wmiPath == null)
                throw new ArgumentNullException(mumats.wuqmqs("bhqbue", 795854246));

            List<Dictionary<string, object>> results = new List<Dictionary<string, object>>();
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(wmiPath))
            using (ManagementObjectCollection wmiObjectCollection = searcher.Get())
            foreach (ManagementObject managementObject in wmiObjectCollection)
            {
                var propValuePairs = new Dictionary<string, object>();
                try
                {
                    foreach (PropertyData queryResultProperty in managementObject.Properties)
                    {
                        object wmiProperty = queryResultProperty.Value;
                        if (wmiProperty != null)
                            propValuePairs.Add(queryResultProperty.Name, wmiProperty);
                    }
                }
                catch (ManagementException)
                {
                }

                results.Add(propValuePairs);
            }

            return results;
        }
        #endregion
    }
}
