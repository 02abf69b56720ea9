/*
 * Holds descriptive text about a component in six independent string properties, with no
 * validation and no links between them, and offers a copy constructor that duplicates another
 * instance field by field.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class ComponentInfo
    {
        private string identifier;

        private string name;

        private string version;

        private string publisher;

        private string description;

        private string location;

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

        public string Publisher
        {
            get
            {
                return publisher;
            }
            set
            {
                publisher = value;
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

        public string Location
        {
            get
            {
                return location;
            }
            set
            {
                location = value;
            }
        }

        /// <summary>
        /// Leaves all six fields null; callers fill them through the setters.
        /// </summary>
        public ComponentInfo()
        {
        }

        /// <summary>
        /// Copies every field from other; because strings are immutable, sharing the references
        /// gives the copy the same values without tying later changes of one object to the other.
        /// </summary>
        public ComponentInfo(ComponentInfo other)
        {
            // A null source is rejected with ArgumentNullException instead of producing an empty
            // copy.
            if (other == null)
            {
                throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 59708), seyvvw.vgnykc(1588)));
            }

            identifier = other.Identifier;
            name = other.Name;
            version = other.Version;
            publisher = other.Publisher;
            description = other.Description;
            location = other.Location;
        }
    }
}
