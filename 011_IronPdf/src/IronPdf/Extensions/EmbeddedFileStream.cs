/*
 * Writes an embedded-file stream object to PDF output by adjusting its dictionary's Filter,
 * DecodeParms and Length entries, writing the dictionary, and then writing the body between the
 * stream start and end markers. The body comes either from a source stream or from bytes held in
 * memory. Source-stream data is piped through optional encryption and optional deflate
 * compression. Held bytes are written unchanged, or encrypted in one call when encryption applies.
 * The writer's encryption is skipped when the dictionary already names Crypt as its filter or as
 * the first entry of its filter array.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class EmbeddedFileStream
        : PdfStream
    {
        public EmbeddedFileStream(byte[] bytes) : base(bytes)
        {
        }
        public EmbeddedFileStream(Stream inputStream, PdfWriter writer) : base(inputStream, writer)
        {
        }

        /// <summary>
        /// Overrides the base stream output so the writer's encryption can be limited to embedded
        /// files through a Crypt filter.
        /// </summary>
        public override void ToPdf(PdfWriter writer, Stream os)
        {
            // Source-stream data is deflated while it is written below, so FlateDecode must be
            // declared before the dictionary is written.
            if (inputStream != null && compressed)
            {
                Put(PdfName.Filter, PdfName.FlateDecode);
            }
            PdfEncryption crypto = null;
            if (writer != null)
            {
                crypto = writer.Encryption;
            }
            // A stream that already declares a Crypt filter, alone or first in an array, gets no
            // extra encryption from the writer.
            if (crypto != null)
            {
                PdfObject filter = Get(PdfName.Filter);
                if (filter != null)
                {
                    if (PdfName.Crypt.Equals((object)filter))
                    {
                        crypto = null;
                    }
                    else if (filter.IsArray())
                    {
                        PdfArray filterArray = (PdfArray)(object)filter;
                        if (!filterArray.IsEmpty())
                        {
                            if (PdfName.Crypt.Equals((object)filterArray[IntConstants.Get(0)]))
                            {
                                crypto = null;
                            }
                        }
                    }
                }
            }
            // In embedded-files-only mode, Crypt with StdCF parameters goes first in the filter
            // chain. When the stream is compressed, FlateDecode follows with a null parameter, so
            // a reader decrypts before it inflates.
            if (crypto != null && crypto.IsEmbeddedFilesOnly())
            {
                PdfArray filters = new PdfArray();
                PdfArray decodeParms = new PdfArray();
                PdfDictionary cryptParms = new PdfDictionary();
                cryptParms.Put(PdfName.Name, PdfName.StdCF);
                filters.Add((PdfObject)PdfName.Crypt);
                decodeParms.Add((PdfObject)cryptParms);
                if (compressed)
                {
                    filters.Add((PdfObject)PdfName.FlateDecode);
                    decodeParms.Add((PdfObject)new PdfNull());
                }
                Put(PdfName.Filter, filters);
                Put(PdfName.DecodeParms, decodeParms);
            }
            PdfObject length = Get(PdfName.Length);
            // Length is replaced by the encrypted size only while the dictionary is written. The
            // original object is then put back, so the stored entry keeps the unencrypted size.
            if (crypto != null && length != null && length.IsNumber())
            {
                int size = ((PdfNumber)(object)length).IntValue;
                Put(PdfName.Length, new PdfNumber(crypto.CalculateStreamSize(size)));
                WriteDictionary(writer, os);
                Put(PdfName.Length, length);
            }
            else
            {
                WriteDictionary(writer, os);
            }
            os.Write(StartStream, IntConstants.Get(0), StartStream.Length);
            if (inputStream != null)
            {
                // rawLength counts the bytes read from the source. inputStreamLength, set below,
                // counts the bytes that actually reach os after compression and encryption.
                rawLength = IntConstants.Get(0);
                CountingOutputStream counter = new CountingOutputStream(os);
                Stream output = counter;
                EncryptionOutputStream encryptionStream = null;
                DeflaterOutputStream deflater = null;
                // The wrapping order makes data flow from the deflater to the encryptor, then the
                // counter, then os, so content is compressed before it is encrypted.
                if (crypto != null)
                {
                    output = encryptionStream = crypto.GetEncryptionStream(output);
                }
                if (compressed)
                {
                    output = deflater = new DeflaterOutputStream(output, compressionLevel);
                }
                byte[] buffer = new byte[IntConstants.Get(2608)];
                while (true)
                {
                    // The loop stops when Read returns zero or less.
                    int read = inputStream.Read(buffer, IntConstants.Get(0), buffer.Length);
                    if (read <= IntConstants.Get(0))
                    {
                        break;
                    }
                    output.Write(buffer, IntConstants.Get(0), read);
                    rawLength += read;
                }
                // The deflater is finished first so that its trailing output still passes through
                // the encryptor before the encryptor is finished.
                if (deflater != null)
                {
                    deflater.Finish();
                }
                if (encryptionStream != null)
                {
                    encryptionStream.Finish();
                }
                inputStreamLength = counter.Counter;
            }
            else if (crypto == null)
            {
                // Without a source stream or encryption, streamBytes is written if it is set, and
                // otherwise the bytes array is written.
                if (streamBytes != null)
                {
                    streamBytes.WriteTo(os);
                }
                else
                {
                    os.Write(bytes, IntConstants.Get(0), bytes.Length);
                }
            }
            else
            {
                // With encryption, the whole in-memory body is encrypted in a single call before
                // it is written.
                byte[] encrypted;
                if (streamBytes != null)
                {
                    encrypted = crypto.EncryptByteArray(streamBytes.ToArray());
                }
                else
                {
                    encrypted = crypto.EncryptByteArray(bytes);
                }
                os.Write(encrypted, IntConstants.Get(0), encrypted.Length);
            }
            os.Write(EndStream, IntConstants.Get(0), EndStream.Length);
        }

    }
}
