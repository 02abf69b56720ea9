/*
 * Holds a set of content-removal options as plain private fields, each exposed through a property
 * whose getter and setter read and write the field with no checks. The boolean flags start false
 * and the three string lists start null, so nothing is flagged for removal and no list exists
 * until a caller assigns one. The class ties no flag to its list: assigning AllowedDomains does
 * not turn on RemoveLinks, and clearing RemoveMetadata leaves RemovedMetadataKeys as it was.
 */
using System.Collections.Generic;
namespace IronPdf.Extensions
{
    internal sealed class ContentSettings
    {
        bool removeScripts;
        bool removeEmbeddedFiles;
        bool removeLinks;
        /// <summary>
        /// The setter stores the caller's list by reference, so entries the caller adds or removes
        /// later show up here; assigning null stores null.
        /// </summary>
        List<string> allowedDomains;
        bool removeAnnotations;
        bool removeForms;
        bool removeMetadata;
        List<string> removedMetadataKeys;
        bool removeImages;
        /// <summary>
        /// This starts null like the other two lists, and iterating a null list with foreach throws
        /// NullReferenceException, so a reader must check before looping.
        /// </summary>
        List<string> excludedFonts;

        public bool RemoveScripts
        {
            get
            {
                return removeScripts;
            }
            set
            {
                removeScripts = value;
            }
        }

        public bool RemoveEmbeddedFiles
        {
            get
            {
                return removeEmbeddedFiles;
            }
            set
            {
                removeEmbeddedFiles = value;
            }
        }

        public bool RemoveLinks
        {
            get
            {
                return removeLinks;
            }
            set
            {
                removeLinks = value;
            }
        }

        public List<string> AllowedDomains
        {
            get
            {
                return allowedDomains;
            }
            set
            {
                allowedDomains = value;
            }
        }

        public bool RemoveAnnotations
        {
            get
            {
                return removeAnnotations;
            }
            set
            {
                removeAnnotations = value;
            }
        }

        public bool RemoveForms
        {
            get
            {
                return removeForms;
            }
            set
            {
                removeForms = value;
            }
        }

        public bool RemoveMetadata
        {
            get
            {
                return removeMetadata;
            }
            set
            {
                removeMetadata = value;
            }
        }

        public List<string> RemovedMetadataKeys
        {
            get
            {
                return removedMetadataKeys;
            }
            set
            {
                removedMetadataKeys = value;
            }
        }

        public bool RemoveImages
        {
            get
            {
                return removeImages;
            }
            set
            {
                removeImages = value;
            }
        }

        public List<string> ExcludedFonts
        {
            get
            {
                return excludedFonts;
            }
            set
            {
                excludedFonts = value;
            }
        }
    }
}
