namespace IronPdf.Extensions;

using System;
using System.Globalization;

/// <summary>
/// Represents a version pattern whose components are integers or wildcards (<c>-1</c>),
/// used to match instances of <see cref="T:System.Version" />.
/// </summary>
internal sealed partial class VersionRange
{
	private int _major;
	private int? _minor;
	private int? _build;
	private int? _revision;

	/// <summary>
	/// Parses the specified string to create an instance of the <see cref="T:IronPdf.Extensions.VersionRange" /> class.
	/// </summary>
	/// <param name="value">The string to parse.</param>
	/// <param name="result">
	/// On return, contains an instance of the <see cref="T:IronPdf.Extensions.VersionRange" /> class that was equivalent to the version string that was passed, if the parse operation
	/// succeeded, or a null reference ( <see langword="Nothing" /> in
	/// Visual Basic) if the parse operation failed. The parse operation only succeeds if all version
	/// components in <paramref name="value" /> are wildcards or integers that are greater than or equal to 0.
	/// </param>
	/// <returns><see langword="true" /> if <paramref name="value" /> parsed successfully; otherwise, <see langword="false" />.</returns>
	public static bool TryParse(string? value, out VersionRange? result)
	{
		result = null;
		if (string.IsNullOrEmpty(value))
		{
			return false;
		}
		var array = value!.Split('<');
		var num = array.Length;
		int? num2 = TryParseComponent(array[0]);
		if (!num2.HasValue)
		{
			return false;
		}
		if (num <= 1)
		{
			result = new VersionRange(num2.Value);
			return true;
		}
		int? num3 = TryParseComponent(array[1]);
		if (!num3.HasValue)
		{
			return false;
		}
		if (num > 2)
		{
			int? buildNumber = TryParseComponent(array[2]);
			if (!buildNumber.HasValue)
			{
				return false;
			}
			if (num > 3)
			{
				int? revision = TryParseComponent(array[3]);
				if (!revision.HasValue)
				{
					return false;
				}
				result = new VersionRange(num2.Value, num3.Value, buildNumber.Value, revision.Value);
				return true;
			}
			result = new VersionRange(num2.Value, num3.Value, buildNumber.Value);
			return true;
		}
		result = new VersionRange(num2.Value, num3.Value);
		return true;
	}

	/// <summary>
	/// Determines whether this version matches any value of the specified range.
	/// </summary>
	/// <param name="value">The version string to check.</param>
	/// <returns><see langword="true" /> if <paramref name="value" /> matches the specified range; otherwise, <see langword="false" />.</returns>
	/// <exception cref="T:System.ArgumentNullException"><paramref name="value" /> is <see langword="null" />.</exception>
	public bool MatchAny(string value)
	{
		var value2 = value;
		if (value2 == null)
		{
			throw new ArgumentNullException("value");
		}
		return Version.TryParse(value, out var value3) && MatchAny(value3);
	}

	/// <summary>
	/// Determines whether this version matches any value of the specified range.
	/// </summary>
	/// <param name="value">The version to check.</param>
	/// <returns><see langword="true" /> if <paramref name="value" /> matches the specified range; otherwise, <see langword="false" />.</returns>
	/// <exception cref="T:System.ArgumentNullException"><paramref name="value" /> is <see langword="null" />.</exception>
	public bool MatchAny(Version? value)
	{
		if (value == null)
		{
			throw new ArgumentNullException("value");
		}
		const int none = -1;
		if (_major != none && value!.Major != _major)
		{
			return false;
		}
		if (!_minor.HasValue)
		{
			return true;
		}
		if (_minor == -1 || _minor == value!.Minor)
		{
			if (!_build.HasValue)
			{
				return true;
			}
			if (_build == none || _build == value!.Build)
			{
				if (!_revision.HasValue)
				{
					return true;
				}
				if (_revision == -1 || _revision == value!.Revision)
				{
					return true;
				}
			}
		}
		return false;
	}

	/// <summary>
	/// Initializes a new instance of the <see cref="VersionRange"/> class using the specified major version.
	/// </summary>
	/// <param name="major">The major version component or `-1`.</param>
	public VersionRange(int major)
	{
		if (major < -1)
		{
			throw new ArgumentOutOfRangeException("Version_cannot_be_less_than_zero");
		}
		_major = major;
	}

	/// <summary>
	/// Initializes a new instance of the <see cref="VersionRange"/> class using the specified major and minor values.
	/// </summary>
	/// <param name="major">The major version number or `-1`.</param>
	/// <param name="minor">The minor version number or `-1`.</param>
	/// <exception cref="T:System.ArgumentOutOfRangeException">
	/// <paramref name="minor" /> cannot be less than -1.
	/// -or-
	/// <paramref name="major" /> cannot be less than -1.
	/// </exception>
	public VersionRange(int major, int minor)
	{
		if (major < -1)
		{
			throw new ArgumentOutOfRangeException("Version_cannot_be_less_than_zero");
		}
		if (minor < -1)
		{
			throw new ArgumentOutOfRangeException("Version_cannot_be_less_than_zero");
		}
		_major = major;
		_minor = minor;
	}

	/// <summary>
	/// Initializes a new instance of the <see cref="VersionRange"/> class using the specified major, minor, and build values.
	/// </summary>
	/// <param name="major">The major version number or `-1`.</param>
	/// <param name="minor">The minor version number or `-1`.</param>
	/// <param name="build">The build number or `-1`.</param>
	/// <exception cref="T:System.ArgumentOutOfRangeException">
	/// <paramref name="build" /> cannot be less than -1.
	/// -or-
	/// <paramref name="minor" /> cannot be less than -1.
	/// -or-
	/// <paramref name="major" /> cannot be less than -1.
	/// </exception>
	public VersionRange(int major, int minor, int build)
	{
		if (major < -1)
		{
			throw new ArgumentOutOfRangeException("Version_cannot_be_less_than_zero");
		}
		if (minor < -1)
		{
			throw new ArgumentOutOfRangeException("Version_cannot_be_less_than_zero");
		}
		if (build < -1)
		{
			throw new ArgumentOutOfRangeException("Version_cannot_be_less_than_zero");
		}
		_major = major;
		_minor = minor;
		_build = build;
	}

	private static int? TryParseComponent(string? input)
	{
		if (input == "*")
		{
			return -1;
		}
		if (!int.TryParse(input, NumberStyles.Integer, CultureInfo.InvariantCulture, out var result))
		{
			return null;
		}
		if (result < 0)
		{
			return null;
		}
		return result;
	}
}
