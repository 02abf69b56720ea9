/*
 * Collects the characters a text uses and maps each one to a glyph index from the descriptor in
 * atcvhk. atcvhl maps character to glyph index, and atcvhm serves as a set of glyph indices whose
 * values stay null. atcvho and atcvhn track the smallest and largest character seen.
 */
#pragma warning disable 1591

namespace IronPdf.Extensions
{
	using System.Collections.Generic;
	using System.Text;

	internal class lmbuqi
	{
		internal lmbuqz atcvhk;
		public char atcvhn;

		public Dictionary<char, int> atcvhl = new Dictionary<char, int>();

		public Dictionary<int, object> atcvhm = new Dictionary<int, object>();

		public char atcvho = (char)lmbyhb.ykscjw(164);

		public lmbuqi(lmbuqz descriptor)
		{
			atcvhk = descriptor;
		}

		internal void cvotlo()
		{
			int index;
			byte[] bytes = new byte[lmbyhb.ykscjw(214)];
			string text;

			// Fills the buffer with consecutive byte values from a fixed offset, decodes them with
			// lmbulx.bjsxyq and registers the resulting characters.
			for (index = lmbyhb.ykscjw(0); index < lmbyhb.ykscjw(214); index = index + lmbyhb.ykscjw(1))
			{
				bytes[index] = (byte)(index + lmbyhb.ykscjw(36));
			}

			text = lmbulx.bjsxyq.GetString(bytes, lmbyhb.ykscjw(0), bytes.Length);
			cvotlo(text);
		}

		internal bool cvotlo(char ch)
		{
			return atcvhl.ContainsKey(ch);
		}

		public void cvotlo(string text)
		{
			int length;
            int index;
			if (text == null)
			{
				return;
			}

			bool symbol = atcvhk.tkkihx.exoooi.piibpj;
			char ch;
			char code;
			int glyphIndex;

			for (length = text.Length, index = lmbyhb.ykscjw(0); index < length; index += lmbyhb.ykscjw(1))
			{
				ch = text[index];

				if (atcvhl.ContainsKey(ch))
				{
					continue;
				}

				code = ch;

				if (symbol)
				{
					// Because & binds tighter than |, the masked exooor.piibsu value is ORed into
					// the character before the lookup, while atcvhl still keys on the unmodified
					// character.
					code = (char)(ch | atcvhk.tkkihx.exooor.piibsu & lmbyhb.ykscjw(174));
				}

				glyphIndex = atcvhk.ppfjai(code);

				atcvhl.Add(ch, glyphIndex);
				atcvhm[glyphIndex] = null;
				atcvho = (char)System.Math.Min(atcvho, ch);
				atcvhn = (char)System.Math.Max(atcvhn, ch);
			}
		}

		public void cvotlp(string glyphIndices)
		{
			int length;
            int index;
			int glyphIndex;
			if (glyphIndices == null)
			{
				return;
			}

			for (length = glyphIndices.Length, index = lmbyhb.ykscjw(0); index < length; index = index + lmbyhb.ykscjw(1))
			{
				// Each char is read as a numeric glyph index and added to the set directly.
				glyphIndex = glyphIndices[index];
				atcvhm[glyphIndex] = null;
			}
		}
	}
}
