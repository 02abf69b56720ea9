/*
 * Holds a field whose instruction is one fixed byte run and whose result is a single byte, written
 * through the RtfField sequence. The constructors forward source and options to the base and pass
 * a null source when none is given.
 */
using System.Diagnostics.CodeAnalysis;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class RtfMarkerField : RtfField
	{
		private static readonly byte[] Instruction;

		public RtfMarkerField()
			: base((vswosj)null)
		{
		}

		public RtfMarkerField(vswonb options)
			: base((vswosj)null, options)
		{
		}

		public RtfMarkerField(vswosj source)
			: base(source)
		{
		}

		public RtfMarkerField(vswosj source, vswonb options)
			: base(source, options)
		{
		}

		protected override void WriteInstruction(Stream stream)
		{
			stream.Write(Instruction, vswqqf.ymnhmm(0), Instruction.Length);
		}

		protected override void WriteResult(Stream stream)
		{
			// A new one-byte array is allocated on every call, unlike the shared static runs.
			byte[] marker = new byte[1] { (byte)vswqqf.ymnhmm(99) };
			stream.Write(marker, vswqqf.ymnhmm(0), marker.Length);
		}

		/// <summary>
		/// Builds the instruction bytes once for the type, so they are shared by all instances.
		/// </summary>
		static RtfMarkerField()
		{
			Instruction = vswomy.kcgeka(vswqqi.ymnhmw("SUYgTm90IEZpcnN0IFBhZ2UgIA==", 57650));
		}
	}
}
