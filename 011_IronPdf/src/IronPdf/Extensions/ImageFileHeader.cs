/*
 * Holds the fields of an image file header and reports its byte size, which SizeInBytes picks from
 * one of two values depending on whether the big layout is asked for.
 */
using System;

namespace IronPdf.Extensions
{
    internal struct ImageFileHeader
    {
        public const int MagicSize = 2;

        public const int VersionSize = 2;

        public const int DirectoryOffsetSize = 4;

        public short Magic;

        public short Version;

        public ulong DirectoryOffset;

        public short OffsetSize;

        public short Fill;

        public static int SizeInBytes(bool isBig)
        {
            // A true isBig sets kind 0 and returns rdaihh(35); a false isBig sets kind 1 and
            // returns rdaihh(4).
            int kind;
            if (isBig)
            {
                kind = 0;
            }
            else
            {
                kind = 1;
            }
            if (kind == 0)
            {
                return dquyjj.rdaihh(35);
            }
            return dquyjj.rdaihh(4);
        }
    }
}
