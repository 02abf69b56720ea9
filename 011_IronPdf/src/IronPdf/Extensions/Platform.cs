using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using IronPdf.Engines.WebKit.Contracts;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Runs the deployment configuration's command lists in order, stopping at the first command
    /// that exits non-zero and reporting failure as false rather than throwing.
    /// </summary>
    internal class Platform
    {
        private const string FileName = "IronPdf.deployment.json";

        /// <summary>
        /// Evaluates the presence of a valid deployment configuration
        /// based on the provided predicate function.
        /// </summary>
        /// <param name="contractor">Composite deployment whose child deployments are evaluated.</param>
        /// <param name="predicate">Evaluation function to locate configuration.</param>
        static bool Contains(dquplv contractor, Predicate<IDeployment> predicate)
        {
            // Only the first nested composite reached is searched; once recursion starts, its
            // result is returned and later siblings are never examined.
            foreach (var instance in contractor.tspcxr)
            {
                try
                {
                    if (predicate(instance)) return true;
                }
                catch
                {
                    // A predicate that throws counts as no match, so the same child is not then
                    // searched as a composite.
                    continue;
                }

                if (instance is dquplv nested)
                    return Contains(nested, predicate);
            }

            return false;
        }

        /// <summary>
        /// Scans the provided directory for an IronPdf.deployment.json configuration in order to run
        /// various integrity-maintaining commands.
        /// </summary>
        /// <param name="directory">Absolute directory location of root deployment folder or bin contains deployments folder.</param>
        /// <returns>True if no configuration file was present or every command exited with code 0.</returns>
        public static bool Verify(string directory)
        {
            if (string.IsNullOrEmpty(directory) || !Directory.Exists(directory))
                return false;

            // With no matching file anywhere under the directory, verification fails before the
            // configuration is even looked up.
            if (!Directory.EnumerateFiles(directory, dquyji.rdaihe(31413), SearchOption.AllDirectories).Any())
                return false;

            var fileName = Path.Combine(directory, dquyji.rdaihe(31401));
            // A missing configuration means nothing to run, which counts as success.
            if (!File.Exists(fileName))
                return true;

            dqutcj.pbsqli(dquyji.rdaihe(31441) + fileName, (ConsoleColor)dquyjj.rdaihh(32));
            try
            {
                // Any parse failure, or a missing command list that leaves the array null, is
                // caught below and reported as false.
                var deployment = dquuae.lkpyzp<Deployment>(File.ReadAllText(fileName));

                string output;
                foreach (var cmd in deployment.Verify)
                {
                    var code = Invoke(cmd, out output);
                    dqutcj.pbsqli(string.Format(dquyji.rdaihe(31470), code, cmd), (ConsoleColor)dquyjj.rdaihh(32));

                    // Throwing here routes the failure through the single catch below, so the
                    // captured output is logged and the method returns false.
                    if (code != 0)
                        throw new InvalidOperationException(cmd + dquyji.rdaihe(31514) + output);
                }

                return true;
            }
            catch (Exception ex)
            {
                dqutcj.pbsqli(ex.Message, (ConsoleColor)dquyjj.rdaihh(32));
                return false;
            }
        }

        /// <summary>
        /// Scans the provided directory for an IronPdf.deployment.json configuration in order to run
        /// native depdendency installation commands.
        /// </summary>
        /// <param name="directory">Absolute directory location of root deployment folder or bin contains deployments folder.</param>
        /// <returns>True if no configuration file was present or every command exited with code 0.</returns>
        public static bool Install(string directory)
        {
            if (string.IsNullOrEmpty(directory) || !Directory.Exists(directory))
                return false;

            // Unlike Verify, there is no directory scan first; only the configuration file's
            // presence decides whether commands run.
            var fileName = Path.Combine(directory, dquyji.rdaihe(31513));
            if (!File.Exists(fileName))
                return true;

            dqutcj.pbsqli(dquyji.rdaihe(31489) + fileName, (ConsoleColor)dquyjj.rdaihh(32));
            try
            {
                var deployment = dquuae.lkpyzp<Deployment>(File.ReadAllText(fileName));

                string output;
                foreach (var cmd in deployment.Install)
                {
                    var code = Invoke(cmd, out output);
                    dqutcj.pbsqli(string.Format(dquyji.rdaihe(31572), code, cmd), (ConsoleColor)dquyjj.rdaihh(32));

                    if (code != 0)
                        throw new InvalidOperationException(cmd + dquyji.rdaihe(31552) + output);
                }

                return true;
            }
            catch (Exception ex)
            {
                dqutcj.pbsqli(ex.Message, (ConsoleColor)dquyjj.rdaihh(32));
                return false;
            }
        }

        /// <summary>
        /// Captures a subprocess call given command instruction via a configuration file.
        /// </summary>
        /// <param name="command">Command instruction to parse, pass to a subprocess, and capture output.</param>
        /// <param name="output">Captured standard output and error of the process.</param>
        /// <returns>Integer exit code of external process.</returns>
        static int Invoke(string command, out string output)
        {
            var trimmed = command.Trim();
            // Splits at the first separator after position zero; a separator at index 0, or none
            // at all, passes the whole untrimmed command with no arguments.
            var index = trimmed.IndexOf((char)dquyjj.rdaihh(36));
            if (index > 0)
            {
                var cmd = trimmed.Substring(0, index).Trim();
                // The arguments keep the separator character before trimming, so the trim removes
                // it only if it is whitespace.
                var args = trimmed.Substring(index).Trim();

                return Invoke(cmd, args, out output);
            }

            return Invoke(command, string.Empty, out output);
        }

        /// <summary>
        /// Executes a subprocess for a supplied command and arguments
        /// </summary>
        /// <param name="command">Command instruction to parse, pass to a subprocess, and capture output.</param>
        /// <param name="arguments">Arguments to pass to the command.</param>
        /// <param name="output">Captured standard output and error of the process.</param>
        /// <returns>Integer exit code of external process.</returns>
        static int Invoke(string command, string arguments, out string output)
        {
            output = string.Empty;

            dqutcj.pbsqli(command + dquyji.rdaihe(31559) + arguments, (ConsoleColor)dquyjj.rdaihh(32));
            try
            {
                using var process = new Process()
                {
                    StartInfo = new ProcessStartInfo
                    {
                        FileName = command,
                        Arguments = arguments,
                        RedirectStandardOutput = true,
                        RedirectStandardError = true,
                    }
                };

                var sb = new StringBuilder();
                // Both streams feed one builder, so the output interleaves them in arrival order;
                // the final null line at end of each stream appends an empty line.
                process.ErrorDataReceived += (sender, data) => sb.AppendLine(data.Data);
                process.OutputDataReceived += (sender, data) => sb.AppendLine(data.Data);

                if (process.Start())
                {
                    process.BeginOutputReadLine();
                    process.BeginErrorReadLine();

                    // The parameterless wait also waits for the asynchronous output handlers to
                    // drain, so the builder is complete before it is read.
                    process.WaitForExit();

                    output = sb.ToString();
                    return process.ExitCode;
                }
            }
            catch (Exception ex)
            {
                dqutcj.pbsqlj(ex, (ConsoleColor)dquyjj.rdaihh(13));
            }

            // Returns -1 when the process fails to start or throws, which callers treat as a
            // failed command.
            return -1;
        }

        internal class Deployment
        {
            [dquuap("verify")]
            public string[] Verify { get; set; }

            [dquuap("install")]
            public string[] Install { get; set; }
        }
    }
}
