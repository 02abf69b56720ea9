/*
 * Builds a tree of elements from source objects and writes each one to a stream as byte sequences.
 * Each constructor turns the source's children into output elements through
 * document.hlsdor().nwbxvi. A child that fails with vswomx is dropped and the rest of the build
 * continues. Writing starts from the outermost element's yakeie, which writes its own bytes and
 * then calls yakeie on each child in order. The byte arrays on PhraseElement and ParagraphElement
 * are static and are also written by the other classes here.
 */
#pragma warning disable 1591

namespace IronPdf.Extensions
{
	using System;
	using System.Collections;
	using System.IO;
	using System.Text;

	/// <summary>
	/// Writes its own opening and closing sequences around the lead paragraph and children, in
	/// place of the separator that ContainerElement.yakeie writes first.
	/// </summary>
	internal sealed class NestedContainerElement : ContainerElement
	{
		public NestedContainerElement(vswosj document, vswomt source) : base(document, source)
		{
		}

		public override void yakeie(Stream output)
		{
			byte[] bytes;
			// The extra prefix is written only when tospbw.hlsdoq() returns an element that is not
			// itself a NestedContainerElement, so the inner level of two nested containers skips
			// it.
			if (tospbw.hlsdoq() != null && !(tospbw.hlsdoq() is NestedContainerElement))
			{
				bytes = vswomy.kcgeka(vswqqi.ymnhmw("v.!<\u0001yx`{\u0006RU", 58398));
				output.Write(bytes, vswqqf.ymnhmm(0), bytes.Length);
			}
			bytes = vswomy.kcgeka(vswqqi.ymnhmw("v.!<\u0001yx`{\u0006ta}Q|z", 58932));
			output.Write(bytes, vswqqf.ymnhmm(0), bytes.Length);
			// This runs after the opening bytes and before any child, so its output lands between
			// them.
			tospbw.hlsdoo().gyjuef(output);
			if (leadParagraph != null)
			{
				leadParagraph.yakeie(output);
			}
			for (int i = vswqqf.ymnhmm(0); i < children.Count; i += vswqqf.ymnhmm(1))
			{
				((vswopo)children[i]).yakeie(output);
			}
			// base.yakeie is never called, so ParagraphElement.SeparatorBytes is not written for
			// this class.
			bytes = vswomy.kcgeka(vswqqi.ymnhmw("6bGQrX~Kiu]|", 59239));
			output.Write(bytes, vswqqf.ymnhmm(0), bytes.Length);
		}
	}

	internal sealed class TextChunkElement : vswopr
	{
		private static readonly byte[] firstMarker;
		private static readonly byte[] secondMarker;
		private static readonly byte[] thirdMarker;
		private static readonly byte[] fourthMarker;
		private readonly vswoqi extraAttribute;
		private readonly vswoqk font;
		private bool marked;
		private readonly float offset;
		private readonly string text = string.Empty;

		/// <summary>
		/// With a null source, font stays null and text stays empty, so a later yabpkj call needs a
		/// non-null source here.
		/// </summary>
		public TextChunkElement(vswosj document, vswomv source) : base(document)
		{
			if (source != null)
			{
				if (source.gjynqb != null && source.gjynqb[vswqqi.ymnhmw("w\u0001P\u0016\0\0&\rB\u000e\0S\a[\u0003\0Y\nx\u0001\0", 60509)] != null)
				{
					// The unboxing cast needs a boxed float under this key; any other boxed
					// numeric type throws InvalidCastException.
					offset = (float)source.gjynqb[vswqqi.ymnhmw("w\u0001P\u0016\0\0&\rB\u000e\0S\a[\u0003\0Y\nx\u0001\0", 60509)];
				}
				if (source.gjynqb != null && source.gjynqb[vswqqi.ymnhmw("w\u0001P\u0016\0\0&\rB\u000e\0S\vK\u0017\0X\fC\u0017\0", 60098)] != null)
				{
					// Only the first entry of the stored object array is used.
					extraAttribute = new vswoqi(tospbw, (vswomr)((object[])source.gjynqb[vswqqi.ymnhmw("w\u0001P\u0016\0\0&\rB\u000e\0S\vK\u0017\0X\fC\u0017\0", 60098)])[vswqqf.ymnhmm(0)]);
				}
				font = new vswoqk(document, source.uqyuok);
				text = source.gjynqf;
			}
		}

		public bool IsMarked()
		{
			return marked;
		}

		public override void yabpkj(vswosj document)
		{
			base.yabpkj(document);
			// The font is rebound to tospbw after the base call, not to the document argument.
			font.yabpkj(tospbw);
		}

		public void SetMarked(bool value)
		{
			marked = value;
		}

		/// <summary>
		/// Each marker comes from the same encoded string decoded with a different key, so the four
		/// arrays differ.
		/// </summary>
		static TextChunkElement()
		{
			firstMarker = vswomy.kcgeka(vswqqi.ymnhmw("6bGQrX~Kib}Kzy\"NP9/\u0001\\J\0*^", 57871));
			secondMarker = vswomy.kcgeka(vswqqi.ymnhmw("6bGQrX~Kib}Kzy\"NP9/\u0001\\J\0*^", 59025));
			thirdMarker = vswomy.kcgeka(vswqqi.ymnhmw("6bGQrX~Kib}Kzy\"NP9/\u0001\\J\0*^", 60229));
			fourthMarker = vswomy.kcgeka(vswqqi.ymnhmw("6bGQrX~Kib}Kzy\"NP9/\u0001\\J\0*^", 59826));
		}
	}

	internal sealed class BreakElement : vswopr
	{
		public BreakElement(vswosj document) : base(document)
		{
		}

		public override void yakeie(Stream output)
		{
			output.Write(BreakElement.BreakBytes, vswqqf.ymnhmm(0), BreakElement.BreakBytes.Length);
			// Every break is followed by a fresh phrase start.
			output.Write(PhraseElement.StartBytes, vswqqf.ymnhmm(0), PhraseElement.StartBytes.Length);
		}

		public static readonly byte[] BreakBytes = vswomy.kcgeka(vswqqi.ymnhmw("{\r~<DlmWaf>A\u001c@#:Zbq_}h$T\t$(uzC\"\b,e]tm\"Dr&CE$f", 63102));
	}

	internal class ParagraphElement : PhraseElement
	{
		protected vswoqm style;

		/// <summary>
		/// Takes the style and font from a vswoqm source if there is one. Otherwise it builds a new
		/// font and a style from a named base entry. That entry is filled from the source measures,
		/// each scaled by vswqqf.ymnhmp(94) and then truncated toward zero by the int cast.
		/// </summary>
		public ParagraphElement(vswosj document, vswooc source) : base(document)
		{
			vswoqk font = null;
			if (source.osrlgv is vswoqm)
			{
				// The looked-up style also serves as the font, so text chunks below are merged
				// against it.
				style = tospbw.hlsdoo().gyjueb(((vswoqm)source.osrlgv).uwxkqi());
				font = style;
			}
			else
			{
				font = new vswoqk(tospbw, source.osrlgv);
				style = new vswoqm(tospbw, tospbw.hlsdoo().gyjueb(vswqqi.ymnhmw("gd\0q`0\"9dH~fO\\х{vvpWh_<⛆nh֗Ħو旂", 61859)));
				style.uwxkqk(source.hmrmny);
				// With a factor f, a measure of 1.5 is stored as (int)(1.5 * f), and any fraction
				// is lost.
				style.uwxkqm((int)(source.hmrmoa * vswqqf.ymnhmp(94)));
				style.uwxkqn((int)(source.hmrmob * vswqqf.ymnhmp(94)));
				style.uwxkqo((int)(source.hmrmoc * vswqqf.ymnhmp(94)));
				style.uwxkqs((int)(source.hmrmof * vswqqf.ymnhmp(94)));
				style.uwxkqt((int)(source.hmrmog * vswqqf.ymnhmp(94)));
				// Line spacing is set only when eprryr() reports that one was given, so the
				// style's default stays in place otherwise.
				if (source.eprryr())
				{
					style.uwxkqr((int)(source.osrlgz * vswqqf.ymnhmp(94)));
				}
				style.uwxkqp(source.hmrmod);
			}
			for (int i = vswqqf.ymnhmm(0); i < source.Count; i += vswqqf.ymnhmm(1))
			{
				vswoni element = (vswoni)source[i];
				if (element is vswomv)
				{
					((vswomv)element).uqyuok = font.ssqkhu(((vswomv)element).uqyuok);
				}
				else if (element is vswory)
				{
					((vswory)elements[i]).rlweti(style.uwxkpy());
				}
				// Only vswomx is caught, so that child is skipped and any other exception escapes
				// the constructor.
				try
				{
					vswopo[] converted = document.hlsdor().nwbxvi(element);
					for (int j = vswqqf.ymnhmm(0); j < converted.Length; j += vswqqf.ymnhmm(1))
					{
						elements.Add(converted[j]);
					}
				}
				catch (vswomx)
				{
				}
			}
		}

		/// <summary>
		/// The indent accessors go straight to the style. ApplyIndentation reads and then writes
		/// them, adding to the current values.
		/// </summary>
		public int GetIndentLeft()
		{
			return style.uwxkqb();
		}

		public int GetIndentRight()
		{
			return style.uwxkqc();
		}

		public void SetIndentLeft(int value)
		{
			style.uwxkqn(value);
		}

		public void SetIndentRight(int value)
		{
			style.uwxkqo(value);
		}

		public void SetStyleFlag(bool value)
		{
			style.uwxkqq(value);
		}

		/// <summary>
		/// The order is start, reset, the flag bytes when tospby is set, the style's opening bytes,
		/// reset, the children, the style's closing bytes, then the separator only when tospby is
		/// false. tospbw.hlsdou runs last.
		/// </summary>
		public override void yakeie(Stream output)
		{
			output.Write(PhraseElement.StartBytes, vswqqf.ymnhmm(0), PhraseElement.StartBytes.Length);
			output.Write(PhraseElement.ResetBytes, vswqqf.ymnhmm(0), PhraseElement.ResetBytes.Length);
			if (base.tospby)
			{
				output.Write(PhraseElement.FlagBytes, vswqqf.ymnhmm(0), PhraseElement.FlagBytes.Length);
			}
			if (style != null)
			{
				style.uwxkqy(output);
			}
			output.Write(PhraseElement.ResetBytes, vswqqf.ymnhmm(0), PhraseElement.ResetBytes.Length);
			for (int i = vswqqf.ymnhmm(0); i < elements.Count; i += vswqqf.ymnhmm(1))
			{
				((vswopo)elements[i]).yakeie(output);
			}
			if (style != null)
			{
				style.uwxkqz(output);
			}
			if (!base.tospby)
			{
				output.Write(ParagraphElement.SeparatorBytes, vswqqf.ymnhmm(0), ParagraphElement.SeparatorBytes.Length);
			}
			tospbw.hlsdou(output);
		}

		public static readonly byte[] SeparatorBytes = vswomy.kcgeka(vswqqi.ymnhmw("6bGQrX~Kif}Hc=fCE4rbzGfkpJv)4h2{,2]MJ;-URug-0NQ[", 57512));
	}

	/// <summary>
	/// Base for ParagraphElement. The protected constructor skips leading and font setup, so a
	/// subclass fills elements itself.
	/// </summary>
	internal class PhraseElement : vswopr
	{
		public static readonly byte[] FlagBytes;
		public static readonly byte[] LeadingBytes;
		public static readonly byte[] StartBytes;
		public static readonly byte[] ResetBytes;
		private readonly int leading;

		protected ArrayList elements = new ArrayList();

		protected internal PhraseElement(vswosj document) : base(document)
		{
		}

		public PhraseElement(vswosj document, vswood source) : base(document)
		{
			if (source != null)
			{
				if (source.eprryr())
				{
					// Leading uses the same scale factor as the paragraph measures and is zero
					// when eprryr() is false.
					leading = (int)(source.osrlgz * vswqqf.ymnhmp(94));
				}
				else
				{
					leading = vswqqf.ymnhmm(0);
				}
				// This font is built with a null document, unlike the one in ParagraphElement.
				vswoqk font = new vswoqk((vswosj)null, source.osrlgv);
				for (int i = vswqqf.ymnhmm(0); i < source.Count; i += vswqqf.ymnhmm(1))
				{
					vswoni element = (vswoni)source[i];
					if (element is vswomv)
					{
						((vswomv)element).uqyuok = font.ssqkhu(((vswomv)element).uqyuok);
					}
					try
					{
						vswopo[] converted = document.hlsdor().nwbxvi(element);
						for (int j = vswqqf.ymnhmm(0); j < converted.Length; j += vswqqf.ymnhmm(1))
						{
							elements.Add(converted[j]);
						}
					}
					catch (vswomx)
					{
					}
				}
			}
		}

		/// <summary>
		/// The value is set on this element first and then passed on to each converted child.
		/// </summary>
		public override void yabpkh(bool value)
		{
			base.yabpkh(value);
			for (int i = vswqqf.ymnhmm(0); i < elements.Count; i += vswqqf.ymnhmm(1))
			{
				((vswopo)elements[i]).yabpkh(value);
			}
		}

		public override void yabpki(bool value)
		{
			base.yabpki(value);
			for (int i = vswqqf.ymnhmm(0); i < elements.Count; i += vswqqf.ymnhmm(1))
			{
				((vswopo)elements[i]).yabpki(value);
			}
		}

		/// <summary>
		/// Each child is rebound to tospbw, the document reference held after the base call.
		/// </summary>
		public override void yabpkj(vswosj document)
		{
			base.yabpkj(document);
			for (int i = vswqqf.ymnhmm(0); i < elements.Count; i += vswqqf.ymnhmm(1))
			{
				((vswopo)elements[i]).yabpkj(tospbw);
			}
		}

		/// <summary>
		/// No closing bytes are written here, and leading is written only when it is positive,
		/// encoded through vleurw.
		/// </summary>
		public override void yakeie(Stream output)
		{
			output.Write(PhraseElement.StartBytes, vswqqf.ymnhmm(0), PhraseElement.StartBytes.Length);
			output.Write(PhraseElement.ResetBytes, vswqqf.ymnhmm(0), PhraseElement.ResetBytes.Length);
			if (base.tospby)
			{
				output.Write(PhraseElement.FlagBytes, vswqqf.ymnhmm(0), PhraseElement.FlagBytes.Length);
			}
			if (leading > vswqqf.ymnhmm(0))
			{
				output.Write(LeadingBytes, vswqqf.ymnhmm(0), LeadingBytes.Length);
				byte[] array = vleurw(leading);
				output.Write(array, vswqqf.ymnhmm(0), array.Length);
			}
			foreach (vswopo element in elements)
			{
				element.yakeie(output);
			}
		}
	}

	internal class ContainerElement : vswopr
	{
		protected ArrayList children;

		protected ParagraphElement leadParagraph;

		/// <summary>
		/// The lead paragraph is the first element converted from ambjov and must be a
		/// ParagraphElement. An InvalidCastException is not caught by the vswomx handler.
		/// </summary>
		public ContainerElement(vswosj document, vswooi source) : base(document)
		{
			vswopo[] converted = null;
			children = new ArrayList();
			try
			{
				if (source.ambjov != null)
				{
					leadParagraph = (ParagraphElement)document.hlsdor().nwbxvi(source.ambjov)[vswqqf.ymnhmm(0)];
				}
				// When hlsdon() is true, the gjynqf text of the ambjov items whose yfmyns matches
				// vswqqf.ymnhmm(17) is joined. A vswosg child is added only if the joined text is
				// not blank after trimming.
				if (tospbw.hlsdon())
				{
					StringBuilder builder = new StringBuilder();
					foreach (vswoni item in source.ambjov)
					{
						if (item.yfmyns == vswqqf.ymnhmm(17))
						{
							builder.Append(((vswomv)item).gjynqf);
						}
					}
					if (builder.ToString().Trim().Length > vswqqf.ymnhmm(0))
					{
						vswosg textElement = new vswosg(builder.ToString());
						textElement.yabpkj(tospbw);
						children.Add(textElement);
					}
				}
				foreach (vswoni item in source)
				{
					converted = document.hlsdor().nwbxvi(item);
					for (int i = vswqqf.ymnhmm(0); i < converted.Length; i += vswqqf.ymnhmm(1))
					{
						// Null conversion results are skipped here, while the paragraph
						// constructors add every result.
						if (converted[i] != null)
						{
							children.Add(converted[i]);
						}
					}
				}
				// Indentation is applied only after all children exist. A vswomx thrown earlier
				// skips it but keeps the children already added.
				ApplyIndentation(source.ambjoq, source.ambjor, source.ambjop);
			}
			catch (vswomx)
			{
			}
		}

		/// <summary>
		/// The lead paragraph gets left and right without the extra indent. Child paragraphs get
		/// left + indent. Nested containers recurse with left + indent and vswqqf.ymnhmo(1) as
		/// their indent. For example, left 1 and indent 0.5 give a child paragraph 1.5 scaled
		/// units. A nested container built earlier has already applied its own offsets in its
		/// constructor, so these add on top.
		/// </summary>
		private void ApplyIndentation(float left, float right, float indent)
		{
			if (leadParagraph != null)
			{
				leadParagraph.SetIndentLeft((int)(leadParagraph.GetIndentLeft() + left * vswqqf.ymnhmp(94)));
				leadParagraph.SetIndentRight((int)(leadParagraph.GetIndentRight() + right * vswqqf.ymnhmp(94)));
			}
			for (int i = vswqqf.ymnhmm(0); i < children.Count; i += vswqqf.ymnhmm(1))
			{
				vswopo child = (vswopo)children[i];
				if (child is ContainerElement)
				{
					((ContainerElement)child).ApplyIndentation(left + indent, right, vswqqf.ymnhmo(1));
				}
				else if (child is ParagraphElement)
				{
					ParagraphElement paragraph = (ParagraphElement)child;
					paragraph.SetIndentLeft((int)(paragraph.GetIndentLeft() + (left + indent) * vswqqf.ymnhmp(94)));
					paragraph.SetIndentRight((int)(paragraph.GetIndentRight() + right * vswqqf.ymnhmp(94)));
				}
			}
		}

		public override void yabpkh(bool value)
		{
			base.yabpkh(value);
			for (int i = vswqqf.ymnhmm(0); i < children.Count; i += vswqqf.ymnhmm(1))
			{
				((vswopo)children[i]).yabpkh(value);
			}
		}

		public override void yabpki(bool value)
		{
			base.yabpki(value);
			for (int i = vswqqf.ymnhmm(0); i < children.Count; i += vswqqf.ymnhmm(1))
			{
				((vswopo)children[i]).yabpki(value);
			}
		}

		/// <summary>
		/// The separator comes first, then the lead paragraph and the children, with no closing
		/// bytes.
		/// </summary>
		public override void yakeie(Stream output)
		{
			output.Write(ParagraphElement.SeparatorBytes, vswqqf.ymnhmm(0), ParagraphElement.SeparatorBytes.Length);
			if (leadParagraph != null)
			{
				leadParagraph.yakeie(output);
			}
			foreach (vswopo child in children)
			{
				child.yakeie(output);
			}
		}
	}

	internal sealed class TabStopElement : vswopq
	{
		public const int AlignCenter = 1;
		public const int AlignDecimal = 3;
		public const int AlignLeft = 0;
		public const int AlignRight = 2;
		private readonly int position;
		private readonly int alignment;

		/// <summary>
		/// Math.Round here uses its default midpoint rounding to even. Each public alignment
		/// constant maps to its own internal code, and any other input is treated like AlignLeft.
		/// </summary>
		public TabStopElement(float tabPosition, int tabAlignment)
		{
			position = (int)Math.Round(tabPosition * vswqqf.ymnhmp(94));
			switch (tabAlignment)
			{
			case 0:
				alignment = vswqqf.ymnhmm(0);
				return;
			case 1:
				alignment = vswqqf.ymnhmm(1);
				return;
			case 2:
				alignment = vswqqf.ymnhmm(6);
				return;
			case 3:
				alignment = vswqqf.ymnhmm(7);
				return;
			default:
				alignment = vswqqf.ymnhmm(0);
				return;
			}
		}

		public override void yakeie(Stream output)
		{
			byte[] bytes;
			// Only three results of this subtraction write an alignment prefix; any other
			// alignment writes none. The common tab bytes and the position always follow.
			switch (alignment - vswqqf.ymnhmm(1))
			{
			case 0:
				bytes = vswomy.kcgeka(vswqqi.ymnhmw("C$f|4}YXfx", 61704));
				output.Write(bytes, vswqqf.ymnhmm(0), bytes.Length);
				break;
			case 1:
				bytes = vswomy.kcgeka(vswqqi.ymnhmw("quWq\u0005vxr", 58859));
				output.Write(bytes, vswqqf.ymnhmm(0), bytes.Length);
				break;
			case 2:
				bytes = vswomy.kcgeka(vswqqi.ymnhmw("C$f|4}Yi}]|zf", 63440));
				output.Write(bytes, vswqqf.ymnhmm(0), bytes.Length);
				break;
			}
			bytes = vswomy.kcgeka(vswqqi.ymnhmw("C$f|4}YVsw|lsrk", 59836));
			output.Write(bytes, vswqqf.ymnhmm(0), bytes.Length);
			bytes = uniooi(position);
			output.Write(bytes, vswqqf.ymnhmm(0), bytes.Length);
		}
	}
}
