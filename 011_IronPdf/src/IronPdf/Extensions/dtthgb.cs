/*
 * Checks a key string against a list of accepted prefixes. The key is split into eight fields, and
 * fields two to five must match a chain of rolling hashes built from the other fields. The terms
 * field then selects an extra date check, and the prefix is finally looked up in the list. The
 * date checks throw on failure rather than return false. One compares the clock with an encoded
 * expiry, the other compares this assembly's PE link time with an encoded cutoff.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.IO;
using System.ComponentModel;

namespace IronPdf.Extensions
{

	[EditorBrowsable(EditorBrowsableState.Never)]
	internal static partial class dtthgb
	{

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static string uwggmq(string text)
		{
			// Rolling hash: start from a seed, then for each char add its code and multiply. In
			// the default unchecked context, ulong overflow wraps modulo 2^64. For "ab" the value
			// is ((seed+97)*m+98)*m. The decimal text gets a suffix and is cut to six chars.
			ulong get_result = (ulong)dttmln.agao(0);
			for (int l = 0; l < text.Length; l++)
			{
				get_result += text[l];
				get_result *= (ulong)dttmln.agao(1);
			}
			return (get_result.ToString() + dttmlo.bbcvlm("", 58269)).Substring(0, 6);
		}


		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static string uwggmr(string text)
		{
			// Same scheme with its own seed and multiplier, formatted with a format string and cut
			// to eight chars.
			ulong get_result = (ulong)dttmln.agao(2);
			for (int l = 0; l < text.Length; l++)
			{
				get_result += text[l];
				get_result *= (ulong)dttmln.agao(3);
			}
			return (get_result.ToString(dttmlo.bbcvlm("", 60804)) + dttmlo.bbcvlm("", 57949)).Substring(0, 8);
		}


		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static string uwggms(string text)
		{
			ulong get_result = (ulong)dttmln.agao(4);
			for (int l = 0; l < text.Length; l++)
			{
				get_result += text[l];
				get_result *= (ulong)dttmln.agao(5);
			}
			return (get_result.ToString(dttmlo.bbcvlm("", 59282)) + dttmlo.bbcvlm("", 59369)).Substring(0, dttmln.egwpxv(17));
		}


		private static string uwggmt(string text)
		{
			// Walks the text from last char to first, so a reversed string hashes differently than
			// in the forward variants.
			ulong get_result = (ulong)dttmln.agao(6);
			for (int l = 0; l < text.Length; l++)
			{
				get_result += text[text.Length - 1 - l];
				get_result *= (ulong)dttmln.agao(7);
			}
			return (get_result.ToString(dttmlo.bbcvlm("", 63573)) + dttmlo.bbcvlm("", 57823)).Substring(0, 6);
		}


		internal static string[] uwggmq(string text, char separator = '-')
		{
			// A text without the separator yields a one-element array.
			string[] result = text.Split(new char[] { separator });
			return result;
		}


		internal static bool uwggmq(string[] keys, string licenseKey)
		{
			ulong t = (ulong)dttmln.agao(2);
			t %= (ulong)(long)dttmln.egwpxv(63);
			bool result = uwggmq(t, keys, licenseKey);
			return result;
		}


		private static bool uwggmq(ulong seed, string[] keys, string licenseKey)
		{
			seed += 1UL;
			bool result = uwggmr(System.Linq.Enumerable.ToList(((System.Collections.Generic.IEnumerable<string>)keys)).ToArray(), licenseKey);
			return result;
		}


		private static bool uwggmr(string[] keys, string licenseKey)
		{
			// The "/" makes joined at least one char long, so this path always takes the full-list
			// branch below. An empty keys array throws here.
			string get_result = keys[0] + "/" + keys[0];
			bool result = uwggmq(licenseKey, keys, get_result);
			return result;
		}


		internal static bool uwggmq(string licenseKey, string[] keys, string joined)
		{
			bool result;
			// Non-empty joined passes every key on. Otherwise only the first key is passed.
			if (joined.Length > 0)
			{
				result = uwggmq((IEnumerable<string>)keys.ToList(), licenseKey);
				return result;
			}
			string[] first = new string[1];
			first[0] = keys[0];
			result = uwggmq((IEnumerable<string>)first, licenseKey);
			return result;
		}


		private static bool uwggmu(string[] keys, string licenseKey)
		{
			string t = keys[0] + dttmlo.bbcvlm("", 63218) + licenseKey;
			t += dttmlo.bbcvlm("", 60771);
			bool result = uwggmv(keys, licenseKey);
			return result;
		}


		private static bool uwggmq(string text, System.Collections.Generic.List<string> keys, string licenseKey, string unused)
		{
			text += 1.ToString();
			bool result = uwggmw(keys.ToArray(), licenseKey);
			return result;
		}


		private static bool uwggmw(string[] keys, string licenseKey)
		{
			bool result = uwggmx(keys, licenseKey);
			return result;
		}


		private static bool uwggmx(string[] keys, string licenseKey)
		{
			// Null, empty or blank keys fail before splitting.
			if (string.IsNullOrWhiteSpace(licenseKey))
				return false;

			char separator = (char)dttmln.egwpxv(65);
			string[] parts = uwggmq(licenseKey, separator);
			if (parts.Length != 8)
				return false;

			string tail = parts[7];
			string terms = parts[6];
			string prefix = parts[0];
			string second = parts[1];

			// Field 2 must equal the six-char hash of fields 0, 6, 1 and 7 joined by a fixed
			// string.
			string hash = uwggmq(string.Concat(new string[]
			{
				prefix,
				dttmlo.bbcvlm("", 60856),
				terms,
				dttmlo.bbcvlm("", 60856),
				second,
				dttmlo.bbcvlm("", 60856),
				tail
			}));
			if (parts[2] != hash)
				return false;

			// Each step appends a new hash to the chain. The next field must equal the chain's
			// piece at the given index after splitting on the separator, so each field depends on
			// all earlier ones.
			hash = string.Concat(hash, dttmlo.bbcvlm("", 60756), uwggmt(hash));
			if (parts[3] != uwggmq(hash, separator)[1])
				return false;

			hash = string.Concat(hash, dttmlo.bbcvlm("", 60756), uwggms(string.Concat(hash, second)));
			if (parts[4] != uwggmq(hash, separator)[2])
				return false;

			// Which text feeds the inner hash depends on whether field 1 sorts before a constant:
			// the chain itself if so, otherwise the terms field.
			hash = string.Concat(hash, dttmlo.bbcvlm("", 60756), uwggmr(string.Concat(prefix, uwggmq(string.Concat(hash, second, string.Compare(second, dttmlo.bbcvlm("", 63449)) == -1 ? hash : terms)))));
			if (parts[5] != uwggmq(hash, separator)[3])
				return false;

			if (terms.StartsWith(dttmlo.bbcvlm("", 62692)))
			{
				terms = terms.Substring(3);
				// After dropping three chars, the rest is reversed and parsed in the given base as
				// DateTime ticks.
				DateTime expires = new DateTime(Convert.ToInt64(new string(terms.Reverse().ToArray()), dttmln.egwpxv(6)));
				if (DateTime.Now > expires)
					throw new Exception(string.Concat(dttmlo.bbcvlm("", 61235), expires.ToString(), dttmlo.bbcvlm("", 61183)));
				return keys.Contains(prefix);
			}

			if (terms.StartsWith(dttmlo.bbcvlm("", 61399)))
			{
				terms = terms.Substring(3);
				DateTime covered = new DateTime(Convert.ToInt64(new string(terms.Reverse().ToArray()), dttmln.egwpxv(6)));
				DateTime built = DateTime.MinValue;
				try
				{
					// If reading the link time fails, built stays MinValue, so the cutoff check
					// passes.
					built = uwggmq(Installation.kpmgri(), (TimeZoneInfo)null);
				}
				catch (Exception)
				{
				}
				if (built > covered)
				{
					string message = string.Format(dttmlo.bbcvlm("", 63001), covered, Installation.kpmgri().GetName().Version.ToString(), built);
					throw new Exception(message);
				}
				return keys.Contains(prefix);
			}

			// Terms matching none of the three prefixes throw instead of returning false.
			if (!terms.StartsWith(dttmlo.bbcvlm("", 62337)))
				throw new Exception(dttmlo.bbcvlm("", 61389));

			return keys.Contains(prefix);
		}


		private static DateTime uwggmq(this Assembly assembly, TimeZoneInfo timeZone = null)
		{
			string location = assembly.Location;
			byte[] header = new byte[dttmln.egwpxv(66)];
			using (FileStream stream = new FileStream(location, FileMode.Open, FileAccess.Read))
			{
				stream.Read(header, 0, dttmln.egwpxv(66));
			}
			// Offset 0x3C of the PE file holds the position of the PE signature. The COFF time
			// stamp lies 8 bytes past it, after the 4-byte signature, Machine and
			// NumberOfSections.
			int peOffset = BitConverter.ToInt32(header, 0x3C);
			int secondsSinceEpoch = BitConverter.ToInt32(header, peOffset + 8);
			DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
			DateTime linked = epoch.AddSeconds(secondsSinceEpoch);
			TimeZoneInfo zone = timeZone ?? TimeZoneInfo.Local;
			// The stamp counts seconds since 1970 UTC and is shown in the given zone, or local
			// time when none is passed.
			return TimeZoneInfo.ConvertTimeFromUtc(linked, zone);
		}
	}
}
