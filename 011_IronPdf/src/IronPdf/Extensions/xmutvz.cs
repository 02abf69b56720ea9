/*
 * Lazily checks the application base directory, a fixed subdirectory of it and the xmutwh
 * assembly's directory for a single runtime folder each, yielding an xmutwj for each folder that
 * exists, in that order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using IronPdf.Deployment;

namespace IronPdf.Extensions
{
	internal class xmutvz : xmutvx
	{
		/// <summary>
		/// Tries one folder name per root, made from yqjxbx, a fixed string and the suffix, with no
		/// platform or variant fallback.
		/// </summary>
		private static string GetRuntimePath(string directory)
		{
			string suffix = xmutwg.yqjxbu();
			string folderName = xmutwg.yqjxbx() + xmuzql.dmgoay("", 61247) + suffix;
			return Path.Combine(directory, folderName);
		}

		public IEnumerable<IDeployment> vmaspx()
		{
			string baseDirectory = Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory);
			string subDirectory = Path.Combine(baseDirectory, xmuzql.dmgoay("", 58294));
			string directoryName = Path.GetDirectoryName(typeof(xmutwh).Assembly.Location);
			string path = GetRuntimePath(baseDirectory);
			if (Directory.Exists(path))
			{
				yield return new xmutwj(baseDirectory, path);
			}
			path = GetRuntimePath(subDirectory);
			if (Directory.Exists(path))
			{
				yield return new xmutwj(subDirectory, path);
			}
			// This guard avoids yielding the base directory's deployment a second time.
			if (baseDirectory != directoryName)
			{
				path = GetRuntimePath(directoryName);
				if (Directory.Exists(path))
				{
					yield return new xmutwj(directoryName, path);
				}
			}
		}
	}
}
