using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using IronSoftware.Drawing;
namespace Iron.Pdf.Extensions
{
	internal class EncryptedStreamReader
	{
		/// <summary>
		/// Reads the whole payload into memory and returns it positioned at zero; the input is left
		/// open, and only the CryptoStream used for decryption is disposed.
		/// </summary>
		public static MemoryStream ReadEncryptedStream(Stream input)
		{
			MemoryStream memoryStream;
			BinaryReader binaryReader = new BinaryReader(input);
			Aes aes = Aes.Create();
			// Stream layout: encrypted flag, compressed flag, a UInt16 header length, the masked
			// header, then a 4-byte mask, then the payload to the end of the stream.
			bool encrypted = binaryReader.ReadBoolean();
			bool compressed = binaryReader.ReadBoolean();
			// A UInt16 length caps the header at 65535 bytes; a length of zero leaves nothing to
			// read the IV and key from.
			int headerLength = binaryReader.ReadUInt16();
			byte[] header = new byte[headerLength];
			// A single Read may return fewer bytes than asked for, and the count is not checked,
			// so a short stream leaves the rest of the header as zeros.
			binaryReader.Read(header, 0, headerLength);
			byte[] headerMask = new byte[4];
			binaryReader.Read(headerMask, 0, 4);
			for (int i = 0; i < headerLength; i++)
			{
				// The header is unmasked with a repeating 4-byte XOR key, so byte i uses mask byte
				// i % 4; e.g. header byte 5 is XORed with mask byte 1.
				header[i] = (byte)(header[i] ^ headerMask[i % 4]);
			}
			BinaryReader headerReader = new BinaryReader(new MemoryStream(header, false));
			// A leading string and a boolean in the header are read and discarded only to advance
			// past them to the IV.
			headerReader.ReadString();
			headerReader.ReadBoolean();
			// The IV and the key each carry a one-byte length prefix, so neither can be longer
			// than 255 bytes.
			int ivLength = headerReader.ReadByte();
			byte[] iv = new byte[ivLength];
			headerReader.Read(iv, 0, ivLength);
			// The IV and key are always read from the header and assigned, even when the payload
			// is not encrypted, so a header holding sizes that Aes rejects fails here whatever the
			// flags say.
			aes.IV = iv;
			int keyLength = headerReader.ReadByte();
			byte[] key = new byte[keyLength];
			headerReader.Read(key, 0, keyLength);
			aes.Key = key;
			MemoryStream output = new MemoryStream();
			if (encrypted)
			{
				// The CryptoStream reads from the input's current position, which is just past the
				// mask bytes, so the payload must follow the header directly with no padding or
				// alignment.
				using (CryptoStream cryptoStream = new CryptoStream(input, aes.CreateDecryptor(), CryptoStreamMode.Read))
				{
					EncryptedStreamReader.CopyStream(cryptoStream, output);
				}
				// Compressed payloads are decrypted first and decompressed second; reversing this
				// order would feed ciphertext to the decompressor.
				if (compressed)
				{
					// The decrypted buffer is left positioned at its end after copying, so it is
					// rewound before it is read again.
					output.Position = 0L;
					MemoryStream decompressed = new MemoryStream();
					hsuihf.kkdmug(output, decompressed);
					output = decompressed;
				}
			}
			else if (compressed)
			{
				hsuihf.kkdmug(input, output);
			}
			else
			{
				EncryptedStreamReader.CopyStream(input, output);
			}
			// Rewound so callers read the result from the start, whichever branch filled it.
			output.Position = 0L;
			memoryStream = output;
			return memoryStream;
		}
		/// <summary>
		/// Copies until Read returns zero, using a 4096-byte buffer, so the source must eventually
		/// report end of stream.
		/// </summary>
		private static void CopyStream(Stream source, Stream destination)
		{
			byte[] buffer = new byte[4096];
			while (true)
			{
				int bytesRead = source.Read(buffer, 0, buffer.Length);
				if (bytesRead <= 0)
				{
					break;
				}
				destination.Write(buffer, 0, bytesRead);
			}
		}
	}

	internal interface IIdentified
	{
		string Identifier { get; }
	}

	internal static class NativePackageInfo
	{
		/// <summary>
		/// These constants must match the native package that ships alongside this assembly.
		/// </summary>
		public const string PackageName = "IronPdf.Native.Chrome";
		public const string PackageVersion = "2024.1.143";
		public const string FileVersion = "2024.1.143";
		public const string AssemblyVersion = "2024.1.143";
	}

	public interface IAssemblyDetails
	{
		Assembly Assembly { get; }
		DateTime BuildDate { get; }
		string Name { get; }
		string Version { get; }
		string FileVersion { get; }
		string Title { get; }
		string Description { get; }
	}

	public interface IExpectedPackage
	{
		string GetExpectedNuGetName();

		string GetExpectedNuGetVersion();

		Version GetExpectedFileVersion();
	}

	internal enum PathKind
	{
		Relative,
		Absolute
	}

	internal interface IPathResolver
	{
		string ResolvePath(string path, Assembly assembly);

		string CombinePath(string basePath, string relativePath, PathKind kind);
	}

	/// <summary>
	/// Field order and types define the native memory layout and must stay in this order; each
	/// pointer is paired with the length field declared just before it.
	/// </summary>
	internal struct NativeRenderOptions
	{
		/// <summary>
		/// StructSize holds the byte size of the struct as passed to native code.
		/// </summary>
		internal uint StructSize;

		internal int Flags;

		internal int Width;

		internal int Height;

		internal nint Data;

		internal double MarginTop;

		internal double MarginBottom;

		internal double MarginLeft;

		internal double MarginRight;

		internal int HeaderLength;

		internal nint Header;

		internal nint Callback;

		internal int FooterLength;

		internal nint Footer;

		internal int UrlLength;

		internal nint Url;
	}

	/// <summary>
	/// Field order defines the native layout; each text pointer follows its own length field.
	/// </summary>
	internal struct NativeDocumentInfo
	{
		internal uint StructSize;

		internal int Flags;

		internal nint Handle;

		internal nint Context;

		internal int TitleLength;

		internal nint Title;

		internal int AuthorLength;

		internal nint Author;

		internal int SubjectLength;

		internal nint Subject;

		internal int KeywordsLength;

		internal nint Keywords;

		internal int CreatorLength;

		internal nint Creator;

		internal int ProducerLength;

		internal nint Producer;

		internal int CreationDateLength;

		internal nint CreationDate;

		internal int ModifiedDateLength;

		internal nint ModifiedDate;

		internal int PageCount;

		internal int Version;

		internal int Permissions;
	}

	/// <summary>
	/// Start is a starting index and Length is a count of items from that start.
	/// </summary>
	internal struct IndexRange
	{
		public int Start;

		public int Length;
	}
}
namespace IronPdf.Fonts
{
	public interface BrilaLioFontCollection
	{
		/// <summary>
		///     Returns the count of the fonts in the current Document.
		/// </summary>
		int Count { get; }

		/// <summary>
		///     This is the current font list. The list is not dynamic; calling <see cref="AddFromFilePath" /> will replace
		///     this list.
		/// </summary>
		List<FontInfo> Items { get; }

		/// <summary>
		///     This is the current font list in a read-only collection.
		///     Use this if you do not intend on modifying the list before calling <see cref="AddFromFilePath" />.
		///     Call "<see cref="Items" />.ToList()" if you want to modify the list and make a call to AddFromFilePath.
		/// </summary>
		ReadOnlyCollection<FontInfo> ItemsReadOnly { get; }

		/// <summary>
		///     Returns the font info based on the objNum given.
		/// </summary>
		/// <param name="objNum">The Indirect Object number you are looking if it is available.</param>
		FontInfo this[uint objNum] { get; }

		/// <summary>
		///     Find all fonts by their name
		/// </summary>
		IEnumerable<FontInfo> this[string fontName] { get; }

		/// <summary>
		///     Returns the system name for the passed font name.
		///     All strings are accepted as long as they contain the nname of a StandardFont.
		/// </summary>
		string ResolveStandardFontName(string arbitraryStandardFontName);

		/// <summary>
		///     Returns the system font name for the given standard font.
		/// </summary>
		string GetStandardFontName(StandardFont font);

		/// <summary>
		///     Adds (by embedding) a standard font to the document and returns it as a FontInfo object.
		///     All strings are accepted as long as they contain the nname of a StandardFont.
		/// </summary>
		FontInfo Add(string standardFontName);

		/// <summary>
		///     Adds (by embedding) a standard font to the document and returns it as a FontInfo object.
		/// </summary>
		FontInfo Add(StandardFont font);

		/// <summary>
		///     Adds (by embedding) an external font from the local computer to the current document
		///     and returns the added font as a FontInfo object.
		/// </summary>
		/// <param name="fontFilePath">The local path to a font file (normally ttf or otf)</param>
		/// <returns>The added font</returns>
		FontInfo AddFromFilePath(string fontFilePath);

		/// <summary>
		///     Adds (by embedding) an font from the byte array of a .ttf or .otf file to the current document.
		/// </summary>
		FontInfo Add(byte[] fontData, uint size);

		/// <summary>
		///     Adds (by embedding) an font from a stream to the current document.
		///     Useful for pulling assets from an embedded resource.
		///     - The file format of the font must be .ttf or .otf.
		/// </summary>
		FontInfo Add(Stream fontStream);

		/// <summary>
		///     Any instance of the target font in document is replaced with the new font.
		/// </summary>
		FontInfo Replace(FontInfo targetFont, string newFontName);

		/// <summary>
		///     Any instance of the target font in document is replaced with the new font.
		/// </summary>
		FontInfo Replace(FontInfo targetFont, StandardFont newFont);

		/// <summary>
		///     Any instance of the target font in document is replaced with the font on the path.
		/// </summary>
		FontInfo ReplaceFromFilePath(FontInfo targetFont, string path);

		/// <summary>
		///     Any instance of the target font in document is replaced with the new font.
		///     The file format of the font must be .ttf or .otf.
		/// </summary>
		FontInfo Replace(FontInfo targetFont, byte[] newFontData, uint size);

		/// <summary>
		///     Any instance of the target font in document is replaced with the new font.
		///     The file format of the font must be .ttf or .otf.
		/// </summary>
		FontInfo Replace(FontInfo targetFont, Stream newFontStream);

		/// <summary>
		///     Embed an external font from the path given.
		///     - It is not recommended to use embedded font unless it is a TrueType or OpenType font.
		///     Standard fonts in a Pdf are subsetted and may not be complete.
		///     - Embedded fonts can increase file size depending on how embedded fonts are used in the application.
		///     IronPdf subsets embedded fonts as much as possible.
		/// </summary>
		/// <param name="font">A FontInfo object already within a document.</param>
		/// <param name="path">The path to a new font file. File format must be either .ttf or .otf.</param>
		FontInfo Embed(FontInfo font, string path);

		/// <summary>
		///     Embed an external font from the byte array.
		///     - It is not recommended to use embedded font unless it is a TrueType or OpenType font.
		///     Standard fonts are subsetted and may not be complete.
		///     - Embedded fonts can increase file size depending on how embedded fonts are used in the application.
		///     IronPdf subsets embedded fonts as much as possible.
		/// </summary>
		/// <param name="font">A FontInfo object already within a document.</param>
		/// <param name="fontData">The font as a byte array. File format must be either .ttf or .otf.</param>
		/// <param name="size">Size of the byte array. e.g. bytes.Length</param>
		FontInfo Embed(FontInfo font, byte[] fontData, uint size);

		/// <summary>
		///     Embed an external font from a stream.
		///     - It is not recommended to use embedded font unless it is a TrueType or OpenType font.
		///     Standard fonts are subsetted and may not be complete.
		///     - Embedded fonts can increase file size depending on how embedded fonts are used in the application.
		///     IronPdf subsets embedded fonts as much as possible.
		/// </summary>
		/// <param name="font">A FontInfo object already within a document.</param>
		/// <param name="fontStream">The stream of the font. File format must be either .ttf or .otf.</param>
		FontInfo Embed(FontInfo font, Stream fontStream);

		/// <summary>
		///     UnEmbed an external font from the targeted font name by Regex.
		///     Use the exact standard font name or of the font, this will unembed a font and make it a standard font.
		/// </summary>
		/// <param name="regexFontName">The target fonts to remove by Regex. (<see cref="FontInfo.Name" />) </param>
		/// <returns>The new StandardFont that the targeted font will turn into.</returns>
		FontInfo UnEmbed(string regexFontName);

		/// <summary>
		///     UnEmbed an external font from the document.
		///     Use one of the FontInfo objects to remove an embedded font explicitly.
		///     This will unembed a font and make it a standard font.
		/// </summary>
		/// <param name="font">The font info object from <see cref="PdfDocument.Fonts" /> </param>
		/// <returns>The new StandardFont that the targeted font will turn into.</returns>
		FontInfo UnEmbed(FontInfo font);

		/// <summary>
		///     Returns a list of fonts based on the Regex of the font.
		///     returned list can be used for <see cref="UnEmbed(IronPdf.Fonts.FontInfo)" /> and <see cref="Replace(FontInfo,StandardFont)" />
		/// </summary>
		/// <param name="regexFontName">The target fonts to remove by Regex (<see cref="FontInfo.Name" />)</param>
		/// <returns>FontInfo List based on the matched Regex (<see cref="FontInfo.Name" />)</returns>
		List<FontInfo> Find(string regexFontName);
	}
}
namespace IronPdf.Forms
{
	[Browsable(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	[Bindable(false)]
	[Obsolete("Please use the newer Form API PdfDocument.Form.FieldCollection", false)]
	public enum FormFieldTypes
	{
		/// <summary>
		///     The field type is not recognized.
		/// </summary>
		Unknown,
		/// <summary>
		///     a Pdf push button field.
		/// </summary>
		PushButton,
		/// <summary>
		///     a Pdf Checkbox type field.
		/// </summary>
		CheckBox,
		/// <summary>
		///     a Pdf Radio type field
		/// </summary>
		RadioButton,
		/// <summary>
		///     a Pdf Combobox type field
		/// </summary>
		ComboBox,
		/// <summary>
		///     a Pdf Listbox type field
		/// </summary>
		ListBox,
		/// <summary>
		///     a Pdf TextField type field
		/// </summary>
		TextField,
		/// <summary>
		///     a Pdf Signature type field
		/// </summary>
		Signature,
		/// <summary>
		///     a Pdf Xfa type field
		/// </summary>
		Xfa,
		/// <summary>
		///     an Xfa sub type Pdf checkbox field
		/// </summary>
		XfaCheckBox,
		/// <summary>
		///     an Xfa sub type Pdf combobox field
		/// </summary>
		XfaComboBox,
		/// <summary>
		///     A Pdf image field
		/// </summary>
		XfaImageField,
		/// <summary>
		///     an Xfa sub type Pdf listbox field
		/// </summary>
		XfaListBox,
		/// <summary>
		///     an Xfa sub type Pdf pushbutton field
		/// </summary>
		XfaPushButton,
		/// <summary>
		///     an Xfa sub type Pdf signature field
		/// </summary>
		XfaSignature,
		/// <summary>
		///     an Xfa sub type Pdf textfield field
		/// </summary>
		XfaTextField
	}

	[Browsable(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	[Bindable(false)]
	[Obsolete("Please use the newer Form API PdfDocument.Form.FieldCollection", false)]
	public interface IFormField
	{
		IronSoftware.BrilaLioDocumentId PdfDocumentId { get; }

		int AnnotationIndex { get; }

		string FullName { get; }

		string Name { get; }

		int PageIndex { get; }

		bool ReadOnly { get; set; }

		FormFieldTypes Type { get; }

		string Value { get; set; }

		double Width { get; }

		double Height { get; }

		double X { get; }

		double Y { get; }

		void SetFont(FontTypes fontType, double fontSize);
	}
}
