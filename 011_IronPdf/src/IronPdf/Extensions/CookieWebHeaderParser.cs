/*
 * Parses a Cookie request header into name/value pairs once, at construction, and answers lookups
 * from that parse. Each pair is stored twice: once in header order in a list, and once grouped by
 * name in a dictionary, so a name repeated in the header keeps every occurrence. Names are trimmed
 * and lowercased when stored, so lookups only match lowercase keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace IronPdf.Extensions
{
    internal class CookieWebHeaderParser
    {
        internal readonly string CookieHeader;
        private List<KeyValuePair<string, string>> _allCookiesInOrder;
        private Dictionary<string, List<KeyValuePair<string, string>>> _allCookiesByName;

        internal CookieWebHeaderParser() : this(null) { }

        internal CookieWebHeaderParser(string cookieHeader)
        {
            CookieHeader = cookieHeader;
            _allCookiesByName = new Dictionary<string, List<KeyValuePair<string, string>>>();
            _allCookiesInOrder = new List<KeyValuePair<string, string>>();
            Parse(cookieHeader);
        }

        internal static string GetCookieHeaderValue(string cookieHeader, string key)
        {
            var parser = new CookieWebHeaderParser(cookieHeader);

            return parser.GetValue(key);
        }

        /// <summary>
        /// A null key returns the internal ordered list itself, not a copy; an unknown key returns
        /// a new empty list.
        /// </summary>
        internal List<KeyValuePair<string, string>> GetCookie(string key)
        {
            if (key == null)
                return _allCookiesInOrder;

            return _allCookiesByName.ContainsKey(key) ? _allCookiesByName[key] : new List<KeyValuePair<string, string>>();
        }

        /// <summary>
        /// Returns the first occurrence's value, trimmed. For "A=1; b = 2; a=3", GetValue("a")
        /// gives "1", while GetValue("A") gives an empty string because stored names are lowercase.
        /// </summary>
        internal string GetValue(string key)
        {
            if (key == null)
                throw new ArgumentNullException();

            var kvList = GetCookie(key);
            
            if (kvList.Count == 0)
                return string.Empty;

            var first = kvList.First();

            return first.Value.Trim();
        }

        private void Parse(string cookieHeader)
        {
            _allCookiesInOrder.Clear();
            _allCookiesByName.Clear();

            if (string.IsNullOrEmpty(cookieHeader))
                return;

            string[] cookies = cookieHeader.Split(';');
            
            for (var i=0; i<cookies.Length;i++)
            {
                var statement = cookies[i];

                if (statement == null || statement.Length == 0)
                {
                    continue;
                }

                // Splitting into at most two parts keeps any later '=' inside the value, so
                // "x=a=b" yields the value "a=b"; a part with no '=' gets an empty value.
                var nameValue = statement.Split(new[]{'='}, 2);
                
                if (nameValue == null || nameValue.Length == 0)
                {
                    continue;
                }

                var kv = new KeyValuePair<string, string>(nameValue[0].Trim().ToLowerInvariant(), nameValue.Length < 2 ? "" : nameValue[1]);
                _allCookiesInOrder.Add(kv);

                if (_allCookiesByName.TryGetValue(kv.Key, out var cookieList) == false)
                {
                    cookieList = new List<KeyValuePair<string, string>>();
                    _allCookiesByName.Add(kv.Key, cookieList);
                }

                cookieList.Add(kv);
            }
        }
    }
}
