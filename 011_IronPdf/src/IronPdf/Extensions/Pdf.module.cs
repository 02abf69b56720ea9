/*
 * Fluent extension methods that add headers to a settings object's xdsuwu list and cookies to its
 * xdsuwt list. Any type constrained to fvdutf can use them. Each method checks for an entry
 * already present under the same key or name and throws InvalidOperationException on a match. Each
 * returns the same settings instance, so calls can be chained.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace IronPdf.Extensions
{
    static partial class fvduua
    {
        /// <summary>
        /// Copies each dictionary pair into a new fvdusx header. Dictionary keys are already
        /// unique, so a clash can only come from a header already in the settings list.
        /// </summary>
        public static T WithCustomHeaders<T>(this T settings, System.Collections.Generic.IDictionary<string, string> customHeaders) where T : fvdutf
        {
            #region Param Checking
            if (settings == null)
                throw new ArgumentNullException(nameof(settings));
            if (customHeaders == null)
                throw new ArgumentNullException(nameof(customHeaders));
            #endregion

            foreach (var item in customHeaders)
            {
                // Matching compares xdsuwp with ==. The list is rescanned for every item, so cost
                // grows with list size times input size.
                var existingHeader = settings.xdsuwu.FirstOrDefault(h => h.xdsuwp == item.Key);
                bool needToAdd = existingHeader == null;
                if (needToAdd)
                {
                    settings.xdsuwu.Add(new fvdusx(item.Key, item.Value));
                }
                else
                {
                    // Throwing here leaves any headers added earlier in this loop in the list, so
                    // a failed call can still change the settings.
                    throw new InvalidOperationException("Each unique Header must only be added once.");
                }
            }
            return settings;
        }

        /// <summary>
        /// Adds the given fvdusx instances themselves, not copies. Passing an empty array adds
        /// nothing and returns settings unchanged.
        /// </summary>
        public static T WithHeaders<T>(this T settings, params fvdusx[] headers) where T : fvdutf
        {
            #region Param Checking
            if (settings == null)
                throw new ArgumentNullException(nameof(settings));
            if (headers == null)
                throw new ArgumentNullException(nameof(headers));
            #endregion

            foreach (var item in headers)
            {
                // Because each header is added before the next is checked, two items sharing a key
                // in one call also fail. For example, ("A","B","A") adds A and B, then throws on
                // the second A.
                var existingHeader = settings.xdsuwu.FirstOrDefault(h => h.xdsuwp == item.xdsuwp);
                bool needToAdd = existingHeader == null;
                if (needToAdd)
                {
                    settings.xdsuwu.Add(item);
                }
                else
                {
                    throw new InvalidOperationException("Each unique Header must only be added once.");
                }
            }
            return settings;
        }

        /// <summary>
        /// Only settings and name are null-checked. value, value1 and value2 are stored as given,
        /// and expires and value2 default to null.
        /// </summary>
        public static T WithCookie<T>(this T settings, string name, string value, byte[] value1, System.DateTime? expires = null, byte[] value2 = null) where T : fvdutf
        {
            #region param Checking
            if (settings == null)
                throw new ArgumentNullException(nameof(settings));
            if (name == null)
                throw new ArgumentNullException(nameof(name));
            #endregion
            var existingCookie = settings.xdsuwt.FirstOrDefault(c => c.vqhmxc == name);
            // Despite its name, the flag is true when a cookie with this name already exists, so
            // that branch rejects the call.
            bool needToAdd = existingCookie != null;
            if (needToAdd)
            {
                throw new InvalidOperationException("Each unique Cookie must only be added Once.");
            }
            else
            {
                var newCookie = new fvdusw(name);
                newCookie.vqhmxa = value1;
                newCookie.vqhmwy = value;
                newCookie.vqhmxb = value2;
                // Every cookie built by this overload gets a vqhmwx value made by fvdutd.Create
                // with "/" and the result of fvedlp.igfdbs(26).
                newCookie.vqhmwx = fvdutd.Create("/", fvedlp.igfdbs(26));
                newCookie.vqhmwz = expires;
                settings.xdsuwt.Add(newCookie);
            }
            return settings;
        }

        /// <summary>
        /// Adds the caller's fvdusw object by reference after a duplicate check on vqhmxc.
        /// </summary>
        public static T WithCookie<T>(this T settings, fvdusw cookie) where T : fvdutf
        {
            #region Param Checking
            if (settings == null)
                throw new ArgumentNullException(nameof(settings));
            if (cookie == null)
                throw new ArgumentNullException(nameof(cookie));
            #endregion
            var existingCookie = settings.xdsuwt.FirstOrDefault(c => c.vqhmxc == cookie.vqhmxc);
            bool needToAdd = existingCookie != null;
            if (needToAdd)
            {
                throw new InvalidOperationException("Each unique Cookie must only be added once.");
            }
            else
            {
                settings.xdsuwt.Add(cookie);
            }
            return settings;
        }

        public static T WithCookies<T>(this T settings, params fvdusw[] cookies) where T : fvdutf
        {
            #region Param Checking
            if (settings == null)
                throw new ArgumentNullException(nameof(settings));
            if (cookies == null)
                throw new ArgumentNullException(nameof(cookies));
            #endregion
            // As with headers, cookies sharing a name within the array fail on the second one, and
            // earlier cookies stay added.
            foreach (var item in cookies)
            {
                var existingCookie = settings.xdsuwt.FirstOrDefault(c => c.vqhmxc == item.vqhmxc);
                bool alreadyAdded = existingCookie != null;
                if (alreadyAdded)
                {
                    throw new InvalidOperationException("Each unique Cookie must only be added once.");
                }
                else
                {
                    settings.xdsuwt.Add(item);
                }
            }
            return settings;
        }
    }
}
