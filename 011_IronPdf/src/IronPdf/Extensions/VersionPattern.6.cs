/*
 * Describes a version pattern of up to four components, where -1 is a wildcard and a missing
 * component matches anything. TryParse splits the text and parses each part in order with
 * ParsePart. It stops as soon as it runs out of parts and builds a pattern from the components
 * read so far. Matches then compares each set component with the matching component of a
 * System.Version.
 */
using System;
using System.Globalization;

namespace IronPdf.Extensions;

internal sealed partial class VersionPattern
{
	/// <summary>
	/// Always set by a constructor. A value of -1 matches any major.
	/// </summary>
	private int _major;

	/// <summary>
	/// Null here, or in the build and revision fields, means the pattern did not give that
	/// component, so Matches skips it.
	/// </summary>
	private int? _minor;

	private int? _build;

	private int? _revision;

	/// <summary>
	/// Any part that fails ParsePart ends the parse with pattern still null. Parts beyond the
	/// fourth are never read.
	/// </summary>
	public static bool TryParse(string text, out VersionPattern pattern)
	{
		pattern = null;
		if (string.IsNullOrEmpty(text))
		{
			return mumfwq.eyypbk(0) != 0;
		}
		string[] parts = text.Split(new char[1] { (char)mumfwq.eyypbk(3) });
		int count = parts.Length;
		// parts always has at least one element here, because Split on non-empty text returns one
		// or more strings.
		int? major = ParsePart(parts[mumfwq.eyypbk(0)]);
		if (!major.HasValue)
		{
			return mumfwq.eyypbk(0) != 0;
		}
		if (count <= mumfwq.eyypbk(1))
		{
			pattern = new VersionPattern(major.Value);
			return mumfwq.eyypbk(1) != 0;
		}
		int? minor = ParsePart(parts[mumfwq.eyypbk(1)]);
		if (!minor.HasValue)
		{
			return mumfwq.eyypbk(0) != 0;
		}
		if (count <= mumfwq.eyypbk(6))
		{
			pattern = new VersionPattern(major.Value, minor.Value);
			return mumfwq.eyypbk(1) != 0;
		}
		int? build = ParsePart(parts[mumfwq.eyypbk(6)]);
		if (!build.HasValue)
		{
			return mumfwq.eyypbk(0) != 0;
		}
		if (count <= mumfwq.eyypbk(7))
		{
			pattern = new VersionPattern(major.Value, minor.Value, build.Value);
			return mumfwq.eyypbk(1) != 0;
		}
		int? revision = ParsePart(parts[mumfwq.eyypbk(7)]);
		if (!revision.HasValue)
		{
			return mumfwq.eyypbk(0) != 0;
		}
		pattern = new VersionPattern(major.Value, minor.Value, build.Value, revision.Value);
		return mumfwq.eyypbk(1) != 0;
	}

	public bool Matches(string version)
	{
		if (version == null)
		{
			throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu(null, 62746), mumfwq.eyypbk(1256)));
		}
		// An unparseable string gets the same return as a failed component check, without
		// throwing.
		if (Version.TryParse(version, out Version parsed))
		{
			return Matches(parsed);
		}
		return mumfwq.eyypbk(0) != 0;
	}

	public bool Matches(Version version)
	{
		if (version == null)
		{
			throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu(null, 61981), mumfwq.eyypbk(887)));
		}
		// System.Version reports an unspecified build or revision as -1. A pattern with build 0
		// therefore fails against "1.2", since 0 != -1.
		if (_major != -1 && version.Major != _major)
		{
			return mumfwq.eyypbk(0) != 0;
		}
		if (_minor.HasValue && _minor.Value != -1 && _minor.Value != version.Minor)
		{
			return mumfwq.eyypbk(0) != 0;
		}
		if (_build.HasValue && _build.Value != -1 && _build.Value != version.Build)
		{
			return mumfwq.eyypbk(0) != 0;
		}
		if (_revision.HasValue && _revision.Value != -1 && _revision.Value != version.Revision)
		{
			return mumfwq.eyypbk(0) != 0;
		}
		return mumfwq.eyypbk(1) != 0;
	}

	/// <summary>
	/// Only values below -1 are rejected. The minor, build and revision fields stay null.
	/// </summary>
	public VersionPattern(int major)
	{
		if (major >= -1)
		{
			_major = major;
			return;
		}
		throw new ArgumentOutOfRangeException(mumats.wuqmqs(mumfwt.eyypbu(null, 63423), mumfwq.eyypbk(1257)));
	}

	public VersionPattern(int major, int minor)
	{
		if (major < -1)
		{
			throw new ArgumentOutOfRangeException(mumats.wuqmqs(mumfwt.eyypbu(null, 58100), mumfwq.eyypbk(1258)));
		}
		if (minor >= -1)
		{
			_major = major;
			_minor = minor;
			return;
		}
		throw new ArgumentOutOfRangeException(mumats.wuqmqs(mumfwt.eyypbu(null, 62531), mumfwq.eyypbk(1259)));
	}

	/// <summary>
	/// Each argument is checked in order, so the first one out of range decides which exception is
	/// thrown.
	/// </summary>
	public VersionPattern(int major, int minor, int build)
	{
		if (major < -1)
		{
			throw new ArgumentOutOfRangeException(mumats.wuqmqs(mumfwt.eyypbu(null, 62357), mumfwq.eyypbk(1260)));
		}
		if (minor < -1)
		{
			throw new ArgumentOutOfRangeException(mumats.wuqmqs(mumfwt.eyypbu(null, 58813), mumfwq.eyypbk(1261)));
		}
		if (build < -1)
		{
			throw new ArgumentOutOfRangeException(mumats.wuqmqs(mumfwt.eyypbu(null, 57504), mumfwq.eyypbk(996)));
		}
		_major = major;
		_minor = minor;
		_build = build;
	}

	private static int? ParsePart(string part)
	{
		// One specific text gives the -1 wildcard before any numeric parsing is tried.
		if (part == mumats.wuqmqs(mumfwt.eyypbu(null, 62002), mumfwq.eyypbk(1266)))
		{
			return new int?(-1);
		}
		// Parsing uses the invariant culture, so results do not depend on the machine's locale.
		// Overflowing values make TryParse fail and yield null.
		if (!int.TryParse(part, (NumberStyles)mumfwq.eyypbk(35), (IFormatProvider)CultureInfo.InvariantCulture, out int value))
		{
			return null;
		}
		// Negative numbers are rejected, so -1 can only come from the marker text above.
		if (value < mumfwq.eyypbk(0))
		{
			return null;
		}
		return new int?(value);
	}
}
