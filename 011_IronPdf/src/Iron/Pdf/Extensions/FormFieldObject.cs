using IronSoftware;
using IronSoftware.Forms;
using IronSoftware.Pdfium;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Linq;


namespace Iron.Pdf.Extensions{
	/// <summary>
	/// A wrapper around an unmanaged pdfium form field struct.
	/// </summary>
	internal class FormFieldObject : IFormFieldObject, BrilaLioDocumentObject, IDocumentObject, IMarshalableStruct, IDisposable
	{
		private IntPtr unmanagedPointer = IntPtr.Zero;

		#region Conversion Operators

		/// <summary>
		/// A conversion operator between a form field and the pointer to its unmanaged struct.
		/// </summary>
		/// <param name="settings">The form field to cast</param>
		/// <returns>The pointer to the unmanaged struct</returns>
		public static implicit operator nint(FormFieldObject settings)
		{
			return settings.GetPointer();
		}

		#endregion
		#region Properties & Fields

	
		private List<IFormFieldAnnotation> annotations = new ();
		public List<IFormFieldAnnotation> Annotations
		{
			get => annotations;
			private set => annotations = value;
		}

		private BrilaLioClient client;
		public BrilaLioClient Client
		{
			get => client;
			set => client = value;
		}
		private List<string> choices = new ();
		public List<string> Choices
		{
			get => choices;
			internal set => choices = value;
		}
		private string defaultAppearance;
		public string DefaultAppearance
		{
			get => defaultAppearance;
			internal set => defaultAppearance = value;
		}
		private PdfFormFieldFlags formFlags;
		public PdfFormFieldFlags FormFlags
		{
			get => formFlags;
			internal set => formFlags = value;
		}
		private string formType;
		public string FormType
		{
			get => formType;
			internal set => formType = value;
		}
		private string fullName;
		public string FullName
		{
			get => fullName;
			internal set => fullName = value;
		}
		private int maxLength;
		public int MaxLength
		{
			get => maxLength;
			set => maxLength = value;
		}
		private string name;
		public string Name
		{
			get => name;
			set => name = value;
		}
        public bool ReadOnly
        {
	        get => FormFlags.HasFlag((PdfFormFieldFlags)ntnmzw.tsufta(0));
	        set => FormFlags = value
		        ? (PdfFormFieldFlags)((int)FormFlags | ntnmzw.tsufta(0))
		        : (PdfFormFieldFlags)((int)FormFlags & ~ntnmzw.tsufta(0));
        }
        private string richText;
        public string RichText
        {
	        get => richText;
	        set => richText = value;
        }
        private uint objNum;
        public uint ObjNum
        {
            get => objNum;
            set => objNum = value;
        }
        private string objType;
        public string ObjType
        {
	        get => objType;
	        internal set => objType = value;
        }
        private BrilaLioDocumentId pdfDocumentId;
        public BrilaLioDocumentId PdfDocumentId
        {
            get => pdfDocumentId;
            set => pdfDocumentId = value;
        }
        public PdfFormFieldType Type => (PdfFormFieldType)ntnmzw.tsufta(1);
        private string formValue;
        public string Value
        {
	        get => formValue;
	        set => formValue = value;
        }
        #endregion

        #region Unmanaged struct
        private ntnmzp managedStruct;
		#endregion

		#region Constructor and Implicit Conversion

		internal FormFieldObject() { }

		internal FormFieldObject(IFormFieldObject settings)
		{
			Annotations = settings.Annotations;
			Choices = settings.Choices;
			DefaultAppearance = settings.DefaultAppearance;
			FormFlags = settings.FormFlags;
			FullName = settings.FullName;
			FormType = settings.FormType;
			ObjNum = settings.ObjNum;
			ObjType = settings.ObjType;
			Name = settings.Name;
			Value = settings.Value;
		}

		internal FormFieldObject(BrilaLioDocumentId pdfDocumentId, IntPtr pointer)
		{
			PdfDocumentId = pdfDocumentId;
			var settings = Marshal.PtrToStructure<ntnmzp>(pointer);
			DefaultAppearance = StringMarshaler.PointerToString(settings.kerlji, settings.kerljh)?.Trim();
			FormFlags = (PdfFormFieldFlags)settings.kerljx;
			ObjNum = settings.kerljd;
			Name = StringMarshaler.PointerToString(settings.kerljk, settings.kerljj)?.Trim();
			FormType = StringMarshaler.PointerToString(settings.kerljs, settings.kerljr)?.Trim();
			FullName = StringMarshaler.PointerToString(settings.kerljm, settings.kerljl)?.Trim();
			ObjType = StringMarshaler.PointerToString(settings.kerlju, settings.kerljt)?.Trim();
			Value = StringMarshaler.PointerToString(settings.kerljo, settings.kerljn)?.Trim();

			// Choices
			// Select and combobox type forms will have an array of strings embedded in the struct
			if (settings.kerlje > ntnmzw.tsufta(1))
			{
				var intPtrSpace = new int[settings.kerlje];
				var intPtrStruct = new nint[settings.kerlje];
				Marshal.Copy(settings.kerljf, intPtrSpace, ntnmzw.tsufta(1), settings.kerlje);
				Marshal.Copy(settings.kerljg, intPtrStruct, ntnmzw.tsufta(1), settings.kerlje);

				for (var i = ntnmzw.tsufta(1); i < settings.kerlje; i+= ntnmzw.tsufta(0))
				{
					var choiceString = StringMarshaler.PointerToString(intPtrStruct[i], intPtrSpace[i]);
					Choices.Add(choiceString.Trim());
				}
			}

			// Annotations.
			// A pointer to the struct needs offset by 'totalsizeofstruct * index' bytes to get the next item in the array.
			if (settings.kerljv > ntnmzw.tsufta(1))
			{
				var sizeOfAnnotationStruct = Marshal.SizeOf<ntnmzo>();
				for (var i = ntnmzw.tsufta(1); i < settings.kerljv; i += ntnmzw.tsufta(0))
				{
					// Offset of x bytes required to get to next struct.
					var ptrAnnotationStruct = new IntPtr(settings.kerljw.ToInt64() + (i * sizeOfAnnotationStruct));
					// Convert.
					var annotation = new ntnmzq(pdfDocumentId, ptrAnnotationStruct);
					annotation.FormField = this;
					Annotations.Add(annotation);
				}
			}

			// Free the memory for the struct
			if (settings.kerljz == 0)
			{
				PdfiumInterop.FreeStruct(out pointer, ntnmzw.tsufta(4));
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Hash code of a form field.
		/// </summary>
		public override int GetHashCode()
		{
			int hash = (int)ObjNum + (int)FormFlags;
			hash = hash ^ IronSoftware.Pdfium.Extensions.Util.Hash(Name);
			hash = hash ^ IronSoftware.Pdfium.Extensions.Util.Hash(FullName);
			hash = hash ^ IronSoftware.Pdfium.Extensions.Util.Hash(Value);
			hash = hash ^ IronSoftware.Pdfium.Extensions.Util.Hash(ObjType);
			hash = hash ^ IronSoftware.Pdfium.Extensions.Util.Hash(FormType);
			hash = hash ^ IronSoftware.Pdfium.Extensions.Util.Hash(DefaultAppearance);
			foreach (var item in Annotations.Select(q=>q.GetHashCode())) hash = hash ^ item;
			foreach (var item in Choices.Select(q => IronSoftware.Pdfium.Extensions.Util.Hash(q))) hash = hash ^ item;
			return hash;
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
		/// Writes the form field into an unmanaged struct and returns the pointer to it.
		/// </summary>
		/// <param name="c_ptr">Memory to write the struct to; allocated when not given.</param>
		/// <returns>The pointer to the unmanaged struct</returns>
		public IntPtr GetPointer(IntPtr? c_ptr = null)
		{
			DeletePointer();

			ntnmzp settings = default;
			settings.kerljz = ntnmzw.tsufta(0);
			settings.kerljd = ObjNum;
			settings.kerljx = (int)FormFlags;
			settings.kerljo = StringMarshaler.StringToWidePointer(Value, out settings.kerljn);
			settings.kerljq = StringMarshaler.StringToWidePointer(RichText, out settings.kerljp);
			settings.kerlji = StringMarshaler.StringToWidePointer(DefaultAppearance, out settings.kerljh);
			settings.kerljm = StringMarshaler.StringToWidePointer(FullName, out settings.kerljl);
			settings.kerlju = StringMarshaler.StringToWidePointer(ObjType, out settings.kerljt);
			settings.kerljs = StringMarshaler.StringToWidePointer(FormType, out settings.kerljr);
			settings.kerljy = MaxLength;
			settings.kerljk = StringMarshaler.StringToWidePointer(Name, out settings.kerljj);
			settings.kerlje = Choices.Count;

			if (Choices.Count > ntnmzw.tsufta(1))
			{
				// Allocate space for int intPtrs to all the strings.
				settings.kerljg = Marshal.AllocHGlobal(IntPtr.Size * Choices.Count);
				settings.kerljf = Marshal.AllocHGlobal(ntnmzw.tsufta(18) * Choices.Count);

				// Temporary place to store:
				//	The intPtrs to Choices,
				//  The length of a single choice string as integers.
				var choicesLenArray = new int[Choices.Count];
				var choicesArray = new nint[Choices.Count];

				// For each string in the choices.
				// Write the intPtr wrappers into the choices array.
				for (var i = ntnmzw.tsufta(1); i < Choices.Count; i+= ntnmzw.tsufta(0))
					choicesArray[i] = StringMarshaler.StringToWidePointer(Choices[i], out choicesLenArray[i]);

				Marshal.Copy(choicesLenArray, ntnmzw.tsufta(1), settings.kerljf, Choices.Count);
				Marshal.Copy(choicesArray, ntnmzw.tsufta(1), settings.kerljg, Choices.Count);
			}
			else
			{
				settings.kerljg = IntPtr.Zero;
				settings.kerljf = IntPtr.Zero;
			}
			settings.kerljv = Annotations.Count;
			if (settings.kerljv > ntnmzw.tsufta(1))
			{
				var size = Marshal.SizeOf<ntnmzo>();
				settings.kerljw = Marshal.AllocHGlobal(size * Annotations.Count);
				for (var i = ntnmzw.tsufta(1); i < Annotations.Count; i+= ntnmzw.tsufta(0))
				{
					var ptr = new IntPtr(settings.kerljw.ToInt64() + (i * size));
					var newAnnotation = new ntnmzq(Annotations[i]);
					newAnnotation.GetPointer(ptr);
				}
			}
			else
				settings.kerljw = IntPtr.Zero;
			managedStruct = settings; // Store C# values.

			c_ptr ??= Marshal.AllocHGlobal(Marshal.SizeOf<ntnmzp>(settings));
			unmanagedPointer = c_ptr.Value; // Store unmanaged memory pointer.

			Marshal.StructureToPtr(settings, c_ptr.Value, ntnmzw.tsufta(1) != 0);
			return c_ptr.Value;
		}


		/// <summary>
		/// Frees nothing; the unmanaged memory is left as it is.
		/// </summary>
		public void DeletePointer()
		{
		}

		#endregion

	}
}
