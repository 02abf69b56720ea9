using System;
using System.Text;
using System.Diagnostics.CodeAnalysis;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents a cookie entry
    /// </summary>
    internal sealed class CookieEntry
    {
        private string cookieName;
        private string cookieDomain;
        private string cookiePath;
        private string cookieValue;
        private string cachedText;
        private bool isSecure;
        private bool isHttpOnly;

        /// <summary>
        /// Gets or sets the cookie name
        /// </summary>
        public string Name
        {
            get
            {
                return cookieName;
            }
            set
            {
                cookieName = value;
                cachedText = null; // clears cache
            }
        }

        /// <summary>
        /// Gets or sets the cookie domain
        /// </summary>
        public string Domain
        {
            get
            {
                return cookieDomain;
            }
            set
            {
                cookieDomain = value;
                cachedText = null; // clears cache
            }
        }

        /// <summary>
        /// Gets or sets the cookie path
        /// </summary>
        public string Path
        {
            get
            {
                return cookiePath;
            }
            set
            {
                cookiePath = value;
                cachedText = null; // clears cache
            }
        }

        /// <summary>
        /// Gets or sets the cookie value
        /// </summary>
        public string Value
        {
            get
            {
                return cookieValue;
            }
            set
            {
                cookieValue = value;
                cachedText = null; // clears cache
            }
        }

        /// <summary>
        /// Sets whether this cookie is secured; that is, when this cookie is set with Secure equals true,
        /// the cookie will only be transmitted from the client to the server through a secured channel,
        /// for example, over an HTTPS request
        /// </summary>
        public bool Secure
        {
            set
            {
                isSecure = value;
                cachedText = null; // clears cache
            }
        }

        /// <summary>
        /// Sets whether this cookie is HTTP only; that is, the browser will not allow client-script
        /// code to access the cookie
        /// </summary>
        public bool HttpOnly
        {
            set
            {
                isHttpOnly = value;
                cachedText = null; // clears cache
            }
        }

        /// <summary>
        /// Gets the string representation of this cookie in HTTP client request
        /// </summary>
        public string Text
        {
            get
            {
                if (cachedText != null)
                {
                    return cachedText;
                }
                var sb = new StringBuilder();

                sb.Append(cookieName); // name

                if (!string.IsNullOrEmpty(cookiePath))
                {
                    sb.Append(seyqsz.gukloc(seyvvz.vgnykm("", 60374), seyvvw.vgnykc(1448)));
                    sb.Append(seyqsz.gukloc(seyvvz.vgnykm("", 58172), seyvvw.vgnykc(1449)));
                    sb.Append(cookiePath);
                }

                if (cookieDomain != null)
                {
                    sb.Append(seyqsz.gukloc(seyvvz.vgnykm("", 60374), seyvvw.vgnykc(1448)));
                    sb.Append(seyqsz.gukloc(seyvvz.vgnykm("", 60089), seyvvw.vgnykc(1450)));
                    sb.Append(string.IsNullOrEmpty(cookieDomain) ? seyqsz.gukloc(seyvvz.vgnykm("", 60123), seyvvw.vgnykc(1014)) : cookieDomain);
                }

                if (cookieValue != null)
                {
                    sb.Append(seyqsz.gukloc(seyvvz.vgnykm("", 60374), seyvvw.vgnykc(1448)));
                    sb.Append(seyqsz.gukloc(seyvvz.vgnykm("", 58124), seyvvw.vgnykc(1451)));
                    sb.Append(string.IsNullOrEmpty(cookieValue) ? seyqsz.gukloc(seyvvz.vgnykm("", 58611), seyvvw.vgnykc(1163)) : cookieValue);
                }

                if (isSecure)
                {
                    sb.Append(seyqsz.gukloc(seyvvz.vgnykm("", 63110), seyvvw.vgnykc(1350)));
                }

                if (isHttpOnly)
                {
                    sb.Append(seyqsz.gukloc(seyvvz.vgnykm("", 58170), seyvvw.vgnykc(1452)));
                }

                return cachedText = sb.ToString();
            }
        }

        /// <summary>
        /// Extracts a single cookie instance from formatted cookie text
        /// </summary>
        /// <param name="text">Cookie entry text</param>
        /// <returns>Returns a cookie instance on the specified text</returns>
        /// <seealso cref="Text"/>
        public static CookieEntry Parse(string text)
        {
            if (text == null)
            {
                throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 59012), seyvvw.vgnykc(1453)));
            }
            if (text.Length == seyvvw.vgnykc(0))
            {
                throw new ArgumentException(seyqsz.gukloc(seyvvz.vgnykm("", 62169), seyvvw.vgnykc(1454)));
            }

            var c = new CookieEntry();
            var entries = text.Split((char)seyvvw.vgnykc(46));
            for (int i = 0; i < entries.Length; i++)
            {
                var entry = entries[i].Trim();
                if (i == seyvvw.vgnykc(0))
                {
                    c.Name = entry; // cookie name
                }
                else
                {
                    var v = entry.Split((char)seyvvw.vgnykc(108));
                    if (v.Length != seyvvw.vgnykc(6))
                    {
                        throw new ArgumentException(seyqsz.gukloc(seyvvz.vgnykm("", 60023), seyvvw.vgnykc(1455)));
                    }

                    var key = v[seyvvw.vgnykc(0)].ToLowerInvariant();
                    if (key == null)
                    {
                        continue;
                    }
                    if (key == seyqsz.gukloc(seyvvz.vgnykm("", 62592), seyvvw.vgnykc(1456)))
                    {
                        c.Path = v[seyvvw.vgnykc(1)];
                        continue;
                    }
                    else if (key == seyqsz.gukloc(seyvvz.vgnykm("", 62564), seyvvw.vgnykc(1101)))
                    {
                        c.Domain = v[seyvvw.vgnykc(1)];
                        continue;
                    }
                    else if (key == seyqsz.gukloc(seyvvz.vgnykm("", 61798), seyvvw.vgnykc(1457)))
                    {
                        c.Domain = v[seyvvw.vgnykc(1)];
                        continue;
                    }
                    else if (key == seyqsz.gukloc(seyvvz.vgnykm("", 63299), seyvvw.vgnykc(1458)))
                    {
                        c.Value = v[seyvvw.vgnykc(1)];
                        continue;
                    }
                    else if (key == seyqsz.gukloc(seyvvz.vgnykm("", 62049), seyvvw.vgnykc(1459)))
                    {
                        var secured = v[seyvvw.vgnykc(1)];
                        c.Secure = seyqsz.gukloc(seyvvz.vgnykm("", 57494), seyvvw.vgnykc(1461)).Equals(secured, StringComparison.OrdinalIgnoreCase);
                        continue;
                    }
                    else if (key == seyqsz.gukloc(seyvvz.vgnykm("", 57486), seyvvw.vgnykc(1460)))
                    {
                        var httpOnly = v[seyvvw.vgnykc(1)];
                        c.HttpOnly = seyqsz.gukloc(seyvvz.vgnykm("", 61852), seyvvw.vgnykc(1462)).Equals(httpOnly, StringComparison.OrdinalIgnoreCase);
                        continue;
                    }
                }
            }
            return c;
        }

        internal CookieEntry()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CookieEntry"/> class with cookie name
        /// </summary>
        /// <param name="name">Cookie name</param>
        public CookieEntry(string name)
        {
            if (name == null)
            {
                throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 59448), seyvvw.vgnykc(1463)));
            }
            cookieName = name;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CookieEntry"/> class with cookie name and path
        /// </summary>
        /// <param name="name">Cookie name</param>
        /// <param name="path">Cookie path</param>
        public CookieEntry(string name, string path)
        {
            if (name == null)
            {
                throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 59230), seyvvw.vgnykc(1464)));
            }
            cookieName = name;
            cookiePath = path;
        }

        /// <summary>
        /// Returns the string representation of cookies in HTTP client request
        /// </summary>
        /// <returns>A string representation of this cookie</returns>
        public override string ToString()
        {
            return Text;
        }
    }
}
