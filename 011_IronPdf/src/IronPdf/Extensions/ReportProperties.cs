/*
 * Holds report option flags for timestamping, a security hash and encryption, plus a list of extra
 * strings. A new instance has all three flags set to true and an empty list.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class ReportProperties
    {
        private bool _isTimestamped;
        private bool _hasSecurityHash;
        private bool _isEncrypted;
        /// <summary>
        /// Starts as an empty list, but the setter accepts any value, including null.
        /// </summary>
        private List<string> _extra;

        public bool IsTimestamped
        {
            get
            {
                return _isTimestamped;
            }
            set
            {
                _isTimestamped = value;
            }
        }

        public bool HasSecurityHash
        {
            get
            {
                return _hasSecurityHash;
            }
            set
            {
                _hasSecurityHash = value;
            }
        }

        public bool IsEncrypted
        {
            get
            {
                return _isEncrypted;
            }
            set
            {
                _isEncrypted = value;
            }
        }

        public List<string> Extra
        {
            get
            {
                return _extra;
            }
            set
            {
                _extra = value;
            }
        }

        public ReportProperties()
        {
            _isTimestamped = true;
            _isEncrypted = true;
            _hasSecurityHash = true;
            _extra = new List<string>();
        }
    }
}
