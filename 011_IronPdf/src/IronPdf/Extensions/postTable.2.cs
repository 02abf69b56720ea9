/*
 * Reads the fixed header of a font's PostScript table during construction: the version, italic
 * angle, underline metrics, fixed-pitch flag and four memory hints. Any read failure is wrapped in
 * InvalidOperationException.
 */
using System;

namespace IronPdf.Extensions
{
    sealed class postTable : Table
    {
        public int version;
        public float italicAngle;
        public short underlinePosition;
        public short underlineThickness;
        public ulong isFixedPitch;
        public ulong minMemType42;
        public ulong maxMemType42;
        public ulong minMemType1;
        public ulong maxMemType1;
        ///<summary>post</summary>
        public const string NAME = "post";

        public postTable(DirectoryEntry entry)
            : base(entry, postTable.NAME)
        {
            ReadTable();
        }

        public void ReadTable()
        {
            try
            {
                version = reader.ReadFixed();
                // Converts the 16.16 fixed angle to degrees as a float. For example, a raw value
                // of -786432 becomes -12.0.
                italicAngle = (float)reader.ReadFixed() / 65536f;
                underlinePosition = reader.ReadFWORD();
                underlineThickness = reader.ReadFWORD();
                // Each 32-bit unsigned value is widened to ulong. isFixedPitch is nonzero for a
                // monospaced font.
                isFixedPitch = (ulong)reader.ReadULONG();
                minMemType42 = (ulong)reader.ReadULONG();
                maxMemType42 = (ulong)reader.ReadULONG();
                minMemType1 = (ulong)reader.ReadULONG();
                maxMemType1 = (ulong)reader.ReadULONG();
            } catch (Exception e)
            {
                throw new InvalidOperationException(Resources.MessageReadingTableError, e);
            }
        }
    }
}
