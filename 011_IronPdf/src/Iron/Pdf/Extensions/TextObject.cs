using IronSoftware;
using IronSoftware.Pdfium;
using System;
using System.Runtime.InteropServices;

namespace Iron.Pdf.Extensions{
	/// <summary>
	/// A wrapper around an unmanaged pdfium text object struct.
	/// </summary>
	internal partial class TextObject : IDocumentTextObject, IDocumentObject, IMarshalableStruct, IDisposable
	{
		/// <summary>
		/// Set by GetPointer: whether the caller supplied the pointer.
		/// </summary>
		private bool hasCallerPointer;

		private TextObjectStruct managedStruct;
		#region Constructor

		internal TextObject()
		{
		}
		#endregion

		#region Conversion Operators

		/// <summary>
		/// A conversion operator between a text object and the pointer to its unmanaged struct.
		/// </summary>
		/// <param name="settings">The text object to cast</param>
		/// <returns>The pointer to the unmanaged struct</returns>
		public static implicit operator nint(TextObject settings)
		{
			return settings.GetPointer();
		}
		#endregion

		#region Properties & Fields
		#region IDocumentText Implementation

		private BrilaLioDocumentId pdfDocumentId;
		/// <summary>
		/// Gets the PdfDocument Id
		/// </summary>
		public BrilaLioDocumentId PdfDocumentId
		{
			get => pdfDocumentId;
			set => pdfDocumentId = value;
		}

		private uint objNum;
		/// <summary>
		/// The object number of the text object.
		/// </summary>
		public uint ObjNum
		{
			get => objNum;
			set => objNum = value;
		}

		private double left;
		/// <summary>
		/// Left in Page Units.
		/// </summary>
		public double Left
		{
			get => left;
			set => left = value;
		}

		private double right;
		/// <summary>
		/// Right in Page Units.
		/// </summary>
		public double Right
		{
			get => right;
			set => right = value;
		}

		private double top;
		/// <summary>
		/// Top of the bounding box
		/// </summary>
		public double Top
		{
			get => top;
			set => top = value;
		}

		private double bottom;
		/// <summary>
		/// Bottom of the bounding box 
		/// </summary>
		public double Bottom
		{
			get => bottom;
			set => bottom = value;
		}

		private string contents;
		/// <summary>
		/// The text contents.
		/// </summary>
		public string Contents
		{
			get => contents;
			set => contents = value;
		}
		private System.Drawing.Color color = System.Drawing.Color.Black;
		/// <summary>
		/// The text colour.
		/// Default is Black.
		/// </summary>
		public System.Drawing.Color Color
		{
			get => color;
			set => color = value;
		}
		#endregion
		#endregion

		#region Constructor and Implicit Conversion
		internal TextObject(IDocumentTextObject settings)
		{
			PdfDocumentId = settings.PdfDocumentId;
			ObjNum = settings.ObjNum;
			Bottom = settings.Bottom;
			Left = settings.Left;
			Right = settings.Right;
			Top = settings.Top;
			Contents = settings.Contents;
			Color = settings.Color;
		}

		private nint unmanagedPointer = IntPtr.Zero;
		/// <summary>
		/// Resolves the externally created unmanaged C Struct (LIBC) to a C# Managed class reference.
		/// </summary>
		/// <param name="ptr">The unmanaged text object pointer</param>
		public TextObject(BrilaLioDocumentId PdfDocumentId, IntPtr ptr)
		{
			var settings = Marshal.PtrToStructure<TextObjectStruct>(ptr);
			Left = settings.Left;
			Right = settings.Right;
			Top = settings.Top;
			Bottom = settings.Bottom;

			Contents = StringMarshaler.PointerToString(settings.CharStringPointer, settings.CharStringLen);//Text
			Color = System.Drawing.Color.FromArgb((int)settings.A, (int)settings.R, (int)settings.G, (int)settings.B);
			ObjNum = settings.ObjNum;
			this.PdfDocumentId = PdfDocumentId;

			// Free the memory for struct
			if (settings.DidOwnPointer == 0)
			{
				PdfiumInterop.FreeStruct(out ptr, ntnmzw.tsufta(5));
			}
		}
		#endregion

		#region Methods

		public override int GetHashCode()
		{
			return ntnmzw.tsufta(0);
		}

		/// <summary>
		/// Disposes of the unmanaged data.
		/// </summary>
		public void Dispose()
		{
			DeletePointer();
		}
		#endregion

		#region IPdfiumStruct Implementation

		/// <summary>
		/// Get a C (LIBC) compatible Intptr to a text object.
		/// </summary>
		/// <param name="c_ptr">Memory to write the struct to; allocated when not given.</param>
		/// <returns>The pointer to the unmanaged struct</returns>
		public nint GetPointer(nint? c_ptr= null)
		{
			DeletePointer(); // Free any existing memory as the pointer will be wiped with a new pointer and the old will be left 'dangling'.
			
			TextObjectStruct settings = new TextObjectStruct
			{
				Left = Left,
				Right = Right,
				Bottom = Bottom,
				Top = Top,

				R = Color.R,
				G = Color.G,
				B = Color.B,
				A = Color.A,
				ObjNum = ObjNum,
				CharStringPointer = StringMarshaler.StringToWidePointer(Contents, out var length),
				CharStringLen = length,
				DidOwnPointer = ntnmzw.tsufta(0)
			};

			// Store Managed
			managedStruct = settings;
			hasCallerPointer = c_ptr.HasValue; 

			c_ptr ??= Marshal.AllocHGlobal(Marshal.SizeOf<TextObjectStruct>(settings));
			unmanagedPointer = c_ptr.Value;

			Marshal.StructureToPtr(settings, c_ptr.Value, ntnmzw.tsufta(1) != 0);
			return c_ptr.Value;
		}

		#endregion
	}
}
