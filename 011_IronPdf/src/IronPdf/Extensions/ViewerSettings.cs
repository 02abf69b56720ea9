/*
 * Holds two viewer display flags whose starting values come from the constructor instead of
 * defaulting to false.
 */
namespace IronPdf.Extensions
{
    internal sealed class ViewerSettings
    {
        bool showToolbar;
        bool showNavigation;
        public bool ShowToolbar
        {
            get
            {
                return showToolbar;
            }
            set
            {
                showToolbar = value;
            }
        }

        public bool ShowNavigation
        {
            get
            {
                return showNavigation;
            }
            set
            {
                showNavigation = value;
            }
        }

        public ViewerSettings()
        {
            // Each flag gets its own call to tmless.cilcdv(2), and a nonzero result sets it to
            // true.
            ShowToolbar = tmless.cilcdv(2) != 0; 
            ShowNavigation = tmless.cilcdv(2) != 0; 
        }
    }
}
