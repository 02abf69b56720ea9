/*
 * Lazily yields one deployment, an fvduoi pairing a search root with a found folder, for each
 * candidate folder that exists on disk. The roots are tried in order: the application base
 * directory, a fixed subfolder of it, then the assembly's own directory. For each root,
 * GetCandidatePaths builds candidates from a prefix, from the platform name, and from each
 * platform variant, all under the same fixed segments.
 */
using System;
using System.Collections.Generic;
using System.IO;
using IronPdf.Deployment;
using IronPdf.Extensions;

// ReSharper disable once IdentifierTypo
namespace IronPdf.Extensions
{
	// ReSharper disable once InconsistentNaming
	internal class fvdunx : fvdunw
	{
		private static IEnumerable<string> GetCandidatePaths(string basePath)
		{
			string text = fvduof.bticpg();
			string prefix = fvduof.bticpj();
			yield return System.IO.Path.Combine(basePath, fvedlo.igfdbp(26498), prefix + fvedlo.igfdbp(26505) + text, fvedlo.igfdbp(26511));
			fvduod platform = fvduof.bticph();
			yield return System.IO.Path.Combine(basePath, fvedlo.igfdbp(26498), platform.tacmtq + fvedlo.igfdbp(26505) + text, fvedlo.igfdbp(26511));
			foreach (string variant in fvduof.bticpi(platform))
			{
				yield return System.IO.Path.Combine(basePath, fvedlo.igfdbp(26498), platform.tacmtq + fvedlo.igfdbp(26512) + variant + fvedlo.igfdbp(26505) + text, fvedlo.igfdbp(26511));
			}
		}

		public IEnumerable<IDeployment> uqmfdr()
		{
			// BaseDirectory normally ends with a separator, so GetDirectoryName gives that
			// directory without it, in the same form as assemblyDirectory for the comparison
			// below.
			string baseDirectory = System.IO.Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory);
			string assemblyDirectory = System.IO.Path.GetDirectoryName(typeof(fvduog).Assembly.Location);
			string subDirectory = System.IO.Path.Combine(baseDirectory, fvedlo.igfdbp(26518));
			foreach (string current in GetCandidatePaths(baseDirectory))
			{
				if (Directory.Exists(current))
				{
					yield return new fvduoi(baseDirectory, current);
				}
			}
			foreach (string current2 in GetCandidatePaths(subDirectory))
			{
				if (Directory.Exists(current2))
				{
					yield return new fvduoi(subDirectory, current2);
				}
			}
			// When the assembly sits in the base directory, searching it again would yield
			// duplicate deployments.
			if (baseDirectory != assemblyDirectory)
			{
				foreach (string current3 in GetCandidatePaths(assemblyDirectory))
				{
					if (Directory.Exists(current3))
					{
						yield return new fvduoi(assemblyDirectory, current3);
					}
				}
			}
		}
	}
}
