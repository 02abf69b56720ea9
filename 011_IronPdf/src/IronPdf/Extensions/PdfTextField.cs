/*
 * Represents a text form field whose value is kept in DV and whose appearance is redrawn into a
 * form XObject whenever the text or the appearance font changes, and again before saving.
 * RenderAppearance draws the background and text, taking the font from AppearanceFont or else from
 * the default appearance string split on '#'. Any error while reading that string falls back to a
 * size derived from the rectangle and a default font name. The drawn form is linked under AP/N and
 * its content is wrapped in two fixed strings. MultiLine and Password toggle bits in the field
 * flags.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed partial class PdfTextField : PdfAcroField
	{
		public class Keys : PdfAcroField.Keys
		{
			[KeyInfo(KeyType.Integer | KeyType.Optional)]
			public const string MaxLen = "/MaxLen";

			private static DictionaryMeta _meta;

			internal static DictionaryMeta Meta
			{
				get
				{
					DictionaryMeta meta = _meta;
					if (meta == null)
					{
						meta = KeysBase.CreateMeta(typeof(PdfTextField.Keys));
						_meta = meta;
					}
					return meta;
				}
			}
		}

		/// <summary>
		/// XColor.Empty means no background rectangle is drawn.
		/// </summary>
		private XColor _backColor;

		/// <summary>
		/// When set, this takes priority over the default appearance string for single-line text.
		/// </summary>
		private XFont _appearanceFont;

		private XColor _foreColor;

		/// <summary>
		/// Used only when MultiLine is on; both constructors start it as generic sans-serif at size
		/// 3.
		/// </summary>
		private XFont _font;

		internal PdfTextField(PdfDocument document)
			: base(document)
		{
			_backColor = XColor.Empty;
			_foreColor = XColors.Black;
			_font = new XFont(XFontFamily.GenericSansSerif.Name, 3f);
		}

		internal PdfTextField(PdfDictionary dictionary)
			: base(dictionary)
		{
			_backColor = XColor.Empty;
			_foreColor = XColors.Black;
			_font = new XFont(XFontFamily.GenericSansSerif.Name, 3f);
		}

		/// <summary>
		/// Takes the first '#'-separated part as a font resource key and looks it up in nested
		/// AcroForm dictionaries. It returns null if the key is absent, otherwise the stored name
		/// without its first character. A missing dictionary throws, which RenderAppearance
		/// catches.
		/// </summary>
		private string GetFontName(string defaultAppearance)
		{
			char[] separator = new char[1] { '#' };
			string fontKey = defaultAppearance.Split(separator).ToList()[0];
			PdfDictionary fonts = ((PdfDictionary)_document.AcroForm).Elements.GetDictionary(EncodedStrings.Get(405284)).Elements.GetDictionary(EncodedStrings.Get(405280));
			if (!fonts.Elements.ContainsKey(fontKey))
			{
				return null;
			}
			return fonts.Elements.GetDictionary(fontKey).Elements.GetString(EncodedStrings.Get(405278)).Substring(1);
		}

		/// <summary>
		/// Parses the part just before a marker token using the invariant culture, returning
		/// fallback if that part equals a special token. If the marker is absent, IndexOf gives -1,
		/// so index is -2 and parts[index] throws into the caller's catch.
		/// </summary>
		private double GetFontSize(string defaultAppearance, double fallback)
		{
			char[] separator = new char[1] { '#' };
			List<string> parts = defaultAppearance.Split(separator).ToList();
			int index = parts.IndexOf(EncodedStrings.Get(405264)) - 1;
			if (parts[index] == EncodedStrings.Get(405261))
			{
				return fallback;
			}
			return double.Parse(parts[index], CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Redraws the appearance after the base preparation so that the saved stream matches the
		/// current text.
		/// </summary>
		internal override void PrepareForSave()
		{
			base.PrepareForSave();
			RenderAppearance();
		}

		internal void RenderAppearance()
		{
			PdfRectangle rect = Elements.GetRectangle(EncodedStrings.Get(405373));
			XForm form = new XForm(_document, rect.Size);
			XGraphics gfx = XGraphics.FromForm(form);
			if (_backColor != XColor.Empty)
			{
				gfx.DrawRectangle(new XSolidBrush(BackColor), rect.ToXRect() - rect.Location);
			}
			string text = Text;
			if (text.Length > 0)
			{
				// The default size is the rectangle height minus a fixed margin, used when no size
				// comes from the appearance string.
				double fontSize = rect.Height - EncodedConstants.Double(161);
				XStringFormat format = GetStringFormat();
				if (!MultiLine)
				{
					try
					{
						// The field's own DA takes precedence; the AcroForm's DA is the fallback.
						string defaultAppearance = Elements.GetString("DA");
						if (string.IsNullOrEmpty(defaultAppearance))
						{
							defaultAppearance = ((PdfDictionary)_document.AcroForm).Elements.GetString("DA");
						}
						if (AppearanceFont != null)
						{
							ApplyDefaultAppearance(defaultAppearance, AppearanceFont);
							// The form is only as large as the rectangle, so subtracting Location
							// moves the box to the origin; the text is then shifted 2 units right.
							gfx.DrawString(Text, AppearanceFont, new XSolidBrush(ForeColor), rect.ToXRect() - rect.Location + new XPoint(2.0, 0.0), format);
						}
						else
						{
							double size = GetFontSize(defaultAppearance, fontSize);
							string fontName = GetFontName(defaultAppearance);
							gfx.DrawString(Text, CreateFont(size, fontName), new XSolidBrush(ForeColor), rect.ToXRect() - rect.Location + new XPoint(2.0, 0.0), format);
						}
					}
					catch
					{
						// Any failure while reading DA, its dictionaries or its marker ends here,
						// and the text is drawn with the computed size and the default font name.
						gfx.DrawString(Text, CreateFont(fontSize, null), new XSolidBrush(ForeColor), rect.ToXRect() - rect.Location + new XPoint(2.0, 0.0), format);
					}
				}
				else
				{
					// Multiline text ignores the appearance string and uses Font, aligned
					// top-left.
					gfx.DrawString(Text, Font, new XSolidBrush(ForeColor), rect.ToXRect() - rect.Location + new XPoint(2.0, 0.0), XStringFormats.TopLeft);
				}
			}
			form.DrawingFinished();
			form.PdfForm.Elements.Add("AS", new PdfName("/DRO"));
			// Reuses the AP dictionary if there is one and creates it otherwise, then points its N
			// entry at the new form by reference.
			PdfDictionary appearanceDictionary = Elements["AP"] as PdfDictionary;
			if (appearanceDictionary == null)
			{
				appearanceDictionary = new PdfDictionary(_document);
				Elements["AP"] = appearanceDictionary;
			}
			appearanceDictionary.Elements["N"] = ((PdfObject)form.PdfForm).Reference;
			PdfFormXObject formObject = form.PdfForm;
			// If finishing the drawing left no stream, one is built from the content writer's raw
			// bytes so that the wrapping below has content.
			if (formObject.Stream == null)
			{
				formObject.CreateStream(new RawEncoding().GetBytes(form.ContentWriter.GetContent()));
			}
			string content = formObject.Stream.ToString();
			// The content is wrapped between two fixed strings and written back as raw bytes.
			content = string.Concat(EncodedStrings.Get(405344), content, EncodedStrings.Get(405339));
			formObject.Stream.Value = new RawEncoding().GetBytes(content);
		}

		internal override DictionaryMeta Meta
		{
			get
			{
				return PdfTextField.Keys.Meta;
			}
		}

		/// <summary>
		/// A null name falls back to /Helv, which is passed as the family name with its slash.
		/// </summary>
		public XFont CreateFont(double size, string fontName = null)
		{
			if (fontName == null)
			{
				fontName = "/Helv";
			}
			return new XFont(fontName, size, XFontStyle.Regular);
		}

		public XColor BackColor
		{
			get
			{
				return _backColor;
			}
			set
			{
				_backColor = value;
			}
		}

		public XFont Font
		{
			get
			{
				return _font;
			}
			set
			{
				_font = value;
			}
		}

		public XFont AppearanceFont
		{
			get
			{
				return _appearanceFont;
			}
			set
			{
				_appearanceFont = value;
				// Assigning the font redraws the appearance at once.
				RenderAppearance();
			}
		}

		public XColor ForeColor
		{
			get
			{
				return _foreColor;
			}
			set
			{
				_foreColor = value;
			}
		}

		public int MaxLength
		{
			get
			{
				return Elements.GetInteger("MaxLen");
			}
			set
			{
				Elements.SetInteger("MaxLen", value);
			}
		}

		public bool MultiLine
		{
			get
			{
				// The setter ORs this bit in to turn the flag on and ANDs with a separate mask
				// constant to turn it off.
				return ((int)Flags & EncodedConstants.Int32(176)) != 0;
			}
			set
			{
				if (value)
				{
					SetFlags = (PdfAcroFieldFlags)((int)SetFlags | EncodedConstants.Int32(176));
				}
				else
				{
					SetFlags = (PdfAcroFieldFlags)((int)SetFlags & EncodedConstants.Int32(315));
				}
			}
		}

		public bool Password
		{
			get
			{
				return ((int)Flags & EncodedConstants.Int32(314)) != 0;
			}
			set
			{
				if (value)
				{
					SetFlags = (PdfAcroFieldFlags)((int)SetFlags | EncodedConstants.Int32(314));
				}
				else
				{
					SetFlags = (PdfAcroFieldFlags)((int)SetFlags & EncodedConstants.Int32(329));
				}
			}
		}

		public string Text
		{
			get
			{
				return Elements.GetString("DV");
			}
			set
			{
				Elements.SetString("DV", value);
				// Each write to DV redraws the appearance.
				RenderAppearance();
			}
		}
	}
}
