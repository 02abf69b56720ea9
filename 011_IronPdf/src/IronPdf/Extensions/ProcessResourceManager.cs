/*
 * Runs platform-specific deployments and external shell commands for process resources.
 * GetDeployment creates each deployment type once under a lock, calls Deploy on it and caches it,
 * and the Deploy*ProcessResource methods go through it. ExecuteCommand starts one process,
 * collects its redirected stdout and stderr through async event handlers, and returns 0 or -1 from
 * whether those streams finished. The Run*Commands methods feed each command string of a
 * CommandCollection list to ExecuteCommand and log failures instead of throwing them.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    internal class ProcessResourceManager
    {
        #region Static Members

        private static readonly global::System.Threading.AutoResetEvent processExited = new global::System.Threading.AutoResetEvent(false);

        /// <summary>
        /// Cache of deployed instances, at most one per concrete type; read and written only while
        /// deploymentsLock is held.
        /// </summary>
        private static readonly global::System.Collections.Generic.List<Deployment.IDeployment> deployments = new global::System.Collections.Generic.List<Deployment.IDeployment>();

        private static readonly object deploymentsLock = new object();
        
        #endregion

        /// <summary>
        /// The lock is held across Deploy, so concurrent callers for any type wait until the first
        /// deployment finishes.
        /// </summary>
        public static Deployment.IDeployment GetDeployment<T>() where T : Deployment.IDeployment
        {
            global::System.Threading.Monitor.Enter(deploymentsLock);
            Deployment.IDeployment _result;
            try
            {
                // Matches the exact runtime type, so a subclass of T is not treated as T.
                var deployment = deployments.FirstOrDefault(existing => existing.GetType() == typeof(T));

                if (deployment == null)
                {
                    // Needs a public parameterless constructor on T.
                    deployment = (Deployment.IDeployment)Activator.CreateInstance(typeof(T));
                    // Deploy runs before Add, so if it throws nothing is cached and the next call
                    // tries again.
                    deployment.Deploy();
                    deployments.Add(deployment);
                }

                _result = deployment;
            }
            finally
            {
                global::System.Threading.Monitor.Exit(deploymentsLock);
            }

            return _result;
        }

        /// <summary>
        /// Returns 0 when output was not awaited, or when both streams closed within the timeouts;
        /// otherwise -1. This is not the process's exit code.
        /// </summary>
        internal static int ExecuteCommand(global::System.String command, out global::System.String output, global::System.Boolean waitForOutput, global::System.String workingDirectory)
        {
            global::System.String[] l = { "Executing: ", command, " with arguments: ", workingDirectory, Environment.NewLine };

            Logger.Log(string.Concat(l), ConsoleColor.DarkYellow);

            output = global::System.String.Empty;

            // Splits at the first space, e.g. "chmod +x run.sh" gives file name "chmod" and
            // arguments "+x run.sh"; with no space the whole command is the file name.
            var spaceIndex = command.Trim().IndexOf(' ');

            global::System.String fileName = command, arguments = global::System.String.Empty;

            if (spaceIndex > 0)
            {
                fileName = command.Substring(0, spaceIndex).Trim();
                arguments = command.Substring(spaceIndex).Trim();
            }

            var exitCode = -1;

            using (var process = new global::System.Diagnostics.Process
            {
                StartInfo =
                    new global::System.Diagnostics.ProcessStartInfo
                    {
                        FileName = fileName,
                        Arguments = arguments,
                        RedirectStandardOutput = true,
                        RedirectStandardError = true,
                        UseShellExecute = false,
                        WorkingDirectory = workingDirectory
                    }
            })
            {
                var collector = new OutputCollector
                {
                    Output = new global::System.Text.StringBuilder(),
                    Error = new global::System.Text.StringBuilder(),
                    OutputCompleted = new global::System.Threading.AutoResetEvent(false)
                };
                using (collector.OutputCompleted)
                using (var errorCompleted = new global::System.Threading.AutoResetEvent(false))
                {
                    // A null Data marks the end of the stream; the handler signals completion
                    // instead of appending.
                    process.OutputDataReceived += (_, args) =>
                    {
                        if (args.Data == null)
                        {
                            collector.OutputCompleted.Set();
                            return;
                        }

                        // The handlers run on other threads while the caller waits on the
                        // completion events.
                        collector.Output.AppendLine(args.Data);
                    };
                    
                    process.ErrorDataReceived += (_, args) =>
                    {
                        if (args.Data == null)
                        {
                            errorCompleted.Set();
                            return;
                        }

                        collector.Error.AppendLine(args.Data);
                    };

                    process.Start();

                    // Asynchronous reads begin only after Start; both streams are drained so
                    // neither pipe fills and blocks the child.
                    process.BeginOutputReadLine();
                    process.BeginErrorReadLine();

                    if (waitForOutput)
                    {
                        // Each wait is up to 3 seconds, so a command may take up to about 6
                        // seconds before -1 is returned; a process that keeps its streams open
                        // longer is counted as failed.
                        if (collector.OutputCompleted.WaitOne(TimeSpan.FromSeconds(3)) && errorCompleted.WaitOne(TimeSpan.FromSeconds(3)))
                        {
                            exitCode = 0;
                        }
                    }
                    else
                    {
                        // Fire-and-forget mode reports success at once and gives the process only
                        // a short pause before its partial output is read.
                        exitCode = 0;

                        global::System.Threading.Thread.Sleep(42);
                    }
                }

                // Stdout text comes first, followed by stderr text, in one string.
                output = collector.Output.ToString() + collector.Error;

                return exitCode;
            }
        }

        /// <summary>
        /// Returns false only when the Install list is null; otherwise true, even if commands fail,
        /// because each failure is logged and the loop goes on to the next command.
        /// </summary>
        public static global::System.Boolean RunInstallCommands(CommandCollection commands, global::System.String workingDirectory)
        {
            if (commands.Install == null)
            {
                return false;
            }

            foreach (var command in commands.Install)
            {
                try
                {
                    // Waits for the command's streams, so each install step finishes (or times
                    // out) before the next starts.
                    var _result = ExecuteCommand(command, out var output, true, workingDirectory);

                    Logger.Log(output, ConsoleColor.DarkYellow);

                    if (_result != 0)
                    {
                        System.String[] k = { "Error installing Process Resources. Installation Exec: \"", command, "\" Error Message: ", output, Environment.NewLine };

                        // Caught by the catch just below, so it is logged and not propagated to
                        // the caller.
                        throw new System.InvalidOperationException(string.Concat(k));
                    }
                } catch (System.Exception ex)
                {
                    Logger.Log(ex, ConsoleColor.DarkRed);
                }
            }

            return true;
        }

        /// <summary>
        /// Start commands do not wait for output, so ExecuteCommand returns 0 and the error branch
        /// below is not reached for them.
        /// </summary>
        public static global::System.Boolean RunStartCommands(CommandCollection commands, global::System.String workingDirectory)
        {
            if (commands.Start == null)
            {
                return false;
            }

            foreach (global::System.String item in commands.Start)
            {
                global::System.String output = null;
                
                global::System.String command = item;
        
                try
                {
                    var _result = ExecuteCommand(command, out output, false, workingDirectory);
        
                    Logger.Log(output, ConsoleColor.DarkYellow);
        
                    if (_result != 0)
                    {
                        System.String[] k = { "Error installing Process Resources. Installation Exec: \"", command, "\" Error Message: ", output, Environment.NewLine };

                        throw new global::System.InvalidOperationException(string.Concat(k));
                    }
                }
                catch (global::System.Exception ex)
                {
                    Logger.Log(ex, ConsoleColor.DarkRed);
                }
            }

            return true;
        }

        /// <summary>
        /// Same flow as RunInstallCommands but over the Uninstall list, with a removal error
        /// message.
        /// </summary>
        public static global::System.Boolean RunUninstallCommands(CommandCollection commands, global::System.String workingDirectory)
        {
            if (commands.Uninstall == null)
            {
                return false;
            }

            foreach (var command in commands.Uninstall)
            {
                try
                {
                    var _result = ExecuteCommand(command, out var output, true, workingDirectory);

                    Logger.Log(output, ConsoleColor.DarkYellow);

                    if (_result != 0)
                    {
                        System.String[] k = { "Error removing Process Resources. Uninstall Exec: \"", command, "\" Error Message: ", output, Environment.NewLine };

                        throw new System.InvalidOperationException(string.Concat(k));
                    }
                } catch (System.Exception ex)
                {
                    Logger.Log(ex, ConsoleColor.DarkRed);
                }
            }

            return true;
        }

        #region Public Methods

        /// <summary>
        /// Returns whether the cached Windows deployment reports IsDeployed; any exception is
        /// logged and turned into false.
        /// </summary>
        public static global::System.Boolean DeployWindowsProcessResource()
        {
            try
            {
                // ApplyDeploymentPath is called with null first whenever an actual deployment path
                // is already set.
                if (!string.IsNullOrEmpty(Installation.ActualDeploymentPath))
                {
                    Installation.ApplyDeploymentPath(null);
                }

                // After the first successful call this returns the cached instance and Deploy is
                // not run again.
                return GetDeployment<Deployment.Internal.WindowsProcessResource>().IsDeployed;
            }
                catch (System.Exception ex)
            {
                Logger.Log(ex, ConsoleColor.DarkRed);
                return false;
            }
        }

        /// <summary>
        /// Same flow as the Windows variant, using the Unix deployment type.
        /// </summary>
        public static global::System.Boolean DeployUnixProcessResource()
        {
            try
            {
                if (!string.IsNullOrEmpty(Installation.ActualDeploymentPath))
                {
                    Installation.ApplyDeploymentPath(null);
                }

                return GetDeployment<Deployment.Internal.UnixProcessResource>().IsDeployed;
            } catch (global::System.Exception ex)
            {
                Logger.Log(ex, ConsoleColor.DarkRed);
                return false;
            }
        }

        /// <summary>
        /// Same flow as the Windows variant, using the Linux deployment type.
        /// </summary>
        public static global::System.Boolean DeployLinuxProcessResource()
        {
            try
            {
                if (!string.IsNullOrEmpty(Installation.ActualDeploymentPath))
                {
                    Installation.ApplyDeploymentPath(null);
                }

                return GetDeployment<Deployment.Internal.LinuxProcessResource>().IsDeployed;
            } catch (global::System.Exception ex)
            {
                Logger.Log(ex, ConsoleColor.DarkRed);
                return false;
            }
        }

        #endregion
        
        /// <summary>
        /// Signals the shared static event each time it is invoked.
        /// </summary>
        private static void OnProcessExited(object sender, global::System.EventArgs e)
        {
            processExited.Set();
        }

        /// <summary>
        /// Holds the buffers and the stdout completion event that the output handler shares with
        /// the waiting caller; the stderr completion event is a separate local.
        /// </summary>
        private sealed class OutputCollector
        {
            public System.Text.StringBuilder Output;

            public System.Text.StringBuilder Error;

            public System.Threading.AutoResetEvent OutputCompleted;
        }
    }
}
