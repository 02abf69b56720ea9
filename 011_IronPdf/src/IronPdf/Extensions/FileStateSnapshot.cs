/*
 * Records a file's length, creation time and last-write time plus an existence-check flag.
 * Snapshots compare by value, so two captures of an unchanged file are equal.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class FileStateSnapshot
    {
        private readonly bool checkFileExistence;
        private readonly long length;
        private readonly DateTime creationTimeUtc;
        private readonly DateTime lastWriteTimeUtc;

        internal FileStateSnapshot(bool checkFileExistence, long length,
            DateTime creationTimeUtc, DateTime lastWriteTimeUtc)
        {
            this.checkFileExistence = checkFileExistence;

            this.length = length;
            this.creationTimeUtc = creationTimeUtc;
            this.lastWriteTimeUtc = lastWriteTimeUtc;
        }

        public override bool Equals(object obj)
        {
            var other = obj as FileStateSnapshot;
            // The class is sealed, so the as cast matches only another FileStateSnapshot. Null or
            // any other type gives false.
            return other != null && checkFileExistence == other.checkFileExistence &&
                   length == other.length &&
                   creationTimeUtc == other.creationTimeUtc &&
                   lastWriteTimeUtc == other.lastWriteTimeUtc;
        }

        public override int GetHashCode()
        {
            // unchecked lets the multiply-and-add wrap on overflow instead of throwing. For
            // example, a true flag and length 10 give 1*31 + 10 = 41 before the times are mixed
            // in.
            unchecked
            {
                int hash = checkFileExistence ? 1 : 0;
                hash = hash * 31 + length.GetHashCode();
                hash = hash * 31 + creationTimeUtc.GetHashCode();
                hash = hash * 31 + lastWriteTimeUtc.GetHashCode();
                return hash;
            }
        }
    }
}
