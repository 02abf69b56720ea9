/*
 * Lazily yields a deployment for the one runtime folder under each root that has it. The roots are
 * tried in order: the application base directory, a fixed subfolder of it, then the assembly's
 * directory when it differs. A root without that folder is skipped.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using IronPdf.Deployment;
using IronPdf.Extensions;

// ReSharper disable once IdentifierTypo
namespace IronPdf.Extensions
{
	[SuppressMessage("ReSharper", "InconsistentNaming")]
	internal class fvduny : fvdunw
	{
		private static string GetRuntimePath(string basePath)
		{
			string text = fvduof.bticpg();
			// The folder name joins two fvduof values with a fixed string, so each root has
			// exactly one candidate.
			string text2 = fvduof.bticpj() + fvedlo.igfdbp(26522) + text;
			return System.IO.Path.Combine(basePath, text2);
		}

		public IEnumerable<IDeployment> uqmfdr()
		{
			string baseDirectory = System.IO.Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory);
			string assemblyDirectory = System.IO.Path.GetDirectoryName(typeof(fvduog).Assembly.Location);
			string subDirectory = System.IO.Path.Combine(baseDirectory, fvedlo.igfdbp(26520));
			string path = fvduny.GetRuntimePath(baseDirectory);
			if (Directory.Exists(path))
			{
				yield return new fvduoi(baseDirectory, path);
			}
			path = fvduny.GetRuntimePath(subDirectory);
			if (Directory.Exists(path))
			{
				yield return new fvduoi(subDirectory, path);
			}
			// Skipped when equal, so the same folder is not yielded twice.
			if (baseDirectory != assemblyDirectory)
			{
				path = fvduny.GetRuntimePath(assemblyDirectory);
				if (Directory.Exists(path))
				{
					yield return new fvduoi(assemblyDirectory, path);
				}
			}
		}
	}
}
