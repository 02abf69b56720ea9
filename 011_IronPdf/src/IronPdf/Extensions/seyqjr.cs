/*
 * Exposes read-only values about the machine and the current process, each computed again on every
 * get with no caching. String and string-array properties pass a query and column names to
 * seyqjh.oemvfj and mostly take the first result or an empty string. Numeric properties read rows
 * as dictionaries from seyqjh.oemvfk, convert a column and return the value from seyvvw.vgnykc(0)
 * when anything throws. Only the working-set value comes from the process object, and the class
 * keeps no state, so one shared instance can serve all callers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using seyvvw = seyvvz.seyvvx;
namespace IronPdf.Extensions
{
    internal sealed class seyqjr : seyqio
    {
        /// <summary>
        /// Typed as seyqio; no field holds state, so this single instance behaves the same as any
        /// new one would.
        /// </summary>
        public static readonly seyqio smncxd = new seyqjr();

        public string ymmshp
        {
            get
            {
                string script = seyqsz.gukloc(seyvvz.vgnykm("", 59797), seyvvw.vgnykc(1607));
                // Sized by a looked-up count and then filled slot by slot, rather than written as
                // an inline initializer like the other properties.
                string[] parameters = new string[seyvvw.vgnykc(6)];
                parameters[seyvvw.vgnykc(0)] = seyqsz.gukloc(seyvvz.vgnykm("", 59356), seyvvw.vgnykc(1608));
                parameters[seyvvw.vgnykc(1)] = seyqsz.gukloc(seyvvz.vgnykm("", 60940), seyvvw.vgnykc(1449));
                // FirstOrDefault gives null when the result is empty, and ?? turns that into
                // string.Empty, so callers do not get null for an empty result.
                return seyqjh.oemvfj(script, parameters).FirstOrDefault() ?? string.Empty;
            }
        }

        public string ymmshq
        {
            get
            {
                return seyqjh.oemvfj(seyqsz.gukloc(seyvvz.vgnykm("", 58490), seyvvw.vgnykc(1609)), new[] { seyqsz.gukloc(seyvvz.vgnykm("", 58966), seyvvw.vgnykc(1610)) }).FirstOrDefault() ?? string.Empty;
            }
        }

        public string ymmshr
        {
            get
            {
                return seyqjh.oemvfj(seyqsz.gukloc(seyvvz.vgnykm("", 61327), seyvvw.vgnykc(1169)), new[] { seyqsz.gukloc(seyvvz.vgnykm("", 57449), seyvvw.vgnykc(1046)) }).FirstOrDefault() ?? string.Empty;
            }
        }

        public string ymmshs
        {
            get
            {
                return seyqjh.oemvfj(seyqsz.gukloc(seyvvz.vgnykm("", 57477), seyvvw.vgnykc(1611)), new[] { seyqsz.gukloc(seyvvz.vgnykm("", 60820), seyvvw.vgnykc(1612)) }).FirstOrDefault() ?? string.Empty;
            }
        }

        public long ymmsht
        {
            get
            {
                try
                {
                    // Sums one column over all rows, seeded from seyvvw.vgnykc(0); a null cell
                    // adds 0 because Convert.ToInt64(null) is 0. For example, rows holding 100 and
                    // 250 give the seed plus 350. A missing column or a value Convert.ToInt64
                    // cannot convert throws and lands in the catch.
                    return seyqjh.oemvfk(seyqsz.gukloc(seyvvz.vgnykm("", 58078), seyvvw.vgnykc(1613))).Aggregate<Dictionary<string, object>, long>(seyvvw.vgnykc(0), (sum, drive) => sum + Convert.ToInt64(drive[seyqsz.gukloc(seyvvz.vgnykm("", 63102), seyvvw.vgnykc(1614))]));
                }
                catch (Exception)
                {
                }
                // Any failure, including a failing query, returns this fallback instead of
                // throwing.
                return seyvvw.vgnykc(0);
            }
        }

        public long ymmshu
        {
            get
            {
                // WorkingSet64 is this process's physical memory in bytes; Environment.WorkingSet
                // is read only if the process object is null.
                return (Process.GetCurrentProcess())?.WorkingSet64 ?? Environment.WorkingSet;
            }
        }

        public int ymmshv
        {
            get
            {
                try
                {
                    // Select is lazy, so only the first row is converted. No rows gives
                    // default(int), which is 0, and a value outside the Int32 range throws
                    // OverflowException, which the catch turns into the fallback.
                    return seyqjh.oemvfk(seyqsz.gukloc(seyvvz.vgnykm("", 62055), seyvvw.vgnykc(1615))).Select(drive => Convert.ToInt32(drive[seyqsz.gukloc(seyvvz.vgnykm("", 58553), seyvvw.vgnykc(1616))])).FirstOrDefault();
                }
                catch (Exception)
                {
                }
                return seyvvw.vgnykc(0);
            }
        }

        public int ymmshw
        {
            get
            {
                try
                {
                    // Follows the same pattern as ymmshv with a different query and column; only
                    // the first row counts.
                    return seyqjh.oemvfk(seyqsz.gukloc(seyvvz.vgnykm("", 62498), seyvvw.vgnykc(1617))).Select(drive => Convert.ToInt32(drive[seyqsz.gukloc(seyvvz.vgnykm("", 58065), seyvvw.vgnykc(657))])).FirstOrDefault();
                }
                catch (Exception)
                {
                }
                return seyvvw.vgnykc(0);
            }
        }

        public string ymmshx
        {
            get
            {
                return seyqjh.oemvfj(seyqsz.gukloc(seyvvz.vgnykm("", 62174), seyvvw.vgnykc(1618)), new[] { seyqsz.gukloc(seyvvz.vgnykm("", 58942), seyvvw.vgnykc(1619)) }).FirstOrDefault() ?? string.Empty;
            }
        }

        public string ymmshy
        {
            get
            {
                return seyqjh.oemvfj(seyqsz.gukloc(seyvvz.vgnykm("", 61100), seyvvw.vgnykc(1620)), new[] { seyqsz.gukloc(seyvvz.vgnykm("", 60248), seyvvw.vgnykc(1621)) }).FirstOrDefault() ?? string.Empty;
            }
        }

        public string ymmshz
        {
            get
            {
                return seyqjh.oemvfj(seyqsz.gukloc(seyvvz.vgnykm("", 62415), seyvvw.vgnykc(1622)), new[] { seyqsz.gukloc(seyvvz.vgnykm("", 62334), seyvvw.vgnykc(1623)) }).FirstOrDefault() ?? string.Empty;
            }
        }

        public string ymmsia
        {
            get
            {
                return seyqjh.oemvfj(seyqsz.gukloc(seyvvz.vgnykm("", 62964), seyvvw.vgnykc(1624)), new[] { seyqsz.gukloc(seyvvz.vgnykm("", 62400), seyvvw.vgnykc(1625)) }).FirstOrDefault() ?? string.Empty;
            }
        }

        public string[] ymmsib
        {
            get
            {
                // Returns every value oemvfj yields rather than just the first, with no
                // empty-string substitution.
                return seyqjh.oemvfj(seyqsz.gukloc(seyvvz.vgnykm("", 58818), seyvvw.vgnykc(1626)), new[] { seyqsz.gukloc(seyvvz.vgnykm("", 63254), seyvvw.vgnykc(1627)) });
            }
        }

        public string[] ymmsic
        {
            get
            {
                return seyqjh.oemvfj(seyqsz.gukloc(seyvvz.vgnykm("", 57758), seyvvw.vgnykc(1628)), new[] { seyqsz.gukloc(seyvvz.vgnykm("", 58453), seyvvw.vgnykc(1629)) });
            }
        }

        public string[] ymmsid
        {
            get
            {
                return seyqjh.oemvfj(seyqsz.gukloc(seyvvz.vgnykm("", 59906), seyvvw.vgnykc(1630)), new[] { seyqsz.gukloc(seyvvz.vgnykm("", 62772), seyvvw.vgnykc(1631)) });
            }
        }

        public string ymmsie
        {
            get
            {
                return seyqjh.oemvfj(seyqsz.gukloc(seyvvz.vgnykm("", 59255), seyvvw.vgnykc(737)), new[] { seyqsz.gukloc(seyvvz.vgnykm("", 61698), seyvvw.vgnykc(330)) }).FirstOrDefault() ?? string.Empty;
            }
        }

        public string ymmsif
        {
            get
            {
                return seyqjh.oemvfj(seyqsz.gukloc(seyvvz.vgnykm("", 59371), seyvvw.vgnykc(1632)), new[] { seyqsz.gukloc(seyvvz.vgnykm("", 57676), seyvvw.vgnykc(1633)) }).FirstOrDefault() ?? string.Empty;
            }
        }

        public IDictionary<string, object> ymmsig
        {
            get
            {
                // Takes the first row as a whole dictionary, or a new empty one when there are no
                // rows; unlike the numeric properties, a failing query is not caught here.
                return seyqjh.oemvfk(seyqsz.gukloc(seyvvz.vgnykm("", 61112), seyvvw.vgnykc(1634))).FirstOrDefault() ?? new Dictionary<string, object>();
            }
        }
    }
}
