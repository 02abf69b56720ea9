/*
 * Runs external commands listed in a manifest inside a runtime folder, either to verify or to
 * install a deployment. It can also search a tree of nested composite deployments. Verify and
 * Install check the folder and read the manifest, then hand each command string to RunCommand.
 * RunCommand splits the string into a program and its arguments for RunProcess. RunProcess starts
 * the program without the shell, gathers its output text and returns its exit code. All members
 * are static and share no state.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.IO;
    using System.Text;
    using System.Linq;
    using System.Diagnostics;
    using IronPdf.Engines.WebKit.Contracts;

    internal class DeploymentScripts
    {
        private const string ManifestFileName = "IronPdf.deployment.json";

        /// <summary>
        /// Initializes a new instance of the <see cref="T:IronPdf.Extensions.DeploymentScripts" /> class.
        /// </summary>
        public DeploymentScripts()
        {
        }

        /// <summary>
        /// Depth-first search over composite.xgkvwp. A match from the predicate returns at once.
        /// When the predicate throws, the continue also skips the nested search for that item.
        /// Otherwise a nested cuqwol is searched before moving on to the next sibling.
        /// </summary>
        private static bool FindDeployment(cuqwol composite, Predicate<IDeployment> predicate)
        {
            foreach (IDeployment deployment in composite.xgkvwp)
            {
                try
                {
                    if (predicate(deployment))
                    {
                        return curcik.emplcv(1) != 0;
                    }
                }
                catch
                {
                    continue;
                }

                cuqwol nested = (deployment as cuqwol);
                if (nested != null && DeploymentScripts.FindDeployment(nested, predicate))
                {
                    return curcik.emplcv(1) != 0;
                }
            }

            // Reached only when no item anywhere in the tree matched.
            return curcik.emplcv(0) != 0;
        }

        /// <summary>
        /// Verifies the deployment in the given folder.
        /// </summary>
        /// <param name="path">The folder of the binary runtimes.</param>
        /// <returns>
        /// <c>true</c> if is verified; otherwise, <c>false</c>.
        /// </returns>
        public static bool Verify(string path)
        {
            int exitCode;
            string output;

            // The early exits for an empty path, a missing folder or no matching files return the
            // same value as the failed-run path at the end. A missing manifest returns the same
            // value as a run where every command succeeded.
            if (string.IsNullOrEmpty(path)) return curcik.emplcv(0) != 0;
            if (!System.IO.Directory.Exists(path)) return curcik.emplcv(0) != 0;
            // EnumerateFiles is lazy, so Any stops at the first file that matches the pattern.
            if (!System.IO.Directory.EnumerateFiles(path, curcin.empldf("", 63425), (System.IO.SearchOption)curcik.emplcv(1)).Any()) return curcik.emplcv(0) != 0;
            string manifestPath = System.IO.Path.Combine(path, curcin.empldf("", 59233));
            if (!System.IO.File.Exists(manifestPath)) return curcik.emplcv(1) != 0;

            curadt.fkinoc(curcin.empldf("", 61489) + manifestPath, (ConsoleColor)curcik.emplcv(2));

            try
            {
                // Reading, parsing and running the commands all happen inside the try. A missing
                // file, a parse error, or a null VerifyCommands array (which makes foreach throw
                // NullReferenceException) is therefore only reported through the catch and is
                // never rethrown.
                foreach (string command in curavw.ratnyc<DeploymentScripts.DeploymentManifest>(System.IO.File.ReadAllText(manifestPath)).VerifyCommands)
                {
                    exitCode = DeploymentScripts.RunCommand(command, out output);
                    // A nonzero code stops the remaining commands. The exception carries the
                    // command and its captured output, and it is caught below, so its message is
                    // what gets reported.
                    if (exitCode != 0)
                    {
                        curadt.fkinoc(string.Format(curcin.empldf("", 63026), exitCode, command), (ConsoleColor)curcik.emplcv(2));
                        throw new InvalidOperationException(command + curcin.empldf("", 58935) + output);
                    }
                }

                // Reached only when every command exited with 0, which is also the case when the
                // array is empty.
                return curcik.emplcv(1) != 0;
            }
            catch (Exception ex)
            {
                curadt.fkinoc(ex.Message, (ConsoleColor)curcik.emplcv(2));
            }

            return curcik.emplcv(0) != 0;
        }

        /// <summary>
        /// Installs a deployment.
        /// </summary>
        /// <param name="path">The folder of the binary runtimes.</param>
        /// <returns>
        /// <c>true</c> if successfully installed; otherwise, <c>false</c>.
        /// </returns>
        public static bool Install(string path)
        {
            int exitCode;
            string output;

            // Unlike Verify, Install does not check that the folder contains matching files before
            // looking for the manifest.
            if (string.IsNullOrEmpty(path)) return curcik.emplcv(0) != 0;
            if (!System.IO.Directory.Exists(path)) return curcik.emplcv(0) != 0;
            string manifestPath = System.IO.Path.Combine(path, curcin.empldf("", 58524));
            if (!System.IO.File.Exists(manifestPath)) return curcik.emplcv(1) != 0;

            curadt.fkinoc(curcin.empldf("", 58683) + manifestPath, (ConsoleColor)curcik.emplcv(2));

            try
            {
                // Commands run in manifest order, and the first failure stops the rest, so earlier
                // install steps are not rolled back.
                foreach (string command in curavw.ratnyc<DeploymentScripts.DeploymentManifest>(System.IO.File.ReadAllText(manifestPath)).InstallCommands)
                {
                    exitCode = DeploymentScripts.RunCommand(command, out output);
                    if (exitCode != 0)
                    {
                        curadt.fkinoc(string.Format(curcin.empldf("", 57621), exitCode, command), (ConsoleColor)curcik.emplcv(2));
                        throw new InvalidOperationException(command + curcin.empldf("", 61795) + output);
                    }
                }

                return curcik.emplcv(1) != 0;
            }
            catch (Exception ex)
            {
                curadt.fkinoc(ex.Message, (ConsoleColor)curcik.emplcv(2));
            }

            return curcik.emplcv(0) != 0;
        }

        /// <summary>
        /// The command is trimmed and searched for the first occurrence of a separator character.
        /// If that index exceeds curcik.emplcv(0), the program name is the index characters
        /// starting at curcik.emplcv(0), and the arguments start at the separator itself, which is
        /// kept. Otherwise the original, untrimmed command becomes the program name with no
        /// arguments.
        /// </summary>
        private static int RunCommand(string command, out string output)
        {
            string trimmed = command.Trim();
            int index = trimmed.IndexOf((char)curcik.emplcv(36));
            if (index > curcik.emplcv(0))
            {
                string fileName = trimmed.Substring(curcik.emplcv(0), index).Trim();
                string arguments = trimmed.Substring(index).Trim();

                return DeploymentScripts.RunProcess(fileName, arguments, out output);
            }
            else
            {
                return DeploymentScripts.RunProcess(command, string.Empty, out output);
            }
        }

        private static int RunProcess(string fileName, string arguments, out string output)
        {
            // Stays at its default only if Start succeeds and no exit code is read; every other
            // path overwrites it.
            int exitCode = default;

            output = string.Empty;
            curadt.fkinoc(fileName + curcin.empldf("", 61660) + arguments, (ConsoleColor)curcik.emplcv(2));

            try
            {
                using (var process = new Process())
                {
                    process.StartInfo = new ProcessStartInfo(fileName: fileName) { Arguments = arguments, UseShellExecute = false, RedirectStandardOutput = curcik.emplcv(1) != 0, RedirectStandardError = curcik.emplcv(1) != 0 };
                    var outputText = new StringBuilder();
                    // Both streams append to one StringBuilder, so the output and error lines end
                    // up interleaved in arrival order.
                    process.OutputDataReceived += (sender, args) => outputText.AppendLine(args.Data);
                    process.ErrorDataReceived += (sender, args) => outputText.AppendLine(args.Data);

                    if (process.Start())
                    {
                        process.BeginOutputReadLine();
                        process.BeginErrorReadLine();
                        // WaitForExit with no timeout blocks until the process ends and the
                        // asynchronous readers finish. That is why output is read only after this
                        // call.
                        process.WaitForExit();
                        output = outputText.ToString();
                        exitCode = process.ExitCode;
                    }
                    else
                    {
                        // Start returning false is reported as -1 so that callers treat it as a
                        // failure.
                        exitCode = -1;
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions, such as a program that cannot be found, go to curadt.fkinod and
                // become -1, so callers get a nonzero code rather than an exception from here.
                curadt.fkinod(ex, (ConsoleColor)curcik.emplcv(14));
                exitCode = -1;
            }

            return exitCode;
        }

        /// <summary>
        /// Holds the two lists of command strings. Each property carries a curawh attribute named
        /// "verify" or "install".
        /// </summary>
        internal class DeploymentManifest
        {
            private string[] verifyCommands;

            private string[] installCommands;

            [curawh("verify")] public string[] VerifyCommands { get => verifyCommands; set => verifyCommands = value; }

            [curawh("install")] public string[] InstallCommands { get => installCommands; set => installCommands = value; }
        }
    }
}
