/*
 * Counts how often the executing assembly has started, keeping the count in a PersistentValue
 * whose key is a name-based GUID built from the assembly's full name. The static constructor runs
 * once per AppDomain. When Load reports success, it records the first-run time if none is stored
 * yet, increments RunCount and writes the state back. ImageName is computed on first read and then
 * cached.
 */
using System;
using System.Diagnostics;
using System.Reflection;

namespace IronPdf.Extensions
{
	internal sealed class RuntimeInformation
	{
		private static readonly PersistentValue<UsageState> usageState;
		private static string appImageName;

		static RuntimeInformation()
		{
			Guid siGuid = NameBasedGuid.Create(Assembly.GetExecutingAssembly().FullName);
			// Format "N" gives 32 hex digits with no hyphens.
			usageState = new PersistentValue<UsageState>(siGuid.ToString("N"));
			if (usageState.Load())
			{
				UsageState state = usageState.Value;
				if (state.FirstRunTicks == 0L)
				{
					state.FirstRunTicks = DateTime.UtcNow.Ticks;
				}
				state.RunCount = state.RunCount + 1;
				// UsageState is a struct, so the modified copy must be assigned back to update the
				// stored value.
				usageState.Value = state;
			}
		}

		public static string ImageName
		{
			get
			{
				if (appImageName == null)
				{
					try
					{
						appImageName = ComputeAppImageName();
					}
					catch (Exception)
					{
						// Any failure is cached as "unknown", so the computation is never retried.
						appImageName = "unknown";
					}
				}
				return appImageName;
			}
		}

		public static int RunCount
		{
			get { return usageState.Value.RunCount; }
		}

		public static DateTime FirstRunTime
		{
			// Ticks come from UtcNow, but the result has DateTimeKind.Unspecified. Zero ticks
			// gives DateTime.MinValue.
			get { return new DateTime(usageState.Value.FirstRunTicks); }
		}

		/// <summary>
		/// Tries three sources in turn: the process name, then the executing assembly's simple
		/// name, then the AppDomain's friendly name. Exceptions from the process lookup are
		/// swallowed so that the next source is tried.
		/// </summary>
		private static string ComputeAppImageName()
		{
			string imageName = null;

			try
			{
				var prcoess = Process.GetCurrentProcess();
				if (prcoess != null)
				{
					imageName = prcoess.ProcessName;
				}
			}
			catch (Exception) { }

			if (imageName == null)
			{
				var executingAssemblyInfo = Assembly.GetExecutingAssembly();
				if (executingAssemblyInfo != null)
				{
					AssemblyName executingAssemblyName = new AssemblyName(executingAssemblyInfo.FullName);
					imageName = executingAssemblyName.Name;
				}
			}
			if (imageName == null)
			{
				// last resort use current app domain.
				imageName = AppDomain.CurrentDomain.FriendlyName;
			}
			return imageName;
		}

		private struct UsageState
		{
			private long m_firstRunTicks;
			private int m_runCount;

			public long FirstRunTicks
			{
				get { return this.m_firstRunTicks; }
				set { this.m_firstRunTicks = value; }
			}

			public int RunCount
			{
				get { return this.m_runCount; }
				set { this.m_runCount = value; }
			}
		}
	}
}
