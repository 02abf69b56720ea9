/*
 * Holds the state of one file integrity check: a read/write status, an error that can only be
 * written, and three dictionaries keyed by integrity type for all, tested and passed tests.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class FileIntegrity
    {
        private FileIntegrityStatus _status;
        /// <summary>
        /// Write-only: nothing in this class reads the stored exception back.
        /// </summary>
        private Exception _error;

        /// <summary>
        /// The three dictionaries are readonly and exposed only through getters, so callers fill
        /// them in place rather than replacing them.
        /// </summary>
        private readonly Dictionary<FileIntegrityType, FileIntegrityTest> _all;
        private readonly Dictionary<FileIntegrityType, FileIntegrityTest> _tested;
        private readonly Dictionary<FileIntegrityType, FileIntegrityTest> _passed;

        public FileIntegrityStatus Status
        {
            get
            {
                return _status;
            }
            set
            {
                _status = value;
            }
        }

        public Exception Error
        {
            set
            {
                _error = value;
            }
        }

        public Dictionary<FileIntegrityType, FileIntegrityTest> All
        {
            get
            {
                return _all;
            }
        }

        public Dictionary<FileIntegrityType, FileIntegrityTest> Tested
        {
            get
            {
                return _tested;
            }
        }

        public Dictionary<FileIntegrityType, FileIntegrityTest> Passed
        {
            get
            {
                return _passed;
            }
        }

        /// <summary>
        /// Creating all three dictionaries here means All, Tested and Passed are never null, only
        /// empty.
        /// </summary>
        public FileIntegrity()
        {
            _all = new Dictionary<FileIntegrityType, FileIntegrityTest>();
            _tested = new Dictionary<FileIntegrityType, FileIntegrityTest>();
            _passed = new Dictionary<FileIntegrityType, FileIntegrityTest>();
        }
    }
}
