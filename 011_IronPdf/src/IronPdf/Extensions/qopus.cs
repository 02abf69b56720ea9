/*
 * Locates a runtime directory and loads the Chrome interop from a deployment path. Four dquplw
 * subclasses each pass a base directory and a runtime directory to the base constructor. Two of
 * them use the directory of the assembly holding dquplk, and two use the app domain's base
 * directory. One of each pair takes its candidates from bswwtm and the other from bswwtl. The
 * first candidate directory that exists is chosen, or the base directory if none exists. dqupll
 * checks a deployment's path and loads the interop there when the expected files are present.
 */
using IronPdf.Engines.WebKit.Contracts;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace IronPdf.Extensions
{
    internal class dquplj : dquplw
    {
        public dquplj() : base(GetAssemblyDirectory(), FindRuntimeDirectory()) { }

        /// <summary>
        /// Candidates are tested in the order bswwtm yields them.
        /// </summary>
        private static string FindRuntimeDirectory()
        {
            string path = GetAssemblyDirectory();
            foreach (string directory in bswwtm(path))
                if (Directory.Exists(directory)) return directory;
            return path;
        }

        /// <summary>
        /// GetDirectoryName strips the file name from the assembly's location.
        /// </summary>
        private static string GetAssemblyDirectory() => System.IO.Path.GetDirectoryName(typeof(dquplk).Assembly.Location);
        public override string ToString() => dquyji.rdaihe(31139) + Path;
    }

    /// <summary>
    /// Same as dquplj, except that the candidates come from bswwtl.
    /// </summary>
    internal class dquplk : dquplw
    {
        public dquplk() : base(GetAssemblyDirectory(), FindRuntimeDirectory()) { }

        private static string FindRuntimeDirectory()
        {
            string path = GetAssemblyDirectory();
            foreach (string directory in bswwtl(path))
                if (Directory.Exists(directory)) return directory;
            return path;
        }

        private static string GetAssemblyDirectory() => System.IO.Path.GetDirectoryName(typeof(dquplk).Assembly.Location);
        public override string ToString() => dquyji.rdaihe(31188) + Path;
    }

    internal class dqupll : dquplu
    {
        public dqupll(string path) : base(dquyji.rdaihe(31225), dquyji.rdaihe(31203), path) { }

        public override string Name => dquyji.rdaihe(31263);

        /// <summary>
        /// The exception output stays null unless the checks or the load throw. In that case the
        /// error is wrapped with the path, both messages are logged, and the method returns false.
        /// If neither path check passes, it returns false with no exception.
        /// </summary>
        public override bool mrguwd(IDeployment deployment, out Exception exception)
        {
            exception = null;
            try
            {
                if (dquplo.idhslg(deployment.Path) || dquplo.idhslh(deployment.Path)) return mrguwc(deployment);
            }
            catch (Exception e)
            {
                string message = dquyji.rdaihe(31254) + deployment.Path;
                exception = new InvalidOperationException(message, e);
                dqutcj.pbsqli(e.Message, (ConsoleColor)dquyjj.rdaihh(32));
                dqutcj.pbsqli(exception.Message, (ConsoleColor)dquyjj.rdaihh(32));
                return false;
            }
            return false;
        }

        /// <summary>
        /// Needs the directory to exist and to contain at least one file matching the first
        /// pattern. If no file matches the second pattern, First() throws. Inside mrguwd that is
        /// caught, but a direct caller receives it.
        /// </summary>
        public bool mrguwc(IDeployment deployment)
        {
            string version = default;

            if (Directory.Exists(deployment.Path) && Directory.EnumerateFiles
                    (deployment.Path, dquyji.rdaihe(31267), (SearchOption)dquyjj.rdaihh(1)).Any())
            {
                // The interop is loaded before the version is read, so a load failure stops the
                // method before anything is logged.
                IronPdf.Engines.Chrome.ChromeInterop.LoadChromeInterop(deployment.Path);
                version = FileVersionInfo.GetVersionInfo(Directory.EnumerateFiles(deployment.Path, dquyji.rdaihe(31314), (SearchOption)dquyjj.rdaihh(0)).First()).FileVersion;
                dqutcj.pbsqli(dquyji.rdaihe(31307) + version + dquyji.rdaihe(31353) + deployment.Path, (ConsoleColor)dquyjj.rdaihh(32));
                return true;
            }

            return false;
        }
    }

    /// <summary>
    /// Like dquplj, but it searches from the app domain's base directory.
    /// </summary>
    internal class dquplm : dquplw
    {
        public dquplm() : base(GetBaseDirectory(), FindRuntimeDirectory()) { }

        private static string FindRuntimeDirectory()
        {
            string path = GetBaseDirectory();
            foreach (string directory in bswwtm(path))
                if (Directory.Exists(directory))
                    return directory;
            return path;
        }

        private static string GetBaseDirectory() => AppDomain.CurrentDomain.BaseDirectory;
        public override string ToString() => dquyji.rdaihe(31332) + Path;
    }

    /// <summary>
    /// Like dqupln's counterpart dquplk, but it searches from the app domain's base directory using
    /// bswwtl.
    /// </summary>
    internal class dqupln : dquplw
    {
        public dqupln() : base(GetBaseDirectory(), FindRuntimeDirectory()) { }

        private static string FindRuntimeDirectory()
        {
            string path = GetBaseDirectory();
            foreach (string directory in bswwtl(path))
                if (Directory.Exists(directory)) return directory;
            return path;
        }

        private static string GetBaseDirectory() => AppDomain.CurrentDomain.BaseDirectory;
        public override string ToString() => dquyji.rdaihe(31368) + Path;
    }
}
