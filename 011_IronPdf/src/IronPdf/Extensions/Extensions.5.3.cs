using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Linq;
namespace IronPdf.Extensions
{

    /// <summary>
    /// Contains functionality for working with .rar archives, including archives split over several volumes.
    /// </summary>
    internal static partial class RarFileSupport
    {
        /// <summary>
        /// Given <see cref="Stream"/> objects that each represent a standard .rar file, produce an <see cref="ArchiveFile"/> object for each that provides an interface to operate on the archive.
        /// </summary>
        /// <param name="rarStreams"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        internal static IEnumerable<ArchiveFile> OpenFromStreams(IEnumerable<Stream> rarStreams, ArchiveFileOptions options)
        {
            // The check runs lazily as each stream is reached, so earlier archives are already
            // yielded when a later stream fails.
            foreach (Stream rarStream in rarStreams)
            {
                // Entries are read later by setting Position, so a stream that cannot seek would
                // fail only when an entry is opened; checking here reports it at enumeration.
                if (rarStream.CanRead == false || rarStream.CanSeek == false)
                {
                    throw new ArgumentException($"Provided stream must be able to read and seek");
                }
                else
                {
                    yield return new RarStreamArchiveFile(rarStream, options);
                }

            }
        }
        /// <summary>
        /// Given a <see cref="FileInfo"/> object to a standard .rar file, produce an <see cref="ArchiveFile"/> object for it and, when it is part of a multi-volume set, for each following volume that exists on disk.
        /// </summary>
        /// <param name="rarFile"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        internal static IEnumerable<ArchiveFile> OpenFromFileInfo(FileInfo rarFile, ArchiveFileOptions options)
        {
            var firstVolume = new RarArchiveFile(rarFile, options);
            // The first volume is yielded before its volume info is read, so a caller always
            // receives it even when the set is a single volume.
            yield return firstVolume;

            RarVolumeInfo volumeInfo = firstVolume.VolumeInfo;
            if (volumeInfo.IsMultiVolume == false)
            {
                yield break;
            }

            // The first entry of the volume is passed along with the volume info, and may be null
            // when the volume holds no entries or its first entry is not a RarArchiveFileInfo.
            FileInfo nextVolumeFile = GetNextVolumeFile(volumeInfo, firstVolume.Files.FirstOrDefault() as RarArchiveFileInfo);
            while (nextVolumeFile != null && nextVolumeFile.Exists)
            {
                var volume = new RarArchiveFile(nextVolumeFile, options);
                // The next name is worked out before yielding, so the loop ends as soon as a
                // computed name is null or not on disk; a gap in the numbering stops the sequence
                // there.
                nextVolumeFile = GetNextVolumeFile(volumeInfo, volume.Files.FirstOrDefault() as RarArchiveFileInfo);
                yield return volume;
            }
        }

        /// <summary>
        /// Produces the file of the next volume for the old naming scheme, where the first volume ends in '.rar' and the following ones in '.r00', '.r01', ...
        /// </summary>
        /// <param name="fn"></param>
        /// <returns></returns>
        private static FileInfo GetNextOldStyleVolumeFile(FileInfo fn)
        {
            string extension = fn.Extension;
            var builder = new StringBuilder(fn.FullName.Length);
            builder.Append(fn.FullName.Substring(0, fn.FullName.Length - extension.Length));
            // In the old scheme the first volume alone ends in ".rar"; every later one must carry
            // a two-digit number after ".r".
            if (string.Compare(extension, ".rar", StringComparison.OrdinalIgnoreCase) == 0)
            {
                builder.Append(".r00");
            }
            else
            {
                int volumeNumber = 0;
                // Reads the two characters after ".r" as the volume number, so ".r05" gives 5 and
                // the next name is ".r06"; any extension shorter than four characters throws from
                // Substring.
                if (int.TryParse(extension.Substring(2, 2), out volumeNumber))
                {
                    volumeNumber += 1;
                    builder.Append(".r");
                    // Pads only below 10, so numbers from 10 to 99 keep two digits and 100 onward
                    // gives three, such as ".r100".
                    if (volumeNumber < 10)
                    {
                        builder.Append('0');
                    }
                    builder.Append(volumeNumber);
                }
                else
                {
                    ThrowUnrecognisedVolumeName(fn);
                }
            }
            return new FileInfo(builder.ToString());
        }

        /// <summary>
        /// Produces the file of the next volume for the naming scheme 'name.partN.rar', keeping the number of digits of the supplied file.
        /// </summary>
        /// <param name="fn"></param>
        /// <returns></returns>
        private static FileInfo GetNextNewStyleVolumeFile(FileInfo fn) {
            // Only the extension is checked here; the ".part" search below uses the full path, so
            // a folder name holding ".part" can be matched when the file name has none.
            if (!fn.Extension.EndsWith(".rar", StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException($@"The supplied file does not have a .rar extension to it. Please ensure it does. File supplied: {fn.FullName}");
            }
            int partIndex = fn.FullName.LastIndexOf(".part");
            if (partIndex < 0)
            {
                ThrowUnrecognisedVolumeName(fn);
            }
            var builder = new StringBuilder(fn.FullName.Length);
            builder.Append(fn.FullName, 0, partIndex);
            builder.Append(".part");
            int numberStart = partIndex + 5;
            // The number runs from just after ".part" up to the next dot, so "a.part07.rar" gives
            // "07"; a name with no dot after that point throws from Substring.
            string partNumberText = fn.FullName.Substring(numberStart, fn.FullName.IndexOf('.', numberStart) - numberStart);
            int partNumber = 0;
            if (int.TryParse(partNumberText, out partNumber))
            {
                partNumber += 1;
                // Pads with zeros to keep the original width: "07" becomes "08", "09" becomes
                // "10", and "99" becomes "100" since the loop then runs zero times.
                for (int i = 0; i < partNumberText.Length - partNumber.ToString().Length; i++)
                {
                    builder.Append('0');
                }
                builder.Append(partNumber);
            }
            else
            {
                ThrowUnrecognisedVolumeName(fn);
            }
            builder.Append(".rar");
            return new FileInfo(builder.ToString());
        }

        /// <summary>
        /// Throws because the name of the next volume can not be worked out from the supplied file.
        /// </summary>
        /// <param name="fn"></param>
        private static void ThrowUnrecognisedVolumeName(FileInfo fn)
        {
            throw new ArgumentException("Unable to work out the name of the next volume from the supplied file: " + fn.FullName);
        }
    }

    /// <summary>
    /// Represents a valid file discovered in a .rar archive that was read from a <see cref="Stream"/>.
    /// </summary>
    internal class RarStreamArchiveFileInfo : ArchiveFileInfo
    {
        /// <summary>
        /// The stream holding the archive data
        /// </summary>
        private readonly Stream _sourceStream;
        /// <summary>
        /// The password used for encrypted entries
        /// </summary>
        private readonly string _password;

        internal RarStreamArchiveFileInfo(RarVolumeReader volumeReader, RarFileHeader header, Stream sourceStream, string password) : base(volumeReader, header)
        {
            _sourceStream = sourceStream;
            _password = password;
        }

        /// <summary>
        /// Moves the source stream to the start of this entry's data and returns it, wrapped in a decrypting stream when the entry is encrypted.
        /// </summary>
        /// <returns></returns>
        internal override Stream OpenReadStreamCore()
        {
            // Every entry shares one source stream, so opening an entry moves the position used by
            // any stream returned earlier for another entry.
            _sourceStream.Position = Header.DataOffset;
            if (Header.EncryptionInfo != null)
            {
                return new RarDecryptionStream(_sourceStream, _password, Header.EncryptionInfo);
            }
            // The unencrypted case returns the shared source stream itself, so it is not bounded
            // to this entry's data and disposing it closes the archive's stream.
            return _sourceStream;
        }

        internal override string SourceDescription
        {
            get
            {
                return "stream:" + Header.FileName;
            }
        }
    }

    /// <summary>
    /// Implementation of <see cref="ArchiveFile"/> for .rar files read from a <see cref="Stream"/>
    /// </summary>
    internal sealed class RarStreamArchiveFile : ArchiveFile
    {
        internal RarStreamArchiveFile(Stream rarStream, ArchiveFileOptions options) : base(ArchiveType.Rar, rarStream, options)
        {
        }

        internal override IEnumerable<ArchiveFileInfo> GetContainedAttachmentsCore()
        {
            return ReadFileInfos();
        }

        internal override ArchiveFileInfo CreateFileInfo(RarVolumeReader volumeReader, RarFileHeader header)
        {
            return new RarStreamArchiveFileInfo(volumeReader, header, SourceStream, Options.Password);
        }
    }

}
