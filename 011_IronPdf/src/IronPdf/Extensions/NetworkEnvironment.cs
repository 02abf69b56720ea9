/*
 * Gathers read-only environment values: most getters build a query string and field names through
 * wxevyi.bawrqv and pass them to wxevpi.tyttio, which yields a string array, or to wxevpi.tyttip,
 * which yields dictionaries. Nothing is cached, so every property read rebuilds its strings and
 * runs its lookup again. The string and int getters keep only the first result, falling back to
 * string.Empty or wxfbbf.ohecwr(0), while rgkhsi, rgkhsj and rgkhsk return all values. One shared
 * instance is exposed through the static Instance field.
 */
using System;
using IronPdf.Extensions;

namespace IronPdf.Extensions {
    internal sealed class NetworkEnvironment : wxevkg {
        /// <summary>
        /// Readonly instance of this class 
        /// </summary>
        public static readonly wxevkg Instance = new NetworkEnvironment();

        /// <summary>
        /// Builds a query string and a property-name list, hands both to wxevpi.tyttio, and returns
        /// only the first returned value; an empty result gives string.Empty and any exception from
        /// the lookup reaches the caller.
        /// </summary>
        public string rgkhrw {
            get {
                string query = wxevyi.bawrqv(wxfbbi.ohecxb("", 60660), wxfbbf.ohecwr(490));
                string[] properties = new string[wxfbbf.ohecwr(6)];
                properties[wxfbbf.ohecwr(0)] = wxevyi.bawrqv(wxfbbi.ohecxb("", 57665), wxfbbf.ohecwr(491));
                properties[wxfbbf.ohecwr(1)] = wxevyi.bawrqv(wxfbbi.ohecxb("", 59101), wxfbbf.ohecwr(492));
                string[] values = wxevpi.tyttio(query, properties);
                // Later elements of values are dropped, so a lookup that yields several entries is
                // reduced to its first one.
                return values.Length == 0 ? string.Empty : values[wxfbbf.ohecwr(0)];
            }
        }

        /// <summary>
        /// Same pattern as rgkhrw with a single requested property; each access repeats the lookup
        /// rather than caching it.
        /// </summary>
        public string rgkhrx {
            get {
                string query = wxevyi.bawrqv(wxfbbi.ohecxb("", 63413), wxfbbf.ohecwr(493));
                string[] properties = new string[wxfbbf.ohecwr(1)];
                properties[wxfbbf.ohecwr(0)] = wxevyi.bawrqv(wxfbbi.ohecxb("", 60058), wxfbbf.ohecwr(494));
                string[] values = wxevpi.tyttio(query, properties);
                return values.Length == 0 ? string.Empty : values[wxfbbf.ohecwr(0)];
            }
        }

        public string rgkhry {
            get {
                string query = wxevyi.bawrqv(wxfbbi.ohecxb("", 57890), wxfbbf.ohecwr(495));
                string[] properties = new string[wxfbbf.ohecwr(1)];
                properties[wxfbbf.ohecwr(0)] = wxevyi.bawrqv(wxfbbi.ohecxb("", 60167), wxfbbf.ohecwr(496));
                string[] values = wxevpi.tyttio(query, properties);
                return values.Length == 0 ? string.Empty : values[wxfbbf.ohecwr(0)];
            }
        }

        public string rgkhrz {
            get {
                string query = wxevyi.bawrqv(wxfbbi.ohecxb("", 61599), wxfbbf.ohecwr(497));
                string[] properties = new string[wxfbbf.ohecwr(1)];
                properties[wxfbbf.ohecwr(0)] = wxevyi.bawrqv(wxfbbi.ohecxb("", 62146), wxfbbf.ohecwr(498));
                string[] values = wxevpi.tyttio(query, properties);
                return values.Length == 0 ? string.Empty : values[wxfbbf.ohecwr(0)];
            }
        }

        /// <summary>
        /// Adds up one field from every dictionary returned by wxevpi.tyttip as Int64.
        /// </summary>
        public long rgkhsa {
            get {
                try {
                    System.Collections.Generic.IEnumerable<System.Collections.Generic.Dictionary<string, object>> items = wxevpi.tyttip(wxevyi.bawrqv(wxfbbi.ohecxb("", 63095), wxfbbf.ohecwr(499)));
                    long result = wxfbbf.ohecwr(0);
                    foreach (var item in items) {
                        // Convert.ToInt64 turns a null field value into 0, so such rows add
                        // nothing; rows holding 4 and 8, for example, give 12.
                        result += System.Convert.ToInt64(item[wxevyi.bawrqv(wxfbbi.ohecxb("", 60065), wxfbbf.ohecwr(500))]);
                    }
                    return result;
                } catch(Exception) {
                }
                return wxfbbf.ohecwr(0);
            }
        }

        /// <summary>
        /// Working set of the current process
        /// </summary>
        public long rgkhsb {
            get {
                // If no Process object comes back, Environment.WorkingSet is used instead; both
                // report the working set of the running process in bytes.
                var proc = System.Diagnostics.Process.GetCurrentProcess();
                return proc == null ? Environment.WorkingSet : proc.WorkingSet64;
            }
        }

        /// <summary>
        /// Reads one field of only the first dictionary from wxevpi.tyttip; the return inside the
        /// loop ends the enumeration after one item.
        /// </summary>
        public int rgkhsc {
            get {
                try {
                    foreach(var item in wxevpi.tyttip(wxevyi.bawrqv(wxfbbi.ohecxb("", 60798), wxfbbf.ohecwr(501)))) {
                        // Convert.ToInt32 throws on values outside the Int32 range or on
                        // non-numeric text; the catch below turns that into the fallback.
                        return System.Convert.ToInt32(item[wxevyi.bawrqv(wxfbbi.ohecxb("", 58431), wxfbbf.ohecwr(502))]);
                    }
                } catch(Exception) {
                }
                // Reached when the sequence is empty or anything above threw.
                return wxfbbf.ohecwr(0);
            }
        }

        /// <summary>
        /// Same first-item read as rgkhsc with its own query and field name, and the same fallback
        /// on empty or failing input.
        /// </summary>
        public int rgkhsd {
            get {
                try {
                    foreach(var item in wxevpi.tyttip(wxevyi.bawrqv(wxfbbi.ohecxb("", 59282), wxfbbf.ohecwr(503)))) {
                        return System.Convert.ToInt32(item[wxevyi.bawrqv(wxfbbi.ohecxb("", 58243), wxfbbf.ohecwr(504))]);
                    }
                } catch(Exception) {
                }
                return wxfbbf.ohecwr(0);
            }
        }

        /// <summary>
        /// Like rgkhrx: one property, first value or string.Empty.
        /// </summary>
        public string rgkhse {
            get {
                string query = wxevyi.bawrqv(wxfbbi.ohecxb("", 59430), wxfbbf.ohecwr(505));
                string[] properties = new string[wxfbbf.ohecwr(1)];
                properties[wxfbbf.ohecwr(0)] = wxevyi.bawrqv(wxfbbi.ohecxb("", 57410), wxfbbf.ohecwr(506));
                string[] values = wxevpi.tyttio(query, properties);
                return values.Length == 0 ? string.Empty : values[wxfbbf.ohecwr(0)];
            }
        }

        /// <summary>
        /// Same single-property, first-value pattern as rgkhse.
        /// </summary>
        public string rgkhsf {
            get {
                string query = wxevyi.bawrqv(wxfbbi.ohecxb("", 60388), wxfbbf.ohecwr(507));
                string[] properties = new string[wxfbbf.ohecwr(1)];
                properties[wxfbbf.ohecwr(0)] = wxevyi.bawrqv(wxfbbi.ohecxb("", 62064), wxfbbf.ohecwr(508));
                string[] values = wxevpi.tyttio(query, properties);
                return values.Length == 0 ? string.Empty : values[wxfbbf.ohecwr(0)];
            }
        }

        public string rgkhsg {
            get {
                string query = wxevyi.bawrqv(wxfbbi.ohecxb("", 61432), wxfbbf.ohecwr(509));
                string[] properties = new string[wxfbbf.ohecwr(1)];
                properties[wxfbbf.ohecwr(0)] = wxevyi.bawrqv(wxfbbi.ohecxb("", 60810), wxfbbf.ohecwr(510));
                string[] values = wxevpi.tyttio(query, properties);
                return values.Length == 0 ? string.Empty : values[wxfbbf.ohecwr(0)];
            }
        }

        public string rgkhsh {
            get {
                string query = wxevyi.bawrqv(wxfbbi.ohecxb("", 59273), wxfbbf.ohecwr(511));
                string[] properties = new string[wxfbbf.ohecwr(1)];
                properties[wxfbbf.ohecwr(0)] = wxevyi.bawrqv(wxfbbi.ohecxb("", 58803), wxfbbf.ohecwr(512));
                string[] values = wxevpi.tyttio(query, properties);
                return values.Length == 0 ? string.Empty : values[wxfbbf.ohecwr(0)];
            }
        }

        /// <summary>
        /// Unlike the scalar getters, returns the whole array from wxevpi.tyttio, so callers see
        /// every value and must handle an empty array themselves.
        /// </summary>
        public string[] rgkhsi {
            get {
                string query = wxevyi.bawrqv(wxfbbi.ohecxb("", 61291), wxfbbf.ohecwr(513));
                string[] properties = new string[wxfbbf.ohecwr(1)];
                properties[wxfbbf.ohecwr(0)] = wxevyi.bawrqv(wxfbbi.ohecxb("", 62486), wxfbbf.ohecwr(514));
                return wxevpi.tyttio(query, properties);
            }
        }

        /// <summary>
        /// Returns every value as rgkhsi does, for a different query and property.
        /// </summary>
        public string[] rgkhsj {
            get {
                string query = wxevyi.bawrqv(wxfbbi.ohecxb("", 58489), wxfbbf.ohecwr(515));
                string[] properties = new string[wxfbbf.ohecwr(1)];
                properties[wxfbbf.ohecwr(0)] = wxevyi.bawrqv(wxfbbi.ohecxb("", 62068), wxfbbf.ohecwr(516));
                return wxevpi.tyttio(query, properties);
            }
        }

        /// <summary>
        /// Third whole-array getter, same shape as rgkhsi.
        /// </summary>
        public string[] rgkhsk {
            get {
                string query = wxevyi.bawrqv(wxfbbi.ohecxb("", 60271), wxfbbf.ohecwr(517));
                string[] properties = new string[wxfbbf.ohecwr(1)];
                properties[wxfbbf.ohecwr(0)] = wxevyi.bawrqv(wxfbbi.ohecxb("", 59830), wxfbbf.ohecwr(518));
                return wxevpi.tyttio(query, properties);
            }
        }

        /// <summary>
        /// Single-value pattern again: first element or string.Empty.
        /// </summary>
        public string rgkhsl {
            get {
                string query = wxevyi.bawrqv(wxfbbi.ohecxb("", 63674), wxfbbf.ohecwr(519));
                string[] properties = new string[wxfbbf.ohecwr(1)];
                properties[wxfbbf.ohecwr(0)] = wxevyi.bawrqv(wxfbbi.ohecxb("", 62857), wxfbbf.ohecwr(520));
                string[] values = wxevpi.tyttio(query, properties);
                return values.Length == 0 ? string.Empty : values[wxfbbf.ohecwr(0)];
            }
        }

        public string rgkhsm {
            get {
                string query = wxevyi.bawrqv(wxfbbi.ohecxb("", 61177), wxfbbf.ohecwr(521));
                string[] properties = new string[wxfbbf.ohecwr(1)];
                properties[wxfbbf.ohecwr(0)] = wxevyi.bawrqv(wxfbbi.ohecxb("", 59204), wxfbbf.ohecwr(522));
                string[] values = wxevpi.tyttio(query, properties);
                return values.Length == 0 ? string.Empty : values[wxfbbf.ohecwr(0)];
            }
        }

        /// <summary>
        /// Returns the first dictionary from wxevpi.tyttip as is, or a new empty dictionary when
        /// the sequence has none; there is no catch here, so lookup failures propagate, unlike
        /// rgkhsa, rgkhsc and rgkhsd.
        /// </summary>
        public System.Collections.Generic.IDictionary<string, object> rgkhsn {
            get {
                foreach(var item in wxevpi.tyttip(wxevyi.bawrqv(wxfbbi.ohecxb("", 63542), wxfbbf.ohecwr(523)))) {
                    return item;
                }
                return new System.Collections.Generic.Dictionary<string, object>();
            }
        }
    }
}
