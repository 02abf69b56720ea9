/*
 * Identifies a kind of content from a byte buffer or a file. A static table maps extension strings
 * to integer type values, and FromBuffer checks the buffer's header bytes, reads a short ASCII key
 * from it and looks that key up. FromFilename opens the file and passes the stream to FromStream.
 * The resulting instance exposes the original buffer and the resolved type through read-only
 * properties.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed partial class Magic
    {
        #region Constructors and Factories

        /// <summary>
        /// Instances are created through the static factories, which set both fields with an object
        /// initializer.
        /// </summary>
        protected Magic()
        {
        }

        protected byte[] Content;
        protected int Type;
        /// <summary>
        /// Filled once by the static constructor and only read afterwards; Hashtable compares
        /// string keys case-sensitively, so only these exact lowercase forms match.
        /// </summary>
        static readonly Hashtable Lookup = new Hashtable();

        static Magic()
        {
            Lookup[".txt"] = seyvvw.vgnykc(7);
            Lookup[".htm"] = seyvvw.vgnykc(7);
            Lookup[".zip"] = seyvvw.vgnykc(7);
            Lookup[".rar"] = seyvvw.vgnykc(7);
            Lookup[".7z"] = seyvvw.vgnykc(7);
            Lookup[".exe"] = seyvvw.vgnykc(2);
            Lookup[".dll"] = seyvvw.vgnykc(1);
            Lookup[".pdf"] = seyvvw.vgnykc(7);
            Lookup[".doc"] = seyvvw.vgnykc(7);
            Lookup[".docx"] = seyvvw.vgnykc(7);
            Lookup[".xls"] = seyvvw.vgnykc(34);
            Lookup[".xlsx"] = seyvvw.vgnykc(17);
            Lookup[".odt"] = seyvvw.vgnykc(74);
            Lookup[".ods"] = seyvvw.vgnykc(75);
            Lookup[".png"] = seyvvw.vgnykc(7);
            Lookup[".jpg"] = seyvvw.vgnykc(2);
            Lookup[".gif"] = seyvvw.vgnykc(7);
            Lookup[".tga"] = seyvvw.vgnykc(6);
            Lookup[".tiff"] = seyvvw.vgnykc(4);
            Lookup[".tif"] = seyvvw.vgnykc(73);
            Lookup[".rmvb"] = seyvvw.vgnykc(29);
            Lookup[".rm"] = seyvvw.vgnykc(5);
            Lookup[".avi"] = seyvvw.vgnykc(35);
            Lookup[".mpg"] = seyvvw.vgnykc(8);
            Lookup[".mpeg"] = seyvvw.vgnykc(44);
        }

        public static Magic FromBuffer(byte[] buffer)
        {
            // The length test runs first so the byte reads that follow stay inside the buffer; a
            // mismatch in any of the four header bytes throws.
            if (buffer.Length < seyvvw.vgnykc(41)
                || (buffer[seyvvw.vgnykc(91)] == seyvvw.vgnykc(141) ? 1 : 0) == seyvvw.vgnykc(0)
                || buffer[seyvvw.vgnykc(92)] != seyvvw.vgnykc(143)
                || buffer[seyvvw.vgnykc(93)] != seyvvw.vgnykc(167)
                || buffer[seyvvw.vgnykc(42)] != seyvvw.vgnykc(164))
            {
                throw new ArgumentException("Error");
            }

            // The Hashtable indexer returns null for an absent key, so an unrecognized key is not
            // an error here.
            var Ext = Lookup[Encoding.ASCII.GetString(buffer, seyvvw.vgnykc(37), seyvvw.vgnykc(2))];

            // A null lookup result falls back to seyvvw.vgnykc(0) as the type value.
            return new Magic { Content = buffer, Type = Ext == null ? seyvvw.vgnykc(0) : (int)Ext };
        }

        public static Magic FromFilename(string Filename)
        {
            // The file is opened read-only and shared for reading, so other readers can keep it
            // open at the same time.
            var S = new FileStream(Filename, FileMode.Open, FileAccess.Read, FileShare.Read);
            var Rst = FromStream(S);
            S.Dispose();
            return Rst;
        }

        public byte[] ByteRepresentation
        {
            get { return Content; }
        }

        public int TypeValue
        {
            get { return Type; }
        }

        #endregion Constructors and Factories
    }
}
