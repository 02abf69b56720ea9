/*
 * Holds a main value, three optional string parameters and two boolean flags, and renders them as
 * one text form through Text, which ToString also returns. Text builds the string once and caches
 * it in cachedText, and every setter clears that cache so the next read rebuilds it. Parse splits
 * its input on a separator character: the first trimmed segment becomes Value, and each later
 * segment is split again into a key and a value and routed to a parameter or flag by its
 * lowercased key.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed class HeaderValue
	{
		public string Value
		{
			get
			{
				return this.mainValue;
			}
			set
			{
				this.mainValue = value;
				// Clearing the cache here keeps Text in step with the fields; any new setter must
				// clear it too.
				this.cachedText = null;
			}
		}

		public string SecondParameter
		{
			get
			{
				return this.secondParameter;
			}
			set
			{
				this.secondParameter = value;
				this.cachedText = null;
			}
		}

		public string FirstParameter
		{
			get
			{
				return this.firstParameter;
			}
			set
			{
				this.firstParameter = value;
				this.cachedText = null;
			}
		}

		public string ThirdParameter
		{
			get
			{
				return this.thirdParameter;
			}
			set
			{
				this.thirdParameter = value;
				this.cachedText = null;
			}
		}

		/// <summary>
		/// Both flags are write-only and affect only what Text appends.
		/// </summary>
		public bool FirstFlag
		{
			set
			{
				this.firstFlag = value;
				this.cachedText = null;
			}
		}

		public bool SecondFlag
		{
			set
			{
				this.secondFlag = value;
				this.cachedText = null;
			}
		}

		public string Text
		{
			get
			{
				// Only null forces a rebuild, so even an empty result stays cached until a setter
				// runs.
				if (this.cachedText == null)
				{
					StringBuilder stringBuilder = new StringBuilder();
					stringBuilder.Append(this.mainValue);
					// FirstParameter is skipped when null or empty, while the second and third
					// parameters are written whenever they are non-null.
					if (!string.IsNullOrEmpty(this.firstParameter))
					{
						stringBuilder.Append(vswlnh.clrklj(vswqqi.ymnhmw("", 63120), vswqqf.ymnhmm(1441)));
						stringBuilder.Append(vswlnh.clrklj(vswqqi.ymnhmw("", 61087), vswqqf.ymnhmm(1442)));
						stringBuilder.Append(this.firstParameter);
					}
					if (this.secondParameter != null)
					{
						stringBuilder.Append(vswlnh.clrklj(vswqqi.ymnhmw("", 63120), vswqqf.ymnhmm(1441)));
						stringBuilder.Append(vswlnh.clrklj(vswqqi.ymnhmw("", 61953), vswqqf.ymnhmm(1443)));
						StringBuilder stringBuilder3 = stringBuilder;
						string text2;
						// An empty SecondParameter still emits its prefix followed by a substitute
						// literal, whereas a null one emits nothing at all.
						if (this.secondParameter.Length != 0)
						{
							text2 = this.secondParameter;
						}
						else
						{
							text2 = vswlnh.clrklj(vswqqi.ymnhmw("", 60297), vswqqf.ymnhmm(1007));
						}
						stringBuilder3.Append(text2);
					}
					if (this.thirdParameter != null)
					{
						stringBuilder.Append(vswlnh.clrklj(vswqqi.ymnhmw("", 63120), vswqqf.ymnhmm(1441)));
						stringBuilder.Append(vswlnh.clrklj(vswqqi.ymnhmw("", 60966), vswqqf.ymnhmm(1444)));
						StringBuilder stringBuilder2 = stringBuilder;
						string text;
						if (this.thirdParameter.Length != 0)
						{
							text = this.thirdParameter;
						}
						else
						{
							text = vswlnh.clrklj(vswqqi.ymnhmw("", 61807), vswqqf.ymnhmm(1156));
						}
						stringBuilder2.Append(text);
					}
					// Output order is fixed: main value, the three parameters, then the flags,
					// whatever order Parse met them in.
					if (this.firstFlag)
					{
						stringBuilder.Append(vswlnh.clrklj(vswqqi.ymnhmw("", 60730), vswqqf.ymnhmm(1343)));
					}
					if (this.secondFlag)
					{
						stringBuilder.Append(vswlnh.clrklj(vswqqi.ymnhmw("", 62414), vswqqf.ymnhmm(1445)));
					}
					this.cachedText = stringBuilder.ToString();
				}
				return this.cachedText;
			}
		}

		/// <summary>
		/// A null input throws ArgumentNullException and an empty input throws ArgumentException
		/// before any parsing.
		/// </summary>
		public static HeaderValue Parse(string text)
		{
			if (text == null)
			{
				throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 61925), vswqqf.ymnhmm(1446)));
			}
			if (text.Length == 0)
			{
				throw new ArgumentException(vswlnh.clrklj(vswqqi.ymnhmw("", 59740), vswqqf.ymnhmm(1447)));
			}
			HeaderValue result = new HeaderValue();
			string[] parts = text.Split(new char[]
			{
				(char)vswqqf.ymnhmm(46)
			});
			for (int index = vswqqf.ymnhmm(0); index < parts.Length; index += vswqqf.ymnhmm(1))
			{
				string part = parts[index].Trim();
				// The first segment becomes Value even if it trims to empty.
				if (index == 0)
				{
					result.Value = part;
					continue;
				}
				string[] pair = part.Split(new char[]
				{
					(char)vswqqf.ymnhmm(108)
				});
				// A single malformed segment makes the whole parse throw; nothing partial is
				// returned.
				if (pair.Length != vswqqf.ymnhmm(6))
				{
					throw new ArgumentException(vswlnh.clrklj(vswqqi.ymnhmw("", 60632), vswqqf.ymnhmm(1448)));
				}
				// Keys are lowercased, so key matching ignores case, but values are kept as
				// written.
				string key = pair[vswqqf.ymnhmm(0)].ToLowerInvariant();
				// Keys that match no branch are ignored, and a repeated key overwrites the earlier
				// one.
				if (key == vswlnh.clrklj(vswqqi.ymnhmw("", 57775), vswqqf.ymnhmm(1449)))
				{
					result.FirstParameter = pair[vswqqf.ymnhmm(1)];
				}
				else if (key == vswlnh.clrklj(vswqqi.ymnhmw("", 61228), vswqqf.ymnhmm(1094)) || key == vswlnh.clrklj(vswqqi.ymnhmw("", 63358), vswqqf.ymnhmm(1450)))
				{
					// Two different keys both set SecondParameter.
					result.SecondParameter = pair[vswqqf.ymnhmm(1)];
				}
				else if (key == vswlnh.clrklj(vswqqi.ymnhmw("", 61204), vswqqf.ymnhmm(1451)))
				{
					result.ThirdParameter = pair[vswqqf.ymnhmm(1)];
				}
				else if (key == vswlnh.clrklj(vswqqi.ymnhmw("", 59590), vswqqf.ymnhmm(1452)))
				{
					string flagText = pair[vswqqf.ymnhmm(1)];
					// The flag becomes true only when the value equals a fixed literal; any other
					// value sets it false, overriding an earlier true.
					result.FirstFlag = vswlnh.clrklj(vswqqi.ymnhmw("", 61559), vswqqf.ymnhmm(1454)).Equals(flagText, (StringComparison)vswqqf.ymnhmm(29));
				}
				else if (key == vswlnh.clrklj(vswqqi.ymnhmw("", 60604), vswqqf.ymnhmm(1453)))
				{
					string flagText = pair[vswqqf.ymnhmm(1)];
					result.SecondFlag = vswlnh.clrklj(vswqqi.ymnhmw("", 60719), vswqqf.ymnhmm(1455)).Equals(flagText, (StringComparison)vswqqf.ymnhmm(29));
				}
			}
			return result;
		}

		/// <summary>
		/// Leaves mainValue null; StringBuilder.Append of a null string adds nothing, so Text would
		/// then start directly with the parameters.
		/// </summary>
		internal HeaderValue()
		{
		}

		public HeaderValue(string value)
		{
			if (value == null)
			{
				throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 61397), vswqqf.ymnhmm(1456)));
			}
			this.mainValue = value;
		}

		/// <summary>
		/// Only value is null-checked; firstParameter may be null and is then left out of Text.
		/// </summary>
		public HeaderValue(string value, string firstParameter)
		{
			if (value == null)
			{
				throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 58074), vswqqf.ymnhmm(1457)));
			}
			this.mainValue = value;
			this.firstParameter = firstParameter;
		}

		public override string ToString()
		{
			return this.Text;
		}

		private string mainValue;

		private string secondParameter;

		private string firstParameter;

		private string thirdParameter;

		private string cachedText;

		private bool firstFlag;

		private bool secondFlag;
	}
}
