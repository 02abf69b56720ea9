using System;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Represents a regular text label implementation of the FixedSizeText class.
	/// </summary>
	internal sealed class FixedSizeTextLabel : oqlhlr
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="FixedSizeTextLabel"/> class.
		/// </summary>
		public FixedSizeTextLabel()
			: this(string.Empty, string.Empty, oqlkwl.mkhgyn(86), oqlkwl.mkhgyn(86), oqlkwl.mkhgyn(0), oqlhkh.gifykz)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="FixedSizeTextLabel"/> class.
		/// </summary>
		/// <param name="text">Text to display.</param>
		/// <param name="width">Label width.</param>
		public FixedSizeTextLabel(string text, int width)
			: this(text, string.Empty, width, width, oqlkwl.mkhgyn(0), oqlhkh.gifykz)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="FixedSizeTextLabel"/> class.
		/// </summary>
		/// <param name="text">Text to display.</param>
		/// <param name="width">Label width.</param>
		/// <param name="fontType">The font that will be used for drawing.</param>
		public FixedSizeTextLabel(string text, int width, oqlhkh fontType)
			: this(text, string.Empty, width, width, oqlkwl.mkhgyn(0), fontType)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="FixedSizeTextLabel"/> class.
		/// </summary>
		/// <param name="text">Text to display.</param>
		/// <param name="width">Label width.</param>
		/// <param name="height">Label height.</param>
		public FixedSizeTextLabel(string text, int width, int height)
			: this(text, string.Empty, width, height, oqlkwl.mkhgyn(0), oqlhkh.gifykz)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="FixedSizeTextLabel"/> class.
		/// </summary>
		/// <param name="text">Text to display.</param>
		/// <param name="textAlignment">Text alignment relative to the controls bound.</param>
		/// <param name="width">Label width.</param>
		/// <param name="fontType">The font that will be used for drawing.</param>
		public FixedSizeTextLabel(string text, oqlhlp textAlignment, int width, oqlhkh fontType)
			:
			this(text, BuildComplement(textAlignment, text.Length), width, width, oqlkwl.mkhgyn(0), fontType)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="FixedSizeTextLabel"/> class.
		/// </summary>
		/// <param name="text">Text to display.</param>
		/// <param name="width">Label width.</param>
		/// <param name="height">Label height.</param>
		/// <param name="fontType">The font that will be used for drawing.</param>
		public FixedSizeTextLabel(string text, int width, int height, oqlhkh fontType)
			: this(text, string.Empty, width, height, oqlkwl.mkhgyn(0), fontType)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="FixedSizeTextLabel"/> class.
		/// </summary>
		/// <param name="text">Text to display.</param>
		/// <param name="width">Label width.</param>
		/// <param name="height">Label height.</param>
		/// <param name="borderThickness">Text letters border thickness.</param>
		public FixedSizeTextLabel(string text, int width, int height, int borderThickness)
			: this(text, string.Empty, width, height, borderThickness, oqlhkh.gifykz)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="FixedSizeTextLabel"/> class.
		/// </summary>
		/// <param name="text">Text to display.</param>
		/// <param name="textAlignment">Text alignment relative to the controls bound.</param>
		/// <param name="width">Label width.</param>
		/// <param name="height">Label height.</param>
		/// <param name="fontType">The font that will be used for drawing.</param>
		public FixedSizeTextLabel(string text, oqlhlp textAlignment, int width, int height, oqlhkh fontType)
			:
			this(
				text,
				BuildComplement(textAlignment, text.Length),
				width,
				height,
				oqlkwl.mkhgyn(0),
				fontType)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="FixedSizeTextLabel"/> class.
		/// </summary>
		/// <param name="text">Text to display.</param>
		/// <param name="whitespaceComplement">Chars that MUST be added BEFORE and AFTER the text to display.</param>
		/// <param name="width">Label width.</param>
		/// <param name="height">Label height.</param>
		/// <param name="borderThickness">Text letters border thickness.</param>
		/// <param name="fontType">The font that will be used for drawing.</param>
		public FixedSizeTextLabel(string text, string whitespaceComplement, int width, int height, int borderThickness, oqlhkh fontType)
			: base(
				text,
				whitespaceComplement,
				width,
				height,
				fontType)
		{
			BorderThickness = borderThickness;
		}

		/// <summary>
		/// Callers pass the text length as width, so the complement has one fill character per text
		/// character. Each alignment uses its own fill character, and an alignment not listed gives
		/// an empty string.
		/// </summary>
		private static string BuildComplement(oqlhlp textAlignment, int width)
		{
			string complements = string.Empty;
			switch (textAlignment)
			{
				case oqlhlp.lbtxvi:
					complements = new string((char)oqlkwl.mkhgyn(144), width);
					break;
				case oqlhlp.lbtxvj:
					complements = new string((char)oqlkwl.mkhgyn(146), width);
					break;
				case oqlhlp.lbtxvk:
					complements = new string((char)oqlkwl.mkhgyn(160), width);
					break;
				case oqlhlp.lbtxvl:
					complements = new string((char)oqlkwl.mkhgyn(70), width);
					break;
				case oqlhlp.lbtxvm:
					complements = new string((char)oqlkwl.mkhgyn(147), width);
					break;
				case oqlhlp.lbtxvn:
					complements = new string((char)oqlkwl.mkhgyn(145), width);
					break;
			}

			return complements;
		}

		/// <summary>
		/// Validates the set property before setting it.
		/// </summary>
		/// <param name="text">Text to validate.</param>
		protected override void ValidateText(string text)
		{
			// Null text is rejected here. The constructors that take an alignment read text.Length
			// first, so null text there fails before this check is reached.
			if (text == null)
			{
				throw new ArgumentNullException(oqlkwk.mkhgyn(399828));
			}

			// This call's result is discarded; its effect on the label is only whatever the called
			// members do themselves.
			new oqlhll(gfaxyo, gfaxyn, gfaxyo, gfaxyn)
				.pcmcrk(gfaxyn, gfaxyo, gfaxyn, gfaxyo.Length, gfaxyo, oqlkwl.mkhgyn(0), oqlkwl.mkhgyn(0), oqlkwl.mkhgyn(0));
		}

		/// <summary>
		/// A template method that adds a specific text item to a text group.
		/// </summary>
		/// <param name="group">The group to draw at.</param>
		/// <param name="layout">Drawing settings used for the label.</param>
		/// <param name="position">The position to draw at.</param>
		protected internal override void vfkghm(oqlhjq group, oqlhjc layout, oqlhke position)
		{
			// The view state is saved before the alignment transform and restored at the end, so
			// the transform does not carry over into later drawing in the group.
			oqlhju viewState = group.oislwp();

			switch (TextAlignment)
			{
				case oqlhlo.Left:
					group.oislxf(oqlkwl.axbi(192), position);
					break;
				case oqlhlo.Center:
					group.oislxf(oqlkwl.axbi(86), position);
					break;
				case oqlhlo.Right:
					group.oislxf(oqlkwl.axbi(179), position);
					break;
			}

			// The cursor moves from the current resize anchor to the fixed lbtxvp anchor, using
			// the font's letter size.
			oqlhke cursor = position + GetLineOffset(ResizeMode, oqlhln.lbtxvp, Font);
			// A null complement is built lazily on the first draw and then kept in the field for
			// later draws.
			if (gfaxyn == null)
			{
				gfaxyn = oqlhll.pcmcrk(gfaxyo, gfaxyn, gfaxyo, gfaxyn);
			}

			if (BorderThickness > oqlkwl.mkhgyn(0))
			{
				// The text is drawn inside the border, in the remaining inner area.
				oqlhkh innerSize = new oqlhkh(Font.gifyla, Font.gifykz);
				// The outer size is split into the text part plus a border on each side, which is
				// why the thickness is doubled. Only the text part's share of the font size is
				// kept for the inner area.
				innerSize.gifyla = innerSize.gifyla / (gfaxyn + oqlkwl.mkhgyn(2) * BorderThickness) * gfaxyn;
				innerSize.gifykz = innerSize.gifykz / (gfaxyo + oqlkwl.mkhgyn(2) * BorderThickness) * gfaxyo;

				oqlhke innerBorder = new oqlhke(cursor.xghiyz, cursor.xghiza);
				// The inner origin moves in by one border thickness's share of the font size in
				// each direction, so the inner area is centred in the outer box.
				innerBorder.xghiyz += Font.gifyla / (gfaxyn + oqlkwl.mkhgyn(2) * BorderThickness) * BorderThickness;
				innerBorder.xghiza += Font.gifykz / (gfaxyo + oqlkwl.mkhgyn(2) * BorderThickness) * BorderThickness;

				// The border box is drawn first so the text drawn next lies on top of it.
				group.oisluj(oqlhjd.svrmxs, cursor.xghiyz, cursor.xghiza, Font.gifyla, Font.gifykz);
				group.oislwg(gfaxyn, innerBorder.xghiyz, innerBorder.xghiza, innerSize.gifyla, innerSize.gifykz);
			}
			else
			{
				group.oislwg(gfaxyn, cursor.xghiyz, cursor.xghiza, Font.gifyla, Font.gifykz);
			}

			group.oislwq(viewState);
		}

		/// <summary>
		/// Sets the whitespace complement for the given alignment.
		/// </summary>
		/// <param name="textAlignment">Text alignment relative to the controls bound.</param>
		public void ApplyAlignment(oqlhlp textAlignment)
		{
			// The complement is rebuilt from the current text length, so it must be applied again
			// after the text changes length.
			gfaxyn = BuildComplement(textAlignment, gfaxyo.Length);
		}

		/// <summary>
		/// Gets or sets border thickness.
		/// </summary>
		public int BorderThickness
		{
			get
			{
				return borderThickness;
			}

			set
			{
				borderThickness = value;
			}
		}

		/// <summary>
		/// Backing field for <see cref="BorderThickness"/>.
		/// </summary>
		private int borderThickness;
	}
}
