/*
 * Pairs a boolean flag with text in two public, mutable fields.
 */
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	internal sealed class FlagTextPair
	{
		public bool Flag;

		public string Text;
	}
}
