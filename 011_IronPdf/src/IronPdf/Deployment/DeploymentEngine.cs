using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using IronPdf.Exceptions;
using IronSoftware;

namespace IronPdf.Deployment
{
	/// <summary>
	///     Provides methods for handling IronPdf native dependencies
	/// </summary>
	internal class DeploymentEngine
	{
        // adds a context in the error message coming from a failed deployment when in a known environment
        private static string GetDeploymentExceptionMessage(OsInfo os_info, Exception e)
        {
            var dotnet_container = Environment.GetEnvironmentVariable("DOTNET_RUNNING_IN_CONTAINER");
            // An unset variable or any value bool.TryParse rejects counts as not running in a
            // container.
            var isDocker = bool.TryParse(dotnet_container, out var isDnetContainer) && isDnetContainer;
            var errorMessage = e.Message;

            // The Lambda test comes before the 'amzn' test, so a Lambda host whose OS also reports
            // 'amzn' gets the Lambda issue code. The container check comes before the OS checks,
            // so it overrides them.
            if (Environment.GetEnvironmentVariable("LAMBDA_TASK_ROOT") != null)
            {
                errorMessage = Helper.Message($"Error while deploying IronPdf Chrome renderer: {e.Message}", "https://support.example/article/115-aws-lambda-amazon-linux-2 ", "IRONPDF-CHROME-DEPLOYMENT-ERROR-LAMBDA");
            }
            else if (os_info.Name == "amzn")
            {
                errorMessage = Helper.Message($"Error while deploying IronPdf Chrome renderer: {e.Message}", "https://support.example/article/115-aws-lambda-amazon-linux-2 ", "IRONPDF-CHROME-DEPLOYMENT-ERROR-AMZN");
            }
            else if (Environment.GetEnvironmentVariable("WEBSITE_INSTANCE_ID") != null)
            {
                errorMessage = Helper.Message($"Error while deploying IronPdf Chrome renderer: {e.Message}", "https://support.example/article/194-azure-functions-deployment2 ", "IRONPDF-CHROME-DEPLOYMENT-ERROR-AMZN");
            }
            else if (isDocker)
            {
                // Inside a container, only 'win' gets the Windows article; every other OS gets the
                // Linux container article.
                if (os_info.Environment == "win")
                {
                    errorMessage = Helper.Message($"Error while deploying IronPdf Chrome renderer: {e.Message}", "https://support.example/article/234-libcef-dll-203 ", "IRONPDF-CHROME-DEPLOYMENT-ERROR-DOCKER-WIN");
                }
                else
                {
                    errorMessage = Helper.Message($"Error while deploying IronPdf Chrome renderer: {e.Message}", "https://docs.example/docs/questions/docker-linux/ ", "IRONPDF-CHROME-DEPLOYMENT-ERROR-DOCKER-LINUX");
                }
            }
            else if (os_info.Environment == "osx")
            {
                errorMessage = Helper.Message($"Error while deploying IronPdf Chrome renderer: {e.Message}", "https://support.example/article/166-error-while-deploying-chrome-dependencies ", "IRONPDF-CHROME-DEPLOYMENT-ERROR-MAC");
            }
            else if (os_info.Environment == "win")
            {
                errorMessage = Helper.Message($"Error while deploying IronPdf Chrome renderer: {e.Message}", "https://support.example/article/166-error-while-deploying-chrome-dependencies ", "IRONPDF-CHROME-DEPLOYMENT-ERROR-WIN");
            }
            else
            {
                errorMessage = Helper.Message($"Error while deploying IronPdf Chrome renderer: {e.Message}", "https://docs.example/docs/questions/linux/ ", "IRONPDF-CHROME-DEPLOYMENT-ERROR-LINUX");
            }

            return errorMessage;
        }

        private static readonly List<IDeployment> deploymentCache = new List<IDeployment>();

		public static IDeployment Deploy<T>()
            where T : IDeployment
        {
            try
            {
                // verify that the platform, product license are compatible before attempting to deploy anything
                var osInfo = PlatformInfo.DetectPlatformType();
                // The platform check runs on every call, even when a deployed instance is cached,
                // so an unsupported platform always throws.
                var isLicensed = License.IsLicensedInternal();
                PlatformValidator.AssertPlatformSupport(osInfo, isLicensed);

                // The lookup matches the exact runtime type, so an instance of a subclass is never
                // returned for T.
                var deployment = deploymentCache.FirstOrDefault(d => d.GetType() == typeof(T));
                // A cached instance whose IsDeployed is false is not redeployed; a fresh instance
                // is created and deployed instead.
                if (deployment == null || deployment.IsDeployed == false)
                {
                    // create an instance itself
                    deployment = (IDeployment)Activator.CreateInstance(typeof(T));

                    try
                    {
                        deployment.Deploy();
                    }
                    catch (Exception e)
                    {
                        // Wraps the failure in a message for the detected hosting environment and
                        // keeps the original as InnerException.
                        var errorMessage = GetDeploymentExceptionMessage(osInfo, e);
                        throw new IronPdfDeploymentException(errorMessage, e);
                    }

                    // An instance is added only after Deploy succeeds, so a failed instance never
                    // enters the cache.
                    deploymentCache.Add(deployment);
                }

                return deployment;
            }
            catch (NotSupportedException p)
            {
                // Only the NotSupportedException path is logged here; other failures propagate
                // without logging.
                Logger.Log(p, ConsoleColor.DarkRed);
                throw p;
            }
            catch (Exception p)
            {
                throw p;
            }
        }

		/// <summary>
		///     Executes the specified command
		/// </summary>
		/// <param name="command">Command to execute with parameters</param>
		/// <param name="output_str">Output from the command execution</param>
		/// <param name="wait">Whether or not to wait for command to complete</param>
		/// <param name="working_dir"></param>
		/// <returns>Status code from command</returns>
		internal static int ExecuteCommand(string command, out string output_str, bool wait, string working_dir)
		{
			Logger.Log($"Executing command '{command}' in '{working_dir}'", ConsoleColor.DarkYellow);

			output_str = string.Empty;

			// split the command text to command line and parameters
			var argIndex = command.Trim().IndexOf(' ');
			// Splits at the first space, e.g. "sh -c ls" gives file "sh" and arguments "-c ls".
			var filename = command; // filename
			var arguments = string.Empty; // args
			// IndexOf returns -1 when there is no space, so the whole command is used as the file
			// name.
			if (argIndex > 0)
			{
				filename = command.Substring(0, argIndex).Trim();
				arguments = command.Substring(argIndex).Trim();
			}

			// run command
			using (var process = new Process
			{
				StartInfo = new ProcessStartInfo
				{
					FileName = filename,
					Arguments = arguments,
					RedirectStandardOutput = true,
					RedirectStandardError = true,
					UseShellExecute = false,
					WorkingDirectory = working_dir
				}
			})
			{
				// Stdout and stderr are collected separately and joined stdout-first in
				// output_str, so the order between the two streams is lost.
				var output = new StringBuilder();
				var error = new StringBuilder();

				var status_code = -1;
				using (var outputWaitHandle = new AutoResetEvent(false))
				using (var errorWaitHandle = new AutoResetEvent(false))
				{
					// A null Data marks the end of the stream. The handle is set then, so the wait
					// below knows all output was captured.
					process.OutputDataReceived += (sender, e) =>
					{
						if (e.Data == null)
						{
							outputWaitHandle.Set();
						}
						else
						{
							output.AppendLine(e.Data);
						}
					};
					process.ErrorDataReceived += (sender, e) =>
					{
						if (e.Data == null)
						{
							errorWaitHandle.Set();
						}
						else
						{
							error.AppendLine(e.Data);
						}
					};

					process.Start();

					// Both redirected streams are read asynchronously right after Start, so a full
					// pipe cannot block the child process.
					process.BeginOutputReadLine();
					process.BeginErrorReadLine();

					if (!wait) // if don't wait
					{
						// No-wait mode always reports success. It returns after 100 ms with
						// whatever output has arrived, and the child keeps running.
						status_code = 0;
						Thread.Sleep(100); // give some time to finish what's needed to start a command
					}
					else if (outputWaitHandle.WaitOne(300 * 1000)// wait for command/process to finish
							&& errorWaitHandle.WaitOne(300 * 1000))
					{
						// 0 means both streams closed within 300 s each, so up to 600 s in total.
						// The process exit code is never read.
						status_code = 0;
					}
					else
					{
						// On timeout the process is not killed; output_str holds only what arrived
						// before the timeout.
						status_code = -1;
					}
				}

				// read output
				output_str = output.ToString() + error.ToString();

				return status_code;
			}
		}

		/// <summary>
		///     Executes the installation commands from the given config in the specified context
		/// </summary>
		/// <param name="config">Configuration describing installation commands</param>
		/// <param name="path">Path to available native binaries</param>
		/// <returns>Result of the deployment operation</returns>
		public static bool ExecuteInstallCommands(DeploymentConfig config, string path)
		{
			// Returns false when auto-config is off or there are no commands. It returns true once
			// the list has run, even if every command failed, because each failure is logged and
			// swallowed.
			if ((!Installation.LinuxAndDockerDependenciesAutoConfig) || config.InstallCommands == null)
			{
				return false;
			}

			// Commands run in list order, and a failing command does not stop the ones after it.
			foreach (var command in config.InstallCommands)
			{
				try
				{
					var status_code = ExecuteCommand(command, out string output_str, true, path);
					Logger.Log(output_str, ConsoleColor.DarkYellow);
					if (status_code != 0)
					{
						throw new InvalidOperationException($"Unexpected return value while executing command '{command}' (output: '{output_str}')");
					}
				}
				catch (Exception e)    // we want to keep going
				{
					Logger.Log(e, ConsoleColor.DarkRed);
				}
			}

			return true;
		}

		/// <summary>
		///     Executes the runtime execution commands from the given config in the specified context
		/// </summary>
		/// <param name="config">Configuration describing runtime execution commands</param>
		/// <param name="path">Path to available native binaries</param>
		/// <returns>Result of the deployment operation</returns>
		public static bool ExecuteRuntimeCommands(DeploymentConfig config, string path)
		{
			// Unlike install commands, runtime commands are not gated by
			// LinuxAndDockerDependenciesAutoConfig.
			if (config.RuntimeCommands == null)
			{
				return false;
			}

			foreach (var command in config.RuntimeCommands)
			{
				string output_str = null;
				try
				{
					// Runtime commands start without waiting, so they may still be running when
					// this method returns, and the logged output may be partial.
					var status_code = ExecuteCommand(command, out output_str, false, path);
					Logger.Log(output_str, ConsoleColor.DarkYellow);
					if (status_code != 0)
					{
						throw new InvalidOperationException($"Unexpected return value while executing command '{command}' (output: '{output_str}')");
					}
				}
				catch (Exception e)    // we want to keep going
				{
					Logger.Log(e, ConsoleColor.DarkRed);
				}
			}

			return true;
		}

		/// <summary>
		///     Executes the verification commands from the given config in the specified context
		/// </summary>
		/// <param name="config">Configuration describing installation commands</param>
		/// <param name="path">Path to available native binaries</param>
		/// <returns></returns>
		public static bool ExecuteVerificationCommands(DeploymentConfig config, string path)
		{
			// Verification commands wait for completion like install commands. Failures are only
			// logged and never stop the deployment.
			if (config.VerificationCommands == null)
			{
				return false;
			}

			foreach (var command in config.VerificationCommands)
			{
				try
				{
					var status_code = ExecuteCommand(command, out string output_str, true, path);
					Logger.Log(output_str, ConsoleColor.DarkYellow);
					if (status_code != 0)
					{
						throw new InvalidOperationException($"Unexpected return value while executing command '{command}' (output: '{output_str}')");
					}
				}
				catch (Exception e)    // we want to keep going
				{
					Logger.Log(e, ConsoleColor.DarkRed);
				}
			}

			return true;
		}

		/// <summary>
		///     Determines whether Chrome rendering engine is installed in the current context
		/// </summary>
		public static bool IsChromeRendererInstalled()
		{
			// Unsupported platforms propagate. Any other failure, including a deployment error, is
			// logged and reported as not installed.
			try
            {
                var deployment = Deploy<ChromeDeployment>();

                return deployment.IsDeployed;
            }
            catch (NotSupportedException p)
            {
				Logger.Log(p, ConsoleColor.DarkRed);
				throw p;
            }
            catch (Exception p)
            {
				Logger.Log(p, ConsoleColor.DarkRed);
				return false;
            }
		}

	}

	/// <summary>
	///     Used internally by IronPDF to generate versions of deployment binaries
	/// </summary>
	internal abstract class BaseVersionFactory
	{
		/// <summary>
		///     Retrieves the version of the deployment
		/// </summary>
		public Version ParseVersion()
		{
			// Everything after the first '-' is dropped, e.g. "1.2.3-beta" becomes "1.2.3".
			var version = PackageVersion().Split('-').FirstOrDefault();
			if (string.IsNullOrWhiteSpace(version))
			{
				throw new IronPdfDeploymentException("Invalid version string");
			}

			var versionParts = version.Split('.');
			// At least three dot-separated parts are required, and any beyond the third are
			// ignored. int.Parse throws FormatException on a non-numeric part.
			if (versionParts.Length < 3)
			{
				throw new IronPdfDeploymentException("Invalid number of subversions");
			}

			var vmajor = int.Parse(versionParts[0]);
			var vminor = int.Parse(versionParts[1]);
			var vbuild = 0;
			// The third part becomes Revision and Build is fixed at 0: "1.2.3" becomes 1.2.0.3.
			var vrevision = int.Parse(versionParts[2]);
			return new Version(vmajor, vminor, vbuild, vrevision);
		}

		/// <summary>
		///     Gets the NuGet package identifier of the given platform/framework
		/// </summary>
		public abstract string PackageId();

		/// <summary>
		///     Gets version only string of the given context
		/// </summary>
		public abstract string PackageVersion();
	}

	/// <summary>
	///     Download and extract NuGet package
	/// </summary>
	internal class NuGetDeployment : IDeployment
	{
		private readonly string id; // Package Identifier
		private readonly string version; // Version of the package

		protected readonly string rootPath; // Destination path

		/// <summary>
		///     Whether the package was successfully deployed or not
		/// </summary>
		public bool IsDeployed { get; private set; }

		/// <summary>
		///     Display name
		/// </summary>
		public string Name => this.id;

		/// <summary>
		///     Path to the native binaries
		/// </summary>
		public string Path { get; private set; }

		/// <summary>
		///     Create NuGetDeployment
		/// </summary>
		/// <param name="id">Package Identifier</param>
		/// <param name="version">Version of the package</param>
		/// <param name="path">Root path</param>
		public NuGetDeployment(string id, string version, string path)
		{
			// Only id and version are checked. A null path fails later, when Deploy calls
			// Directory.CreateDirectory.
			if (string.IsNullOrWhiteSpace(id))
			{
				throw new ArgumentException("Invalid NuGet package ID", nameof(id));
			}

			if (string.IsNullOrWhiteSpace(version))
			{
				throw new ArgumentException("Invalid NuGet package version", nameof(version));
			}

			this.id = id;
			this.version = version;
			this.rootPath = path;
		}

		/// <summary>
		///     Cleanup depolyment
		/// </summary>
		public void Cleanup()
		{
			// none
		}

		/// <summary>
		///     Deploys Chrome binaries
		/// </summary>
		public void Deploy()
		{
			try
			{
				// create required folder structure or get existing folder
				Directory.CreateDirectory(this.rootPath);

				// download
				var archivePath = System.IO.Path.Combine(this.rootPath, $"{this.id}.{this.version}.nupkg");
				// An archive already on disk is reused without re-downloading or checking it.
				if (!File.Exists(archivePath))
				{
					var url = $"https://www.nuget.org/api/v2/package/{this.id}/{this.version}";
					this.Download(url, archivePath);
				}

				// extract native binaries
				var platArch = PlatformInfo.GetPlatformArchitecture();
				var platOS = PlatformInfo.GetRuntimeOsName();
				// Zip entry names use '/', so separators from Path.Combine are normalized, giving
				// "runtimes/{os}-{arch}/native".
				var sourceDir = System.IO.Path.Combine("runtimes", platOS + "-" + platArch, "native").Replace("\\", "/");
				// The destination is the first path DeploymentScanner returns for rootPath; First
				// throws if it returns none.
				var destDir = DeploymentScanner.GetPaths(this.rootPath).ToList().First();

				this.Extract(archivePath, sourceDir, destDir);

				// IsDeployed and Path are set only after extraction succeeds.
				this.IsDeployed = true;
				this.Path = destDir;
				Logger.Log($"Successfully deployed NuGet package '{Name}' to '{Path}'", ConsoleColor.DarkYellow);
			}
			catch (Exception p)
			{
				throw p;
			}
		}

		/// <summary>
		///     Downloads the file from the specified URL and into the given file
		/// </summary>
		protected virtual void Download(string url, string path)
		{
			Logger.Log($"Downloading NuGet package from '{url}'", ConsoleColor.DarkYellow);

			const int maxAttempts = 3;
			// Up to three attempts run back to back with no delay; a successful download breaks
			// out of the loop.
			for (var retry = 0; retry < maxAttempts; retry++)
			{
				try
				{
					// This sets TLS 1.2 for the whole process, affecting every later
					// ServicePointManager-based connection, not only this client.
					ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
					using (var client = new System.Net.WebClient())
					{
						client.UseDefaultCredentials = true;
						client.DownloadFile(new Uri(url), path);
					}
					break;
				}
				catch (Exception e)
				{
					// Earlier failures are swallowed so the loop retries; only the last attempt's
					// exception is wrapped.
					if (retry >= maxAttempts - 1)
					{
						// delete failed download
						try
						{
							if (File.Exists(path))
							{
								// The partial file is removed so the File.Exists check in Deploy
								// does not reuse it on the next run.
								File.Delete(path);
							}
						} catch { }

						// throw a helpful guiding message
						var packageName = url.Split(new string[] { "package/" }, StringSplitOptions.None).Last().Replace("/", " version ");
						// packageName turns ".../package/{id}/{version}" into "{id} version
						// {version}".
						throw new IronPdfDeploymentException($"Failed downloading NuGet package at runtime from '{url}'.  Please add '{packageName}' Nuget package to your .NET project.", e);
					}
				}
			}
		}

		/// <summary>
		///     Extracts a whole folder from archive given at the path to the destination path
		/// </summary>
		protected virtual void Extract(string archive_path, string source_dir, string dest_dir)
		{
			Logger.Log($"Extracting package contents '{archive_path}/{source_dir}' to '{dest_dir}'", ConsoleColor.DarkYellow);
			try
			{
				using (var zipArchive = PackageArchive.OpenReadAll(archive_path))
				{
					zipArchive.FlattenFoldersOnExtract = true;

					// extract all native release dependencies
					foreach (var result_file in zipArchive.Where(e => e.FullName.StartsWith(source_dir) && !e.IsDirectory))
					{
						// Gets the entry path relative to source_dir as segments, e.g.
						// "runtimes/x/native/a/b.so" gives ["a", "b.so"]. The loop below rejoins
						// them under dest_dir with the platform separator.
						var paths = result_file.FullName.Replace(source_dir + "/", "").Split('/');

						var target_file_path = dest_dir;
						foreach (var path in paths)
						{
							target_file_path = System.IO.Path.Combine(target_file_path, path);
						}

						var target_dir = System.IO.Path.GetDirectoryName(target_file_path);
						// target_dir is the entry's parent folder, so nested folders under native
						// are recreated before extracting.
						Directory.CreateDirectory(target_dir);

						result_file.ExtractToDirectory(target_dir, ExtractOptions.Overwrite);
					}
				}
			}
			catch (Exception e)
			{
				// The whole dest_dir tree is removed, including anything deployed there by earlier
				// runs. Delete errors are ignored so the original exception is the one rethrown.
				try
				{
					// remove destination folder if failed so that it does not contain
					// any corrupted native binaries from the current version
					if (Directory.Exists(dest_dir))
					{
						Directory.Delete(dest_dir, true);
					}
				} catch { }

				throw e;
			}
		}

		/// <summary>
		///     Returns a helpful name
		/// </summary>
		public override string ToString() => $"{this.id}({this.version})";
	}

	/// <summary>
	/// Tries each package variation from NuGetPackageDeploymentFactory in order and keeps the first
	/// one that deploys.
	/// </summary>
	internal class NuGetSmartDeployment : IDeployment, IDeploymentContainer
	{
		private IDeployment resultDeployment;

		private readonly string id; // Package Identifier
		private readonly string tempPath; // Temp path to store files

		/// <summary>
		///     List of running deployments
		/// </summary>
		public List<IDeployment> Deployments { get; private set; }

		/// <summary>
		///     Whether the package was successfully deployed or not
		/// </summary>
		public bool IsDeployed => this.resultDeployment != null;

		/// <summary>
		///     Display name
		/// </summary>
		public string Name => this.id;

		/// <summary>
		///     Path to the native binaries
		/// </summary>
		public string Path => this.resultDeployment?.Path;

		/// <summary>
		///     Create NuGetSmartDeployment
		/// </summary>
		/// <param name="id">Package Identifier</param>
		/// <param name="version">Version of the package</param>
		/// <param name="path">Root path</param>
		public NuGetSmartDeployment(string id, string version, string path)
		{
			if (string.IsNullOrWhiteSpace(id))
			{
				throw new ArgumentException("Invalid NuGet package ID", nameof(id));
			}

			this.id = id;
			this.tempPath = path;

			var variation = new NuGetPackageDeploymentFactory(id, version);
			// Variations are built once in the constructor, and their order decides which is
			// preferred.
			this.Deployments = variation.GetDeploymentsByVariation(path).ToList();

			this.resultDeployment = null;
		}


		/// <summary>
		///     Cleanup depolyment
		/// </summary>
		public void Cleanup()
		{
			var exceptions = new List<Exception>();
			// The cast requires every entry to be a NuGetDeployment. Every entry is cleaned before
			// the collected failures are thrown together.
			foreach (NuGetDeployment deployment in this.Deployments)
			{
				try
				{
					deployment.Cleanup();
				}
				catch (Exception e)
				{
					exceptions.Add(e);
				}
			}

			if (exceptions.Any())
			{
				throw new AggregateException(exceptions);
			}
		}

		/// <summary>
		///     Deploys Chrome binaries
		/// </summary>
		public void Deploy()
		{
			Exception previousError = null;
			foreach(NuGetDeployment deployment in this.Deployments)
			{
				try
				{
					Logger.Log($"Attempting NuGet package '{this.id}' deployment using '{deployment}'", ConsoleColor.DarkYellow);
					deployment.Deploy();

					// The first variation that deploys wins; later ones are never tried.
					this.resultDeployment = deployment;
					return;
				}
				catch (Exception e)
				{
					// The first failure, not the last, is the one rethrown; later failures are
					// only logged.
					if (previousError == null)
					{
						previousError = e;
					}
                  Logger.Log($"Failed to deploy NuGet package '{deployment}'", e, ConsoleColor.DarkRed);
				}
			}

			// With an empty list nothing is thrown and IsDeployed stays false.
			if (previousError != null)
			{
				throw previousError;
			}
		}

		/// <summary>
		///     Returns a helpful name
		/// </summary>
		public override string ToString() => $"NuGet packages ({string.Join(", ", Deployments.Select(x => x.ToString()))}) with folder '{this.tempPath}'";
	}

	/// <summary>
	///     Base class for deployments that use specific versions and support run-time deployment and download
	/// </summary>
	internal abstract class SmartDeploymentBase : IDeployment, IDeploymentContainer
	{
		// Result deployment in case more than one is attempted and succeeded
		private IDeployment resultDeployment;

		/// <summary>
		///     Gets the current deployment configuration file
		/// </summary>
		public abstract string DeploymentConfigFileName { get; }

		/// <summary>
		///     Display name of this deployment
		/// </summary>
		public abstract string Name { get; }

		/// <summary>
		///     When implemented it is used to get the version
		/// </summary>
		public abstract BaseVersionFactory VersionFactory { get; }

		/// <summary>
		///     List of running deployments
		/// </summary>
		public List<IDeployment> Deployments { get; private set; } = new List<IDeployment>();

		/// <summary>
		/// This static lock is shared by every subclass, so deployments of different products run
		/// one at a time. Because the string is interned, code locking an equal interned string
		/// shares the same lock.
		/// </summary>
		private static readonly string padlock = string.Intern(typeof(SmartDeploymentBase).FullName);

		/// <summary>
		///     Whether the package was successfully deployed or not
		/// </summary>
		public bool IsDeployed => this.resultDeployment != null;

		/// <summary>
		///     Path to the native binaries
		/// </summary>
		public string Path => this.resultDeployment?.Path;

		/// <summary>
		///     Cleanup deployment
		/// </summary>
		public void Cleanup()
		{
			lock (padlock) // concurrency protection
			{
				foreach (var deployment in this.Deployments)
				{
					deployment.Cleanup();
				}
			}
		}

		/// <summary>
		///     Performs the deployment by attempting several different specific versions if available
		/// </summary>
		public void Deploy()
		{
			lock (padlock) // concurrency protection
			{
				// Candidates are rebuilt on every call, so the list from a previous Deploy is
				// discarded.
				this.Deployments.Clear();

				if (VersionFactory == null)
				{
					throw new IronPdfDeploymentException("Invalid deployment version factory");
				}

				// deploy Chrome dependencies
				var targetPath = ".";
				// Base directory priority: CustomDeploymentDirectory, then
				// AppDomain.CurrentDomain.BaseDirectory, then AppContext.BaseDirectory.
				if (!string.IsNullOrWhiteSpace(Installation.CustomDeploymentDirectory))
				{
					targetPath = Installation.CustomDeploymentDirectory;
					Logger.Log($"Using base deployment directory of [Installation.CustomDeploymentDirectory] '{targetPath}'", ConsoleColor.DarkYellow);
				}
				else
				{
					if (!string.IsNullOrWhiteSpace(AppDomain.CurrentDomain.BaseDirectory))
					{
						targetPath = AppDomain.CurrentDomain.BaseDirectory;
						Logger.Log($"Using base deployment directory of [AppDomain.CurrentDomain.BaseDirectory] '{targetPath}'", ConsoleColor.DarkYellow);
					}
					else
					{
						targetPath = AppContext.BaseDirectory;
						Logger.Log($"Using base deployment directory of [AppContext.BaseDirectory] '{targetPath}'", ConsoleColor.DarkYellow);
					}
				}

				IDeploymentScanner assemblyDeploymentFinder = new DeploymentScanner();
				var localDeployments = assemblyDeploymentFinder.GetDeploymentsByVariation(targetPath).ToList();
				// Local candidates are tried before any download.
				if (localDeployments != null && localDeployments.Count > 0)
				{
					this.Deployments.AddRange(localDeployments);
				}

				// The download candidate is appended last, so it runs only when every local
				// candidate has failed.
				if (Installation.AutomaticallyDownloadNativeBinaries)
				{
					this.Deployments.Add(new NuGetSmartDeployment(VersionFactory.PackageId(), VersionFactory.PackageVersion(), targetPath));
				}

				string caughtError = "";
				// setup all possible deployments
				foreach (var iter in this.Deployments.Select((deployment, i) => new { attemptNumber = i, deployment }))
				{
					try
					{
						Logger.Log($"============================= Attempting to deploy {this.Name} count: {iter.attemptNumber + 1} =============================", ConsoleColor.DarkYellow);
						// ParseVersion runs before each attempt. A malformed package version
						// throws IronPdfDeploymentException, which ends the whole search.
						Logger.Log($"Attempting deployment for '{this.Name}' v{this.VersionFactory.ParseVersion()} using '{iter.deployment}'", ConsoleColor.DarkYellow);
						iter.deployment.Deploy();

						// Check that assemblies is correct
						if (!CheckAssemblies(iter.deployment.Path))
						{
							// A failed assembly check moves on to the next candidate without
							// recording anything in caughtError.
							continue;
						}


						// Check for deployment directives (install, execute)
						ExecuteDeploymentCommands(iter.deployment);

						// Assemblies load only after the deployment commands have run; a general
						// load failure still falls through to the next candidate.
						LoadAssemblies(iter.deployment.Path);

						this.resultDeployment = iter.deployment;
						// done
						Logger.Log($"Successfully deployed '{this.Name}' using '{this.resultDeployment}'", ConsoleColor.DarkYellow);
						return;
					}
	            catch (NotSupportedException p)
	            {
					// These exception types end the whole search. Any other exception is recorded
					// and the next candidate is tried.
					Logger.Log(p, ConsoleColor.DarkRed);
					throw p;
	            }
	            catch (IronPdfProductException p)
					{
						Logger.Log(p, ConsoleColor.DarkRed);
						throw p;
					}
					catch(IronPdfDeploymentException p)
					{
						Logger.Log(p, ConsoleColor.DarkRed);
						throw p;
					}
					catch(IronPdfAssemblyVersionMismatchException p)
					{
						Logger.Log(p, ConsoleColor.DarkRed);
						throw p;
					}
					catch (Exception e)
					{
						Logger.Log($"Invalid deployment '{iter.deployment.Name}'", e, ConsoleColor.DarkRed);
						// The accumulated text becomes the inner exception of the final failure.
						caughtError += $"Invalid deployment '{iter.deployment.Name}'" + e.ToString() + "\n";
					}
				}

				// Reset so IsDeployed is false after a failed call.
				this.resultDeployment = null;
				throw new IronPdfDeploymentException($"Failed to deploy {this.Name}. Please add the Nuget Package '{this.VersionFactory.PackageId()}.{PlatformInfo.GetPlatformName()}' to your .NET project and recompile and redeploy.  If that does not resolve your issue please contact developers@vendor.example. To learn more about making an Engineering Support request please visit: <a href=https://docs.example/troubleshooting/engineering-request-pdf/>", new Exception(caughtError));
			}
		}

		/// <summary>
		///     Performs the engine installation for Linux and Docker platforms
		/// </summary>
		public virtual void ExecuteDeploymentCommands(IDeployment deployment)
		{
			// A missing config file name only warns, and the deployment still counts as
			// successful.
			if (string.IsNullOrWhiteSpace(DeploymentConfigFileName))
			{
				Logger.Log($"Warning! No deployment configuration file specified for deployment '{this.Name}'", ConsoleColor.DarkYellow);
				return;
			}

			var deploymentConfigPath = System.IO.Path.Combine(deployment.Path, DeploymentConfigFileName);

			var platform = PlatformInfo.DetectPlatformType();
			var configRepository = new DeploymentConfigReader();
			var config = configRepository.GetDeploymentConfig(deploymentConfigPath, platform);
			if (config == null)
			{
				// Deploy rethrows IronPdfProductException, so a missing config stops the search
				// instead of trying the next candidate.
				throw new IronPdfProductException($"Error while locating deployment configuration for '{platform.Name}' v{platform.Version}");
			}

			Logger.Log($"Using deployment instructions for '{config.Name}' v{config.Version}", ConsoleColor.DarkYellow);
			try
			{
				// Order is verification, then install, then runtime. A failure in one step is
				// logged and the next step still runs.
				DeploymentEngine.ExecuteVerificationCommands(config, deployment.Path);
			}
			catch (Exception e)    // we want to keep going
			{
				Logger.Log(e, ConsoleColor.DarkRed);
			}

			try
			{
				DeploymentEngine.ExecuteInstallCommands(config, deployment.Path);
			}
			catch (Exception e)    // we want to keep going
			{
				Logger.Log(e, ConsoleColor.DarkRed);
			}

			try
			{
				DeploymentEngine.ExecuteRuntimeCommands(config, deployment.Path);
			}
			catch (Exception e)    // we want to keep going
			{
				Logger.Log(e, ConsoleColor.DarkRed);
			}
		}

		public abstract bool CheckAssemblies(string path);
		/// <summary>
		///     Loads assemblies appropriate for this deployment
		/// </summary>
		/// <param name="path"></param>
		public abstract void LoadAssemblies(string path);

		/// <summary>
		///     Returns a helpful name
		/// </summary>
		public override string ToString()
		{
			// Example output: "Name\n=>* first\n=> second", where '*' marks the chosen deployment.
			return Deployments.Aggregate(new StringBuilder(Name), (sb, x) => sb.AppendLine().Append($"=>{(this.resultDeployment == x ? "*" : string.Empty)} {x}")).ToString();
		}
	}
}
