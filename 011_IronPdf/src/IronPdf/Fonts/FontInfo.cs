using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using IronSoftware.Pdfium;

namespace IronPdf.Fonts
{
    /// <summary>
    /// A representation of a fonts basic properties as a structure.
    /// </summary>
    public class FontInfo
    {
        /// <summary>
        /// Font object number
        /// </summary>
        public uint ObjNum { get; private set; }

        /// <summary>
        /// <see langword="true"/> when the font is embedded; <see langword="false"/> when not embedded
        /// </summary>
        public bool IsEmbedded { get; private set; }

        /// <summary>
        /// The name of the font
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// The type of font
        /// </summary>
        public FontType Type { get; private set; }

        /// <summary>
        /// The descendant font. This is generally the font type for CidFonts
        /// </summary>
        public uint DescendantFontObjNum { get; private set; }

    #region constructors

        /// <summary>
        /// Create a FontInfo object from an unmanaged data
        /// </summary>
        /// <param name="ptr">A pointer to the FontInfo unmanaged pointer</param>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        internal FontInfo(IntPtr ptr)
        {
            // ptr must point to a valid UnmanagedFontInfo; the structure is copied into managed
            // memory here.
            var fontInfo = Marshal.PtrToStructure<UnmanagedFontInfo>(ptr);
            ObjNum = fontInfo.obj_num;
            // Any nonzero value counts as embedded, for example 1 or -1.
            IsEmbedded = Convert.ToBoolean(fontInfo.is_embedded);
            // The native name pointer is read during construction, so it must still be valid at
            // this point.
            Name = StringMarshaler.PointerToString(fontInfo.name);
            // The cast is unchecked, so an integer outside FontType is stored as is and prints as
            // its number.
            Type = (FontType)fontInfo.Type;
            DescendantFontObjNum = fontInfo.descendant_font_obj_num;
        }

        /// <summary>
        /// Create a FontInfo object from unmanaged data
        /// </summary>
        /// <param name="ptr">The FontInfo unmanaged structure</param>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        internal FontInfo(ref UnmanagedFontInfo ptr)
        {
            ObjNum = ptr.obj_num;
            IsEmbedded = Convert.ToBoolean(ptr.is_embedded);
            Name = StringMarshaler.PointerToString(ptr.name);
            Type = (FontType)ptr.Type;
            DescendantFontObjNum = ptr.descendant_font_obj_num;
        }

        /// <summary>
        /// Create an object representing a PDF font
        /// </summary>
        /// <param name="obj_num">The font object number</param>
        /// <param name="is_embedded">True if the font is embedded; False otherwise</param>
        /// <param name="name">The name of the font</param>
        /// <param name="type">The type of font</param>
        /// <param name="descendantFontObjNum">The descendant font object number. This is generally the font type for CidFonts</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public FontInfo(uint obj_num, bool is_embedded, string name, FontType type, uint descendantFontObjNum = 0)
        {
            // Values are stored without validation, so name may be null.
            ObjNum = obj_num;
            IsEmbedded = is_embedded;
            Name = name;
            Type = type;
            DescendantFontObjNum = descendantFontObjNum;
        }

        #endregion

        /// <summary>
        /// Retrieve a string representation of the FontInfo object
        /// </summary>
        public override string ToString()
        {
            // A null Name appears as empty text.
            return $"(Object Number={ObjNum}, IsEmbedded={IsEmbedded}, Name={Name}, Type={Type}, Descendant Font Object Number={DescendantFontObjNum})";
        }

        /// <summary>
        /// Field order and types must match the native structure exactly, because sequential layout
        /// copies bytes by position. The int fields are 4 bytes each, and name is pointer-sized, so
        /// the total size differs between 32-bit and 64-bit processes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        internal struct UnmanagedFontInfo
        {
            public uint obj_num;
            public int is_embedded;
            public IntPtr name;
            public int Type;
            public uint descendant_font_obj_num;
        }
    }
}
