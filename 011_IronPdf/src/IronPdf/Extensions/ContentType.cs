using System;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class ContentType
    {
		private string _mediaType;
		private string _smtpServer;
		private string _name;
		private string _charSet;
		private string _cachedResult;
		private bool _isCiMultipartEqual;
		private bool _isCiSmtpServerEqual;

        /// <summary>
        /// Gets or sets the media type.
        /// </summary>
        public string MediaType
        {
            get
            {
                return _mediaType;
            }
            set
            {
                _mediaType = value;
                _cachedResult = null;
            }
        }

        /// <summary>
        /// Gets or sets the SMTP server parameter.
        /// </summary>
        public string SmtpServer
        {
            get
            {
                return _smtpServer;
            }
            set
            {
                _smtpServer = value;
                _cachedResult = null;
            }
        }

        /// <summary>
        /// Gets or sets the name parameter.
        /// </summary>
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
                _cachedResult = null;
            }
        }

        /// <summary>
        /// Gets or sets the charset parameter.
        /// </summary>
        public string CharSet
        {
            get
            {
                return _charSet;
            }
            set
            {
                _charSet = value;
                _cachedResult = null;
            }
        }

        /// <summary>
        /// Sets a value indicating whether the multipart flag is written.
        /// </summary>
        public bool IsCiMultipartEqual
        {
            set
            {
                _isCiMultipartEqual = value;
                _cachedResult = null;
            }
        }

        /// <summary>
        /// Sets a value indicating whether the SMTP server flag is written.
        /// </summary>
        public bool IsCiSmtpServerEqual
        {
            set
            {
                _isCiSmtpServerEqual = value;
                _cachedResult = null;
            }
        }

        /// <summary>
        /// Gets the string representation of the current <see cref="ContentType"/>.
        /// </summary>
        public string Value
        {
            get
            {
                if (_cachedResult != null)
                {
                    return _cachedResult;
                }

                
                var result = new StringBuilder();
                result.Append(_mediaType);

                if (!string.IsNullOrEmpty(_name))
                {
                   result.Append("; ");
                   result.Append("name=");
                   result.Append(_name);
                }

                if (_smtpServer != null)
                {
                    result.Append("; ");
                    result.Append("SMTPServer=");
                    result.Append(_smtpServer.Length == 0 ? "\"\"" : _smtpServer);
                }

                if (_charSet != null)
                {
                    result.Append("; ");
                    result.Append("charset=");
                    result.Append(_charSet.Length == 0 ? "\"\"" : _charSet);
                }

                if (_isCiMultipartEqual)
                {
                    result.Append("; multipart = \"equal\"");
                }

                if (_isCiSmtpServerEqual)
                {
                    result.Append("; SMTPServer=\"equal\"");
                }

                return _cachedResult = result.ToString();
            }
        }

        /// <summary>
        /// Creates a <see cref="ContentType"/> from its string representation.
        /// </summary>
        /// <param name="value">
        /// The string to parse.
        /// </param>
        /// <returns>
        /// The parsed <see cref="ContentType"/>.
        /// </returns>
        /// <exception cref="System.ArgumentNullException">
        /// Thrown when <paramref name="value"/> is null.
        /// </exception>
        /// <exception cref="System.ArgumentException">
        /// Thrown when <paramref name="value"/> is empty or holds a malformed parameter.
        /// </exception>
        public static ContentType Parse(string value)
        {
            if (value == null)
                throw new ArgumentNullException(nameof(value));

            if (value.Length == 0)
                throw new ArgumentException("The value must not be empty.");

            var result = new ContentType();
            var parts = value.Split(';');

            for (int i = 0; i < parts.Length; i++)
            {
                var part = parts[i].Trim();

                if (i == 0)
                {
                    result.MediaType = part;
                    continue;
                }

                var pair = part.Split('=');

                if (pair.Length != 2)
                    throw new ArgumentException("Invalid parameter format.");

                switch (pair[0].ToLowerInvariant())
                {
                    case "name":
                        result.Name = pair[1];
                        break;
                    case "smtpserver":
                    case "server":
                        result.SmtpServer = pair[1];
                        break;
                    case "charset":
                        result.CharSet = pair[1];
                        break;
                    case "multipart":
                        result.IsCiMultipartEqual = "equal".Equals(pair[1], StringComparison.OrdinalIgnoreCase);
                        break;
                    case "smtpserverequal":
                        result.IsCiSmtpServerEqual = "equal".Equals(pair[1], StringComparison.OrdinalIgnoreCase);
                        break;
                }
            }

            return result;
        }

        /// <summary>
        /// Initializes an empty instance of <see cref="ContentType"/>.
        /// </summary>
        internal ContentType() { }

        /// <summary>
        /// Initializes a new instance of <see cref="ContentType"/> with specified string.
        /// </summary>
        /// <param name="rawMediaType">
        /// The string representing media type to assign to this instance.
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// Thrown when <paramref name="rawMediaType"/> is null.
        /// </exception>
        public ContentType(string rawMediaType)
        {
            if (rawMediaType == null)
                throw new ArgumentNullException(nameof(rawMediaType));

            _mediaType = rawMediaType;
        }

        /// <summary>
        /// Initializes a new instance of <see cref="ContentType"/> with specified string.
        /// </summary>
        /// <param name="rawMediaType">
        /// The string representing media type to assign to this instance.
        /// </param>
        /// <param name="name">
        /// The value of the name parameter.
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// Thrown when <paramref name="rawMediaType"/> is null.
        /// </exception>
        public ContentType(string rawMediaType, string name)
        {
            if (rawMediaType == null)
                throw new ArgumentNullException(nameof(rawMediaType));

            _mediaType = rawMediaType;
            _name = name;
        }

        /// <summary>
        /// Returns a string representation for this <see cref="ContentType"/>
        /// with ment for use in debugging.
        /// </summary>
        /// <returns>
        /// The <see cref="System.String"/> that is generated for this instance.
        /// </returns>
        public override string ToString()
        {
            return Value;   
        }
    }
}
