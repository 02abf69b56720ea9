/*
 * Bundles one ContentSettings, one PermissionSettings and one ViewerSettings with a name, a mode
 * value and an enabled flag into a single mutable object. With no constructor, the three settings
 * references and Name start null and IsEnabled starts false.
 */
namespace IronPdf.Extensions
{
    internal sealed class ProcessingSettings
    {
        /// <summary>
        /// The setters keep the assigned object itself, so changes made later through another
        /// reference to the same settings object are seen here too.
        /// </summary>
        ContentSettings content;
        PermissionSettings permissions;
        ViewerSettings viewer;
        string name;
        tmkwei mode;
        bool isEnabled;

        public ContentSettings Content
        {
            get
            {
                return content;
            }
            set
            {
                content = value;
            }
        }

        public PermissionSettings Permissions
        {
            get
            {
                return permissions;
            }
            set
            {
                permissions = value;
            }
        }

        public ViewerSettings Viewer
        {
            get
            {
                return viewer;
            }
            set
            {
                viewer = value;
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

        public tmkwei Mode
        {
            get
            {
                return mode;
            }
            set
            {
                mode = value;
            }
        }

        public bool IsEnabled
        {
            get
            {
                return isEnabled;
            }
            set
            {
                isEnabled = value;
            }
        }
    }
}
