/*
 * Collects seven independent permission flags as plain get/set properties over private fields,
 * with no validation and no relation enforced between them. Every flag defaults to false because
 * the class has no constructor or field initializers, so a fresh instance grants nothing until
 * each Allow property is set to true.
 */
namespace IronPdf.Extensions
{
    internal sealed class PermissionSettings
    {
        /// <summary>
        /// These flags are separate: setting AllowEditing does not set AllowAnnotations or
        /// AllowFormFilling, so each must be assigned on its own.
        /// </summary>
        bool allowPrinting;
        bool allowCopying;
        bool allowEditing;
        bool allowAnnotations;
        bool allowFormFilling;
        bool allowAssembly;
        bool allowAccessibility;

        public bool AllowPrinting
        {
            get
            {
                return allowPrinting;
            }
            set
            {
                allowPrinting = value;
            }
        }

        public bool AllowCopying
        {
            get
            {
                return allowCopying;
            }
            set
            {
                allowCopying = value;
            }
        }

        public bool AllowEditing
        {
            get
            {
                return allowEditing;
            }
            set
            {
                allowEditing = value;
            }
        }

        public bool AllowAnnotations
        {
            get
            {
                return allowAnnotations;
            }
            set
            {
                allowAnnotations = value;
            }
        }

        public bool AllowFormFilling
        {
            get
            {
                return allowFormFilling;
            }
            set
            {
                allowFormFilling = value;
            }
        }

        public bool AllowAssembly
        {
            get
            {
                return allowAssembly;
            }
            set
            {
                allowAssembly = value;
            }
        }

        public bool AllowAccessibility
        {
            get
            {
                return allowAccessibility;
            }
            set
            {
                allowAccessibility = value;
            }
        }
    }
}
