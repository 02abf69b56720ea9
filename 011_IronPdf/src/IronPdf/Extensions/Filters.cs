using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Linq;

namespace IronPdf.Extensions {
    /// <summary>Looks up filters by name and applies them to data.</summary>
    internal static class Filters {
        private static seyuxu secondFilter;

        private static HexFilter hexFilter;

        private static seyuxz fourthFilter;

        private static seyuya thirdFilter;

        /// <summary>Decode the data with the named filter.</summary>
        public static byte[] Decode(byte[] data, string filterName) {
            FilterBase a = GetFilter(filterName);
            return a == null ? null : a.Decode(data, null);
        }

        /// <summary>Decode the data with the given filter or filter list.</summary>
        public static byte[] Decode(byte[] data, seyuvc filter) {
            return Decode(data, filter, null);
        }

        /// <summary>Decode the data with the named filter and parameters.</summary>
        public static byte[] Decode(byte[] data, string filterName, FilterParameters parameters) {
            FilterBase a = GetFilter(filterName);
            return a == null ? null : a.Decode(data, parameters);
        }

        /// <summary>Decode the data with the given filter or filter list and parameters.</summary>
        public static byte[] Decode(byte[] data, seyuvc filter, FilterParameters parameters) {
            if (filter is seyuvf) {
                FilterBase a = GetFilter(filter.ToString());
                return a == null
                    ? null
                    : a.Decode(data, parameters);
            }
            else if (filter is seyuuo) {
                foreach (seyuvc b in (seyuuo)filter)
                    data = Decode(data, b, parameters);
                return data;
            }
            return null;
        }

        /// <summary>Decode the data with the named filter into a string.</summary>
        public static string DecodeToString(byte[] data, string filterName) {
            FilterBase a = GetFilter(filterName);
            return a == null ? null : a.DecodeToString(data, null);
        }

        /// <summary>Decode the data with the named filter and parameters into a string.</summary>
        public static string DecodeToString(byte[] data, string filterName, FilterParameters parameters) {
            FilterBase a = GetFilter(filterName);
            return a == null
                ? null
                : a.DecodeToString(data, parameters);
        }

        /// <summary>Encode the data with the named filter.</summary>
        public static byte[] Encode(byte[] data, string filterName) {
            FilterBase a = GetFilter(filterName);
            return a == null ? null : a.Encode(data);
        }

        /// <summary>Encode the string with the named filter.</summary>
        public static byte[] Encode(string text, string filterName) {
            FilterBase a = GetFilter(filterName);
            return a == null ? null : a.Encode(text);
        }

        /// <summary>Encode the data with the given filter, or with a filter list in reverse order.</summary>
        public static byte[] Encode(byte[] data, seyuvc filter) {
            if (filter is seyuvf) {
                FilterBase a = GetFilter(filter.ToString());
                return a == null
                    ? null
                    : a.Encode(data);
            }
            else if (filter is seyuuo) {
                foreach (seyuvc b in ((IEnumerable<seyuvc>)(seyuuo)filter).Reverse())
                    data = Encode(data, b);
                return data;
            }
            return null;
        }

        /// <summary>Find the filter for the given name.</summary>
        ///<returns>The filter, or null where the name needs no filtering</returns>
        public static FilterBase GetFilter(string filterName) {
            if (filterName.StartsWith(seyvvz.vgnykm("", 59362)))
                filterName = filterName.Substring(seyvvw.vgnykc(1));
            if (filterName == seyvvz.vgnykm("", 60605) || filterName == seyvvz.vgnykm("", 57416))
                return Filters.Hex;
            if (filterName == seyvvz.vgnykm("", 60238) || filterName == seyvvz.vgnykm("", 60695))
                return Filters.SecondFilter;
            if (filterName == seyvvz.vgnykm("", 60439) || filterName == seyvvz.vgnykm("", 62360))
                return Filters.ThirdFilter;
            if (filterName == seyvvz.vgnykm("", 62748) || filterName == seyvvz.vgnykm("", 57536))
                return Filters.FourthFilter;
            if (filterName == seyvvz.vgnykm("", 62885)
                || filterName == seyvvz.vgnykm("", 61871)
                || filterName == seyvvz.vgnykm("", 62716)
                || filterName == seyvvz.vgnykm("", 63146)
                || filterName == seyvvz.vgnykm("", 57673)
                || filterName == seyvvz.vgnykm("", 62142))
                return null;
            throw new System.NotImplementedException(seyvvz.vgnykm("", 60403) + filterName);
        }

        /// <summary>Shared instance of the second filter.</summary>
        public static seyuxu SecondFilter {
            get {
                seyuxu a = secondFilter;
                if (a == null) {
                    a = new seyuxu();
                    secondFilter = a;
                }
                return a;
            }
        }

        /// <summary>Shared instance of the hex filter.</summary>
        public static HexFilter Hex {
            get {
                HexFilter a = hexFilter;
                if (a == null) {
                    a = new HexFilter();
                    hexFilter = a;
                }
                return a;
            }
        }

        /// <summary>Shared instance of the fourth filter.</summary>
        public static seyuxz FourthFilter {
            get {
                seyuxz a = fourthFilter;
                if (a == null) {
                    a = new seyuxz();
                    fourthFilter = a;
                }
                return a;
            }
        }

        /// <summary>Shared instance of the third filter.</summary>
        public static seyuya ThirdFilter {
            get {
                seyuya a = thirdFilter;
                if (a == null) {
                    a = new seyuya();
                    thirdFilter = a;
                }
                return a;
            }
        }
    }
}
