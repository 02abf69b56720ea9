/*
 * Builds engine deployment descriptors and a loader for a native Chrome interop. Each deployment
 * class takes a base directory: either the directory of the assembly containing Win64Deployment,
 * or the AppDomain base directory. It then picks the first existing directory among the candidates
 * cuqwom returns for that base, or the base itself. Both values go to the cuqwom constructor.
 * Win64DynamicLinkDeployer checks a deployment path with cuqwoe and, if it qualifies, loads the
 * interop from a folder holding Glue.dll.
 */
using IronPdf.Engines.WebKit.Contracts;
using System;

namespace IronPdf.Extensions
{
	internal class DarwinDeployment : cuqwom
	{
		public DarwinDeployment()
			: base(GetAssemblyDirectory(), FindDeploymentDirectory())
		{ }

		private static string FindDeploymentDirectory()
		{

			string pkl4 = GetAssemblyDirectory();

			// Candidates are checked in the order apiykg yields them, and the first existing one
			// wins.
			foreach (string pkm4 in cuqwom.apiykg(pkl4))
			{
				if (System.IO.Directory.Exists(pkm4))
					return pkm4;
			}

			return pkl4;
		}

		private static string GetAssemblyDirectory()
		{
			return System.IO.Path.GetDirectoryName(typeof(Win64Deployment).Assembly.Location);
		}

		public override string ToString()
		{
			return "Darwin Deployment, Path: " + Path;
		}
	}

	internal class Win64Deployment : cuqwom
	{
		public Win64Deployment()
			: base(GetAssemblyDirectory(), FindDeploymentDirectory())
		{ }

		private static string FindDeploymentDirectory()
		{

			string pkn4 = GetAssemblyDirectory();

			foreach (string pko4 in cuqwom.apiykf(pkn4))
			{
				if (System.IO.Directory.Exists(pko4))
					return pko4;
			}

			return pkn4;
		}

		private static string GetAssemblyDirectory()
		{
			return System.IO.Path.GetDirectoryName(typeof(Win64Deployment).Assembly.Location);
		}

		public override string ToString()
		{
			return "Win64 Deployment, Path: " + Path;
		}
	}

	internal class Win64DynamicLinkDeployer : cuqwok
	{
		public Win64DynamicLinkDeployer(string qw)
			: base("Win64", "win64-v", qw)
		{ }

		public override string Name
		{
			get
			{
				return "win64-dynamiclink-deploy";
			}
		}

		/// <summary>
		/// Any exception from the checks or the load is wrapped in an InvalidOperationException
		/// naming the path. That exception is returned through awww, both messages are passed to
		/// curadt.fkinoc, and the method returns false. A path that fails both checks returns false
		/// with awww still null.
		/// </summary>
		public override bool upbcvg(IDeployment awwv, out Exception awww)
		{
			awww = null;
			try
			{
				if (cuqwoe.bkbhxc(awwv.Path) || cuqwoe.bkbhxd(awwv.Path))
					return LoadDeployedEngine(awwv);
			}
			catch (Exception awwwx)
			{
				string pkp4 = "Failed to Deploy win64-dynamiclink, Check files access permissions, Deployment Path: " + awwv.Path;
				awww = new InvalidOperationException(pkp4, awwwx);
				curadt.fkinoc(awww.Message, System.ConsoleColor.Yellow);
				curadt.fkinoc(awwwx.Message, System.ConsoleColor.Yellow);
			}

			return false;
		}

		public bool LoadDeployedEngine(IDeployment pkq4)
		{
			string pkr4;

			// Glue.dll is searched recursively to decide whether to load, but its version is read
			// from the top directory only. Enumerable.First throws when no top-level copy exists.
			if (System.IO.Directory.Exists(pkq4.Path) &&
			System.Linq.Enumerable.Any(System.IO.Directory.EnumerateFiles(pkq4.Path, "Glue.dll", System.IO.SearchOption.AllDirectories)))
			{
				IronPdf.Engines.Chrome.ChromeInterop.LoadChromeInterop(pkq4.Path);

				pkr4 = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Linq.Enumerable.First(System.IO.Directory.EnumerateFiles(pkq4.Path, "Glue.dll", System.IO.SearchOption.TopDirectoryOnly))).FileVersion;
				curadt.fkinoc("deploy win64 version " + pkr4 + ", deployment path: " + pkq4.Path, System.ConsoleColor.Yellow);

				return true;
			}

			return false;
		}

	}

	internal class Win86Deployment : cuqwom
	{
		public Win86Deployment()
			: base(GetBaseDirectory(), FindDeploymentDirectory())
		{ }

		private static string FindDeploymentDirectory()
		{

			string pkn4 = GetBaseDirectory();

			foreach (string pko4 in cuqwom.apiykg(pkn4))
			{
				if (System.IO.Directory.Exists(pko4))
					return pko4;
			}

			return pkn4;
		}

		private static string GetBaseDirectory()
		{
			// The base is AppDomain.CurrentDomain.BaseDirectory, not an assembly location as in
			// the other deployments.
			return AppDomain.CurrentDomain.BaseDirectory;
		}

		public override string ToString()
		{
			return "Win86 Deployment, Path: " + Path;
		}
	}
}
