/*
 * Provides one shared mumafq instance whose read-only properties each gather a value on demand
 * through mumaks. Most string properties pass a source string and an array of field names, both
 * built by mumats.wuqmqs, to mumaks.gdadyl and return its first element or an empty string. The
 * string-array properties return that whole result instead. Numeric properties enumerate rows from
 * mumaks.gdadym and read one key per row, falling back to a default when anything throws, while
 * one property reads the process working set. Nothing is cached, so every read repeats its lookup.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace IronPdf.Extensions
{
    internal sealed class mumagd : mumafq
    {
        /// <summary>
        /// Shared instance, typed as mumafq so callers reach the values through that contract; it
        /// is assigned once by the static constructor below before first use.
        /// </summary>
        public static readonly mumafq evyugt;
        static mumagd()
        {
            evyugt = new mumagd();
        }

        /// <summary>
        /// Two field names are placed in the array before it goes to mumaks.gdadyl, and only the
        /// first returned value is kept.
        /// </summary>
        public string mtsqjb
        {
            get
            {
                string source = mumats.wuqmqs(mumfwt.eyypbu("", 59825), mumfwq.eyypbk(483));
                string[] fields = new string[mumfwq.eyypbk(6)];
                fields[mumfwq.eyypbk(0)] = mumats.wuqmqs(mumfwt.eyypbu("", 59221), mumfwq.eyypbk(484));
                fields[mumfwq.eyypbk(1)] = mumats.wuqmqs(mumfwt.eyypbu("", 61744), mumfwq.eyypbk(485));
                string[] values = mumaks.gdadyl(source, fields);
                // An empty result array gives string.Empty rather than an index error; otherwise
                // the first element is returned as is.
                return values.Length != 0 ? values[mumfwq.eyypbk(0)] : string.Empty;
            }
        }

        /// <summary>
        /// Same lookup pattern as mtsqjb, but with a single field name in the array.
        /// </summary>
        public string mtsqjc
        {
            get
            {
                string source = mumats.wuqmqs(mumfwt.eyypbu("", 59089), mumfwq.eyypbk(486));
                string[] fields = new string[mumfwq.eyypbk(1)];
                fields[mumfwq.eyypbk(0)] = mumats.wuqmqs(mumfwt.eyypbu("", 63207), mumfwq.eyypbk(487));
                string[] values = mumaks.gdadyl(source, fields);
                return values.Length != 0 ? values[mumfwq.eyypbk(0)] : string.Empty;
            }
        }

        public string mtsqjd
        {
            get
            {
                string source = mumats.wuqmqs(mumfwt.eyypbu("", 62475), mumfwq.eyypbk(488));
                string[] fields = new string[mumfwq.eyypbk(1)];
                fields[mumfwq.eyypbk(0)] = mumats.wuqmqs(mumfwt.eyypbu("", 63511), mumfwq.eyypbk(489));
                string[] values = mumaks.gdadyl(source, fields);
                return values.Length != 0 ? values[mumfwq.eyypbk(0)] : string.Empty;
            }
        }

        public string mtsqje
        {
            get
            {
                string source = mumats.wuqmqs(mumfwt.eyypbu("", 57970), mumfwq.eyypbk(490));
                string[] fields = new string[mumfwq.eyypbk(1)];
                fields[mumfwq.eyypbk(0)] = mumats.wuqmqs(mumfwt.eyypbu("", 61362), mumfwq.eyypbk(491));
                string[] values = mumaks.gdadyl(source, fields);
                return values.Length != 0 ? values[mumfwq.eyypbk(0)] : string.Empty;
            }
        }

        /// <summary>
        /// Adds up one numeric value across every row from mumaks.gdadym; for example, rows holding
        /// 2048 and 4096 under the key give 6144, and no rows give zero.
        /// </summary>
        public long mtsqjf
        {
            get
            {
                try
                {
                    IEnumerable<Dictionary<string, object>> rows = mumaks.gdadym(mumats.wuqmqs(mumfwt.eyypbu("", 58670), mumfwq.eyypbk(492)));
                    long total = mumfwq.eyypbk(0);
                    // Any failure inside the loop, such as a missing key or a value
                    // Convert.ToInt64 cannot convert, drops the partial total, and the catch leads
                    // to the default return below.
                    foreach (Dictionary<string, object> row in rows)
                    {
                        total = total + Convert.ToInt64(row[mumats.wuqmqs(mumfwt.eyypbu("", 61821), mumfwq.eyypbk(493))]);
                    }
                    return total;
                }
                catch (Exception)
                {
                }
                // Default returned when the query or a conversion throws, so callers cannot tell a
                // failure from a true zero.
                return mumfwq.eyypbk(0);
            }
        }

        public long mtsqjg
        {
            get
            {
                // Reads the physical memory in bytes currently mapped to this process; each call
                // takes a fresh snapshot.
                Process process = Process.GetCurrentProcess();
                if (process == null)
                {
                    // Environment.WorkingSet also reports the current process's working set in
                    // bytes, so both branches give the same kind of value.
                    return Environment.WorkingSet;
                }
                return process.WorkingSet64;
            }
        }

        public int mtsqjh
        {
            get
            {
                try
                {
                    // Returns from inside the loop, so only the first row is read; with no rows
                    // the loop body never runs and the default below is returned.
                    foreach (Dictionary<string, object> row in mumaks.gdadym(mumats.wuqmqs(mumfwt.eyypbu("", 63554), mumfwq.eyypbk(494))))
                    {
                        // Convert.ToInt32 throws on values outside the int range or of a type it
                        // cannot convert, and the catch turns that into the default.
                        return Convert.ToInt32(row[mumats.wuqmqs(mumfwt.eyypbu("", 58890), mumfwq.eyypbk(495))]);
                    }
                }
                catch (Exception)
                {
                }
                return mumfwq.eyypbk(0);
            }
        }

        /// <summary>
        /// Same first-row read as mtsqjh, with its own query and key.
        /// </summary>
        public int mtsqji
        {
            get
            {
                try
                {
                    foreach (Dictionary<string, object> row in mumaks.gdadym(mumats.wuqmqs(mumfwt.eyypbu("", 61879), mumfwq.eyypbk(496))))
                    {
                        return Convert.ToInt32(row[mumats.wuqmqs(mumfwt.eyypbu("", 61329), mumfwq.eyypbk(497))]);
                    }
                }
                catch (Exception)
                {
                }
                return mumfwq.eyypbk(0);
            }
        }

        /// <summary>
        /// Same single-field lookup as mtsqjc, returning the first value or string.Empty.
        /// </summary>
        public string mtsqjj
        {
            get
            {
                string source = mumats.wuqmqs(mumfwt.eyypbu("", 58346), mumfwq.eyypbk(498));
                string[] fields = new string[mumfwq.eyypbk(1)];
                fields[mumfwq.eyypbk(0)] = mumats.wuqmqs(mumfwt.eyypbu("", 61644), mumfwq.eyypbk(499));
                string[] values = mumaks.gdadyl(source, fields);
                return values.Length != 0 ? values[mumfwq.eyypbk(0)] : string.Empty;
            }
        }

        public string mtsqjk
        {
            get
            {
                string source = mumats.wuqmqs(mumfwt.eyypbu("", 57985), mumfwq.eyypbk(500));
                string[] fields = new string[mumfwq.eyypbk(1)];
                fields[mumfwq.eyypbk(0)] = mumats.wuqmqs(mumfwt.eyypbu("", 57492), mumfwq.eyypbk(501));
                string[] values = mumaks.gdadyl(source, fields);
                return values.Length != 0 ? values[mumfwq.eyypbk(0)] : string.Empty;
            }
        }

        public string mtsqjl
        {
            get
            {
                string source = mumats.wuqmqs(mumfwt.eyypbu("", 59786), mumfwq.eyypbk(502));
                string[] fields = new string[mumfwq.eyypbk(1)];
                fields[mumfwq.eyypbk(0)] = mumats.wuqmqs(mumfwt.eyypbu("", 58287), mumfwq.eyypbk(503));
                string[] values = mumaks.gdadyl(source, fields);
                return values.Length != 0 ? values[mumfwq.eyypbk(0)] : string.Empty;
            }
        }

        public string mtsqjm
        {
            get
            {
                string source = mumats.wuqmqs(mumfwt.eyypbu("", 61409), mumfwq.eyypbk(504));
                string[] fields = new string[mumfwq.eyypbk(1)];
                fields[mumfwq.eyypbk(0)] = mumats.wuqmqs(mumfwt.eyypbu("", 60878), mumfwq.eyypbk(505));
                string[] values = mumaks.gdadyl(source, fields);
                return values.Length != 0 ? values[mumfwq.eyypbk(0)] : string.Empty;
            }
        }

        /// <summary>
        /// Returns the gdadyl result unchanged, so callers get every value, possibly none, instead
        /// of only the first.
        /// </summary>
        public string[] mtsqjn
        {
            get
            {
                string   source = mumats.wuqmqs(mumfwt.eyypbu("", 61661), mumfwq.eyypbk(506));
                string[] fields = new string[mumfwq.eyypbk(1)];
                fields[mumfwq.eyypbk(0)] = mumats.wuqmqs(mumfwt.eyypbu("", 62171), mumfwq.eyypbk(507));
                return mumaks.gdadyl(source, fields);
            }
        }

        public string[] mtsqjo
        {
            get
            {
                string   source = mumats.wuqmqs(mumfwt.eyypbu("", 60749), mumfwq.eyypbk(508));
                string[] fields = new string[mumfwq.eyypbk(1)];
                fields[mumfwq.eyypbk(0)] = mumats.wuqmqs(mumfwt.eyypbu("", 58701), mumfwq.eyypbk(509));
                return mumaks.gdadyl(source, fields);
            }
        }

        public string[] mtsqjp
        {
            get
            {
                string   source = mumats.wuqmqs(mumfwt.eyypbu("", 58855), mumfwq.eyypbk(510));
                string[] fields = new string[mumfwq.eyypbk(1)];
                fields[mumfwq.eyypbk(0)] = mumats.wuqmqs(mumfwt.eyypbu("", 62444), mumfwq.eyypbk(511));
                return mumaks.gdadyl(source, fields);
            }
        }

        /// <summary>
        /// Same single-field lookup again, with the empty-result fallback to string.Empty.
        /// </summary>
        public string mtsqjq
        {
            get
            {
                string source = mumats.wuqmqs(mumfwt.eyypbu("", 59794), mumfwq.eyypbk(512));
                string[] fields = new string[mumfwq.eyypbk(1)];
                fields[mumfwq.eyypbk(0)] = mumats.wuqmqs(mumfwt.eyypbu("", 59890), mumfwq.eyypbk(513));
                string[] values = mumaks.gdadyl(source, fields);
                return values.Length != 0 ? values[mumfwq.eyypbk(0)] : string.Empty;
            }
        }

        public string mtsqjr
        {
            get
            {
                string source = mumats.wuqmqs(mumfwt.eyypbu("", 59278), mumfwq.eyypbk(514));
                string[] fields = new string[mumfwq.eyypbk(1)];
                fields[mumfwq.eyypbk(0)] = mumats.wuqmqs(mumfwt.eyypbu("", 63636), mumfwq.eyypbk(515));
                string[] values = mumaks.gdadyl(source, fields);
                return values.Length != 0 ? values[mumfwq.eyypbk(0)] : string.Empty;
            }
        }

        public IDictionary<string, object> mtsqjs
        {
            get
            {
                // Hands back the first row dictionary itself; unlike the numeric properties there
                // is no try block here, so errors from the query reach the caller.
                foreach (Dictionary<string, object> row in mumaks.gdadym(mumats.wuqmqs(mumfwt.eyypbu("", 59278), mumfwq.eyypbk(516))))
                {
                    return row;
                }
                // A new empty dictionary when there are no rows, so callers can enumerate or test
                // keys without a null check.
                return new Dictionary<string, object>();
            }
        }
    }
}
