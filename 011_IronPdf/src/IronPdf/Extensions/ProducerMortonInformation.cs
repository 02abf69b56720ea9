/*
 * Collects diagnostic details for an exception into a ChangeLog and encodes the body when a key is
 * given. BuildInformation must run before toString or Changelog is read. It builds a header log
 * and fills a separate body log with details, exception data and the output of two scrub
 * modifiers. It then adds the body as one entry of the header and makes the header the result.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class ProducerMortonInformation : MortonInformation
    {
        private BookmarkInfo _bookmarkInfo;
        private EncoderSource _encoderSource;
        private Exception _exception;
        private ChangeLog _changelog;
        private string _tostring;
        public Exception Exception => _exception;
        public override string toString
        {
            get 
            {
                // The value is cached on first read. Reading it before BuildInformation throws,
                // because _changelog is still null.
                if(_tostring == null)
                {
                    _tostring = _changelog.ToString();
                }
                return _tostring;
            }
        }
        internal ChangeLog Changelog => _changelog;
        public ProducerMortonInformation(Exception ex, BookmarkInfo bookmarkInfo) : base("internal exception")
        {
            if(ex == null)
            {
                throw new ArgumentNullException("exc");
            }
            if(bookmarkInfo == null)
            {
                throw new ArgumentNullException("bookmarkInfo");
            }

            _exception = ex;
            _bookmarkInfo = bookmarkInfo;

            // An encoder source is created only when a key is present. With a null or empty key
            // the body stays plain text.
            if (!string.IsNullOrEmpty(bookmarkInfo.Key))
            {
                _encoderSource = new KeyEncoderSource(bookmarkInfo.Key);
            }
        }

        public override void BuildInformation()
        {
            _changelog = new ChangeLog();

            _changelog.IsReadable = _bookmarkInfo.IsReadable;

            ChangeLog header = ClearMetadata();

            LogExceptions();

            _LogInformationXmp();

            ClearXmp();

            ClearJs();

            // Drops any cached string so that a later toString reads the final log.
            _tostring = null;

            var entry = new ChangeLogEntry(Text(62857, 671), _changelog);

            if (_encoderSource != null)
            {
                LogEncoder encoder = _encoderSource.CreateEncoder();
                if (encoder != null)
                {
                    // Marks the log unreadable and replaces the entry value with the encoded
                    // string form of the body log.
                    _changelog.IsReadable = false;
                    entry.Value = encoder.Encode(entry.Value.ToString());
                }
            }

            header.Add(entry);
            // From here on, Changelog and toString return the header, which holds the body as one
            // entry.
            _changelog = header;
        }

        private ChangeLog ClearMetadata()
        {
            var _log = new ChangeLog()
            {
                IsReadable = _bookmarkInfo.IsReadable
            };

            _log.Write(Text(61177, 673), Text(59204, 582));
            _log.Write(Text(63542, 674), MortonInformation.Identifier);

            ChangeLog description = _log;
            string index = Text(62407, 665);
            DateTime? dateTime = Timestamp;
            DateTime? nullable;
            // Falls back to the current UTC time when Timestamp has no value.
            nullable = dateTime.HasValue ? dateTime : DateTime.UtcNow;
            object obj = nullable;
            description.Write(index, obj);
            // Records whether a non-empty key was supplied, which is the same condition that
            // enables encoding in the constructor.
            _log.Write(Text(62471, 675), !string.IsNullOrEmpty(_bookmarkInfo.Key));
            return _log;
        }
        private void LogExceptions()
        {
            // Failures here are swallowed so that one missing piece does not stop the rest of the
            // build.
            try
            {
                _changelog.Write(Text(61638, 676), Details);
            }
            catch { }
        }
        private void _LogInformationXmp()
        {

            Exception ex = Exception;

            if (ex == null)
            {
                return;
            }

            try
            {
                var _ex = MorotonExceptionExtractor.ExtractInformation(ex, true, true);

                _changelog.Write(Text(62779, 677), _ex);
            }
            catch { }
        }
        private void ClearXmp()
        {
            try
            {
                // Runs a scrub with the bookmark's ScrubOptions, writing its entries into the body
                // log.
                var _remover = new PdfProducerRemover(_changelog, _bookmarkInfo.ScrubOptions);
                _remover.ScrubPDF();
            }
            catch { }
        }
        private void ClearJs()
        {
            try
            {
                // Runs a second modifier with the bookmark's XmpOptions, writing into the same
                // body log.
                var _xmpClearer = new _ProducerXmpClearer(_changelog, _bookmarkInfo.XmpOptions);
                _xmpClearer.ScrubPDF();
            }
            catch { }
        }

        private static string Text(int offset, int index)
        {
            return MortonText.Lookup(StringTable.Read("", offset), ConstantTable.Get(index));
        }
    }
}
