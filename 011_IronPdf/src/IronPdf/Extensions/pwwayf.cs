/*
 * Builds, for each entry of the supplied option map, a dictionary from one decoded string to
 * another by reading the text of a specific option. pchesn finds that text, cuts out segments
 * between marker characters, and passes each segment to ParsePairs or ParseRanges. Both parsers
 * turn numeric fields into bytes with StringIntToAscii, reverse the bytes and decode them with
 * Encoding.Unicode. Results for one entry are merged into a single dictionary, so a key repeated
 * within an entry makes Dictionary.Add throw.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using System.Text;

namespace IronPdf.Extensions
{
	internal static class pwwayf
	{
		/// <summary>
		/// Each "%"-separated item holds two numbers, each read from after its first character up
		/// to the next "="; the first number becomes the key and the second the value.
		/// Convert.ToInt32 only accepts base 2, 8, 10 or 16, so pwweyq.fcnweh(37) must return one
		/// of these.
		/// </summary>
		private static Dictionary<string, string> ParsePairs(string value)
		{
			Dictionary<string, string> dic = new Dictionary<string, string>();
			string[] content = value.Split(new string[] { "%" }, StringSplitOptions.RemoveEmptyEntries);

			for (int idx = 0; idx < content.Length; idx++)
			{
				string str1 = content[idx].Trim();
				string num1 = str1.Substring(1, str1.IndexOf("=") - 1);
				// Drops the first number and the characters around it so that the second number
				// comes next.
				str1 = str1.Remove(0, num1.Length + pwweyq.fcnweh(5)).Trim();
				string num2 = str1.Substring(1, str1.IndexOf("=") - 1);

				int groupchr = Convert.ToInt32(num1, pwweyq.fcnweh(37));
				// The parsed number is written back in decimal, padded to at least two digits,
				// before being split into bytes.
				byte[] bytes = StringIntToAscii(groupchr.ToString("00"));
				// For a two-byte value, reversing turns most-significant-byte-first order into the
				// little-endian order that Encoding.Unicode reads.
				bytes = Enumerable.ToArray<byte>(Enumerable.Reverse<byte>((IEnumerable<byte>)bytes));
				string str = Encoding.Unicode.GetString(bytes);

				int valueChr = Convert.ToInt32(num2, pwweyq.fcnweh(37));
				bytes = StringIntToAscii(valueChr.ToString("00"));
				bytes = Enumerable.ToArray<byte>(Enumerable.Reverse<byte>((IEnumerable<byte>)bytes));
				string string2 = Encoding.Unicode.GetString(bytes);

				dic.Add(str, string2);
			}

			return dic;
		}

		/// <summary>
		/// Each "|"-separated item gives an inclusive from–to code range followed either by "=" and
		/// a list of values, one per code, or by a single start value that is incremented for each
		/// code.
		/// </summary>
		private static Dictionary<string, string> ParseRanges(string value)
		{
			Dictionary<string, string> dic = new Dictionary<string, string>();
			string[] inputValueArray = value.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);

			for (int i = 0; i < inputValueArray.Length; i++)
			{
				string inputVal = inputValueArray[i].Trim();
				string commandFrom = inputVal.Substring(1, inputVal.IndexOf("-") - 1);
				inputVal = inputVal.Remove(0, commandFrom.Length + pwweyq.fcnweh(5)).Trim();
				string commandTo = inputVal.Substring(1, inputVal.IndexOf("-") - 1);
				inputVal = inputVal.Remove(0, commandTo.Length + pwweyq.fcnweh(5)).Trim();

				int groupStart = Convert.ToInt32(commandFrom, pwweyq.fcnweh(37));
				List<string> groupChars = new List<string>();
				// The upper bound is parsed again on each pass, and the loop is empty when from is
				// greater than to.
				for (; groupStart <= Convert.ToInt32(commandTo, pwweyq.fcnweh(37)); groupStart += 1)
				{
					byte[] bytes = StringIntToAscii(groupStart.ToString("0"));
					bytes = Enumerable.ToArray<byte>(Enumerable.Reverse<byte>((IEnumerable<byte>)bytes));
					string str = Encoding.Unicode.GetString(bytes);
					groupChars.Add(str);
				}

				if (inputVal.StartsWith("="))
				{
					string equalsCont = inputVal.Substring(inputVal.IndexOf("=") + 1, inputVal.IndexOf("<") - 1).Trim();
					// Values are matched to codes by position, so the list needs at least as many
					// entries as the range has codes, or the indexing throws.
					string[] equalsArray = equalsCont.Split((char)pwweyq.fcnweh(38));
					for (int gr = 0; gr < groupChars.Count; gr += 1)
					{
						byte[] bytes = StringIntToAscii(equalsArray[gr].Substring(1, equalsArray[gr].Length - pwweyq.fcnweh(5)));
						bytes = Enumerable.ToArray<byte>(Enumerable.Reverse<byte>((IEnumerable<byte>)bytes));
						string str = Encoding.Unicode.GetString(bytes);
						dic.Add(groupChars[gr], str);
					}
				}
				else
				{
					string alignCont = inputVal.Substring(inputVal.IndexOf(">") + 1, inputVal.IndexOf("-") - 1).Trim();
					foreach (string item in groupChars)
					{
						byte[] bytes = StringIntToAscii(alignCont);
						bytes = Enumerable.ToArray<byte>(Enumerable.Reverse<byte>((IEnumerable<byte>)bytes));
						string str = Encoding.Unicode.GetString(bytes);
						dic.Add(item, str);

						// The next code in the range gets the previous value plus one.
						int idAlign = Convert.ToInt32(alignCont, pwweyq.fcnweh(37)) + 1;
						alignCont = idAlign.ToString("0");
					}
				}
			}

			return dic;
		}

		/// <summary>
		/// Cuts the string into chunks of pwweyq.fcnweh(5) characters starting at index 0 and
		/// parses each chunk as a byte. A length that is not a multiple of the chunk size makes the
		/// last Substring throw.
		/// </summary>
		private static byte[] StringIntToAscii(string value)
		{
			IEnumerable<int> sequence = Enumerable.Range(0, value.Length);
			IEnumerable<int> sequence1 = Enumerable.Where<int>(sequence, index => index % pwweyq.fcnweh(5) == 0);
			return Enumerable.ToArray<byte>(Enumerable.Select<int, byte>(sequence1,
				index => Convert.ToByte(value.Substring(index, pwweyq.fcnweh(5)), pwweyq.fcnweh(37))));
		}

		/// <summary>
		/// Returns null for a null map; otherwise entries with no matching option or no segments
		/// get no key in the result.
		/// </summary>
		internal static Dictionary<string, Dictionary<string, string>> pchesn(Dictionary<string, pwwelu> apply)
		{
			if (apply == null)
			{
				return null;
			}

			string str;
			Dictionary<string, Dictionary<string, string>> dic = new Dictionary<string, Dictionary<string, string>>();
			foreach (var item in apply.Keys)
			{
				pwwelm[] alignAreaOptions = ((pwwelc)apply[item]).ytejvy.qhbbcv;
				for (int b = 0; b < alignAreaOptions.Length; b = b + 1 )
				{
					pwwelm num = alignAreaOptions[b];
					// Only the first option whose mnhcbi equals this value is read, because of the
					// break further down.
					if (num.mnhcbi == pwweyr.bddbwd("", 60893))
					{
						pwwelj fluentOption = ((pwwelc)apply[item]).ytejvy[num];
						if (fluentOption != null)
						{
							// A pwweqr wrapper is replaced by its jmfldy before its text is read.
							pwweqr item1 = fluentOption as pwweqr;
							if (item1 != null)
							{
								fluentOption = item1.jmfldy;
							}
						}
						str = ((pwwelc)fluentOption).ytejvy.ToString();
						string str1 = str;
						// Each pass handles at most one segment of each kind and drops the text up
						// to its closing marker.
						while (str.Contains(char.ConvertFromUtf32(35)) || str.Contains(char.ConvertFromUtf32(40)))
						{
							if (str.IndexOf(char.ConvertFromUtf32(35)) > 0)
							{
								str1 = str.Substring(str.IndexOf(char.ConvertFromUtf32(35)) + char.ConvertFromUtf32(35).Length);
								if (str1.IndexOf(char.ConvertFromUtf32(34)) > 0)
								{
									// The -1 also leaves out the character just before the closing
									// marker.
									str1 = str1.Substring(0, str1.IndexOf(char.ConvertFromUtf32(34)) - 1);
									Dictionary<string, string> strs1 = ParsePairs(str1);
									if (!dic.ContainsKey(item))
									{
										dic.Add(item, strs1);
									}
									else
									{
										foreach (var str2 in strs1)
										{
											dic[item].Add(str2.Key, str2.Value);
										}
									}
								}
								str = str.Substring(str.IndexOf(char.ConvertFromUtf32(34)) + char.ConvertFromUtf32(34).Length);
							}
							if (str.IndexOf(char.ConvertFromUtf32(40)) > 0)
							{
								str1 = str.Substring(str.IndexOf(char.ConvertFromUtf32(40)) + char.ConvertFromUtf32(40).Length);
								if (str1.IndexOf(char.ConvertFromUtf32(38)) > 0)
								{
									str1 = str1.Substring(0, str1.IndexOf(char.ConvertFromUtf32(38)) - 1);
									Dictionary<string, string> strs2 = ParseRanges(str1);
									if (!dic.ContainsKey(item))
									{
										dic.Add(item, strs2);
									}
									else
									{
										foreach (var str3 in strs2)
										{
											dic[item].Add(str3.Key, str3.Value);
										}
									}
								}
								str = str.Substring(str.IndexOf(char.ConvertFromUtf32(38)) + char.ConvertFromUtf32(38).Length);
							}
						}
						break;
					}
				}
			}
			return dic;
		}
	}
}
