/*
 * Writes one fixed run of RTF-style bytes to a stream instead of the base field layout. It writes
 * a prefix, an opening group, one of two style byte runs chosen by a flag, a space, a condition
 * instruction and a closing group. It then hands the stored text to the text writer. The flag must
 * be set before yakeie runs, because it is read only while writing.
 */
using System.Diagnostics.CodeAnalysis;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class RtfConditionalTextField : RtfField
	{
		private static readonly byte[] ConditionInstruction;

		private static readonly byte[] Prefix;

		private static readonly byte[] DefaultStyle;

		private static readonly byte[] AlternateStyle;
		/// <summary>
		/// Stays null when the constructor receives null, since the assignment is skipped in that
		/// case.
		/// </summary>
		private readonly string text;
		private bool useAlternateStyle;
		public RtfConditionalTextField(string value)
			: base((vswosj)null, new vswonb())
		{
			if (value != null)
			{
				text = value;
			}
		}

		/// <summary>
		/// Left empty because yakeie below replaces the base sequence, which is the only caller of
		/// this hook.
		/// </summary>
		protected override void WriteInstruction(Stream stream)
		{
		}

		protected override void WriteResult(Stream stream)
		{
		}

		/// <summary>
		/// Takes effect only on the next yakeie call and is never reset by writing.
		/// </summary>
		public void SetUseAlternateStyle(bool value)
		{
			useAlternateStyle = value;
		}

		/// <summary>
		/// Replaces the base sequence completely, so the contentWriter steps and the dirty, edited,
		/// locked and private flag bytes from RtfField are never written for this field.
		/// </summary>
		public override void yakeie(Stream stream)
		{
			stream.Write(Prefix, vswqqf.ymnhmm(0), Prefix.Length);
			stream.Write(RtfField.OpenGroup, vswqqf.ymnhmm(0), RtfField.OpenGroup.Length);
			// Exactly one of the two style runs is written, and it sits inside the group opened
			// just above.
			if (useAlternateStyle)
			{
				stream.Write(AlternateStyle, vswqqf.ymnhmm(0), AlternateStyle.Length);
			}
			else
			{
				stream.Write(DefaultStyle, vswqqf.ymnhmm(0), DefaultStyle.Length);
			}
			stream.Write(RtfField.Space, vswqqf.ymnhmm(0), RtfField.Space.Length);
			stream.Write(ConditionInstruction, vswqqf.ymnhmm(0), ConditionInstruction.Length);
			// Closes the group opened after Prefix before the text is written, so the text ends up
			// outside that group.
			stream.Write(RtfField.CloseGroup, vswqqf.ymnhmm(0), RtfField.CloseGroup.Length);
			textSource.hlsdom(stream, text, vswqqf.ymnhmm(1) != 0, vswqqf.ymnhmm(0) != 0);
		}

		/// <summary>
		/// Builds the four byte runs once for the type, so every instance shares the same arrays.
		/// </summary>
		static RtfConditionalTextField()
		{
			ConditionInstruction = vswomy.kcgeka(vswqqi.ymnhmw("SUYgXEEgIiIgQE5PVCBJU1RLUEFHRSAi", 61400));
			Prefix = vswomy.kcgeka(vswqqi.ymnhmw("ewBcAA0KXGIgXGJtLTEyMDB0XHtcKg==", 62162));
			DefaultStyle = vswomy.kcgeka(vswqqi.ymnhmw("dFxpIFxjZiA=", 57564));
			AlternateStyle = vswomy.kcgeka(vswqqi.ymnhmw("dFx6IF5jZiA=", 58961));
		}
	}
}
