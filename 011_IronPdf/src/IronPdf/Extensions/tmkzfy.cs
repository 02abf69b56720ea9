/*
 * Parses a string of '>'-separated segments into key/value pairs, keeping them both in input order
 * and grouped by lowercased key, then answers lookups. Each segment splits at its first '<': the
 * trimmed, lowercased left part becomes the key, and the untouched rest becomes the value, or
 * empty if there is no '<'. For "a<1>B <2>a<3" this yields (a,1), (b,2) and (a,3), so hwkftd("a")
 * gives "1".
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using HtmlAgilityPack;
using System.Security.Cryptography;

namespace IronPdf.Extensions {
    internal sealed partial class tmkzfy {
        internal readonly string ejjrvh;

        internal tmkzfy() : this((string) null) {
        }

        internal tmkzfy(string acsw) {
            ejjrvh = acsw;
            ejjrvj = new Dictionary<string, List<KeyValuePair<string, string>>>();
            ejjrvi = new List<KeyValuePair<string, string>>();
            hwkfte(acsw);
        }

        internal static string hwkftb(string acsx, string acsy) {
            tmkzfy a = new tmkzfy(acsx);
            return a.hwkftd(acsy);
        }

        /// <summary>
        /// Returns the stored lists themselves rather than copies, so a caller that edits them
        /// changes later lookups. A null key yields every pair, and an unknown key yields a fresh
        /// empty list.
        /// </summary>
        internal List<KeyValuePair<string, string>> hwkftc(string acsz) {
            if (acsz == null) {
                return ejjrvi;
            }
            if (!ejjrvj.ContainsKey(acsz)) {
                return new List<KeyValuePair<string, string>>();
            }
            return ejjrvj[acsz];
        }

        /// <summary>
        /// The lookup is exact against lowercased keys, so "A" finds nothing and gives an empty
        /// string; a found value is trimmed only here.
        /// </summary>
        internal string hwkftd(string acta) {
            if (acta == null) {
                throw new ArgumentNullException();
            }

            List<KeyValuePair<string, string>> a = hwkftc(acta);
            if (a.Count == 0) {
                return string.Empty;
            }

            KeyValuePair<string, string> b = a[0];
            return b.Value.Trim();
        }

        private void hwkfte(string actb) {
            List<KeyValuePair<string, string>> f = null;
            // Both collections are cleared first so that parsing always starts from an empty
            // state.
            ejjrvi.Clear();
            ejjrvj.Clear();

            if (actb == null) {
                return;
            }

            string[] a = actb.Split(new char[] {
                '>'
            });
            for (int b = 0; b < a.Length; b += 1) {
                string c = a[b];
                if (c.Length == 0) {
                    continue;
                }

                string[] d = c.Split(new char[] {
                        '<'
                    }, 2);
                if (d.Length == 0) {
                    continue;
                }

                KeyValuePair<string, string> e = new KeyValuePair<string, string>(d[0].Trim().ToLower(), d.Length < 2 ? "" : d[1]);
                ejjrvi.Add(e);
                if (!ejjrvj.ContainsKey(e.Key)) {
                    f = new List<KeyValuePair<string, string>>();
                    ejjrvj[e.Key] = f;
                } else {
                    f = ejjrvj[e.Key];
                }

                f.Add(e);
            }
        }
    }

}
