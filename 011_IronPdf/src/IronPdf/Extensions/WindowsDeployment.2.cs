/*
 * Checks whether wkhtmltox native binaries can be loaded from a configured Windows folder. Prepare
 * runs TestWindowsDeployment and turns any exception into a false result, with an
 * InvalidOperationException wrapping the cause returned through exc. TestWindowsDeployment returns
 * false when the folder or DLL is absent; otherwise it loads the bindings, reads the version and
 * throws if none comes back.
 */
using System;
using System.IO;
using IronPdf.Engines.WebKit;
using IronPdf.Engines.WebKit.Contracts;
using System.Linq;

namespace IronPdf.Extensions
{
    internal class WindowsDeployment : cuqwok
    {
        public WindowsDeployment(string path) : base("", "", path)
        {
        }

        public override string Name { get { return "Windows"; } }

        public override bool Prepare(IDeployment config, out Exception exc)
        {
            // exc stays null on every path that returns without an exception, including a false
            // result.
            exc = null;

            try
            {
                // A null or empty path still reaches the test, which then returns false because
                // Directory.Exists is false for it.
                if (string.IsNullOrEmpty(config.Path) || Directory.Exists(config.Path))
                {
                    return TestWindowsDeployment(config);
                }
            }
            catch (Exception ex)
            {
                var message = $"Failed to load '{WkhtmltoxBindings.DLLNAME}' libraries from '{config.Path}";

                curadt.fkinoc(ex.Message, ConsoleColor.DarkYellow);
                exc = new InvalidOperationException(message, ex);
                return false;
            }

            return false;
        }

        /// <summary>
        /// Tests the windows deployment.
        /// </summary>
        /// <param name="config">The configuration.</param>
        /// <returns></returns>
        /// <exception cref="System.InvalidOperationException"></exception>
        public bool TestWindowsDeployment(IDeployment config)
        {
            if (!Directory.Exists(config.Path))
            {
                return false;
            }

            //test if wkhtmltox binaries are deployed at config.Path
            var dllFiles = Directory.EnumerateFiles(config.Path, $"{WkhtmltoxBindings.DLLNAME}.dll", SearchOption.AllDirectories);
            if (!dllFiles.Any())
            {
                // no binaries found, no need to bother tyring loading them
                return false;
            }

            using (var bindings = new WkhtmltoxBindings())
            {
                // Loads from the configured root folder, although the search above also matches
                // the DLL in subfolders.
                bindings.InitLibraryHandler(config.Path);
                string version = bindings.Wkhtmltopdf_version();

                // A null version is treated as a failed load; Prepare catches this exception and
                // returns false.
                if (version == null)
                {
                    throw new InvalidOperationException($"Invalid, incompatible or corrupt {WkhtmltoxBindings.DLLNAME} binaries");
                }

                string message = $"Loaded {WkhtmltoxBindings.DLLNAME} binaries, version {version}, from '{config.Path}";
                curadt.fkinoc(message, ConsoleColor.DarkYellow);
                return true;
            }
        }
    }
}
