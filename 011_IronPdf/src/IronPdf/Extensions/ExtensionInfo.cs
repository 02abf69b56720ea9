/*
 * Describes an extension through six string fields (identifier, name, description, version, author
 * and home page), each exposed as a plain read/write property with no validation, so any of them
 * may be null or empty. A copy constructor builds an independent instance from an existing one.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class ExtensionInfo
    {
        private string identifier;

        private string name;

        private string description;

        /// <summary>
        /// Kept as free text; nothing here checks that it parses as a version.
        /// </summary>
        private string version;

        private string author;

        private string homePage;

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

        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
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

        public string Author
        {
            get
            {
                return author;
            }
            set
            {
                author = value;
            }
        }

        public string HomePage
        {
            get
            {
                return homePage;
            }
            set
            {
                homePage = value;
            }
        }

        public ExtensionInfo()
        {
        }

        /// <summary>
        /// Copies all six fields from other by reference. Because they are all immutable strings,
        /// the result is already independent of the source. A null argument throws
        /// ArgumentNullException rather than yielding an empty instance.
        /// </summary>
        public ExtensionInfo(ExtensionInfo other)
        {
            if (other == null)
            {
                throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 60392), vswqqf.ymnhmm(1581)));
            }
            identifier = other.Identifier;
            name = other.Name;
            description = other.Description;
            version = other.Version;
            author = other.Author;
            homePage = other.HomePage;
        }
    }
}
