/*
 * Picks a parser for a stream by trying each registered parser in turn over one shared reader,
 * returning the first non-null result or null when none accepts the input.
 */
using System.Collections.Generic;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class FileParser
	{
		private readonly List<tmlbdq> parsers;

		private FileParser()
		{
			this.parsers = new List<tmlbdq>();
			// Registration order is the trial order in Parse, so an earlier parser wins when both
			// could accept the same input.
			List<tmlbdq> list = this.parsers;
			list.Add(new tmlbhc());
			list.Add(new tmlbgy());
		}

		public static FileParser Create()
		{
			return new FileParser();
		}

		public tmlbds Parse(Stream stream, tmlave options)
		{
			tmlbdr reader = new tmlbdr(stream);
			using (List<tmlbdq>.Enumerator enumerator = this.parsers.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					tmlbdq parser = enumerator.Current;
					// Runs before every attempt on the one reader shared by all parsers, so each
					// parser starts from the same reader state.
					reader.bqasqk();
					tmlbds result = parser.mwwqfh(reader, options);
					if (result != null)
					{
						return result;
					}
				}
			}
			return null;
		}
	}
}
