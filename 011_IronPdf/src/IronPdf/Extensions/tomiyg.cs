/*
 * Matches version numbers against patterns and supplies lookup helpers. VersionPattern parses up
 * to four dot-separated parts, where -1 (from a special token in ParsePart) or a missing part
 * accepts any value. Its Matches methods then compare each set part with a System.Version.
 * NamedItemCollection indexes tomivk items by their Name. OdfNamespaces maps tomiya values to
 * fixed namespace URIs and message keys to format strings.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;

namespace IronPdf.Extensions {
	internal sealed partial class VersionPattern
	{
		/// <summary>
		/// Always set; -1 accepts any major number.
		/// </summary>
		private int _major;
		/// <summary>
		/// Null when the pattern had fewer parts; Matches treats null the same as -1, accepting any
		/// value.
		/// </summary>
		private int? _minor;
		private int? _build;
		private int? _revision;

		public VersionPattern(int major)
		{
			// Only -1 is allowed below zero, since it is the wildcard value.
			if (major < -1)
			{
				throw new ArgumentOutOfRangeException(tomjhj.qbxjsf(tomokk.bfpxhq("", 59830), tomokh.bfpxhg(1256)));
			}
			_major = major;
		}

		public VersionPattern(int major, int minor)
		{
			if (major < -1)
			{
				throw new ArgumentOutOfRangeException(tomjhj.qbxjsf(tomokk.bfpxhq("", 60097), tomokh.bfpxhg(1257)));
			}
			if (minor < -1)
			{
				throw new ArgumentOutOfRangeException(tomjhj.qbxjsf(tomokk.bfpxhq("", 61949), tomokh.bfpxhg(1258)));
			}
			_major = major;
			_minor = minor;
		}

		public VersionPattern(int major, int minor, int build)
		{
			if (major < -1)
			{
				throw new ArgumentOutOfRangeException(tomjhj.qbxjsf(tomokk.bfpxhq("", 62472), tomokh.bfpxhg(1259)));
			}
			if (minor < -1)
			{
				throw new ArgumentOutOfRangeException(tomjhj.qbxjsf(tomokk.bfpxhq("", 59256), tomokh.bfpxhg(1260)));
			}
			if (build < -1)
			{
				throw new ArgumentOutOfRangeException(tomjhj.qbxjsf(tomokk.bfpxhq("", 59524), tomokh.bfpxhg(995)));
			}
			_major = major;
			_minor = minor;
			_build = build;
		}

		/// <summary>
		/// Returns false with pattern null when text is null, empty or has any bad part. For
		/// example "2.5" gives major 2, minor 5, with build and revision null. Parts past the
		/// fourth are never examined.
		/// </summary>
		public static bool TryParse(string text, out VersionPattern pattern)
		{
			pattern = null;
			if (string.IsNullOrEmpty(text))
			{
				return false;
			}
			string[] parts = text.Split('.');
			int count = parts.Length;
			int? major = ParsePart(parts[0]);
			if (!major.HasValue)
			{
				return false;
			}
			// After each part is read, the part count picks the constructor overload, so later
			// fields stay null.
			if (count <= 1)
			{
				pattern = new VersionPattern(major.Value);
				return true;
			}
			int? minor = ParsePart(parts[1]);
			if (!minor.HasValue)
			{
				return false;
			}
			if (count <= 2)
			{
				pattern = new VersionPattern(major.Value, minor.Value);
				return true;
			}
			int? build = ParsePart(parts[2]);
			if (!build.HasValue)
			{
				return false;
			}
			if (count <= 3)
			{
				pattern = new VersionPattern(major.Value, minor.Value, build.Value);
				return true;
			}
			int? revision = ParsePart(parts[3]);
			if (!revision.HasValue)
			{
				return false;
			}
			pattern = new VersionPattern(major.Value, minor.Value, build.Value, revision.Value);
			return true;
		}

		/// <summary>
		/// Text that System.Version cannot parse gives false rather than an exception; only null
		/// throws.
		/// </summary>
		public bool Matches(string version)
		{
			if (version == null)
			{
				throw new ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("", 59612), tomokh.bfpxhg(1255)));
			}
			Version parsed;
			if (Version.TryParse(version, out parsed))
			{
				return Matches(parsed);
			}
			return false;
		}

		/// <summary>
		/// Each part is checked only when it is set and not -1. For example pattern 2.-1 matches
		/// 2.7.1, because minor is skipped and build and revision are null.
		/// </summary>
		public bool Matches(Version version)
		{
			if (version == null)
			{
				throw new ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("", 60527), tomokh.bfpxhg(886)));
			}
			if (_major != -1 && version.Major != _major)
			{
				return false;
			}
			if (_minor.HasValue && _minor.Value != -1 && _minor.Value != version.Minor)
			{
				return false;
			}
			// Version.Build is -1 when the version has only two parts, so pattern 2.5.0 does not
			// match "2.5".
			if (_build.HasValue && _build.Value != -1 && _build.Value != version.Build)
			{
				return false;
			}
			if (_revision.HasValue && _revision.Value != -1 && _revision.Value != version.Revision)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Gives -1 only for the wildcard token; negative numbers and non-integers give null, so a
		/// literal "-1" is rejected. Digits are read with the invariant culture.
		/// </summary>
		private static int? ParsePart(string part)
		{
			if (part == tomjhj.qbxjsf(tomokk.bfpxhq("", 60575), tomokh.bfpxhg(1265)))
			{
				return -1;
			}
			int value;
			if (!int.TryParse(part, NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
			{
				return null;
			}
			if (value < 0)
			{
				return null;
			}
			return value;
		}
	}

	/// <summary>
	/// Items are keyed by Name, so adding two items with the same name throws.
	/// </summary>
	internal sealed class NamedItemCollection : KeyedCollection<string, tomivk>
	{
		public tomivk FindByName(string name)
		{
			// KeyedCollection builds its dictionary only once items are added, so an empty
			// collection returns null here.
			IDictionary<string, tomivk> dictionary = Dictionary;
			if (dictionary == null)
			{
				return null;
			}
			tomivk item;
			if (dictionary.TryGetValue(name, out item))
			{
				return item;
			}
			return null;
		}

		protected override string GetKeyForItem(tomivk item)
		{
			return item.Name;
		}
	}

	internal static class OdfNamespaces
	{
		/// <summary>
		/// Any kind not listed, including hebrgk, gives an empty string.
		/// </summary>
		public static string GetUri(tomiya kind)
		{
			switch (kind)
			{
			case tomiya.hebrfw:
				return "http://docs.oasis-open.org/odf/ns/meta";
			case tomiya.hebrfx:
				return "http://docs.oasis-open.org/office/1.2/manifest";
			case tomiya.hebrfy:
				return "urn:oasis:names:tc:opendocument:xmlns:manifest:1.0";
			case tomiya.hebrfz:
				return "urn:oasis:names:tc:opendocument:xmlns:office:1.0";
			case tomiya.hebrgb:
				return "urn:oasis:names:tc:opendocument:xmlns:style:1.0";
			case tomiya.hebrga:
				return "urn:oasis:names:tc:opendocument:xmlns:text:1.0";
			case tomiya.hebrgd:
				return "urn:oasis:names:tc:opendocument:xmlns:drawing:1.0";
			case tomiya.hebrge:
				return "urn:oasis:names:tc:opendocument:xmlns:table:1.0";
			case tomiya.hebrgf:
				return "urn:oasis:names:tc:opendocument:xmlns:config:1.0";
			case tomiya.hebrgg:
				return "urn:oasis:names:tc:opendocument:xmlns:script:1.0";
			case tomiya.hebrgh:
				return "urn:oasis:names:tc:opendocument:xmlns:datastyle:1.0";
			case tomiya.hebrgi:
				return "urn:oasis:names:tc:opendocument:xmlns:svg-compatible:1.0";
			case tomiya.hebrgc:
				return "http://www.w3.org/1999/xlink";
			case tomiya.hebrgj:
				return "http://www.w3.org/XML/1998/namespace";
			case tomiya.hebrgk:
			default:
				return string.Empty;
			}
		}

		/// <summary>
		/// A null or unknown key gives an empty string without formatting.
		/// </summary>
		public static string FormatMessage(string key, params object[] args)
		{
			string format = null;
			if (key != null)
			{
				if (key == "reader")
				{
					format = "Error reading your certificate's private key using a password of your choice... please check that your password is correct and try again.";
				}
				else if (key == "scheme")
				{
					format = tomjhj.qbxjsf(tomokk.bfpxhq("", 58807), tomokh.bfpxhg(363));
				}
			}
			if (format == null)
			{
				return string.Empty;
			}
			// Placeholders in the chosen format are filled from args. A placeholder index with no
			// matching argument makes string.Format throw.
			return string.Format(format, args);
		}
	}
}
