/*
 * Wraps two native settings records behind typed properties, storing each boolean as 1 or 0 and
 * handing the underlying record over through an implicit conversion. ChromeSettings places the
 * render subprocess executable under a given directory. ChromeBrowserSettings supplies viewport,
 * JavaScript and credential defaults that ChromeRenderer then overwrites.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal class ChromeSettings
    {
        private const string RenderProcessBaseName = "TelroTorSubprocess";
        private const string ExeExtension = "exe";

        /// <summary>
        /// Every property reads and writes this record directly, and the implicit operator returns
        /// it as it stands.
        /// </summary>
        private NativeChromeSettings _Settings;

        public static implicit operator NativeChromeSettings(ChromeSettings settings)
        {
            return settings._Settings;
        }

        #region Fields

        /// <summary>
        /// The getter treats any nonzero native value as true; the setter writes exactly 1 or 0, as
        /// do the other boolean properties here.
        /// </summary>
        public bool UseCustomCEFBinary
        {
            get { return _Settings.UseCustomCEFBinary != 0; }
            set { _Settings.UseCustomCEFBinary = value ? 1 : 0; }
        }

        public bool UseLocalTelroTor
        {
            get { return _Settings.UseLocalTelroTor != 0; }
            set { _Settings.UseLocalTelroTor = value ? 1 : 0; }
        }

        public bool UseRenderSubprocess
        {
            get { return _Settings.UseRenderSubprocess != 0; }
            set { _Settings.UseRenderSubprocess = value ? 1 : 0; }
        }

        public string RenderProcessName
        {
            get { return _Settings.RenderProcessName; }
            set { _Settings.RenderProcessName = value; }
        }

        public string CustomCEFBinaryDir
        {
            get { return _Settings.CustomCEFBinaryDir; }
            set { _Settings.CustomCEFBinaryDir = value; }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// customAppData becomes the custom binary directory as well as the folder holding the
        /// subprocess executable. The render subprocess is turned on, and the custom-binary and
        /// local flags are both off.
        /// </summary>
        public ChromeSettings(string customAppData)
        {
            UseCustomCEFBinary = false;
            UseLocalTelroTor = false;
            CustomCEFBinaryDir = customAppData;
            // Path.Combine joins the directory and file name, so a directory C:\data gives
            // C:\data\TelroTorSubprocess.exe.
            RenderProcessName = Path.Combine(customAppData, RenderProcessBaseName + "." + ExeExtension);
            UseRenderSubprocess = true;
        }
        #endregion
    }

    internal class ChromeBrowserSettings
    {
        /// <summary>
        /// Like ChromeSettings, every property maps straight onto this record, with booleans kept
        /// as 1 or 0.
        /// </summary>
        private NativeBrowserSettings _Settings;

        public static implicit operator NativeBrowserSettings(ChromeBrowserSettings settings)
        {
            return settings._Settings;
        }

        #region Fields

        public int ViewPortWidth
        {
            get { return _Settings.ViewPortWidth; }
            set { _Settings.ViewPortWidth = value; }
        }

        public int ViewPortHeight
        {
            get { return _Settings.ViewPortHeight; }
            set { _Settings.ViewPortHeight = value; }
        }

        public bool EnableJavaScript
        {
            get { return _Settings.EnableJavaScript != 0; }
            set { _Settings.EnableJavaScript = value ? 1 : 0; }
        }

        public string NetworkUsername
        {
            get { return _Settings.NetworkUsername; }
            set { _Settings.NetworkUsername = value; }
        }

        public string NetworkPassword
        {
            get { return _Settings.NetworkPassword; }
            set { _Settings.NetworkPassword = value; }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// The defaults are a 1280 by 1024 viewport, JavaScript on and empty credentials;
        /// GetChromeSettings in ChromeRenderer replaces all five values.
        /// </summary>
        public ChromeBrowserSettings()
        {
            ViewPortWidth = 1280;
            NetworkUsername = "";
            EnableJavaScript = true;
            NetworkPassword = "";
            ViewPortHeight = 1024;
        }
        #endregion
    }
}
