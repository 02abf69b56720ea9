/*
 * Singleton wxevjw that supplies two string sequences read from JSON settings files through
 * wxevpi; wxevks registers ilwpeq as the wxevjw service.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class wxevkr : wxevjw
    {
        public IEnumerable<string> saormr
        {
            get
            {
                string path = "appsettings.commercial.json";
                string[] searchPath = new string[1] { "" };
                return wxevpi.tyttio(path, searchPath);
            }
        }

        public IEnumerable<string> saorms
        {
            get
            {
                List<string> list = new List<string>();
                // Every value of every dictionary yielded by tyttip is added, in enumeration
                // order.
                foreach (Dictionary<string, object> item in wxevpi.tyttip("appsettings.licensing.json"))
                {
                    foreach (object value in item.Values)
                    {
                        if (value is Array)

                        {

                            // Any array is cast to string[], so an array with another element type
                            // throws InvalidCastException.
                            list.AddRange((string[])value);
                            continue;

                        }

                        // Non-array values must be strings or null; a null value is added as a
                        // null entry.
                        list.Add((string)value);
                    }
                }

                return list;
            }
        }

        public static readonly wxevjw ilwpeq;

        static wxevkr()
        {
            ilwpeq = new wxevkr();
        }
    }
}
