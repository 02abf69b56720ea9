/*
 * Holds a field with a fixed instruction and no result bytes. Its output is the field start, the
 * instruction group, the eeijja output and then only the trailing space and closing groups. The
 * constructors mirror the base overloads.
 */
using System.Diagnostics.CodeAnalysis;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class RtfPresetField : RtfField
	{
		private static readonly byte[] Instruction;

		public RtfPresetField()
			: base((vswosj)null)
		{
		}

		public RtfPresetField(vswonb options)
			: base((vswosj)null, options)
		{
		}

		public RtfPresetField(vswosj source)
			: base(source)
		{
		}

		public RtfPresetField(vswosj source, vswonb options)
			: base(source, options)
		{
		}

		protected override void WriteInstruction(Stream stream)
		{
			stream.Write(Instruction, vswqqf.ymnhmm(0), Instruction.Length);
		}

		/// <summary>
		/// Left empty, so nothing is written between eeijja and the result's trailing space.
		/// </summary>
		protected override void WriteResult(Stream stream)
		{
		}

		static RtfPresetField()
		{
			Instruction = vswomy.kcgeka(vswqqi.ymnhmw("e2ZvenE=", 58690));
		}
	}
}
