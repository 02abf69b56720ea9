/*
 * Groups small helpers. One routine renames by raising or adding a formatted number suffix, and a
 * static counter it shares across every call caps how often it can run. A cursor over a byte
 * buffer reads Int64 values and keeps its offset and remaining count in step. The rest is a buffer
 * holder, a parameterless generic delegate and a class that stores an event handler, a text writer
 * and an encoding.
 */
namespace IronPdf.Extensions
{
	internal sealed partial class tomlxp
	{
		private partial class ronkpn
		{
			private static System.Text.RegularExpressions.Regex grhplq = new System.Text.RegularExpressions.Regex(tomokk.bfpxhq("", 60490));
			/// <summary>
			/// Every call to xutxxe increments this before doing any work, and any call that takes
			/// it past the limit from tomokh.bfpxhg(83) throws OverflowException.
			/// </summary>
			private static int grhplr = tomokh.bfpxhg(0);
			internal static string xutxxe(string name)
			{
				grhplr = grhplr + tomokh.bfpxhg(1);
				if (grhplr > tomokh.bfpxhg(83))
				{
					throw new System.OverflowException(tomokk.bfpxhq("", 63552));
				}
				int number = tomokh.bfpxhg(1);
				// When the separator is present, only the text before its last occurrence is
				// searched, and the text from the separator on is kept unchanged.
				int separatorIndex = name.LastIndexOf(tomokk.bfpxhq("", 57381));
				if (separatorIndex != -1)
				{
					System.Text.RegularExpressions.Match headMatch = grhplq.Match(name.Substring(tomokh.bfpxhg(0), separatorIndex));
					if (headMatch.Success)
					{
						number = int.Parse(headMatch.Groups[tomokh.bfpxhg(1)].Value) + tomokh.bfpxhg(1);
						string replacedSuffix = string.Format(tomokk.bfpxhq("", 61431), number);
						// Everything from the match start up to the separator is replaced by the
						// raised number, so text after the match but before the separator is
						// dropped.
						name = name.Substring(tomokh.bfpxhg(0), headMatch.Index) + replacedSuffix + name.Substring(separatorIndex);
						return name;
					}
					// If no number pattern is found before the separator, the starting number is
					// inserted just ahead of it.
					string insertedSuffix = string.Format(tomokk.bfpxhq("", 61431), number);
					name = name.Substring(tomokh.bfpxhg(0), separatorIndex) + insertedSuffix + name.Substring(separatorIndex);
					return name;
				}
				System.Text.RegularExpressions.Match wholeMatch = grhplq.Match(name);
				if (wholeMatch.Success)
				{
					// int.Parse throws if the captured group is not a valid int.
					number = int.Parse(wholeMatch.Groups[tomokh.bfpxhg(1)].Value) + tomokh.bfpxhg(1);
					string newSuffix = string.Format(tomokk.bfpxhq("", 61431), number);
					name = name.Substring(tomokh.bfpxhg(0), wholeMatch.Index) + newSuffix;
					return name;
				}
				string appendedSuffix = string.Format(tomokk.bfpxhq("", 61431), number);
				name += appendedSuffix;
				return name;
			}
		}
		private sealed class ronkpp
		{
			 public int uvatez;
			 public long uvatfa;
			 public byte[] uvatfb;
			 public int uvatfc;
			 /// <summary>
			 /// Reads an Int64 at offset uvatfc in machine byte order, then moves the offset
			 /// forward and cuts the remaining count uvatez by the same amount. uvatfa appears only
			 /// in the error message.
			 /// </summary>
			 internal long yasulj()
			{
				if (uvatez < tomokh.bfpxhg(8))
				{
					throw new Ionic.Zip.BadReadException(string.Format(tomokk.bfpxhq("", 62933), uvatfa));
				}
				long value = System.BitConverter.ToInt64(uvatfb, uvatfc);
				uvatfc += tomokh.bfpxhg(8);
				uvatez -= tomokh.bfpxhg(8);
				return value;
			}
		}
		private sealed class ronkpq
		{
			public byte[] tfjpee;
			public int tfjpef;
			public int tfjpeg;
		}
		private delegate TResult ronkpo<TResult>();
	}
	/// <summary>
	/// The properties store and return values unchanged, with no null checks.
	/// </summary>
	internal sealed class tomlxx
	{
		private System.EventHandler<tomlxa> qvlweg;
		private System.IO.TextWriter qvlweh;
		private System.Text.Encoding qvlwei;
		public System.EventHandler<tomlxa> jknsxt
		{
			get
			{
				return qvlweg;
			}
			set
			{
				qvlweg = value;
			}
		}
		public System.IO.TextWriter jknsxu
		{
			get
			{
				return qvlweh;
			}
			set
			{
				qvlweh = value;
			}
		}
		public System.Text.Encoding jknsxv
		{
			get
			{
				return qvlwei;
			}
			set
			{
				qvlwei = value;
			}
		}
	}
}
