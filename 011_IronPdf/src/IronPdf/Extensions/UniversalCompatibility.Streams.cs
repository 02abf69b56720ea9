/*
 * Turns caller inputs into the sequence of package files to read. Each seekable stream becomes one
 * stream-backed package, and a disk file is followed by its numbered continuation parts when its
 * header marks it as split. Both enumerators are lazy iterators, so checks and file opening happen
 * only as the caller iterates. GetFollowingPartFile builds the next part's path by incrementing
 * the digits in the file name.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace IronPdf.Extensions
{
    internal static partial class UniversalCompatibility
    {
        internal static IEnumerable<PackageFileInfo> EnumerateStreamFiles(IEnumerable<Stream> streams, PackagingRules rules)
        {
            foreach (Stream stream in streams)
            {
                // Because this runs inside an iterator, the exception surfaces only when
                // enumeration reaches the bad stream, after earlier streams were already yielded.
                if (!stream.CanRead || !stream.CanSeek)
                    throw new System.ArgumentException("Stream must be readable and support seeking");

                var streamInfo = new PackageFileDivedstream(stream, rules);

                yield return streamInfo;
            }
        }

        internal static IEnumerable<PackageFileInfo> EnumerateFile(FileInfo fileInfo, PackagingRules rules)
        {
            var packageFile = new PackageDiskFile(fileInfo, rules);
            yield return packageFile;

            // The first part's header decides whether the file is split, and that same header is
            // reused to locate every later part.
            PackageHeader header = packageFile.Header;
            if (!header.IsSplit)
                yield break;

            FileInfo nextFile = GetNextPartFile(header, packageFile.Entries.FirstOrDefault<PackageEntry>() as PackageSplitEntry);
            // Stops at the first missing part; the next path is found before the current part is
            // yielded.
            while (nextFile != null && nextFile.Exists)
            {
                packageFile = new PackageDiskFile(nextFile, rules);
                nextFile = GetNextPartFile(header, packageFile.Entries.FirstOrDefault<PackageEntry>() as PackageSplitEntry);
                yield return packageFile;
            }
        }

        private static FileInfo GetFollowingPartFile(FileInfo fileInfo)
        {
            if (string.Compare(fileInfo.Extension, ".package", System.StringComparison.OrdinalIgnoreCase) != 0)
                throw new System.ArgumentException("Directory entry is not a .package: " + fileInfo.FullName);

            int slash = fileInfo.FullName.LastIndexOfAny(new[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar });
            if (slash < 0)
                ThrowNotPartFile(fileInfo);

            System.Text.StringBuilder sb = new System.Text.StringBuilder(fileInfo.FullName.Length);
            sb.Append(fileInfo.FullName, 0, slash);
            // Keeps the separator plus the four characters after it, then parses the digits up to
            // the next dot as the part number.
            sb.Append(fileInfo.FullName, slash, 5);
            string num = fileInfo.FullName.Substring(slash + 5, fileInfo.FullName.IndexOf('.', slash + 5) - slash - 5);
            int number;
            if (int.TryParse(num, out number))
            {
                number += 1;
                // Left-pads with zeros to keep the original digit width: "0007" becomes "0008" and
                // "0099" becomes "0100", while 9999 becomes 10000 with no padding.
                for (int i = 0; i < num.Length - number.ToString().Length; i += 1)
                    sb.Append('0');
                sb.Append(number);
            }
            else
            {
                ThrowNotPartFile(fileInfo);
            }

            sb.Append(".package");
            return new FileInfo(sb.ToString());
        }

        private static void ThrowNotPartFile(FileInfo fileInfo)
        {
            throw new System.ArgumentException("Directory entry is not a .package: " + fileInfo.FullName);
        }
    }
}
