/*
 * Lazily finds deployment folders by probing three roots in order: the application base directory,
 * a fixed subdirectory of it, and the directory holding the xmutwh assembly. For each root,
 * GetCandidatePaths builds several candidate paths, and each path that exists is yielded as an
 * xmutwj paired with its root.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using IronPdf.Deployment;

namespace IronPdf.Extensions
{
	internal class xmutvy : xmutvx
	{
		/// <summary>
		/// Yields candidates lazily in a fixed order: the prefix-based folder, then the txlrmj
		/// folder of the platform, then one folder for each variant returned by yqjxbw, all under
		/// the same fixed first and last segments.
		/// </summary>
		private static IEnumerable<string> GetCandidatePaths(string directory)
		{
			string suffix = xmutwg.yqjxbu();
			string prefix = xmutwg.yqjxbx();
			yield return Path.Combine(directory, xmuzql.dmgoay("", 60604), prefix + xmuzql.dmgoay("", 59139) + suffix, xmuzql.dmgoay("", 57768));
			xmutwe platform = xmutwg.yqjxbv();
			yield return Path.Combine(directory, xmuzql.dmgoay("", 60604), platform.txlrmj + xmuzql.dmgoay("", 59139) + suffix, xmuzql.dmgoay("", 57768));
			foreach (string variant in xmutwg.yqjxbw(platform))
			{
				yield return Path.Combine(directory, xmuzql.dmgoay("", 60604), platform.txlrmj + xmuzql.dmgoay("", 62385) + variant + xmuzql.dmgoay("", 59139) + suffix, xmuzql.dmgoay("", 57768));
			}
		}

		public IEnumerable<IDeployment> vmaspx()
		{
			// BaseDirectory normally ends with a separator, so GetDirectoryName removes only that
			// separator and returns the base directory itself.
			string baseDirectory = Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory);
			string subDirectory = Path.Combine(baseDirectory, xmuzql.dmgoay("", 59935));
			string directoryName = Path.GetDirectoryName(typeof(xmutwh).Assembly.Location);
			foreach (string path in GetCandidatePaths(baseDirectory))
			{
				if (!Directory.Exists(path))
				{
					continue;
				}
				yield return new xmutwj(baseDirectory, path);
			}
			foreach (string path in GetCandidatePaths(subDirectory))
			{
				if (!Directory.Exists(path))
				{
					continue;
				}
				yield return new xmutwj(subDirectory, path);
			}
			// When the assembly sits in the base directory, probing it again would yield the same
			// deployments twice.
			if (baseDirectory != directoryName)
			{
				foreach (string path in GetCandidatePaths(directoryName))
				{
					if (!Directory.Exists(path))
					{
						continue;
					}
					yield return new xmutwj(directoryName, path);
				}
			}
		}
	}
}
