/*
 * Makes the PowerPoint application window the owner of a WPF window by its native handle. If
 * reading or assigning that handle throws, the window is left without an owner.
 */
using System;
using System.Windows.Interop;

namespace SeltaBex.Helpers
{
    public static class WindowOwnerHelper
    {
        public static void SetWindowOwner(this System.Windows.Window window, Microsoft.Office.Interop.PowerPoint.Application application)
        {
            try
            {
                IntPtr hWnd = new IntPtr(application.HWND);
                var wih = new WindowInteropHelper(window);
                wih.Owner = hWnd;
            }
            catch
            {
                window.Owner = null;
            }
        }
    }
}
