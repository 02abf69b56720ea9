/*
 * Async forms of three XmlReader read operations on the partial XmlTextReaderImpl: decoding an
 * element's Base64 content into bytes, copying a node's text value into a char buffer in chunks,
 * and resolving an entity reference. The public methods first call CheckAsyncCall, then check the
 * buffer arguments. They then switch _parsingFunction into an incremental-read mode, so that later
 * calls pick up where the previous one stopped. Progress is kept in fields such as
 * _parsingFunction, _nextParsingFunction, _incReadState and _readValueOffset, so a chunked read
 * has to keep using the same method until its content is used up.
 */
using System;
using System.Threading.Tasks;
using System.Xml;

namespace IronPdf.Extensions
{
    internal sealed partial class XmlTextReaderImpl : XmlReader, IXmlLineInfo, IXmlNamespaceResolver
    {
        /// <summary>
        /// Waits for the pending element binary-read setup. If that setup reports no content, it
        /// returns 0 bytes; otherwise it installs the BinHex decoder before decoding.
        /// </summary>
        private async Task<int> ReadElementContentAsBinHexAsyncHelper(Task<bool> task, byte[] buffer, int index, int count)
        {
            await task.ConfigureAwait(false);
            if (!task.Result)
                return 0;

            InitBinHexDecoder();
            return await ReadElementContentAsBinaryAsync(buffer, index, count).ConfigureAwait(false);
        }

        public async Task<int> ReadElementContentAsBase64Async(byte[] buffer, int index, int count)
        {
            CheckAsyncCall();

            if (buffer == null)
                throw new ArgumentNullException(StringTable.Get(739460));
            if (count < 0)
                throw new ArgumentOutOfRangeException(StringTable.Get(739519));
            if (index < 0)
                throw new ArgumentOutOfRangeException(StringTable.Get(739505));
            // Makes sure the requested window fits in the buffer: with a buffer length of 10 and
            // an index of 4, count can be at most 6.
            if (buffer.Length - index < count)
                throw new ArgumentOutOfRangeException(StringTable.Get(739519));

            // An element binary read is already in progress. If the active decoder is the Base64
            // one, decoding just continues. Otherwise the code falls through and sets up Base64
            // decoding again.
            if (_parsingFunction == ParsingFunction.InReadElementContentAsBinary)
            {
                if (_incReadDecoder == _base64Decoder)
                    return await ReadElementContentAsBinaryAsync(buffer, index, count).ConfigureAwait(false);
            }
            else
            {
                // This is a new read. Outside the Interactive state there is nothing to return.
                // Mixing with the ReadContentAs binary methods, or calling on a non-element node,
                // is rejected.
                if (_readState != ReadState.Interactive)
                    return 0;
                if (_parsingFunction == ParsingFunction.InReadContentAsBinary)
                    throw new InvalidOperationException(Strings.MixingBinaryContentMethods);
                if (_curNode.type != XmlNodeType.Element)
                    throw CreateReadElementContentAsException(StringTable.Get(739499));
                // A false result from setup means the element has no content, so no bytes are
                // produced.
                if (!await InitReadElementContentAsBinaryAsync().ConfigureAwait(false))
                    return 0;
            }

            InitBase64Decoder();
            return await ReadElementContentAsBinaryAsync(buffer, index, count).ConfigureAwait(false);
        }

        public async Task<int> ReadValueChunkAsync(char[] buffer, int index, int count)
        {
            CheckAsyncCall();

            // Only node types that carry a value can be read in chunks.
            if (!HasValueInternal(_curNode.type))
                throw new InvalidOperationException(Strings.Format(Strings.InvalidReadValueChunk, _curNode.type));
            if (buffer == null)
                throw new ArgumentNullException(StringTable.Get(739542));
            if (count < 0)
                throw new ArgumentOutOfRangeException(StringTable.Get(739529));
            if (index < 0)
                throw new ArgumentOutOfRangeException(StringTable.Get(739523));
            if (buffer.Length - index < count)
                throw new ArgumentOutOfRangeException(StringTable.Get(739529));

            // First call on this node: record whether the value is still being parsed from input
            // (partial) or is already held in the node. In the cached case, the current parsing
            // functions are pushed down so they can be restored once chunking ends.
            if (_parsingFunction != ParsingFunction.InReadValueChunk)
            {
                if (_readState != ReadState.Interactive)
                    return 0;

                if (_parsingFunction == ParsingFunction.PartialTextValue)
                {
                    _incReadState = IncrementalReadState.ReadValueChunk_OnPartialValue;
                }
                else
                {
                    _incReadState = IncrementalReadState.ReadValueChunk_OnCachedValue;
                    _nextNextParsingFunction = _nextParsingFunction;
                    _nextParsingFunction = _parsingFunction;
                }
                _parsingFunction = ParsingFunction.InReadValueChunk;
                _readValueOffset = 0;
            }

            // A zero count still enters chunk mode but copies nothing.
            if (count == 0)
                return 0;

            int readCount = 0;
            // Copies the part of the value the node already holds, starting at the offset reached
            // by earlier calls.
            int read = _curNode.CopyTo(_readValueOffset, buffer, index + readCount, count - readCount);
            readCount += read;
            _readValueOffset += read;

            if (readCount == count)
            {
                // A chunk never ends on a high surrogate. That char is handed back by decrementing
                // both readCount and the offset, so the next call starts with it; for example,
                // count 4 ending in a high surrogate returns 3. If the lone surrogate is the only
                // char that fits, the call throws.
                char last = buffer[index + count - 1];
                if (XmlCharType.IsHighSurrogate(last))
                {
                    readCount--;
                    _readValueOffset--;
                    if (readCount == 0)
                        Throw(Strings.NotEnoughSpaceForSurrogatePair);
                }
                return readCount;
            }

            // The value is still streaming. The node's cached value is cleared, and more text
            // segments are parsed from _ps.chars until the buffer is full or the value ends.
            if (_incReadState == IncrementalReadState.ReadValueChunk_OnPartialValue)
            {
                _curNode.SetValue(string.Empty);

                bool endOfValue = false;
                int startPos = 0;
                int endPos = 0;
                while (readCount < count && !endOfValue)
                {
                    int orChars = 0;
                    var tuple = await ParseTextAsync(orChars);
                    startPos = tuple.Item1;
                    endPos = tuple.Item2;
                    orChars = tuple.Item3;
                    endOfValue = tuple.Item4;

                    // Copies no more than the space left and no more than the segment holds. For
                    // example, 5 free slots and an 8-char segment copy 5 chars, leaving startPos 3
                    // chars short of endPos.
                    int copyCount = count - readCount;
                    if (copyCount > endPos - startPos)
                        copyCount = endPos - startPos;
                    BlockCopyChars(_ps.chars, startPos, buffer, index + readCount, copyCount);

                    readCount += copyCount;
                    startPos += copyCount;
                }

                // Once the end of the value has been seen, later calls only need the cached
                // remainder.
                _incReadState = endOfValue
                    ? IncrementalReadState.ReadValueChunk_OnCachedValue
                    : IncrementalReadState.ReadValueChunk_OnPartialValue;

                if (readCount == count)
                {
                    char last = buffer[index + count - 1];
                    if (XmlCharType.IsHighSurrogate(last))
                    {
                        readCount--;
                        startPos--;
                        if (readCount == 0)
                            Throw(Strings.NotEnoughSpaceForSurrogatePair);
                    }
                }

                // Any part of the last segment that did not fit becomes the node's value, with the
                // offset reset, so the next call copies it first.
                _readValueOffset = 0;
                _curNode.SetValue(_ps.chars, startPos, endPos - startPos);
            }

            return readCount;
        }

        /// <summary>
        /// Resolves the entity reference at the current position and returns the second item of
        /// HandleEntityReferenceAsync's result.
        /// </summary>
        private async Task<int> ResolveEntityReferenceAsync(EntityExpandType expandType)
        {
            CheckAsyncCall();
            var result = await HandleEntityReferenceAsync(true, expandType).ConfigureAwait(false);
            return result.Item2;
        }
    }
}
