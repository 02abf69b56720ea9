/*
 * Extension helpers that turn a dquumo into images or plain text. The image methods hand back what
 * dqupjt supplies, either decoding raw bytes or passing images through. For text, nytjez gets a
 * root object from dquuos.drxkoi and nytjfa walks it recursively. Operations with one of two
 * operator names join their operands' text, sequences are flattened, and text values yield their
 * string.
 */
using PdfSharpCore.Pdf.Content.Objects;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace IronPdf.Extensions
{
	internal static class dqupkd
	{
		/// <summary>
		/// Images are decoded one per byte array, and only as the caller enumerates, because of
		/// yield.
		/// </summary>
		internal static IEnumerable<Image> nytjew(this dquumo io)
		{
			foreach (byte[] imageBytes in dqupjt.udhowh(io, null))
			{
				yield return Image.FromStream((Stream)new MemoryStream(imageBytes));
			}
		}

		public static void nytjex()
		{
		}

		/// <summary>
		/// The call to dqupjt.udhowg is deferred until enumeration starts, and each image is passed
		/// through unchanged.
		/// </summary>
		public static IEnumerable<Image> nytjey(this dquumo ip)
		{
			foreach (Image image in dqupjt.udhowg(ip, null))
			{
				yield return image;
			}
		}

		public static string nytjez(this dquumo iq)
		{
			List<string> parts = nytjfa(dquuos.drxkoi(iq)).ToList();
			// Parts are joined with no separator, so any spacing comes from the parts themselves.
			// The regex replacement runs on the trimmed text, and the result is trimmed again.
			return Regex.Replace(string.Join(string.Empty, parts).Trim(), dquyji.rdaihe(24362), dquyji.rdaihe(24365)).Trim();
		}

		public static IEnumerable<string> nytjfa(this dquuox ir)
		{
			if (ir is dquuph operation)
			{
				string text = string.Empty;
				string operatorName = operation.hprfwt.oxuxel;
				// Only operations with one of these two operator names contribute text. Any other
				// operation leaves text empty and yields nothing.
				if (operatorName == ((OpCodeName)dquyjj.rdaihh(49)).ToString() || operatorName == ((OpCodeName)dquyjj.rdaihh(50)).ToString())
				{
					using (IEnumerator<dquuox> operands = operation.hprfwu.ngqfpx())
					{
						while (operands.MoveNext())
						{
							foreach (string part in nytjfa(operands.Current))
							{
								text += part;
							}
						}
					}
				}
				// The combined operand text is dropped whole if it contains either of two specific
				// characters.
				if (text.Length > 0 && !text.Contains((char)dquyjj.rdaihh(2)) && !text.Contains((char)dquyjj.rdaihh(3)))
				{
					yield return text;
				}
			}
			else if (ir is dquuoz sequence)
			{
				// Each child is visited in order and its parts are yielded directly, without being
				// joined.
				using (IEnumerator<dquuox> items = sequence.ngqfpx())
				{
					while (items.MoveNext())
					{
						foreach (string part in nytjfa(items.Current))
						{
							yield return part;
						}
					}
				}
			}
			else if (ir is dquupe textValue)
			{
				yield return textValue.djqlnh;
			}
		}

		/// <summary>
		/// Same traversal as nytjfa, but not an extension method; nested items recurse through
		/// nytjfa rather than through this method.
		/// </summary>
		public static IEnumerable<string> nytjfb(dquuox @is)
		{
			if (@is is dquuph operation)
			{
				string text = string.Empty;
				string operatorName = operation.hprfwt.oxuxel;
				if (operatorName == ((OpCodeName)dquyjj.rdaihh(49)).ToString() || operatorName == ((OpCodeName)dquyjj.rdaihh(50)).ToString())
				{
					using (IEnumerator<dquuox> operands = operation.hprfwu.ngqfpx())
					{
						while (operands.MoveNext())
						{
							foreach (string part in nytjfa(operands.Current))
							{
								text += part;
							}
						}
					}
				}
				if (text.Length > 0 && !text.Contains((char)dquyjj.rdaihh(2)) && !text.Contains((char)dquyjj.rdaihh(3)))
				{
					yield return text;
				}
			}
			else if (@is is dquuoz sequence)
			{
				using (IEnumerator<dquuox> items = sequence.ngqfpx())
				{
					while (items.MoveNext())
					{
						foreach (string part in nytjfa(items.Current))
						{
							yield return part;
						}
					}
				}
			}
			else if (@is is dquupe textValue)
			{
				yield return textValue.djqlnh;
			}
		}

		public static void nytjfc(dquumo it)
		{
			// Looks up a nested entry in two steps and returns quietly if either entry is absent.
			dquulu root = it.ffirbh.ssvfkj(dquyji.rdaihe(24355));
			if (root == null)
			{
				return;
			}
			dquulu container = root.ffirbh.ssvfkj(dquyji.rdaihe(24414));
			if (container == null)
			{
				return;
			}
			foreach (dquumb item in container.ffirbh.Values)
			{
				// For each value that is a dquuqv whose qhjopf is a dquulu, one entry is read
				// through ssvfkv and compared with a fixed string.
				dquuqv reference = item as dquuqv;
				if (reference != null)
				{
					dquulu dictionary = reference.qhjopf as dquulu;
					if (dictionary != null)
					{
						_ = dictionary.ffirbh.ssvfkv(dquyji.rdaihe(24407)) == dquyji.rdaihe(24396);
					}
				}
			}
		}
	}
}
