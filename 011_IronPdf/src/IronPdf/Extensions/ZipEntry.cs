/*
 * Extracts an entry's data either to a file under a base directory or to a caller's stream, and
 * opens a reader over that data. The file-data offset and header length are read lazily from the
 * entry's local header and cached in xjwyzl and xjwyzq. Each extract path resets the owning
 * ZipFile, validates compression and encryption, calls EnsurePassword when xjwyzx is not None, and
 * then runs ExtractToStream to copy the data and check the CRC. The shared flag xjwzad is set by
 * ZipFile callbacks or by an exception in either extract method. When it is set, extraction stops
 * early, and for file output a target file that did not exist before is removed.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed partial class ZipEntry
    {
        /// <summary>
        /// Reads the local header of the entry to find where its file data starts.
        /// </summary>
        private void SetFdpLoh()
        {
            // The position is saved because the lazy getters call this method while other code may
            // be reading vpbmln, and it is restored at the end.
            long origPosition = vpbmln.Position;
            try
            {
                vpbmln.Seek(xjwyzn, SeekOrigin.Begin);
            }
            catch (IOException exc1)
            {
                // A seek failure is rethrown as BadStateException carrying the entry name, the
                // offset and the stream length, with the IOException kept as its inner exception.
                string description = String.Format(Strings.Decrypt("", 58194), vpbmkk, xjwyzn, vpbmln.Length);
                throw new Ionic.Zip.BadStateException(description, exc1);
            }

            // The fixed part of a ZIP local file header is 30 bytes, and the name and extra-field
            // lengths are little-endian 16-bit values at offsets 26 and 28.
            byte[] block = new byte[30];
            vpbmln.Read(block, 0, block.Length);

            // For bytes 0x0A and 0x01 the name length is 10 + 1 * 256 = 266.
            short filenameLength = (short)(block[26] + block[27] * 256);
            short extraFieldLength = (short)(block[28] + block[29] * 256);

            vpbmln.Seek(filenameLength + extraFieldLength, SeekOrigin.Current);

            // The header length counts the fixed 30 bytes, the name, the extra field and any
            // encryption header before the data. For a 10-byte name, no extra field and PkzipWeak
            // that is 30 + 10 + 12 = 52, so with xjwyzn at 1000 the data starts at 1052.
            xjwyzq = 30 + extraFieldLength + filenameLength + GetLengthOfCryptoHeaderBytes(xjwyzx);
            xjwyzl = xjwyzn + xjwyzq;

            vpbmln.Seek(origPosition, SeekOrigin.Begin);
        }

        /// <summary>
        /// Anything other than the two AES options gives -1, and GetLengthOfCryptoHeaderBytes only
        /// calls this for those two.
        /// </summary>
        private static int GetKeyStrengthInBits(EncryptionAlgorithm algorithm)
        {
            if (algorithm == EncryptionAlgorithm.WinZipAes256)
                return 256;
            if (algorithm == EncryptionAlgorithm.WinZipAes128)
                return 128;
            return -1;
        }

        /// <summary>
        /// Gives the number of bytes between the local header and the entry data for each supported
        /// algorithm, and any other algorithm value throws ZipException.
        /// </summary>
        internal static int GetLengthOfCryptoHeaderBytes(EncryptionAlgorithm algorithm)
        {
            if (algorithm == EncryptionAlgorithm.None)
                return 0;

            // The result is half the key length in bytes plus two, so AES-256 gives 256 / 8 / 2 +
            // 2 = 18 and AES-128 gives 10.
            if (algorithm == EncryptionAlgorithm.WinZipAes128 || algorithm == EncryptionAlgorithm.WinZipAes256)
                return GetKeyStrengthInBits(algorithm) / 8 / 2 + 2;

            if (algorithm == EncryptionAlgorithm.PkzipWeak)
                return 12;

            throw new Ionic.Zip.ZipException(Strings.Decrypt("", 57892));
        }

        /// <summary>
        /// The value is computed on first use: -1 in xjwyzl marks it unknown, and one SetFdpLoh
        /// call fills both this cache and LengthOfHeader's.
        /// </summary>
        internal long FileDataPosition
        {
            get
            {
                if (xjwyzl == -1)
                    SetFdpLoh();
                return xjwyzl;
            }
        }

        private int LengthOfHeader
        {
            get
            {
                // Zero in xjwyzq marks the length as not yet read, which triggers the same
                // SetFdpLoh call that fills FileDataPosition.
                if (xjwyzq == 0)
                    SetFdpLoh();
                return xjwyzq;
            }
        }

        /// <summary>
        /// Extract the entry to the filesystem, starting at the current working directory.
        /// </summary>
        public void Extract()
        {
            InternalExtractToBaseDir(Strings.Decrypt("", 59301), null, xjwyzk, xjwyzv, vpbmkk);
        }

        /// <summary>
        /// Extract the entry to the current working directory, using the given
        /// action when the target file already exists.
        /// </summary>
        public void Extract(ExtractExistingFileAction extractExistingFile)
        {
            // The action is stored in vpbmle before extracting, so it stays on the entry and also
            // applies to later extractions that don't set it.
            vpbmle = extractExistingFile;
            InternalExtractToBaseDir(Strings.Decrypt("", 61452), null, xjwyzk, xjwyzv, vpbmkk);
        }

        /// <summary>
        /// Extracts the entry to the specified stream.
        /// </summary>
        public void Extract(Stream stream)
        {
            InternalExtractToStream(stream, null, xjwyzk, xjwyzv, vpbmkk);
        }

        /// <summary>
        /// Extract the entry within the specified directory.
        /// </summary>
        public void Extract(string baseDirectory)
        {
            InternalExtractToBaseDir(baseDirectory, null, xjwyzk, xjwyzv, vpbmkk);
        }

        /// <summary>
        /// Extract the entry within the specified directory, using the
        /// specified behavior when extraction would overwrite an existing file.
        /// </summary>
        public void Extract(string baseDirectory, ExtractExistingFileAction extractExistingFile)
        {
            vpbmle = extractExistingFile;
            InternalExtractToBaseDir(baseDirectory, null, xjwyzk, xjwyzv, vpbmkk);
        }

        /// <summary>
        /// Extract the entry to the current working directory, using the given password.
        /// </summary>
        public void ExtractWithPassword(string password)
        {
            InternalExtractToBaseDir(Strings.Decrypt("", 62959), password, xjwyzk, xjwyzv, vpbmkk);
        }

        /// <summary>
        /// Extract the entry within the specified directory, using the given password.
        /// </summary>
        public void ExtractWithPassword(string baseDirectory, string password)
        {
            InternalExtractToBaseDir(baseDirectory, password, xjwyzk, xjwyzv, vpbmkk);
        }

        /// <summary>
        /// Extract the entry to the current working directory, using the given
        /// existing-file action and password.
        /// </summary>
        public void ExtractWithPassword(ExtractExistingFileAction extractExistingFile, string password)
        {
            vpbmle = extractExistingFile;
            InternalExtractToBaseDir(Strings.Decrypt("", 62095), password, xjwyzk, xjwyzv, vpbmkk);
        }

        /// <summary>
        /// Extract the entry within the specified directory, using the given
        /// existing-file action and password.
        /// </summary>
        public void ExtractWithPassword(string baseDirectory, ExtractExistingFileAction extractExistingFile, string password)
        {
            vpbmle = extractExistingFile;
            InternalExtractToBaseDir(baseDirectory, password, xjwyzk, xjwyzv, vpbmkk);
        }

        /// <summary>
        /// Extracts the entry to the specified stream, using the given password.
        /// </summary>
        public void ExtractWithPassword(Stream stream, string password)
        {
            InternalExtractToStream(stream, password, xjwyzk, xjwyzv, vpbmkk);
        }

        /// <summary>
        /// Opens a readable stream over the decrypted and decompressed entry data.
        /// </summary>
        public CrcCalculatorStream OpenReader()
        {
            // Reading requires the container's ZipFile, so an entry whose container has none is
            // refused here.
            if (xjwyzk.ZipFile == null)
                throw new InvalidOperationException(Strings.Decrypt("", 57366));

            // A password held on the entry in xjwyzu takes precedence over the ZipFile's password.
            string password = xjwyzu ?? xjwyzk.Password;
            return InternalOpenReader(password);
        }

        /// <summary>
        /// Opens a readable stream over the entry data, using the given password.
        /// </summary>
        public CrcCalculatorStream OpenReader(string password)
        {
            if (xjwyzk.ZipFile == null)
                throw new InvalidOperationException(Strings.Decrypt("", 61305));

            return InternalOpenReader(password);
        }

        /// <summary>
        /// Validation and crypto setup run first, then the archive stream is positioned and
        /// wrapped, so nothing is read from vpbmln unless the entry passes those checks.
        /// </summary>
        internal CrcCalculatorStream InternalOpenReader(string password)
        {
            ValidateCompression(xjwyyr, vpbmkk, GetUnsupportedCompressionMethod(xjwyyq));
            ValidateEncryption(vpbmlb, vpbmkk, xjwyzt);
            SetupCryptoForExtract(password);

            if (xjwyzv != ZipEntrySource.ZipFile)
                throw new Ionic.Zip.BadStateException(Strings.Decrypt("", 57805));

            // When xjwyyr is zero the byte count comes from xjwyyx, otherwise from vpbmkw, and the
            // returned stream is bounded by that count.
            long leftToRead = (xjwyyr == 0) ? xjwyyx : vpbmkw;

            // Reading FileDataPosition may run SetFdpLoh first, which restores the position it
            // found before returning, so this seek still lands on the entry data.
            vpbmln.Seek(FileDataPosition, SeekOrigin.Begin);
            // The decryptor wraps vpbmln and is kept in xjwzap, and the decompressor wraps the
            // decryptor, so data flows from the archive through decryption and decompression to
            // the CRC stream.
            xjwzap = GetExtractDecryptor(vpbmln);
            return new CrcCalculatorStream(GetExtractDecompressor(xjwzap), leftToRead);
        }

        private void OnExtractProgress(long bytesWritten, long totalBytesToBeWritten)
        {
            // A true result from the ZipFile's block callback is stored in xjwzad, the flag
            // ExtractToStream checks in order to stop.
            if (xjwyzk.ZipFile != null)
                xjwzad = xjwyzk.ZipFile.OnExtractBlock(this, bytesWritten, totalBytesToBeWritten);
        }

        private static void OnBeforeExtract(ZipEntry entry, string path, ZipFile zipFile)
        {
            if (zipFile == null)
                return;
            // Single-entry events are not raised while the ZipFile reports InExtractAll.
            if (zipFile.InExtractAll)
                return;
            zipFile.OnSingleEntryExtract(entry, path, true);
        }

        private void OnAfterExtract(string path)
        {
            if (xjwyzk.ZipFile == null)
                return;
            if (xjwyzk.ZipFile.InExtractAll)
                return;
            xjwyzk.ZipFile.OnSingleEntryExtract(this, path, false);
        }

        private void OnExtractExisting(string path)
        {
            if (xjwyzk.ZipFile != null)
                xjwzad = xjwyzk.ZipFile.OnExtractExisting(this, path);
        }

        private static void ReallyDelete(string fileName)
        {
            // File.Delete fails on a read-only file, so that attribute is cleared before deleting.
            if ((File.GetAttributes(fileName) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                File.SetAttributes(fileName, FileAttributes.Normal);
            File.Delete(fileName);
        }

        private void WriteStatus(string format, params object[] args)
        {
            // Status output is written only when the owning ZipFile exists and Verbose is on.
            if (xjwyzk.ZipFile != null && xjwyzk.ZipFile.Verbose)
                xjwyzk.ZipFile.StatusMessageTextWriter.WriteLine(format, args);
        }

        private void InternalExtractToBaseDir(string baseDir, string password, ZipContainer zipContainer, ZipEntrySource zipEntrySource, string fileName)
        {
            if (baseDir == null)
                throw new ArgumentNullException(Strings.Decrypt("", 60348));

            if (zipContainer == null)
                throw new Ionic.Zip.BadStateException(Strings.Decrypt("", 63698));

            if (zipContainer.ZipFile == null)
                throw new InvalidOperationException(Strings.Decrypt("", 58562));

            // The reset runs before the source check, so it happens even when the entry is then
            // rejected.
            zipContainer.ZipFile.Reset(false);

            if (zipEntrySource != ZipEntrySource.ZipFile)
                throw new Ionic.Zip.BadStateException(Strings.Decrypt("", 59474));

            // The before-extract event fires before validation, so handlers can see entries that
            // then fail.
            OnBeforeExtract(this, baseDir, zipContainer.ZipFile);

            xjwzad = false;
            bool fileExistsBeforeExtraction = false;
            bool checkLaterForResetDirTimes = false;
            string targetFileName = null;

            try
            {
                ValidateCompression(xjwyyr, fileName, GetUnsupportedCompressionMethod(xjwyyq));
                ValidateEncryption(vpbmlb, fileName, xjwyzt);

                // When no output is needed, only the status message and the after-extract event
                // are issued, and targetFileName is still set for the finally block.
                if (IsDoneWithOutputToBaseDir(baseDir, out targetFileName))
                {
                    WriteStatus(Strings.Decrypt("", 63641), targetFileName);
                    OnAfterExtract(baseDir);
                    return;
                }

                // fileExistsBeforeExtraction keeps a pre-existing target from being deleted by the
                // finally block. Results 1 and 2 from CheckExtractExistingFile end the call
                // without writing, and any other result continues and writes over the file through
                // a temporary copy.
                if (File.Exists(targetFileName))
                {
                    fileExistsBeforeExtraction = true;
                    int rc = CheckExtractExistingFile(baseDir, targetFileName);
                    if (rc == 2)
                        return;
                    if (rc == 1)
                        return;
                }

                if (xjwyzx != EncryptionAlgorithm.None)
                    EnsurePassword(password);

                // Data goes to a temporary name in the target's directory, and MoveFileInPlace
                // places it at targetFileName only after a completed extraction.
                string tmpName = SharedUtilities.InternalGetTempFileName();
                string tmpPath = Path.Combine(Path.GetDirectoryName(targetFileName), tmpName);
                WriteStatus(Strings.Decrypt("", 62454), targetFileName);

                using (Stream output = OpenFileStream(tmpPath, ref checkLaterForResetDirTimes))
                {
                    // A true result means xjwzad was set, and returning here skips the move and
                    // leaves cleanup of the target to the finally block.
                    if (ExtractToStream(vpbmln, output, vpbmlb, xjwyzb))
                        return;

                    // The stream is closed before the move so that the handle on tmpPath is
                    // released first.
                    output.Close();
                }

                MoveFileInPlace(fileExistsBeforeExtraction, targetFileName, tmpPath, checkLaterForResetDirTimes);
                OnAfterExtract(baseDir);
            }
            catch (Exception)
            {
                // Setting xjwzad on any exception lets the finally block remove a target file this
                // call created before the exception is rethrown.
                xjwzad = true;
                throw;
            }
            finally
            {
                // The target is deleted only when it did not exist before extraction, so a file
                // that was already there is left in place.
                if (xjwzad && targetFileName != null)
                {
                    if (File.Exists(targetFileName) && !fileExistsBeforeExtraction)
                        File.Delete(targetFileName);
                }
            }
        }

        private void InternalExtractToStream(Stream outStream, string password, ZipContainer zipContainer, ZipEntrySource zipEntrySource, string fileName)
        {
            if (zipContainer == null)
                throw new Ionic.Zip.BadStateException(Strings.Decrypt("", 60044));

            if (zipContainer.ZipFile == null)
                throw new InvalidOperationException(Strings.Decrypt("", 63693));

            zipContainer.ZipFile.Reset(false);

            if (zipEntrySource != ZipEntrySource.ZipFile)
                throw new Ionic.Zip.BadStateException(Strings.Decrypt("", 59889));

            // The path is null because stream output has no target file.
            OnBeforeExtract(this, null, zipContainer.ZipFile);

            xjwzad = false;

            try
            {
                ValidateCompression(xjwyyr, fileName, GetUnsupportedCompressionMethod(xjwyyq));
                ValidateEncryption(vpbmlb, fileName, xjwyzt);

                if (IsDoneWithOutputToStream())
                {
                    WriteStatus(Strings.Decrypt("", 58458), null);
                    OnAfterExtract(null);
                    return;
                }

                if (xjwyzx != EncryptionAlgorithm.None)
                    EnsurePassword(password);

                WriteStatus(Strings.Decrypt("", 57499), fileName);

                Stream archiveStream = vpbmln;
                // OnAfterExtract runs only when ExtractToStream finishes without xjwzad being set.
                if (!ExtractToStream(archiveStream, outStream, vpbmlb, xjwyzb))
                    OnAfterExtract(null);
            }
            catch (Exception)
            {
                xjwzad = true;
                throw;
            }
        }

        /// <summary>
        /// Returns true when extraction must stop because xjwzad is set, checked both before and
        /// after ExtractAndCrc. Returns false once VerifyCrcAfterExtract has returned for a
        /// completed copy.
        /// </summary>
        private bool ExtractToStream(Stream archiveStream, Stream output, EncryptionAlgorithm encryptionAlgorithm, int expectedCrc32)
        {
            if (xjwzad)
                return true;

            try
            {
                int calculatedCrc32 = ExtractAndCrc(archiveStream, output, xjwyyr, xjwyyx, vpbmkw);

                if (xjwzad)
                    return true;

                VerifyCrcAfterExtract(calculatedCrc32, encryptionAlgorithm, expectedCrc32, archiveStream, vpbmkw);
                return false;
            }
            finally
            {
                // This runs even when extraction throws: a ZipSegmentedStream archive is disposed
                // and xjwyzz is cleared.
                var segmentedStream = archiveStream as ZipSegmentedStream;
                if (segmentedStream != null)
                {
                    segmentedStream.Dispose();
                    xjwyzz = null;
                }
            }
        }
    }
}
