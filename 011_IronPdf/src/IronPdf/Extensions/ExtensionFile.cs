/*
 * Holds one file's identifier, source path, content type, name, title and raw bytes as a mutable
 * record, and can be built as a copy of another instance. The copy gets its own byte array, so
 * later writes into either instance's Data contents do not reach the other.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class ExtensionFile
    {
        private string identifier;

        private string sourcePath;

        private string contentType;

        private string name;

        private string title;

        /// <summary>
        /// Raw file content. It may be null, and the copy constructor keeps it null in that case
        /// rather than allocating an empty array.
        /// </summary>
        private byte[] data;

        public string Identifier
        {
            get
            {
                return identifier;
            }
            set
            {
                identifier = value;
            }
        }

        public string SourcePath
        {
            get
            {
                return sourcePath;
            }
            set
            {
                sourcePath = value;
            }
        }

        public string ContentType
        {
            get
            {
                return contentType;
            }
            set
            {
                contentType = value;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        public string Title
        {
            get
            {
                return title;
            }
            set
            {
                title = value;
            }
        }

        public byte[] Data
        {
            get
            {
                return data;
            }
            set
            {
                data = value;
            }
        }

        public ExtensionFile()
        {
        }

        /// <summary>
        /// Copies every field from other. The strings are shared references, which is harmless
        /// because strings are immutable, while Data is cloned so the new instance owns a separate
        /// array. A null argument throws ArgumentNullException before any field is set.
        /// </summary>
        public ExtensionFile(ExtensionFile other)
        {
            if (other == null)
            {
                throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 63356), vswqqf.ymnhmm(1582)));
            }
            identifier = other.Identifier;
            sourcePath = other.SourcePath;
            contentType = other.ContentType;
            name = other.Name;
            title = other.Title;
            if (other.Data != null)
            {
                data = (byte[])other.Data.Clone();
            }
        }
    }
}
