/*
 * Wraps a string to a page layout's width and draws it word by word through the font metric
 * object. visydz stores the text, font and layout, then Tokenize splits the text into measured
 * word and line-break tokens. LayoutTokens gives each token an offset and aligns each finished
 * line through AlignLine, and the draw loop adds the layout origin. The shared token list and the
 * font-derived line height, ascent, descent and word spacing carry state between these steps.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed class dquuxn
	{
		private double ascent;
		private double descent;
		private dquuwd font;
		private readonly dquuwl metric;
		private dquuxb layout;
		private double lineHeight;
		private double wordSpacing;
		private string text;
		/// <summary>
		/// Default alignment; while it is itgkbc, AlignLine leaves every line where LayoutTokens
		/// put it.
		/// </summary>
		private dquuxm alignment = dquuxm.itgkbc;
		/// <summary>
		/// Rebuilt on each Tokenize call, then positioned by LayoutTokens and read by the draw
		/// loop.
		/// </summary>
		private readonly List<Token> tokens = new List<Token>();

		/// <summary>
		/// 文章の折り返し描画に使用するインスタンスを生成し初期化する
		/// </summary>
		/// <param name="fontMetric">フォントメトリック</param>
		/// <exception cref="ArgumentNullException">fontMetricがnull</exception>
		public dquuxn(dquuwl fontMetric)
		{
			metric = fontMetric ?? throw new ArgumentNullException("ausz");
		}

		/// <summary>
		/// Shifts tokens first..last right by the width left over on the line. Example: widths 30
		/// and 40, spacing 5 and maxWidth 100 give a used width of 75 and a gap of 25. itgkbg then
		/// moves the second token by 25, itgkbd moves both by 12.5, and other modes except itgkbc
		/// move both by 25.
		/// </summary>
		private void AlignLine(int first, int last, double maxWidth)
		{
			dquuxm lineAlignment = tokens[first].LineAlignment;
			if (alignment == dquuxm.itgkbc || lineAlignment == dquuxm.itgkbc)
			{
				return;
			}
			int count = last - first + 1;
			// Happens when a line break directly follows another break, since last is then first
			// minus one.
			if (count == 0)
			{
				return;
			}
			// Starts at minus one spacing because n words have only n-1 gaps between them.
			double num = -wordSpacing;
			for (int i = first; i <= last; i++)
			{
				num += tokens[i].Width + wordSpacing;
			}
			// Clamped so that a word wider than the line never shifts tokens left.
			double num2 = Math.Max(maxWidth - num, 0.0);
			switch (alignment)
			{
			case dquuxm.itgkbg:
				if (count <= 1)
				{
					return;
				}
				num2 /= count - 1;
				for (int j = first + 1, step = 1; j <= last; j++, step++)
				{
					tokens[j].Position += new dquuxc(num2 * step, 0.0);
				}
				return;
			case dquuxm.itgkbd:
				num2 /= 2.0;
				break;
			}
			for (int j = first; j <= last; j++)
			{
				tokens[j].Position += new dquuxc(num2, 0.0);
			}
		}

		/// <summary>
		/// Splits text on whitespace into measured word tokens and adds a LineBreak token for each
		/// newline, with CRLF and a lone CR each counting as one newline. Whitespace before the
		/// first non-space character stays inside the first word, later whitespace only ends words,
		/// and empty words are dropped.
		/// </summary>
		private void Tokenize()
		{
			tokens.Clear();
			int length = text.Length;
			bool started = false;
			int start = 0;
			int num2 = 0;
			int num = 0;
			while (num < length)
			{
				char c2 = text[num];
				if (c2 == '\r')
				{
					if (num < length - 1 && text[num + 1] == '\n')
					{
						num++;
					}
					c2 = '\n';
				}
				if (c2 == '\n')
				{
					if (num2 != 0)
					{
						string word = text.Substring(start, num2);
						tokens.Add(new Token(word, TokenKind.Word, metric.vrqfeh(word, font).bbxlnk));
					}
					start = num + 1;
					num2 = 0;
					tokens.Add(new Token(TokenKind.LineBreak));
				}
				else if (char.IsWhiteSpace(c2))
				{
					if (started)
					{
						string word2 = text.Substring(start, num2);
						if (num2 != 0)
							tokens.Add(new Token(word2, TokenKind.Word, metric.vrqfeh(word2, font).bbxlnk));
						start = num + 1;
						num2 = 0;
					}
					else
					{
						num2++;
					}
				}
				else
				{
					started = true;
					num2++;
				}
				num++;
			}
			if (num2 != 0)
			{
				string word3 = text.Substring(start, num2);
				tokens.Add(new Token(word3, TokenKind.Word, metric.vrqfeh(word3, font).bbxlnk));
			}
		}

		/// <summary>
		/// Places tokens left to right on lines spaced by lineHeight and starts a new line when a
		/// word would pass the layout width. A word on an empty line is placed even if it is wider.
		/// Once y passes the height minus ascent and descent, that token is marked Overflow and
		/// layout stops.
		/// </summary>
		private void LayoutTokens()
		{
			double num = layout.pcakhv;
			double num5 = layout.pcakhm - ascent - descent;
			int num2 = 0;
			double num4 = 0.0;
			double y = 0.0;
			int num3 = tokens.Count;

			for (int i = 0; i < num3; i++)
			{
				Token token = tokens[i];
				if (token.Kind == TokenKind.LineBreak)
				{
					// Under itgkbg, a line ended by a hard break is not spread: its first token
					// gets itgkbc, so AlignLine returns early.
					if (ptffvb == dquuxm.itgkbg)
						tokens[num2].LineAlignment = dquuxm.itgkbc;
					AlignLine(num2, i - 1, num);
					num2 = i + 1;
					num4 = 0.0;
					y += lineHeight;
					if (y > num5)
					{
						token.Overflow = true;
						break;
					}
					continue;
				}
				double num6 = token.Width;
				if ((num4 + num6 <= num || num4 == 0.0) && token.Kind != TokenKind.LineBreak)
				{
					token.Position = new dquuwz(num4, y);
					num4 += num6 + wordSpacing;
					continue;
				}
				AlignLine(num2, i - 1, num);
				num2 = i;
				y += lineHeight;
				if (y > num5)
				{
					token.Overflow = true;
					break;
				}
				token.Position = new dquuwz(0.0, y);
				num4 = num6 + wordSpacing;
			}
			// The last line is aligned only in modes other than itgkbg, so in that mode it stays
			// left-packed.
			if (num2 < num3 && ptffvb != dquuxm.itgkbg)
			{
				AlignLine(num2, num3 - 1, num);
			}
		}

		/// <summary>
		/// 文章を折り返して描画する
		/// </summary>
		/// <param name="txt">文章</param>
		/// <param name="textFont">フォント</param>
		/// <param name="brush">ブラシ</param>
		/// <param name="pageLayout">ページレイアウト</param>
		public void visydy(string txt, dquuwd textFont, dquuvx brush, dquuxb pageLayout)
		{
			visydz(txt, textFont, brush, pageLayout, dquuxf.aidudz);
		}

		/// <summary>
		/// 文章を折り返して描画する
		/// </summary>
		/// <param name="txt">文章</param>
		/// <param name="textFont">フォント</param>
		/// <param name="brush">ブラシ</param>
		/// <param name="pageLayout">ページレイアウト</param>
		/// <param name="wrapMode">折り返しモード</param>
		public void visydz(string txt, dquuwd textFont, dquuvx brush, dquuxb pageLayout, dquuxe wrapMode)
		{
			if (txt == null)
			{
				throw new ArgumentNullException("txt");
			}
			if (textFont == null)
			{
				throw new ArgumentNullException("font");
			}
			if (brush == null)
			{
				throw new ArgumentNullException("brush");
			}
			// Only a wrap mode whose ntlurb and ntlurc are both zero is accepted.
			if (wrapMode.ntlurb != 0 || wrapMode.ntlurc != 0)
			{
				throw new ArgumentException("折り返しモード　indexNotImplementedでないとき使えません");
			}
			ptffve = txt;
			// The font setter computes line height, ascent, descent and word spacing, which
			// Tokenize and LayoutTokens depend on.
			ptffvc = textFont;
			ptffvd = pageLayout;
			if (txt.Length == 0)
			{
				return;
			}
			Tokenize();
			LayoutTokens();
			double x = pageLayout.pcakhp.cedotz;
			// Adding ascent turns the top of the layout area into the first line's baseline.
			double y = pageLayout.pcakhp.cedoua + ascent;
			int num = tokens.Count;
			for (int i = 0; i < num; i++)
			{
				Token token = tokens[i];
				if (token.Overflow)
				{
					// Tokens from the overflow mark onward were never positioned, so drawing ends
					// here.
					break;
				}
				if (token.Kind != TokenKind.LineBreak)
					metric.vrqfec(token.Text, textFont, brush, x + token.Position.cedotz, y + token.Position.cedoua);
			}
		}

		/// <summary>
		/// 文章の行揃えモード
		/// </summary>
		public dquuxm ptffvb
		{
			get
			{
				return alignment;
			}
			set
			{
				alignment = value;
			}
		}

		/// <summary>
		/// フォント
		/// </summary>
		/// <exception cref="ArgumentNullException">valueがnull</exception>
		public dquuwd ptffvc
		{
			get
			{
				return font;
			}
			set
			{
				font = value ?? throw new ArgumentNullException("value");
				lineHeight = font.csnwfd();
				// Ascent and descent are scaled from font units to lineHeight through their ratio
				// to fmpgjh.
				ascent = lineHeight * font.fmpgjf / font.fmpgjh;
				descent = lineHeight * font.fmpgjg / font.fmpgjh;
				// Word spacing is the width of a two-character string with a space between its
				// characters minus that of the same string without it.
				wordSpacing = metric.vrqfeh("あ あ", value).bbxlnk;
				wordSpacing -= metric.vrqfeh("ああ", value).bbxlnk;
			}
		}

		/// <summary>
		/// ページレイアウト情報
		/// </summary>
		public dquuxb ptffvd
		{
			get
			{
				return layout;
			}
			set
			{
				layout = value;
			}
		}

		/// <summary>
		/// 文章
		/// </summary>
		public string ptffve
		{
			get
			{
				return text;
			}
			set
			{
				text = value;
			}
		}

		private enum TokenKind
		{
			Word,
			Space,
			Symbol,
			LineBreak
		}

		private class Token
		{
			public dquuxm LineAlignment;

			public dquuwz Position;

			/// <summary>
			/// Set by LayoutTokens on the first token that would fall below the usable layout
			/// height.
			/// </summary>
			public bool Overflow;

			public readonly string Text;

			public readonly TokenKind Kind;

			public readonly double Width;

			public Token(TokenKind kind)
			{
				Kind = kind;
			}

			public Token(string text, TokenKind kind, double width)
			{
				Text = text;
				Kind = kind;
				Width = width;
			}
		}
	}
}
