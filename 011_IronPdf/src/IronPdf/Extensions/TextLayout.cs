/*
 * Breaks a string into measured words, places them line by line inside a rectangle, and draws each
 * placed word through the renderer. DrawText stores the text, bounds and font, then SplitWords and
 * LayoutWords work from those shared fields, so the font must be set before splitting. Setting
 * Font derives the line height, ascent and descent offsets and the space width used by layout.
 * LayoutWords assigns positions and calls AlignLine to shift each finished line. It flags the
 * first word that no longer fits vertically, and drawing stops there.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed class TextLayout
	{
		private class Word
		{
			public tmlbgv Alignment;

			public tmlbgi Position;

			/// <summary>
			/// Marks the first word that fell below the usable height; DrawText stops at it.
			/// </summary>
			public bool Overflow;

			public readonly string Text;

			public readonly TextLayout.WordKind Kind;

			public readonly double Width;

			/// <summary>
			/// Used for the text-less marker entries SplitWords adds at line breaks.
			/// </summary>
			public Word(TextLayout.WordKind kind)
			{
				this.Kind = kind;
			}

			public Word(string text, TextLayout.WordKind kind, double width)
			{
				this.Text = text;
				this.Width = width;
				this.Kind = kind;
			}
		}

		private enum WordKind
		{
			Text,
			LineBreak,
			Space,
			Tab
		}

		private tmlbgv alignment = (tmlbgv)tmless.cilcdv(2);

		private readonly List<TextLayout.Word> words = new List<TextLayout.Word>();

		private double ascentOffset;

		private double descentOffset;

		private tmlbfm font;

		private readonly tmlbfu renderer;

		private tmlbgk bounds;

		private double lineHeight;

		private double spaceWidth;

		private string text;

		public TextLayout(tmlbfu renderer)
		{
			if (renderer == null)
			{
				throw new ArgumentNullException(tmlesr.cilcds(607632));
			}
			this.renderer = renderer;
		}

		/// <summary>
		/// Shifts the words first..last of one line horizontally according to the current
		/// alignment. Example: widths 10 and 20 with spaceWidth 3 give lineWidth -3 + 13 + 23 = 33,
		/// which is both words plus one gap.
		/// </summary>
		private void AlignLine(int first, int last, double maxWidth)
		{
			tmlbgv lineAlignment = this.words[first].Alignment;
			if ((int)this.alignment == tmless.cilcdv(2))
			{
				return;
			}
			if ((int)lineAlignment == tmless.cilcdv(2))
			{
				return;
			}
			int count = last - first + tmless.cilcdv(2);
			if (count == 0)
			{
				return;
			}
			double lineWidth = -this.spaceWidth;
			for (int i = first; i <= last; i += tmless.cilcdv(2))
			{
				lineWidth += this.words[i].Width + this.spaceWidth;
			}
			// Free space left on the line, clamped from below by a constant so an overlong line is
			// never given a negative shift.
			double offset = Math.Max(maxWidth - lineWidth, tmless.cilcdy(17));
			if ((int)this.alignment == tmless.cilcdv(1))
			{
				// Spreads the free space across the gaps: the first word stays put and each later
				// word moves by a growing multiple of the per-gap share.
				if (count <= tmless.cilcdv(2))
				{
					return;
				}
				offset /= count - tmless.cilcdv(2);
				int step = tmless.cilcdv(2);
				for (int i = first + tmless.cilcdv(2); i <= last; i += tmless.cilcdv(2))
				{
					this.words[i].Position += new tmlbgl(offset * step, tmless.cilcdy(17));
					step += tmless.cilcdv(2);
				}
				return;
			}
			if ((int)this.alignment == tmless.cilcdv(4))
			{
				offset /= tmless.cilcdy(1);
			}
			for (int i = first; i <= last; i += tmless.cilcdv(2))
			{
				this.words[i].Position += new tmlbgl(offset, tmless.cilcdy(17));
			}
		}

		private void SplitWords()
		{
			this.words.Clear();
			int length = this.text.Length;
			bool hasContent = tmless.cilcdv(0) != 0;
			int start = tmless.cilcdv(0);
			int count = tmless.cilcdv(0);
			int index = tmless.cilcdv(0);
			while (index < length)
			{
				char c = this.text[index];
				if (c == tmless.cilcdv(73))
				{
					// A pair made of this character followed by the break character is consumed as
					// a single break.
					if (index < length - tmless.cilcdv(2) && this.text[index + tmless.cilcdv(2)] == tmless.cilcdv(16))
					{
						index += tmless.cilcdv(2);
					}
					c = (char)tmless.cilcdv(16);
				}
				if (c == tmless.cilcdv(16))
				{
					if (count != 0)
					{
						string word = this.text.Substring(start, count);
						this.words.Add(new TextLayout.Word(word, (TextLayout.WordKind)tmless.cilcdv(0), this.renderer.gtjpyp(word, this.font).wiefag));
					}
					start = index + tmless.cilcdv(2);
					this.words.Add(new TextLayout.Word((TextLayout.WordKind)tmless.cilcdv(5)));
					count = tmless.cilcdv(0);
				}
				else if (char.IsWhiteSpace(c))
				{
					// Until a non-whitespace character sets hasContent, whitespace stays inside
					// the pending word. After that, whitespace ends the pending word and is itself
					// dropped.
					if (hasContent)
					{
						string word = this.text.Substring(start, count);
						if (count != 0)
						{
							this.words.Add(new TextLayout.Word(word, (TextLayout.WordKind)tmless.cilcdv(0), this.renderer.gtjpyp(word, this.font).wiefag));
						}
						start = index + tmless.cilcdv(2);
						count = tmless.cilcdv(0);
					}
					else
					{
						count += tmless.cilcdv(2);
					}
				}
				else
				{
					hasContent = tmless.cilcdv(2) != 0;
					count += tmless.cilcdv(2);
				}
				index += tmless.cilcdv(2);
			}
			// Flushes the trailing word, which has no delimiter after it.
			if (count != 0)
			{
				string word = this.text.Substring(start, count);
				this.words.Add(new TextLayout.Word(word, (TextLayout.WordKind)tmless.cilcdv(0), this.renderer.gtjpyp(word, this.font).wiefag));
			}
		}

		private void LayoutWords()
		{
			double maxWidth = this.bounds.jooyrl;
			// Usable height excludes the ascent and descent offsets, so a line is dropped if it
			// would reach beyond them.
			double maxHeight = this.bounds.jooyrc - this.ascentOffset - this.descentOffset;
			double x = tmless.cilcdy(17);
			double y = tmless.cilcdy(17);
			int lineStart = tmless.cilcdv(0);
			int index = tmless.cilcdv(0);
			int count = this.words.Count;
			while (index < count)
			{
				TextLayout.Word word = this.words[index];
				if ((int)word.Kind == tmless.cilcdv(5))
				{
					// Under the alignment mode that AlignLine spreads over gaps, a line ended by
					// an explicit break gets the alignment value AlignLine skips, so it is not
					// stretched.
					if ((int)this.Alignment == tmless.cilcdv(1))
					{
						this.words[lineStart].Alignment = (tmlbgv)tmless.cilcdv(2);
					}
					this.AlignLine(lineStart, index - tmless.cilcdv(2), maxWidth);
					lineStart = index + tmless.cilcdv(2);
					x = tmless.cilcdy(17);
					y += this.lineHeight;
					if (y > maxHeight)
					{
						word.Overflow = tmless.cilcdv(2) != 0;
						break;
					}
					index += tmless.cilcdv(2);
					continue;
				}
				double width = word.Width;
				// A word is placed if it fits, or if x is still at the line's starting value. An
				// overlong word therefore takes a line by itself instead of wrapping forever. For
				// example, after a 40-wide word with spaceWidth 5, x has moved 45.
				if ((x + width <= maxWidth || x == tmless.cilcdy(17)) && (int)word.Kind != tmless.cilcdv(5))
				{
					word.Position = new tmlbgi(x, y);
					x += width + this.spaceWidth;
				}
				else
				{
					this.AlignLine(lineStart, index - tmless.cilcdv(2), maxWidth);
					lineStart = index;
					y += this.lineHeight;
					if (y > maxHeight)
					{
						word.Overflow = tmless.cilcdv(2) != 0;
						break;
					}
					word.Position = new tmlbgi(tmless.cilcdy(17), y);
					x = width + this.spaceWidth;
				}
				index += tmless.cilcdv(2);
			}
			// The last line is aligned except in the gap-spreading mode, so a final partial line
			// is not stretched.
			if (lineStart < count && (int)this.Alignment != tmless.cilcdv(1))
			{
				this.AlignLine(lineStart, count - tmless.cilcdv(2), maxWidth);
			}
		}

		public void DrawText(string text, tmlbfm font, tmlbfg brush, tmlbgk bounds)
		{
			this.DrawText(text, font, brush, bounds, tmlbgo.jkdare);
		}

		public void DrawText(string text, tmlbfm font, tmlbfg brush, tmlbgk bounds, tmlbgn options)
		{
			if (text == null)
			{
				throw new ArgumentNullException(tmlesr.cilcds(607644));
			}
			if (font == null)
			{
				throw new ArgumentNullException(tmlesr.cilcds(607641));
			}
			if (brush == null)
			{
				throw new ArgumentNullException(tmlesr.cilcds(607622));
			}
			// Both option fields must be zero; any other setting is rejected.
			if ((int)options.jenjgm != 0 || (int)options.jenjgn != 0)
			{
				throw new ArgumentException(tmlesr.cilcds(607628));
			}
			// The text is stored before the empty check, so empty input returns without touching
			// the bounds or font.
			this.Text = text;
			if (text.Length == 0)
			{
				return;
			}
			this.Bounds = bounds;
			this.Font = font;
			this.SplitWords();
			this.LayoutWords();
			tmlbgi origin = bounds.jooyrf;
			double left = origin.cbhlyp;
			// Word y positions are measured from the bounds origin pushed down by ascentOffset.
			double top = origin.cbhlyq + this.ascentOffset;
			int count = this.words.Count;
			for (int i = tmless.cilcdv(0); i < count; i += tmless.cilcdv(2))
			{
				TextLayout.Word word = this.words[i];
				if (word.Overflow)
				{
					break;
				}
				if ((int)word.Kind != tmless.cilcdv(5))
				{
					this.renderer.gtjpyk(word.Text, font, brush, left + word.Position.cbhlyp, top + word.Position.cbhlyq);
				}
			}
		}

		public tmlbgv Alignment
		{
			get
			{
				return this.alignment;
			}
			set
			{
				this.alignment = value;
			}
		}

		public tmlbfm Font
		{
			get
			{
				return this.font;
			}
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException(tmlesr.cilcds(607581));
				}
				this.font = value;
				this.lineHeight = this.font.pvsgji();
				// Ascent and descent offsets are lineHeight scaled by the font's metric ratios.
				this.ascentOffset = this.lineHeight * this.font.llmqmc / this.font.llmqme;
				this.descentOffset = this.lineHeight * this.font.llmqmd / this.font.llmqme;
				// The space width is the difference between the widths the renderer measures for
				// two strings in this font.
				tmlbgl size = this.renderer.gtjpyp(tmlesr.cilcds(607578), value);
				this.spaceWidth = size.wiefag;
				size = this.renderer.gtjpyp(tmlesr.cilcds(607559), value);
				this.spaceWidth -= size.wiefag;
			}
		}

		public tmlbgk Bounds
		{
			get
			{
				return this.bounds;
			}
			set
			{
				this.bounds = value;
			}
		}

		public string Text
		{
			get
			{
				return this.text;
			}
			set
			{
				this.text = value;
			}
		}
	}
}
