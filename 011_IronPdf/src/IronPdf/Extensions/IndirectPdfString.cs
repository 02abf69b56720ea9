using System.Diagnostics;
using PdfSharpCore.Pdf;

namespace IronPdf.Extensions
{
	/// <summary>
	/// A text value that writes itself as a numbered object; one flags field carries both the
	/// encoding and the hex output bit.
	/// </summary>
	[DebuggerDisplay("({Value})")]
	internal sealed class IndirectPdfString : fvdzoq
	{
		private fvdzpa flags;

		private string text;

		/// <summary>
		///     Initializes a new instance of the <see cref="IndirectPdfString" /> class.
		/// </summary>
		internal IndirectPdfString(string text, fvdzpa flags)
		{
			this.text = text;
			this.flags = flags;
		}

		/// <summary>
		///     Default constructor.
		/// </summary>
		public IndirectPdfString()
		{
			this.flags = (fvdzpa) fvedlp.igfdbs(0);
		}

		/// <summary>
		///     Initializes a new instance of the <see cref="IndirectPdfString" /> class.
		/// </summary>
		public IndirectPdfString(fvdzob document, string text) : base(document)
		{
			this.text = text;
			this.flags = (fvdzpa) fvedlp.igfdbs(0);
		}

		/// <summary>
		///     Initializes a new instance of the <see cref="IndirectPdfString" /> class.
		/// </summary>
		public IndirectPdfString(string text, PdfStringEncoding encoding)
		{
			this.text = text;
			this.flags = (fvdzpa) encoding;
		}

		/// <summary>
		///     Returns the string value.
		/// </summary>
		public override string ToString()
		{
			return text;
		}

		/// <summary>
		///     Gets or sets the encoding that is used to write the string. This property is for text only.
		/// </summary>
		public PdfStringEncoding Encoding
		{
			get { return (PdfStringEncoding) ((int) flags & fvedlp.igfdbs(81)); }
			// Encoding and the other flags share one field, so the setter masks the new value and
			// merges it into the kept bits instead of overwriting the field.
			set { flags = (fvdzpa) (((int) flags & fvedlp.igfdbs(414)) | ((int) value & fvedlp.igfdbs(81))); }
		}

		/// <summary>
		///     Indicates whether the string is a byte array and must be output in hex format.
		/// </summary>
		public bool HexLiteral
		{
			get { return (uint) ((int) flags & fvedlp.igfdbs(47)) > (uint) fvedlp.igfdbs(0); }
			// Setting or clearing the hex bit leaves the encoding bits in place, so the two
			// properties can be set in either order.
			set { flags = (fvdzpa) (value ? (int) flags | fvedlp.igfdbs(47) : (int) flags & fvedlp.igfdbs(2194)); }
		}

		/// <summary>
		///     Gets the number of characters in this string.
		/// </summary>
		public int Length
		{
			get
			{
				// Constructors can store a null text, so this guard is needed. Only the Value
				// setter turns null into empty.
				if (text != null)
				{
					return text.Length;
				}

				return fvedlp.igfdbs(0);
			}
		}

		/// <summary>
		/// Writes the object header, then the text with its flags, then the object trailer. The
		/// value must sit between the two.
		/// </summary>
		internal override void yrpuhe(fvdzqf writer)
		{
			writer.cmpobd(this);
			writer.cmpoax(new fvdzpb(text, flags));
			writer.cmpobh();
		}

		internal byte[] EncodedBytes
		{
			get
			{
				if (text != null)
				{
					return fvdzql.duqqvv.GetBytes(text);
				}

				return new byte[fvedlp.igfdbs(0)];
			}
			// A null array throws here because its Length is read.
			set { text = fvdzql.duqqvv.GetString(value, fvedlp.igfdbs(0), value.Length); }
		}

		/// <summary>
		///     Gets or sets the string value.
		/// </summary>
		public string Value
		{
			// Callers never see null: a null text reads as an empty string.
			get => this.text ?? string.Empty;
			set => this.text = value ?? string.Empty;
		}
	}
}
