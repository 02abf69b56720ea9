/*
 * Holds a cookie file location as a delegate that produces the path. The default location is read
 * again on every access, while an assigned path stays fixed. Clones share the same delegate, and a
 * static helper maps integer codes.
 */
using System;
using System.IO;
using vlvmxq;
namespace IronPdf.Extensions;
internal class CookieFileLocation : ICloneable
{
	/// <summary>
	/// Holds GetDefaultPath until Path is set, then a lambda that captures the assigned string.
	/// </summary>
	private Func<string> pathProvider;

	/// <summary>
	/// True only while the delegate still refers to the static GetDefaultPath, since delegate
	/// equality compares target and method. Any Path assignment, even of the default value, makes
	/// this false.
	/// </summary>
	internal bool IsDefault => pathProvider == new Func<string>(GetDefaultPath);

	public string Path
	{
		get
		{
			return pathProvider();
		}
		set
		{
			pathProvider = () => value;
		}
	}

	public CookieFileLocation()
	{
		pathProvider = GetDefaultPath;
	}

	/// <summary>
	/// Throws for a null or empty path or for a file that does not exist. The Path setter skips
	/// these checks.
	/// </summary>
	public CookieFileLocation(string path)
	{
		if (string.IsNullOrEmpty(path))
		{
			throw new ArgumentNullException(lvmxri.dykfqh(425524));
		}
		if (!File.Exists(path))
		{
			throw new ArgumentException(string.Format(lvmvxj.arpckm, path), lvmxri.dykfqh(425524));
		}
		Path = path;
	}

	/// <summary>
	/// Copying the delegate means a clone of a default instance is still default.
	/// </summary>
	private CookieFileLocation(CookieFileLocation other)
	{
		pathProvider = other.pathProvider;
	}

	public virtual object Clone()
	{
		return new CookieFileLocation(this);
	}

	/// <summary>
	/// One code gets its own result. Other codes are shifted by a fixed offset and switched on, and
	/// offsets without a case return a shared fallback.
	/// </summary>
	internal static int MapCode(int code)
	{
		int num = code;
		if (num != ~(unchecked((~-485259409 ^ -351016487) - -134245531) >> 2))
		{
			switch (num - unchecked((~306517460 - -470561914 ^ 395196590) + -508110205))
			{
			case 0:
				return ~unchecked(-5243962 + 5243991);
			case 1:
				return unchecked(-(647112541 ^ 647112538)) << 2;
			case 2:
				return unchecked(530166718 + -178560649 - 351606098);
			case 4:
				return unchecked(-(-406594740) + -406594757);
			case 6:
				return unchecked(-776452144 - -656673041 - -119779084);
			case 7:
				return unchecked(-((346487998 - 31770559 ^ 88236224) - 394286112));
			case 8:
				return -1762373716 >> 2 ^ 440593419;
			}
			return unchecked(-630098051 + 630098050);
		}
		return ~unchecked(-(446273762 ^ 227261316)) ^ -387064725;
	}

	private static string GetDefaultPath()
	{
		return lvmvyb.nvmvaz;
	}
}
