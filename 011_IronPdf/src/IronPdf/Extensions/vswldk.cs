using System;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;

namespace IronPdf.Extensions {
	/// <summary>
	/// Provides access to environment information.
	/// </summary>
	internal sealed class vswldk
    {
		#region Static members

		/// <summary>
		/// The stored start data.
		/// </summary>
		private static readonly vswleq<StartData> startData;

		/// <summary>
		/// The application domain ID.
		/// </summary>
		private static string appDomainId;

        /// <summary>
        /// Gets the application domain identifier.
        /// </summary>
        public static string kyejat
        {
            get
            {
                if (appDomainId == null)
                {

                    try {
                        appDomainId = GetAppDomainIdentifier();
                    } catch (Exception) {
                        appDomainId = "AppDomain";
                    }
                }
                return appDomainId;
            }
        }

		/// <summary>
		/// Gets the number of recorded starts.
		/// </summary>
		public static int kyejau => startData.uqmtwq.StartCount;

		/// <summary>
		/// Gets the UTC date and time when the application was first started.
		/// </summary>
		public static DateTime kyejav => new DateTime(startData.uqmtwq.FirstStartTicks);

		/// <summary>
		/// The start time and start count information.
		/// </summary>
		private struct StartData
		{
			private long firstStartTicks;
			private int startCount;

			public long FirstStartTicks
			{
				get
				{
					return this.firstStartTicks;
				}
				set
				{
					this.firstStartTicks = value;
				}
			}

			public int StartCount
			{
				get
				{
					return this.startCount;
				}
				set
				{
					this.startCount = value;
				}
			}
		}

		/// <summary>
				/// Initializes members of the <see cref="vswldk"/> class.
				/// </summary>
		static vswldk()
		{
			// Get the Guid from the executing assembly's name.
			System.Guid storeId = vswlbx.ivvmvv(Assembly.GetExecutingAssembly().FullName);

			// Load the application's stored start time data.
			startData = new vswleq<StartData>(storeId.ToString("P"));
			if (startData.erttvf())
			{
				var data = startData.uqmtwq;
				if (data.FirstStartTicks == 0)
				{
					data.FirstStartTicks = System.DateTime.UtcNow.Ticks;
				}
				data.StartCount++;
				startData.uqmtwq = data;
			}
		}

		/// <summary>
		/// Gets the app domain identifier.
		/// </summary>
		/// <returns>The app domain identifier.</returns>
		private static string GetAppDomainIdentifier()
		{
			string name = null;

			try
			{
				// Try getting the process name.
				System.Diagnostics.Process process = System.Diagnostics.Process.GetCurrentProcess();
				if (process != null)
				{
					name = process.ProcessName;
				}
			}
			catch (System.Exception)
			{
				// do nothing
			}

			if (name == null)
			{
				// Try getting the executing assembly name.
				Assembly assembly = Assembly.GetExecutingAssembly();
				if (assembly != null)
				{
					var assemblyName = new System.Reflection.AssemblyName(assembly.FullName);
					{
						name = assemblyName.Name;
					}
				}
			}

			if (name == null)
			{
				// Default to the application's friendly name.
				name = AppDomain.CurrentDomain.FriendlyName;
			}

			return name;
		}

		#endregion
	}
}
