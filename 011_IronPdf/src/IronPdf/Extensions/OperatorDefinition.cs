/*
 * Holds one immutable entry pairing a name with a PdfSharpCore OpCodeName, an operand count, flags
 * and two text fields, all fixed at construction.
 */
using PdfSharpCore.Pdf.Content.Objects;

namespace IronPdf.Extensions
{
	internal sealed class OperatorDefinition
	{
		/// <summary>
		/// The string argument c goes to Info before the int d goes to Flags, which is the reverse
		/// of the order the fields are declared in.
		/// </summary>
		internal OperatorDefinition(string sbh, OpCodeName a, int b, string c, int d, string e)
		{
			this.Name = sbh;
			this.OpCodeName = a;
			this.Operands = b;
			this.Info = c;
			this.Flags = d;
			this.Description = e;
		}

		public readonly string Name;

		public readonly OpCodeName OpCodeName;

		public readonly int Operands;

		public readonly int Flags;

		public readonly string Info;

		public readonly string Description;
	}
}
