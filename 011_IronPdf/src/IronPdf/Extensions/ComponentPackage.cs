/*
 * Carries a component's identifying strings together with its raw bytes, and supports copying one
 * package into another. The copy constructor shares the string values but gives the new package
 * its own byte array, so changing bytes in one package does not alter the other.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class ComponentPackage
    {
        private string identifier;
        private string version;
        private string source;
        private string name;
        private string fileName;
        /// <summary>
        /// Raw contents, which may be null. The property hands out the same array it stores, so a
        /// caller that edits the returned array edits this package.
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

        public string Version
        {
            get
            {
                return version;
            }
            set
            {
                version = value;
            }
        }

        public string Source
        {
            get
            {
                return source;
            }
            set
            {
                source = value;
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

        public string FileName
        {
            get
            {
                return fileName;
            }
            set
            {
                fileName = value;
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

        public ComponentPackage()
        {
        }

        public ComponentPackage(ComponentPackage other)
        {
            // A null source throws rather than yielding an empty package.
            if (other == null)
            {
                throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 61112), seyvvw.vgnykc(1589)));
            }

            identifier = other.Identifier;
            version = other.Version;
            source = other.Source;
            fileName = other.FileName;
            name = other.Name;

            // Only a non-null array is cloned; when the source has no data, the copy keeps data as
            // null.
            if (other.Data != null)
            {
                data = (byte[])other.Data.Clone();
            }
        }
    }
}
