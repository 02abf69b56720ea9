/*
 * Reads values through tomiyj and exposes each one as a property on a single shared instance. Most
 * string properties build a query and a list of property names with tomjhj.qbxjsf, pass both to
 * tomiyj.tbvjqd, and keep only the first string it returns, or an empty string when nothing came
 * back. Three properties return the whole array instead. The numeric properties walk the
 * dictionaries that tomiyj.tbvjqe yields for a query, either summing a field or taking it from the
 * first row, and return tomokh.bfpxhg(0) when an exception occurs. Nothing is cached, so every
 * read runs its query again.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Collections.Generic;

    internal sealed class tomitu : tomith
    {
        /// <summary>
        /// Shared instance exposed through the tomith contract. The class keeps no fields, so one
        /// instance can serve every caller.
        /// </summary>
        public static readonly tomith xqyono = new tomitu();

        public string soipww
        {
            get
            {
                // The query text and each property name are rebuilt through tomjhj.qbxjsf on every
                // read, and the same pattern repeats in each sibling getter.
                string query = tomjhj.qbxjsf(tomokk.bfpxhq("", 61925), tomokh.bfpxhg(482));
                string[] properties = new string[tomokh.bfpxhg(6)];
                properties[tomokh.bfpxhg(0)] = tomjhj.qbxjsf(tomokk.bfpxhq("", 57850), tomokh.bfpxhg(483));
                properties[tomokh.bfpxhg(1)] = tomjhj.qbxjsf(tomokk.bfpxhq("", 57493), tomokh.bfpxhg(484));
                // Only the first element of the result is kept, and an empty result becomes
                // string.Empty rather than null.
                return FirstOrEmpty(tomiyj.tbvjqd(query, properties));
            }
        }

        public string soipwx
        {
            get
            {
                string query = tomjhj.qbxjsf(tomokk.bfpxhq("", 59576), tomokh.bfpxhg(485));
                string[] properties = new string[tomokh.bfpxhg(1)];
                properties[tomokh.bfpxhg(0)] = tomjhj.qbxjsf(tomokk.bfpxhq("", 63573), tomokh.bfpxhg(486));
                return FirstOrEmpty(tomiyj.tbvjqd(query, properties));
            }
        }

        public string soipwy
        {
            get
            {
                string query = tomjhj.qbxjsf(tomokk.bfpxhq("", 63063), tomokh.bfpxhg(487));
                string[] properties = new string[tomokh.bfpxhg(1)];
                properties[tomokh.bfpxhg(0)] = tomjhj.qbxjsf(tomokk.bfpxhq("", 60088), tomokh.bfpxhg(488));
                return FirstOrEmpty(tomiyj.tbvjqd(query, properties));
            }
        }

        public string soipwz
        {
            get
            {
                string query = tomjhj.qbxjsf(tomokk.bfpxhq("", 59660), tomokh.bfpxhg(489));
                string[] properties = new string[tomokh.bfpxhg(1)];
                properties[tomokh.bfpxhg(0)] = tomjhj.qbxjsf(tomokk.bfpxhq("", 58281), tomokh.bfpxhg(490));
                return FirstOrEmpty(tomiyj.tbvjqd(query, properties));
            }
        }

        public long soipxa
        {
            get
            {
                try
                {
                    // Adds up the named field from every row, converting each value with
                    // Convert.ToInt64. For example, rows holding 4 and 8 give 12. A missing key or
                    // a value that cannot be converted throws, and the catch below then discards
                    // any partial sum.
                    long total = tomokh.bfpxhg(0);
                    foreach (Dictionary<string, object>
                        dict in tomiyj.tbvjqe(
                            tomjhj.qbxjsf(tomokk.bfpxhq("", 62139), tomokh.bfpxhg(491)))
                    )
                    {
                        total += Convert.ToInt64(
                            dict[tomjhj.qbxjsf(tomokk.bfpxhq("", 60475), tomokh.bfpxhg(492))]);
                    }

                    return total;
                }
                catch (Exception)
                {
                }

                // Reached only after an exception, so a total that was partly accumulated is lost.
                return tomokh.bfpxhg(0);
            }
        }

        /// <summary>
        /// Takes the working set of the current process and falls back to Environment.WorkingSet if
        /// the Process lookup gives null. Unlike the other numeric properties, it has no exception
        /// handler.
        /// </summary>
        public long soipxb =>
            System.Diagnostics.Process.GetCurrentProcess()?.WorkingSet64 ??
            Environment.WorkingSet;

        public int soipxc
        {
            get
            {
                try
                {
                    foreach (Dictionary<string, object>
                        dict in tomiyj.tbvjqe(
                            tomjhj.qbxjsf(tomokk.bfpxhq("", 61463), tomokh.bfpxhg(493)))
                    )
                    {
                        // The return inside the loop means only the first row is read and any
                        // later rows are ignored.
                        return Convert.ToInt32(
                            dict[tomjhj.qbxjsf(tomokk.bfpxhq("", 59220), tomokh.bfpxhg(494))]);
                    }
                }
                catch (Exception)
                {
                }

                // Reached when the query yields no rows, or when reading or converting the first
                // row throws.
                return tomokh.bfpxhg(0);
            }
        }

        public int soipxd
        {
            get
            {
                try
                {
                    foreach (Dictionary<string, object>
                        dict in tomiyj.tbvjqe(
                            tomjhj.qbxjsf(tomokk.bfpxhq("", 62192), tomokh.bfpxhg(495)))
                    )
                    {
                        // Same first-row rule as soipxc: a second row is never read.
                        return Convert.ToInt32(
                            dict[tomjhj.qbxjsf(tomokk.bfpxhq("", 58768), tomokh.bfpxhg(496))]);
                    }
                }
                catch (Exception)
                {
                }

                return tomokh.bfpxhg(0);
            }
        }

        public string soipxe
        {
            get
            {
                string query = tomjhj.qbxjsf(tomokk.bfpxhq("", 63512), tomokh.bfpxhg(497));
                string[] properties = new string[tomokh.bfpxhg(1)];
                properties[tomokh.bfpxhg(0)] = tomjhj.qbxjsf(tomokk.bfpxhq("", 61614), tomokh.bfpxhg(498));
                return FirstOrEmpty(tomiyj.tbvjqd(query, properties));
            }
        }

        public string soipxf
        {
            get
            {
                string query = tomjhj.qbxjsf(tomokk.bfpxhq("", 58591), tomokh.bfpxhg(499));
                string[] properties = new string[tomokh.bfpxhg(1)];
                properties[tomokh.bfpxhg(0)] = tomjhj.qbxjsf(tomokk.bfpxhq("", 63442), tomokh.bfpxhg(500));
                return FirstOrEmpty(tomiyj.tbvjqd(query, properties));
            }
        }

        public string soipxg
        {
            get
            {
                string query = tomjhj.qbxjsf(tomokk.bfpxhq("", 60695), tomokh.bfpxhg(501));
                string[] properties = new string[tomokh.bfpxhg(1)];
                properties[tomokh.bfpxhg(0)] = tomjhj.qbxjsf(tomokk.bfpxhq("", 62973), tomokh.bfpxhg(502));
                return FirstOrEmpty(tomiyj.tbvjqd(query, properties));
            }
        }

        public string soipxh
        {
            get
            {
                string query = tomjhj.qbxjsf(tomokk.bfpxhq("", 58822), tomokh.bfpxhg(503));
                string[] properties = new string[tomokh.bfpxhg(1)];
                properties[tomokh.bfpxhg(0)] = tomjhj.qbxjsf(tomokk.bfpxhq("", 61945), tomokh.bfpxhg(504));
                return FirstOrEmpty(tomiyj.tbvjqd(query, properties));
            }
        }

        public string[] soipxi
        {
            get
            {
                string query = tomjhj.qbxjsf(tomokk.bfpxhq("", 59486), tomokh.bfpxhg(505));
                string[] properties = new string[tomokh.bfpxhg(1)];
                properties[tomokh.bfpxhg(0)] = tomjhj.qbxjsf(tomokk.bfpxhq("", 61048), tomokh.bfpxhg(506));
                // Returns the full array from tomiyj.tbvjqd, so callers see every value, or an
                // empty array when nothing matched.
                return tomiyj.tbvjqd(query, properties);
            }
        }

        public string[] soipxj
        {
            get
            {
                string query = tomjhj.qbxjsf(tomokk.bfpxhq("", 62088), tomokh.bfpxhg(507));
                string[] properties = new string[tomokh.bfpxhg(1)];
                properties[tomokh.bfpxhg(0)] = tomjhj.qbxjsf(tomokk.bfpxhq("", 58924), tomokh.bfpxhg(508));
                return tomiyj.tbvjqd(query, properties);
            }
        }

        public string[] soipxk
        {
            get
            {
                string query = tomjhj.qbxjsf(tomokk.bfpxhq("", 59007), tomokh.bfpxhg(509));
                string[] properties = new string[tomokh.bfpxhg(1)];
                properties[tomokh.bfpxhg(0)] = tomjhj.qbxjsf(tomokk.bfpxhq("", 58607), tomokh.bfpxhg(510));
                return tomiyj.tbvjqd(query, properties);
            }
        }

        public string soipxl
        {
            get
            {
                string query = tomjhj.qbxjsf(tomokk.bfpxhq("", 58880), tomokh.bfpxhg(511));
                string[] properties = new string[tomokh.bfpxhg(1)];
                properties[tomokh.bfpxhg(0)] = tomjhj.qbxjsf(tomokk.bfpxhq("", 62820), tomokh.bfpxhg(512));
                return FirstOrEmpty(tomiyj.tbvjqd(query, properties));
            }
        }

        public string soipxm
        {
            get
            {
                string query = tomjhj.qbxjsf(tomokk.bfpxhq("", 60239), tomokh.bfpxhg(513));
                string[] properties = new string[tomokh.bfpxhg(1)];
                properties[tomokh.bfpxhg(0)] = tomjhj.qbxjsf(tomokk.bfpxhq("", 63489), tomokh.bfpxhg(514));
                return FirstOrEmpty(tomiyj.tbvjqd(query, properties));
            }
        }

        public IDictionary<string, object> soipxn
        {
            get
            {
                // There is no try/catch here, so an exception from tomiyj.tbvjqe reaches the
                // caller, unlike in soipxc and soipxd. The first row's dictionary is returned
                // exactly as it was yielded.
                foreach (Dictionary<string, object>
                    dict in tomiyj.tbvjqe(
                        tomjhj.qbxjsf(tomokk.bfpxhq("", 60579), tomokh.bfpxhg(515)))
                )
                {
                    return dict;
                }

                // An empty query result gives a new empty dictionary rather than null.
                return new Dictionary<string, object>();
            }
        }

        /// <summary>
        /// Shared by the single-string getters. An empty array yields string.Empty, and a null
        /// array throws NullReferenceException because Length is read without a check.
        /// </summary>
        private static string FirstOrEmpty(string[] values)
        {
            if (values.Length == 0)
            {
                return string.Empty;
            }

            return values[tomokh.bfpxhg(0)];
        }
    }
}
