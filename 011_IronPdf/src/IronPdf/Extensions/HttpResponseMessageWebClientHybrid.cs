/*
 * Part of a response type that doubles as a download wrapper: it holds a per-copy state struct
 * that can be reset or have its reader or writer disposed, plus async helpers that run a queued
 * copy or write into _destination. Content text comes from starting or resuming the download,
 * depending on _state, and then reading _download.Text. Each copy helper takes _copyState._stream
 * as its result, flushes when the settings ask for it, and clears _pendingCopy, so a queued copy
 * must be set before any of them runs.
 */
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using IronPdf.Exceptions;

namespace IronPdf.Extensions
{
    internal sealed partial class HttpResponseMessageWebClientHybrid : HttpResponseMessage, IDownloadStreamWrap, IDownloadStreamWrapAsync
    {
        private partial struct CopyToAsyncObject
        {
            /// <summary>
            /// Resets every field to its starting value rather than releasing anything; with
            /// _position 0 and _lineStart -1, _startedAt afterwards is 0 - (-1) = 1.
            /// </summary>
            internal void Dispose()
            {
                _memoryStream = null;
                _text = string.Empty;
                _response = null;
                _reader = null;
                _length = 0;
                _isFirstLine = true;
                _offset = 0;
                _position = 0;
                _isCanceled = false;
                _lineNumber = 1;
                _lineStart = -1;
                _isCompleted = false;
                _bytesRead = 0;
                _headers = null;
                _writer = null;
                _stream = null;
                _content = null;
            }

            /// <summary>
            /// Does nothing unless IsCache is true; then it disposes the reader if one is set and
            /// otherwise the writer, so at most one of them is disposed per call.
            /// </summary>
            internal void Dispose(bool IsCache)
            {
                if (!IsCache)
                {
                    return;
                }

                if (_reader != null)
                {
                    _reader.Dispose();
                    return;
                }

                if (_writer != null)
                {
                    _writer.Dispose();
                }
            }

            internal int _currentTotalSize
            {
                // Returns the current line number, not a byte total.
                get => this._lineNumber;
            }

            internal int _startedAt
            {
                // Offset of the position within the current line, e.g. _position 10 and _lineStart
                // 4 give 6.
                get => this._position - this._lineStart;
            }
        }

        private async Task<string> GetContentStringAsync()
        {
            // Relies on enum order: Ready starts the download and then moves to _pendingState,
            // higher states resume, and lower states return the text as it is.
            if (_state >= DownloadState.Ready)
            {
                if (_state == DownloadState.Ready)
                {
                    await StartAsync().ConfigureAwait(false);
                    _state = _pendingState;
                }
                else
                {
                    await ResumeAsync().ConfigureAwait(false);
                }
            }

            return _download.Text;
        }

        private async Task CopyResolvedStreamAsync()
        {
            // A null result raises a download error with the queued message.
            Stream stream = (Stream)_pendingCopy.Resolver.Resolve(_pendingCopy.Address, string.Empty, typeof(Stream));
            if (stream == null)
                throw new IronPdfApplicationException(ErrorTitle.DownloadError, _pendingCopy.ErrorMessage);

            // Disposes the resolved stream after both the copy and any flush.
            using (stream)
            {
                Encoding encoding = null;
                if (_pendingCopy.Settings != null)
                    encoding = _pendingCopy.Settings.Encoding;

                // Passes a null content type and a zero buffer size, unlike CopyStreamAsync, which
                // passes the queued values.
                await CopyToAsync(_pendingCopy.Address, _destination, stream, null, 0, encoding).ConfigureAwait(false);
                _resultStream = _copyState._stream;

                if (_pendingCopy.Settings != null && _pendingCopy.Settings.FlushOnComplete)
                {
                    await FlushAsync(_pendingCopy.Settings).ConfigureAwait(false);
                }
            }

            // Cleared only after success; an exception leaves the queued copy in place.
            _pendingCopy = null;
        }

        private async Task CopyStreamAsync()
        {
            Encoding encoding = null;
            if (_pendingCopy.Settings != null)
                encoding = _pendingCopy.Settings.Encoding;

            // The caller's stream is not disposed here, unlike the resolved one.
            await CopyToAsync(_pendingCopy.Address, _destination, _pendingCopy.Stream, _pendingCopy.ContentType, _pendingCopy.BufferSize, encoding).ConfigureAwait(false);
            _resultStream = _copyState._stream;

            if (_pendingCopy.Settings != null && _pendingCopy.Settings.FlushOnComplete)
            {
                await FlushAsync(_pendingCopy.Settings).ConfigureAwait(false);
            }

            _pendingCopy = null;
        }

        private async Task WriteDataAsync()
        {
            // Writes the queued raw data instead of copying a stream, then takes the result from
            // _copyState the same way.
            await WriteAsync(_destination, _pendingCopy.Data).ConfigureAwait(false);
            _resultStream = _copyState._stream;

            if (_pendingCopy.Settings != null && _pendingCopy.Settings.FlushOnComplete)
            {
                await FlushAsync(_pendingCopy.Settings).ConfigureAwait(false);
            }

            _pendingCopy = null;
        }
    }
}
