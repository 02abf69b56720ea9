/*
 * Binds managed code to a native interop library. Initialize stores a NativeLibrary handle once in
 * the static libInterop field. Every static wrapper below then asks that handle's LoadFunction for
 * a delegate of the matching UnmanagedDelegates type, under a string name, and invokes it with its
 * arguments unchanged. Documents and other native objects are addressed by int ids that the
 * wrappers pass straight through. Results come back as int return values, ref or out scalars, and
 * out IntPtr buffers that these wrappers neither read nor release. Initialize must run before any
 * wrapper, because each wrapper dereferences libInterop.
 */
#region

using System;
using System.Runtime.InteropServices;
using IronPdf.Engines.Marshalers;
using IronSoftware.Deployment;
using IronSoftware;

#endregion

namespace IronPdf.Engines.Pdfium
{
    /// <summary>
    /// Loads the Pdfium Interop library.
    /// </summary>
    internal class PdfiumInterop
    {
        #region Shared pdfium interop

        /// <summary>
        /// Native interop library
        /// </summary>
        internal static NativeLibrary libInterop;

        /// <summary>
        /// Ensures that the library has been initialized with <see cref="Initialize"/>.
        /// </summary>
        internal static bool IsInitialized()
        {
            // Null is the only uninitialized state. Once Initialize has stored a library, nothing
            // in this class clears the field again, so after the first successful Initialize this
            // keeps returning true.
            return libInterop != null;
        }

        /// <summary>
        /// Initializes the Pdfium Interop library.
        /// </summary>
        internal static void Initialize(NativeLibrary lib_interop)
        {
            // check if already initialized
            if (IsInitialized())
            {
                // The already-initialized check runs before the null check. A later call, even one
                // passing null, is therefore only logged and ignored instead of throwing, and the
                // library stored first stays in place.
                Logger.Log(nameof(PdfiumInterop) + " already initialized - library assignment", ConsoleColor.DarkYellow);
                return;
            }

            // check for null library
            if (lib_interop == null)
                throw new ArgumentNullException(nameof(lib_interop), "Invalid interop library for Pdfium interop initialization");

            // set interop library
            libInterop = lib_interop;
        }

        /// <summary>
        /// Each delegate mirrors one native export's signature, and the wrappers fetch exports by a
        /// name that normally equals the delegate's name. Name, parameter order and parameter types
        /// must match the native function exactly, since the marshaler has nothing to check them
        /// against. Every string parameter names StringMarshaler by its full type name in
        /// MarshalType, which the runtime resolves when it marshals; renaming or moving that class
        /// breaks every call that passes a string.
        /// </summary>
        internal class UnmanagedDelegates
        {
            #region Attachments
            /// <summary>
            /// There is no data parameter here; only the document id and a name cross the boundary.
            /// SetAttachmentData is the delegate in this group that carries bytes, and it addresses
            /// an attachment by int index rather than by name.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            internal delegate int AddAttachment(
                int id,
                [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "IronPdf.Engines.Marshalers.StringMarshaler")] string name
            );

            /// <summary>
            /// Takes only the document id. The index parameters of the other attachment delegates
            /// are plain ints with no managed-side bounds check, so any index range rule lives on
            /// the native side.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int GetAttachmentCount(
                int id
            );

            /// <summary>
            /// The name goes through the custom string marshaler, so the CharSet setting on this
            /// attribute does not shape how it is encoded; the int result is the index the
            /// index-based attachment delegates take.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            internal delegate int GetAttachmentIndex(
                int id,
                [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "IronPdf.Engines.Marshalers.StringMarshaler")] string name
            );

            /// <summary>
            /// No length output is declared, unlike GetBookmark's paired *_len outputs. The bytes
            /// pointer comes back raw and unmarshaled, and the int result is the only other value
            /// returned with it.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int GetAttachmentName(
                int id,
                int index,
                out IntPtr bytes
            );

            /// <summary>
            /// Same shape as GetAttachmentName: id and index in, one raw pointer out. The
            /// attachment data stays in native memory until the caller copies it.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int GetAttachmentData(
                int id,
                int index,
                out IntPtr bytes
            );

            /// <summary>
            /// Removal is by index, not by name. A name has to be turned into an index first, for
            /// example with GetAttachmentIndex.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int RemoveAttachment(
                int id,
                int index
            );

            /// <summary>
            /// The bytes pointer is read during the call together with length. The memory behind it
            /// must stay valid, either unmanaged or pinned, until the call returns, because the
            /// marshaler passes the address as is.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int SetAttachmentData(
                int id,
                int index,
                IntPtr bytes,
                int length
            );
            #endregion

            #region Bookmarks
            /// <summary>
            /// Parent and previous are strings, not ids, so the new entry's place in the outline is
            /// given by titles. The int type, the four edges and zoom are passed without any
            /// managed-side meaning attached.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            internal delegate int AddBookmark(
                int id,
                [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "IronPdf.Engines.Marshalers.StringMarshaler")] string title,
                [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "IronPdf.Engines.Marshalers.StringMarshaler")] string parent,
                [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "IronPdf.Engines.Marshalers.StringMarshaler")] string previous,
                int page_index,
                int type,
                int left,
                int right,
                int top,
                int bottom,
                int zoom
            );

            /// <summary>
            /// CharSet.Ansi has no effect here because the delegate declares no string or char
            /// parameters.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            internal delegate int GetBookmarkCount(
                int id
            );

            /// <summary>
            /// Strings come back as three pointer-and-length pairs (title, parent, chain), each
            /// length sitting next to its pointer for the reader. Dest is a plain int, and the int
            /// result is separate from all of them.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            internal delegate int GetBookmark(
                int id,
                int index,
                out IntPtr title,
                out int title_len,
                out IntPtr parent,
                out int parent_len,
                out IntPtr chain,
                out int chain_len,
                out int dest
            );

            /// <summary>
            /// The string order is title, previous, parent, whereas AddBookmark takes title,
            /// parent, previous. All three are strings, so swapping them at a call site still
            /// compiles.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int RemoveBookmark(
                int id,
                [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "IronPdf.Engines.Marshalers.StringMarshaler")] string title,
                [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "IronPdf.Engines.Marshalers.StringMarshaler")] string previous,
                [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "IronPdf.Engines.Marshalers.StringMarshaler")] string parent
            );
            #endregion

            #region Document
            /// <summary>
            /// The id is the same int handle every document delegate takes. Nothing on the managed
            /// side records whether a given id is still open.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int CloseDocument(
                int id
            );

            /// <summary>
            /// Both quality and use_visible cross as plain ints, and the managed side applies no
            /// range to quality.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int CompressImages(
                int id,
                int quality,
                int use_visible
            );

            /// <summary>
            /// page_indices is a raw address read for page_count entries. As the existing summary
            /// notes, no range check happens, so the indices must already be valid for the
            /// document.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int CopyDocumentPages(
                int id,
                IntPtr page_indices,
                int page_count
            );

            /// <summary>
            /// This is the only delegate in this group that returns void. Its single output is the
            /// native collection pointer.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate void CreateJobResultCollection(
                out IntPtr collection
            );

            /// <summary>
            /// The font names come back as one buffer plus a separate sizes buffer, the same
            /// size-plus-data layout GetFormFields and GetSignatures use for their strings.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int GetFontInfo(
                int id,
                out IntPtr fontNamesBuffer,
                out IntPtr fontNameSizes
            );

            /// <summary>
            /// The out pointer holds the serialized bytes, and incremental is passed as an int
            /// flag. The pointer is not copied into a managed array at this layer.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int GetDocumentBytes(
                int id,
                out IntPtr bytes,
                int incremental
            );

            /// <summary>
            /// The StringBuilder is marshaled as a writable ANSI character buffer because of
            /// CharSet.Ansi. The length argument is passed beside it unchanged, so the builder's
            /// capacity and length are the caller's to keep consistent.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            internal delegate void GetError(
                System.Text.StringBuilder text,
                int length
            );

            /// <summary>
            /// Ascent and descent are ref, not out, so C# requires the caller to assign them before
            /// the call. Native code receives their addresses and writes the results through them.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int GetFontHeight(
                int id,
                [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "IronPdf.Engines.Marshalers.StringMarshaler")] string font,
                float font_size,
                ref double ascent,
                ref double descent
            );

            /// <summary>
            /// Thirteen out pointers describe every field on one page as parallel arrays. Strings
            /// (names, mapping names, values) arrive as a sizes array paired with a data buffer,
            /// while types, flags and the four edges each have their own array.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int GetFormFields(
                int id,
                int page_index,
                out IntPtr indices_bytes,
                out IntPtr name_sizes_bytes,
                out IntPtr names_bytes,
                out IntPtr mapping_name_sizes_bytes,
                out IntPtr mapping_names_bytes,
                out IntPtr value_sizes_bytes,
                out IntPtr values_bytes,
                out IntPtr types_bytes,
                out IntPtr flags_bytes,
                out IntPtr lefts_bytes,
                out IntPtr rights_bytes,
                out IntPtr tops_bytes,
                out IntPtr bottoms_bytes
            );

            /// <summary>
            /// Counts fields on one page only; callers walk pages themselves to cover a whole
            /// document.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int GetFormFieldCount(
                int id,
                int page_index
            );

            /// <summary>
            /// The flags come back as the int result itself rather than through an out parameter,
            /// so the return value carries data here, not just a status.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            internal delegate int GetFormFieldFlags(
                int id,
                int page_index,
                int annotation_index
            );

            /// <summary>
            /// form_type is ref while bytes is out, so the caller must initialize form_type but not
            /// bytes.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int GetFormFieldNameAndType(
                int id,
                int page_index,
                int annotation_index,
                out IntPtr bytes,
                ref int form_type
            );

            /// <summary>
            /// The edges come in left, right, top, bottom order, not the left, top, right, bottom
            /// order common elsewhere, so positional arguments must follow this order.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int GetFormFieldRect(
                int id,
                int page_index,
                int annotation_index,
                ref double left,
                ref double right,
                ref double top,
                ref double bottom
            );

            /// <summary>
            /// A field is addressed by page index plus annotation index, the same pair the other
            /// per-field delegates use.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            internal delegate int GetFormFieldValue(
                int id,
                int page_index,
                int annotation_index,
                out IntPtr bytes
            );

            /// <summary>
            /// The extra index selects one option. GetFormFieldValueOptionsCount returns a count
            /// for the same page and annotation pair.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            internal delegate int GetFormFieldValueOption(
                int id,
                int page_index,
                int annotation_index,
                int index,
                out IntPtr bytes
            );

            /// <summary>
            /// Returns the option count as the int result; no output parameters are declared.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            internal delegate int GetFormFieldValueOptionsCount(
                int id,
                int page_index,
                int annotation_index
            );

            /// <summary>
            /// The property name is marshaled in and the value comes back as a raw pointer, the
            /// same shape as the other getters that return text.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            internal delegate int GetMetadataProperty(
                int id,
                [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "IronPdf.Engines.Marshalers.StringMarshaler")] string name,
                out IntPtr bytes
            );

            /// <summary>
            /// Uses the same left, right, top, bottom ref order as GetFormFieldRect, with the same
            /// rule that the caller must initialize all four.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int GetPageBounds(
                int id,
                int page_index,
                ref double left,
                ref double right,
                ref double top,
                ref double bottom
            );

            /// <summary>
            /// Width and height are ref doubles written by the native side. The managed side
            /// attaches no unit to them.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int GetPagePhysicalDimensions(
                int id,
                int page_index,
                ref double width,
                ref double height
            );

            /// <summary>
            /// Takes only the id; CharSet.Ansi has no effect since no strings are declared.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            internal delegate int GetPageCount(
                int id
            );

            /// <summary>
            /// One call returns both the image data pointer and its placement through four ref
            /// doubles. options is an int passed through untouched.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int GetPageImage(
                int id,
                int page_index,
                int image_index,
                int options,
                out IntPtr bytes,
                ref double x,
                ref double y,
                ref double width,
                ref double height
            );

            /// <summary>
            /// Counts images on a single page, addressed by document id and page index.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int GetPageImageCount(
                int id,
                int page_index
            );

            /// <summary>
            /// The rotation comes back as the int result, and SetPageRotation takes an int of the
            /// same name for the reverse direction.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int GetPageRotation(
                int id,
                int page_index
            );

            /// <summary>
            /// Text arrives through a raw pointer. GetPageTextLength is the separate call in this
            /// group that reports a length for the same page.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            internal delegate int GetPageText(
                int id,
                int page_index,
                out IntPtr bytes
            );

            /// <summary>
            /// Returns the length as the int result for the page given by document id and page
            /// index.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            internal delegate int GetPageTextLength(
                int id,
                int page_index
            );

            /// <summary>
            /// Takes no document id; the preset is found by name alone and its size is written into
            /// the two ref doubles.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            internal delegate int GetPaperSizePreset(
                [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "IronPdf.Engines.Marshalers.StringMarshaler")] string name,
                ref double width,
                ref double height
            );

            /// <summary>
            /// The permissions are returned as a plain int, the same type
            /// SetPermissionsAndPasswords accepts.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int GetPermissions(
                int id
            );

            /// <summary>
            /// Takes only the id and returns the revision count as the int result.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int GetRevisionCount(
                int id
            );

            /// <summary>
            /// The revision bytes come back through a raw pointer, addressed by int index.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int GetRevision(
                int id,
                int index,
                out IntPtr bytes
            );

            /// <summary>
            /// Addresses a signature by int index and returns its byte range through a raw pointer.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int GetSignatureByteRange(
                int id,
                int index,
                out IntPtr byte_range
            );

            /// <summary>
            /// Sixteen out pointers: an indices array, seven size-and-data pairs (contents, byte
            /// ranges, sub filters, reasons, names, locations, times) and a permissions array.
            /// Positional order matters, since every parameter has the same type.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            internal delegate int GetSignatures(
                int id,
                out IntPtr indices,
                out IntPtr content_sizes,
                out IntPtr contents,
                out IntPtr byte_range_sizes,
                out IntPtr bytes_ranges,
                out IntPtr sub_filter_sizes,
                out IntPtr sub_filters,
                out IntPtr reason_sizes,
                out IntPtr reasons,
                out IntPtr name_sizes,
                out IntPtr names,
                out IntPtr location_sizes,
                out IntPtr locations,
                out IntPtr time_sizes,
                out IntPtr times,
                out IntPtr permissions
            );

            /// <summary>
            /// The font and text are custom-marshaled strings, font_size is a float, and the
            /// measured width lands in the ref double.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int GetStringWidth(
                int id,
                [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "IronPdf.Engines.Marshalers.StringMarshaler")] string font,
                [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "IronPdf.Engines.Marshalers.StringMarshaler")] string text,
                float font_size,
                ref double width
            );

            /// <summary>
            /// Takes no id and reports four version components through ref ints, so all four must
            /// be assigned before the call.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int GetVersions(
                ref int major,
                ref int minor,
                ref int revision,
                ref int build
            );

            /// <summary>
            /// ids is an address of a native-readable array of count document ids, passed without
            /// copying.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int MergeDocuments(
                IntPtr ids,
                int count
            );

            /// <summary>
            /// Its signature is identical to MergePageObjectsPrepend, so only the export name
            /// decides append versus prepend, and swapping the two delegates compiles silently.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int MergePageObjectsAppend(
                int src_id,
                int src_pg,
                int dst_id,
                int dst_pg,
                int copy_annots
            );

            /// <summary>
            /// Identical to MergePageObjectsAppend except for the export it is bound to;
            /// copy_annots is an int flag for both.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int MergePageObjectsPrepend(
                int src_id,
                int src_pg,
                int dst_id,
                int dst_pg,
                int copy_annots
            );

            /// <summary>
            /// The data pointer and size describe an in-memory file that must stay valid until the
            /// call returns. The password and track_changes are passed unchanged.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            internal delegate int OpenDocumentFromBytes(
                IntPtr data,
                int size,
                [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "IronPdf.Engines.Marshalers.StringMarshaler")] string password,
                int track_changes
            );

            /// <summary>
            /// Shares its signature with OpenDocumentFromJobResultWithoutForms; only the export
            /// name separates the two.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            internal delegate int OpenDocumentFromJobResult(
                int id,
                [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "IronPdf.Engines.Marshalers.StringMarshaler")] string password
            );

            /// <summary>
            /// Identical in shape to OpenDocumentFromJobResult. Which one is bound is decided
            /// solely by the name given to LoadFunction.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            internal delegate int OpenDocumentFromJobResultWithoutForms(
                int id,
                [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "IronPdf.Engines.Marshalers.StringMarshaler")] string password
            );

            /// <summary>
            /// Path and password both go through the custom string marshaler, and track_changes is
            /// an int flag.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            internal delegate int OpenDocumentFromPath(
                [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "IronPdf.Engines.Marshalers.StringMarshaler")] string path,
                [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "IronPdf.Engines.Marshalers.StringMarshaler")] string password,
                int track_changes
            );

            /// <summary>
            /// Takes only the id; the existing wrapper comment gives the meaning of the int result.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int PdfA3Compliance(
                int id
            );

            /// <summary>
            /// Two separate buffers, each with its own count, are passed as raw addresses. Both
            /// must stay valid until the call returns.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int PdfA3Converter(
                int id,
                IntPtr font_bytes,
                int font_bytes_count,
                IntPtr color_profile_bytes,
                int color_profile_bytes_count
            );

            /// <summary>
            /// This delegate's name is not the export name. The wrapper binds it under a literal
            /// string, so renaming the delegate does not change the lookup, but changing that
            /// string does.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int ApplyPdfUACompliance(
                int id,
                IntPtr font_bytes,
                int font_bytes_count
            );

            /// <summary>
            /// Takes only the id and returns an int result.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int RemoveDocumentSecurity(
                int id
            );

            /// <summary>
            /// Removes by page index, so indices of later pages can shift for any subsequent call
            /// on the same document.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int RemovePage(
                int id,
                int page_index
            );

            /// <summary>
            /// Takes only the id; no selection of individual signatures is possible through this
            /// delegate.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int RemoveSignatures(
                int id
            );

            /// <summary>
            /// Takes old and new names as strings and returns a raw pointer in bytes, which the
            /// wrapper does not interpret.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int RenameFormField(
                int id,
                [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "IronPdf.Engines.Marshalers.StringMarshaler")] string old_name,
                [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "IronPdf.Engines.Marshalers.StringMarshaler")] string new_name,
                out IntPtr bytes
            );

            /// <summary>
            /// width, height, rotation and flags all cross as ints. The rendered data comes back
            /// through a raw pointer that stays native until copied.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int RenderPageBitmap(
                int id,
                int page_index,
                int width,
                int height,
                int rotation,
                int flags,
                out IntPtr bytes
            );

            /// <summary>
            /// Both texts go through the custom string marshaler, and the replacement is scoped to
            /// one page index.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            internal delegate int ReplaceText(
                int id,
                int page_index,
                [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "IronPdf.Engines.Marshalers.StringMarshaler")] string old_text,
                [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "IronPdf.Engines.Marshalers.StringMarshaler")] string new_text
            );

            /// <summary>
            /// Unlike most geometry inputs here, width and height are passed by value as doubles,
            /// not by ref.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int ResizePage(
                int id,
                int page_index,
                double width,
                double height
            );

            /// <summary>
            /// Writes the int flags for one field identified by page and annotation index, the
            /// reverse of GetFormFieldFlags.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            internal delegate int SetFormFieldFlags(
                int id,
                int page_index,
                int annotation_index,
                int flags
            );

            /// <summary>
            /// The value is a string even for fields whose type is not text; the managed side does
            /// no conversion per type.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            internal delegate int SetFormFieldValue(
                int id,
                int page_index,
                int annotation_index,
                [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "IronPdf.Engines.Marshalers.StringMarshaler")] string value
            );

            /// <summary>
            /// The StringDelegate is marshaled to a native function pointer. That pointer stays
            /// valid only while the delegate object is reachable, so the caller must hold a
            /// reference for as long as native code may invoke it.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            internal delegate int SetLogEvent(
                StringDelegate callback
            );

            /// <summary>
            /// Both name and value are custom-marshaled strings; contrast SetMetadataDict, which
            /// takes every property in one string.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            internal delegate int SetMetadataProperty(
                int id,
                [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "IronPdf.Engines.Marshalers.StringMarshaler")] string name,
                [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "IronPdf.Engines.Marshalers.StringMarshaler")] string value
            );

            /// <summary>
            /// Rotation is a plain int with no managed-side range or step check.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int SetPageRotation(
                int id,
                int page_index,
                int rotation
            );

            /// <summary>
            /// Permissions is an int, and the two password strings go through the custom string
            /// marshaler in upassword, opassword order.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            internal delegate int SetPermissionsAndPasswords(
                int id,
                int permissions,
                [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "IronPdf.Engines.Marshalers.StringMarshaler")] string upassword,
                [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "IronPdf.Engines.Marshalers.StringMarshaler")] string opassword
            );

            /// <summary>
            /// Declares no parameters at all; it acts on the native engine as a whole rather than
            /// on a document id.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            internal delegate int Shutdown();
            #endregion

            #region Drawing
            /// <summary>
            /// Takes the same image and placement arguments as DrawImage plus signature_index and
            /// an is_jpeg int flag, placed in that position.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int AddSignatureImage(
                int id,
                int page_index,
                int signature_index,
                IntPtr data,
                int data_length,
                double x,
                double y,
                double width,
                double height,
                double desired_width,
                double desired_height,
                int bytes_per_pixel,
                int is_jpeg
                );

            /// <summary>
            /// Colour is four separate ints (r, g, b, a); height and the two margins are doubles.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int DrawDividerLine(
                int id,
                int page_index,
                double height,
                double margin_left,
                double margin_right,
                int r,
                int g,
                int b,
                int a
            );

            /// <summary>
            /// A single image buffer with data_length is drawn at x, y. It carries both a
            /// width/height pair and a desired_width/desired_height pair, with bytes_per_pixel
            /// describing the buffer layout.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int DrawImage(
                int id,
                int page_index,
                IntPtr data,
                int data_length,
                double x,
                double y,
                double width,
                double height,
                double desired_width,
                double desired_height,
                int bytes_per_pixel
            );

            /// <summary>
            /// One image buffer and one width/height pair are paired with per-placement arrays
            /// (page_indices, xs, ys, desired_widths, desired_heights). count is passed alongside,
            /// and no managed check ensures each array holds count entries.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int DrawImages(
                int id,
                int count,
                IntPtr page_indices,
                IntPtr data,
                int data_length,
                IntPtr xs,
                IntPtr ys,
                double width,
                double height,
                IntPtr desired_widths,
                IntPtr desired_heights,
                int bytes_per_pixel
            );

            /// <summary>
            /// Colour crosses as an untyped IntPtr named ptr; the wrapper's parameter is named
            /// color but is matched by position. text and font are custom-marshaled strings.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            internal delegate int DrawText(
                int id,
                int page_index,
                [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "IronPdf.Engines.Marshalers.StringMarshaler")] string text,
                double x,
                double y,
                [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "IronPdf.Engines.Marshalers.StringMarshaler")] string font,
                float font_size,
                IntPtr ptr,
                double scale,
                double rotation
            );
            #endregion

            #region Forms
            /// <summary>
            /// The link rectangle is given as int x, y, width and height, unlike the double-based
            /// drawing delegates.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            internal delegate int AddLinkAnnotation(
                int id,
                int page_index,
                [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "IronPdf.Engines.Marshalers.StringMarshaler")] string name,
                [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "IronPdf.Engines.Marshalers.StringMarshaler")] string url,
                int x,
                int y,
                int width,
                int height);

            /// <summary>
            /// Seven strings come first, then two raw buffers each with its own length, then perms.
            /// All seven strings share one type, so their order at call sites is not
            /// compiler-checked.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            internal delegate int AddSignature(
                int id,
                [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "IronPdf.Engines.Marshalers.StringMarshaler")] string field_name,
                [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "IronPdf.Engines.Marshalers.StringMarshaler")] string sign_name,
                [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "IronPdf.Engines.Marshalers.StringMarshaler")] string sign_date,
                [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "IronPdf.Engines.Marshalers.StringMarshaler")] string sign_reason,
                [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "IronPdf.Engines.Marshalers.StringMarshaler")] string sign_location,
                [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "IronPdf.Engines.Marshalers.StringMarshaler")] string filter,
                [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "IronPdf.Engines.Marshalers.StringMarshaler")] string sub_filter,
                IntPtr contents,
                int contents_len,
                IntPtr byte_range,
                int byte_range_len,
                int perms
            );

            /// <summary>
            /// Same rectangle ints as AddLinkAnnotation, plus a trailing int named free passed as
            /// is.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            internal delegate int AddTextAnnotation(
                int id,
                int page_index,
                [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "IronPdf.Engines.Marshalers.StringMarshaler")] string name,
                [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "IronPdf.Engines.Marshalers.StringMarshaler")] string contents,
                int x,
                int y,
                int width,
                int height,
                int free
            );

            /// <summary>
            /// flags is a single int passed through; the managed side defines no values for it.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int FlattenPage(
                int id,
                int page_index,
                int flags
            );

            /// <summary>
            /// The annotation is named by a string, unlike RemoveAnnotation, which takes an index.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int DeleteAnnotation(
                int id,
                int page_index,
                [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "IronPdf.Engines.Marshalers.StringMarshaler")] string target_annot
            );
            #endregion

            #region Memory
            /// <summary>
            /// Returns void, so a free request reports nothing back. is_array is an int that
            /// distinguishes how the pointer is released.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate void FreeBytes(
                IntPtr pointer,
                int is_array
            );

            /// <summary>
            /// Takes only the id and returns an int result.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int IncrementReference(
                int id
            );

            /// <summary>
            /// Takes a collection pointer and a log path string, the same pointer type
            /// CreateJobResultCollection hands out.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int InitializePdfEngine(
                IntPtr collection,
                [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "IronPdf.Engines.Marshalers.StringMarshaler")] string log_path
            );

            /// <summary>
            /// dest_id and source_id are both plain ints, so swapping them compiles; page_index is
            /// the position in the destination.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int InsertPdf(
                int dest_id,
                int source_id,
                int page_index
            );

            /// <summary>
            /// Takes the key as a custom-marshaled string and returns an int result.
            /// </summary>
            internal delegate int RemoveMetadataKey(
                int id,
                [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "IronPdf.Engines.Marshalers.StringMarshaler")] string key
            );

            /// <summary>
            /// Returns the keys through a single raw pointer with no separate size output.
            /// </summary>
            internal delegate int GetMetadataKeys(
                int id,
                out IntPtr keys
            );

            /// <summary>
            /// The dictionary comes back as one raw pointer, not as separate key and value arrays.
            /// </summary>
            internal delegate int GetMetadataDict(
                int id,
                out IntPtr dictionary
            );

            /// <summary>
            /// The whole dictionary is passed as one custom-marshaled string rather than as
            /// separate name and value pairs.
            /// </summary>
            internal delegate int SetMetadataDict(
                int id,
                [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "IronPdf.Engines.Marshalers.StringMarshaler")] string dictionary
            );


            /// <summary>
            /// Returns title and content as pointer-and-length pairs, the same pattern GetBookmark
            /// uses.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            internal delegate int GetAnnotation(
                int id,
                int page_index,
                int annot_index,
                out IntPtr title,
                out int title_len,
                out IntPtr content,
                out int content_len
            );

            /// <summary>
            /// Counts annotations on one page; the index parameters of the delegates below are
            /// checked only natively.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int GetAnnotationCount(
                int id,
                int page_index
            );

            /// <summary>
            /// Removes by page and annotation index; DeleteAnnotation removes by a string instead.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int RemoveAnnotation(
                int id,
                int page_index,
                int annot_index
            );

            /// <summary>
            /// Edits in place by index, replacing both name and contents in one call.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int EditTextAnnotation(
                int id,
                int page_index,
                int annot_index,
                [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "IronPdf.Engines.Marshalers.StringMarshaler")] string new_name,
                [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "IronPdf.Engines.Marshalers.StringMarshaler")] string new_contents
            );
            #endregion
        }
        #endregion

        #region Annotations
        /// <summary>
        /// Returns the count of annotations on the page
        /// </summary>
        internal static int GetAnnotationCount(int id, int page_index)
        {
            // The function is fetched by the name nameof yields, which here equals both the method
            // and the delegate name. Renaming this method therefore changes the export looked up.
            // If Initialize has not run, libInterop is null and this line throws
            // NullReferenceException.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.GetAnnotationCount>(nameof(GetAnnotationCount))(
                id, page_index);
        }

        /// <summary>
        /// Content and bounds for a particular annotation
        /// </summary>
        internal static int GetAnnotation(int id, int page_index, int annot_index, out IntPtr title, out int title_len, out IntPtr content, out int content_len)
        {
            // The out pointers and lengths come straight back from native code; this method does
            // not copy or release the memory they refer to.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.GetAnnotation>(nameof(GetAnnotation))(
                id, page_index, annot_index, out title, out title_len, out content, out content_len);
        }

        /// <summary>
        /// Remove annotation
        /// </summary>
        internal static int RemoveAnnotation(int id, int page_index, int annot_index)
        {
            // A pass-through call that returns the native int result unchanged.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.RemoveAnnotation>(nameof(RemoveAnnotation))(
                id, page_index, annot_index);
        }

        /// <summary>
        /// Edit an existing Text-based annotation in place 
        /// </summary>
        /// <returns></returns>
        internal static int EditTextAnnotation(int id, int page_index, int annot_index,
            string new_name, string new_contents)
        {
            // Both strings are forwarded as given, null included, unlike AddBookmark, which
            // substitutes empty strings.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.EditTextAnnotation>(nameof(EditTextAnnotation))(
                id, page_index, annot_index, new_name, new_contents);
        }
        #endregion

        #region Attachments
        /// <summary>
        /// Adds an attachment or replaces an existing one if exists
        /// </summary>
        internal static int AddAttachment(int id, string name)
        {
            // The name is forwarded as given; no null substitution happens here.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.AddAttachment>(nameof(AddAttachment))(
                id, name);
        }

        /// <summary>
        /// Returns the number of attachments in the document.
        /// </summary>
        internal static int GetAttachmentCount(int id)
        {
            // Returns the native count directly, and the index methods below do not check against
            // it.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.GetAttachmentCount>(nameof(GetAttachmentCount))(
                id);
        }

        /// <summary>
        /// Returns the file name of an attachment.
        /// </summary>
        internal static int GetAttachmentName(int id, int index, out IntPtr bytes)
        {
            // The bytes pointer is returned raw; reading it and releasing it are left to the
            // caller.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.GetAttachmentName>(nameof(GetAttachmentName))(
                id, index, out bytes);
        }

        /// <summary>
        /// Return the index of an attachment by its filename, -1 if not found
        /// </summary>
        internal static int GetAttachmentIndex(int id, string name)
        {
            // The native result is returned as is; this method does not turn a not-found result
            // into an exception.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.GetAttachmentIndex>(nameof(GetAttachmentIndex))(
                id, name);
        }

        /// <summary>
        /// Returns the data form an attachment.
        /// </summary>
        internal static int GetAttachmentData(int id, int index, out IntPtr bytes)
        {
            // Like GetAttachmentName, hands back an untouched native pointer without copying the
            // data.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.GetAttachmentData>(nameof(GetAttachmentData))(
                id, index, out bytes);
        }

        /// <summary>
        /// Removes an attachment.
        /// </summary>
        internal static int RemoveAttachment(int id, int index)
        {
            // Passes the index through without a range check.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.RemoveAttachment>(nameof(RemoveAttachment))(
                id, index);
        }

        /// <summary>
        /// Sets the data of an attachment.
        /// </summary>
        internal static int SetAttachmentData(int id, int index, IntPtr bytes, int count)
        {
            // The managed parameter is named count while the delegate calls it length; they are
            // matched by position.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.SetAttachmentData>(nameof(SetAttachmentData))(
                id, index, bytes, count);
        }
        #endregion

        #region Bookmarks
        /// <summary>
        /// Adds a bookmark to the outline.
        /// </summary>
        internal static int AddBookmark(int id, string title, string parent, string previous, int page_index, int type, int left, int right, int top, int bottom, int zoom)
        {
            // Null title, parent and previous are replaced by empty strings before marshaling, so
            // native code always receives a string here. For example, a top-level bookmark passed
            // with parent = null is sent with parent = "".
            title ??= "";
            parent ??= "";
            previous ??= "";
            // The remaining ints are forwarded in the same order the delegate declares them.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.AddBookmark>(nameof(AddBookmark))(
                id, title, parent, previous, page_index, type, left, right, top, bottom, zoom);
        }

        /// <summary>
        /// Gets the count of bookmarks in the outline.
        /// </summary>
        /// <returns>The count for document bookmarks.</returns>
        internal static int GetBookmarkCount(int id)
        {
            // Returns the native bookmark count unchanged.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.GetBookmarkCount>(nameof(GetBookmarkCount))(
                id);
        }

        /// <summary>
        /// Gets a bookmark from the outline.
        /// </summary>
        internal static int GetBookmark(int id, int index, out IntPtr title, out int title_len, out IntPtr parent, out int parent_len, out IntPtr chain, out int chain_len, out int dest)
        {
            // Every out value, including dest, is filled by native code; the pointers are not
            // freed here.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.GetBookmark>(nameof(GetBookmark))(
                id, index, out title, out title_len, out parent, out parent_len, out chain, out chain_len, out dest);
        }

        /// <summary>
        /// Removes a bookmark from the outline.
        /// </summary>
        internal static int RemoveBookmark(int id, string title, string previous, string parent)
        {
            // Unlike AddBookmark, null strings are not replaced here. The argument order also
            // differs (title, previous, parent) and must match the delegate.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.RemoveBookmark>(nameof(RemoveBookmark))(
                id, title, previous, parent);
        }
        #endregion

        #region Documents
        /// <summary>
        /// Closes an opened document.
        /// </summary>
        internal static int CloseDocument(int id)
        {
            // Returns the native result without altering any managed state.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.CloseDocument>(nameof(CloseDocument))(
                id);
        }

        /// <summary>
        /// Recompress pdf images
        /// </summary>
        /// <param name="use_visible">If visible images should be considered.</param>
        /// <returns>1 if everything was ok, otherwhise 0</returns>
        internal static int CompressImages(int id, int quality, int use_visible)
        {
            // The int flags and quality go straight through, with no validation on this side.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.CompressImages>(nameof(CompressImages))(
                id, quality, use_visible);
        }

        /// <summary>
        /// Copies the specified pages to the document, no check for out-of-range page indices
        /// </summary>
        /// <param name="id">id the document</param>
        /// <param name="page_indices">the target pages</param>
        /// <param name="page_count">page count</param>
        internal static int CopyDocumentPages(int id, IntPtr page_indices, int page_count)
        {
            // The page_indices memory must remain valid for the duration of this call, since only
            // its address is passed.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.CopyDocumentPages>(nameof(CopyDocumentPages))(
                id, page_indices, page_count);
        }

        /// <summary>
        /// Creates an instance of a JobResult collection.
        /// </summary>
        internal static void CreateJobResultCollection(out IntPtr collection)
        {
            // The native collection pointer is written straight into the caller's out variable,
            // and no result value is produced.
            libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.CreateJobResultCollection>(nameof(CreateJobResultCollection))(
                out collection);
        }

        /// <summary>
        /// Gets information about the document and page fonts
        /// </summary>
        internal static int GetFontInfo(int id, out IntPtr fontNamesBuffer, out IntPtr fontNameSizes)
        {
            // Both out pointers are native-owned buffers that this method leaves untouched.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.GetFontInfo>(nameof(GetFontInfo))(
                id, out fontNamesBuffer, out fontNameSizes);
        }

        /// <summary>
        /// Gets the document's bytes
        /// </summary>
        /// <param name="bytes">The document bytes.</param>
        /// <param name="incremental">If the bytes should be returned incrementally updated for now: 0 = no, 1 = yes</param>
        /// <returns>The bytes length.</returns>
        internal static int GetDocumentBytes(int id, out IntPtr bytes, int incremental)
        {
            // The int result is returned unchanged, and the bytes pointer is not copied into a
            // managed array here.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.GetDocumentBytes>(nameof(GetDocumentBytes))(
                id, out bytes, incremental);
        }

        /// <summary>
        /// Gets an error from the engine's internal error list in first in - last out order
        /// </summary>
        internal static void GetError(System.Text.StringBuilder text, int length)
        {
            // The StringBuilder is filled in place by native code, and nothing is returned.
            libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.GetError>(nameof(GetError))(
                text, length);
        }

        /// <summary>
        /// Gets the ascent & descent for a font at a given point-size.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="font">the font type</param>
        /// <param name="font_size">the font size</param>
        /// <param name="ascent">returned ascent value</param>
        /// <param name="descent">returned descent value</param>
        internal static int GetFontHeight(int id, string font, float font_size, ref double ascent, ref double descent)
        {
            // ascent and descent are passed by ref, so the caller's variables receive whatever
            // native code writes.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.GetFontHeight>(nameof(GetFontHeight))(
                id, font, font_size, ref ascent, ref descent);
        }

        /// <summary>
        /// Gets the count of form fields on given page.
        /// </summary>
        /// <param name="id">The document id.</param>
        /// <param name="page_index">Index of the page.</param>
        /// <returns></returns>
        internal static int GetFormFieldCount(int id, int page_index)
        {
            // Returns the count for a single page only.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.GetFormFieldCount>(nameof(GetFormFieldCount))(
                id, page_index);
        }

        /// <summary>
        /// Gets the form fields.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="page_index">Index of the page.</param>
        /// <param name="indices_bytes">The pointer to the form fields.</param>
        /// <param name="name_sizes_bytes">The names sizes pointer.</param>
        /// <param name="names_bytes">The names pointer.</param>
        /// <param name="mapping_name_sizes_bytes">The mapping names sizes pointer.</param>
        /// <param name="mapping_names_bytes">The mapping names pointer.</param>
        /// <param name="value_sizes_bytes">The value sizes pointer.</param>
        /// <param name="values_bytes">The values pointer.</param>
        /// <param name="types_bytes">The type pointer.</param>
        /// <param name="flags_bytes">The flags pointer.</param>
        /// <param name="lefts_bytes">The lefts pointer.</param>
        /// <param name="rights_bytes">The rights pointer.</param>
        /// <param name="tops_bytes">The tops pointer.</param>
        /// <param name="bottoms_bytes">The bottoms pointer.</param>
        /// <returns></returns>
        internal static int GetFormFields(
            int id, int page_index,
            out IntPtr indices_bytes,
            out IntPtr name_sizes_bytes,
            out IntPtr names_bytes,
            out IntPtr mapping_name_sizes_bytes,
            out IntPtr mapping_names_bytes,
            out IntPtr value_sizes_bytes,
            out IntPtr values_bytes,
            out IntPtr types_bytes,
            out IntPtr flags_bytes,
            out IntPtr lefts_bytes,
            out IntPtr rights_bytes,
            out IntPtr tops_bytes,
            out IntPtr bottoms_bytes)
        {
            // All thirteen out pointers are passed positionally; adding or reordering one here
            // without matching the native export would shift every buffer that follows it.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.GetFormFields>(nameof(GetFormFields))(
                id, page_index,
                out indices_bytes,
                out name_sizes_bytes,
                out names_bytes,
                out mapping_name_sizes_bytes,
                out mapping_names_bytes,
                out value_sizes_bytes,
                out values_bytes,
                out types_bytes,
                out flags_bytes,
                out lefts_bytes,
                out rights_bytes,
                out tops_bytes,
                out bottoms_bytes);
        }

        /// <summary>
        /// Gets the form field flags.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="page_index">Index of the page.</param>
        /// <param name="annotation_index">Index of the annotation.</param>
        /// <returns></returns>
        internal static int GetFormFieldFlags(int id, int page_index, int annotation_index)
        {
            // The flags are the return value itself, so there is no separate status code for this
            // call.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.GetFormFieldFlags>(nameof(GetFormFieldFlags))(
                id, page_index, annotation_index);
        }

        /// <summary>
        /// Gets the name and type of a form field.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="page_index">Index of the page.</param>
        /// <param name="annotation_index">Index of the annotation.</param>
        /// <param name="bytes">The bytes.</param>
        /// <param name="form_type">Type of the form.</param>
        /// <returns></returns>
        internal static int GetFormFieldNameAndType(int id, int page_index, int annotation_index, out IntPtr bytes, ref int form_type)
        {
            // form_type is forwarded by ref, so its incoming value reaches native code as well.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.GetFormFieldNameAndType>(nameof(GetFormFieldNameAndType))(
                id, page_index, annotation_index, out bytes, ref form_type);
        }

        /// <summary>
        /// Gets the rectangle of the corners of the form field.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="page_index">Index of the page.</param>
        /// <param name="annotation_index">Index of the annotation.</param>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <param name="top">The top.</param>
        /// <param name="bottom">The bottom.</param>
        /// <returns></returns>
        internal static int GetFormFieldRect(
            int id, int page_index, int annotation_index,
            ref double left, ref double right, ref double top, ref double bottom)
        {
            // The edge order left, right, top, bottom is preserved from caller to delegate.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.GetFormFieldRect>(nameof(GetFormFieldRect))(
                id, page_index, annotation_index, ref left, ref right, ref top, ref bottom);
        }

        /// <summary>
        /// Gets the value of a form field.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="page_index">Index of the page.</param>
        /// <param name="annotation_index">Index of the annotation.</param>
        /// <param name="bytes">The bytes.</param>
        /// <returns></returns>
        internal static int GetFormFieldValue(int id, int page_index, int annotation_index, out IntPtr bytes)
        {
            // The value pointer is returned raw, and no string decoding happens at this layer.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.GetFormFieldValue>(nameof(GetFormFieldValue))(
                id, page_index, annotation_index, out bytes);
        }

        /// <summary>
        /// Gets the form field value options.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="page_index">Index of the page.</param>
        /// <param name="annotation_index">Index of the annotation.</param>
        /// <param name="option_index">Index of the option.</param>
        /// <param name="bytes">The bytes.</param>
        /// <returns></returns>
        internal static int GetFormFieldValueOption(int id, int page_index, int annotation_index, int option_index, out IntPtr bytes)
        {
            // The managed parameter is option_index while the delegate names it index; they are
            // matched by position.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.GetFormFieldValueOption>(nameof(GetFormFieldValueOption))(
                id, page_index, annotation_index, option_index, out bytes);
        }

        /// <summary>
        /// Gets the form field value options count.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="page_index">Index of the page.</param>
        /// <param name="annotation_index">Index of the annotation.</param>
        /// <returns></returns>
        internal static int GetFormFieldValueOptionsCount(int id, int page_index, int annotation_index)
        {
            // Returns the option count directly as the int result.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.GetFormFieldValueOptionsCount>(nameof(GetFormFieldValueOptionsCount))(
                id, page_index, annotation_index);
        }

        /// <summary>
        /// Gets a document metadata property.
        /// </summary>
        /// <param name="id">The document id.</param>
        /// <param name="name">The property name.</param>
        /// <param name="bytes">The bytes.</param>
        internal static int GetMetadataProperty(int id, string name, out IntPtr bytes)
        {
            // The property value comes back through a raw pointer that this method does not read.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.GetMetadataProperty>(nameof(GetMetadataProperty))(
                id, name, out bytes);
        }

        /// <summary>
        /// Gets the page bounds. (alias for get media box)
        /// </summary>
        internal static int GetPageBounds(int id, int page_index, ref double left, ref double right, ref double top, ref double bottom)
        {
            // The four ref doubles are forwarded in left, right, top, bottom order.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.GetPageBounds>(nameof(GetPageBounds))(
                id, page_index, ref left, ref right, ref top, ref bottom);
        }

        /// <summary>
        /// Gets the physical dimensions of the page.
        /// </summary>
        internal static int GetPagePhysicalDimensions(int id, int page_index, ref double width, ref double height)
        {
            // The ref width and height receive native values in place.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.GetPagePhysicalDimensions>(nameof(GetPagePhysicalDimensions))(
                id, page_index, ref width, ref height);
        }

        /// <summary>
        /// Gets the count of pages in the document.
        /// </summary>
        internal static int GetPageCount(int id)
        {
            // Returns the page count from native code unchanged.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.GetPageCount>(nameof(GetPageCount))(
                id);
        }

        /// <summary>
        /// Gets the image data and its position on the page.
        /// </summary>
        internal static int GetPageImage(int id, int page_index, int image_index, int options, out IntPtr bytes, ref double x, ref double y, ref double width, ref double height)
        {
            // Forwards options and all ref and out parameters in delegate order; the image bytes
            // are not copied.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.GetPageImage>(nameof(GetPageImage))(
                id, page_index, image_index, options, out bytes, ref x, ref y, ref width, ref height);
        }

        /// <summary>
        /// Gets a count of the images of a certain type from a document's page
        /// </summary>
        internal static int GetPageImageCount(int id, int page_index)
        {
            // Returns the native image count for one page.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.GetPageImageCount>(nameof(GetPageImageCount))(
                id, page_index);
        }

        /// <summary>
        /// Gets the page rotation.
        /// </summary>
        internal static int GetPageRotation(int id, int page_index)
        {
            // Returns the rotation as the native int result.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.GetPageRotation>(nameof(GetPageRotation))(
                id, page_index);
        }

        /// <summary>
        /// Gets the page text.
        /// </summary>
        internal static int GetPageText(int id, int page_index, out IntPtr bytes)
        {
            // The text pointer is returned without decoding; GetPageTextLength is the companion
            // call for the same page.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.GetPageText>(nameof(GetPageText))(
                id, page_index, out bytes);
        }

        /// <summary>
        /// Gets the page text length.
        /// </summary>
        internal static int GetPageTextLength(int id, int page_index)
        {
            // Returns the length reported by native code.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.GetPageTextLength>(nameof(GetPageTextLength))(
                id, page_index);
        }

        /// <summary>
        /// Gets the paper size preset.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="width">The out width.</param>
        /// <param name="height">The out height.</param>
        internal static int GetPaperSizePreset(string name, ref double width, ref double height)
        {
            // No document id is needed, because the preset is resolved by name alone.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.GetPaperSizePreset>(nameof(GetPaperSizePreset))(
                name, ref width, ref height);
        }

        /// <summary>
        /// Gets the document permissions.
        /// </summary>
        /// <returns>The document permissions.</returns>
        internal static int GetPermissions(int id)
        {
            // Returns permissions as an unconverted int.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.GetPermissions>(nameof(GetPermissions))(
                id);
        }

        /// <summary>
        /// Gets the count for document revisions.
        /// </summary>
        internal static int GetRevisionCount(int id)
        {
            // Returns the native revision count unchanged.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.GetRevisionCount>(nameof(GetRevisionCount))(
                id);
        }

        /// <summary>
        /// Gets a document revision.
        /// </summary>
        /// <returns>The revision length</returns>
        internal static int GetRevision(int id, int index, out IntPtr bytes)
        {
            // The bytes pointer refers to native memory that is neither copied nor freed here.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.GetRevision>(nameof(GetRevision))(
                id, index, out bytes);
        }

        /// <summary>
        /// Gets the byte range of a signature.
        /// </summary>
        internal static int GetSignatureByteRange(int id, int index, out IntPtr byte_range)
        {
            // The byte range pointer is handed back raw.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.GetSignatureByteRange>(nameof(GetSignatureByteRange))(
                id, index, out byte_range);
        }

        /// <summary>
        /// Gets all signatures in a document
        /// </summary>
        internal static int GetSignatures(int id,
                                          out IntPtr indices,
                                          out IntPtr content_sizes, out IntPtr contents,
                                          out IntPtr byte_range_sizes, out IntPtr bytes_ranges,
                                          out IntPtr sub_filter_sizes, out IntPtr sub_filters,
                                          out IntPtr reason_sizes, out IntPtr reasons,
                                          out IntPtr name_sizes, out IntPtr names,
                                          out IntPtr location_sizes, out IntPtr locations,
                                          out IntPtr time_sizes, out IntPtr times,
                                          out IntPtr permissions)
        {
            // The sixteen out pointers are forwarded positionally, and every one has the same
            // IntPtr type, so their order is checked only by reading.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.GetSignatures>(nameof(GetSignatures))(
                id,
                out indices,
                out content_sizes, out contents,
                out byte_range_sizes, out bytes_ranges,
                out sub_filter_sizes, out sub_filters,
                out reason_sizes, out reasons,
                out name_sizes, out names,
                out location_sizes, out locations,
                out time_sizes, out times,
                out permissions);
        }

        /// <summary>
        /// Gets the string width.
        /// </summary>
        /// <param name="font">The font.</param>
        /// <param name="text">The text.</param>
        /// <param name="font_size">Size of the font.</param>
        /// <param name="width">The width.</param>
        internal static int GetStringWidth(int id, string font, string text, float font_size, ref double width)
        {
            // The width is written into the caller's ref variable, and the int result is returned
            // separately.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.GetStringWidth>(nameof(GetStringWidth))(
                id, font, text, font_size, ref width);
        }

        /// <summary>
        /// Gets the version of Pdfium engine.
        /// </summary>
        internal static void GetVersions(ref int major, ref int minor, ref int revision, ref int build)
        {
            // The delegate's int result is discarded, so callers see only the four ref values and
            // cannot tell success from failure here.
            libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.GetVersions>(nameof(GetVersions))(
                ref major, ref minor, ref revision, ref build);
        }

        /// <summary>
        /// Merges the documents.
        /// </summary>
        /// <param name="ids">The ids of the documents.</param>
        /// <param name="count">The count.</param>
        /// <returns></returns>
        internal static int MergeDocuments(IntPtr ids, int count)
        {
            // ids must point to count valid ints for the length of the call.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.MergeDocuments>(nameof(MergeDocuments))(
                ids, count);
        }

        /// <summary>
        /// Merges the page objects by appending.
        /// </summary>
        internal static int MergePageObjectsAppend(int src_id, int src_pg, int dst_id, int dst_pg, int copy_annots)
        {
            // Bound to the append export by nameof; copy_annots passes through as an int.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.MergePageObjectsAppend>(nameof(MergePageObjectsAppend))(
                src_id, src_pg, dst_id, dst_pg, copy_annots);
        }

        /// <summary>
        /// Merges the page objects by prepending.
        /// </summary>
        internal static int MergePageObjectsPrepend(int src_id, int src_pg, int dst_id, int dst_pg, int copy_annots)
        {
            // Bound to the prepend export; apart from the name it matches the append method
            // exactly.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.MergePageObjectsPrepend>(nameof(MergePageObjectsPrepend))(
                src_id, src_pg, dst_id, dst_pg, copy_annots);
        }

        /// <summary>
        /// Opens a document from a file.
        /// </summary>
        internal static int OpenDocument(string path, string password, int track_changes)
        {
            // This overload is named OpenDocument, but the export comes from nameof of the
            // delegate, so the lookup name is OpenDocumentFromPath, not this method's name.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.OpenDocumentFromPath>(nameof(UnmanagedDelegates.OpenDocumentFromPath))(
                path, password, track_changes);
        }

        /// <summary>
        /// Opens a document from a data buffer.
        /// </summary>
        internal static int OpenDocument(IntPtr data, int length, string password, int track_changes)
        {
            // The byte-buffer overload also takes its export name from the delegate,
            // OpenDocumentFromBytes. The data buffer has to outlive the call.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.OpenDocumentFromBytes>(nameof(UnmanagedDelegates.OpenDocumentFromBytes))(
                data, length, password, track_changes);
        }

        /// <summary>
        /// Opens a document from a job result.
        /// </summary>
        /// <param name="id">the id of the JobResult collection</param>
        /// <param name="password">the document password if set</param>
        internal static int OpenDocumentFromJobResult(int id, string password)
        {
            // Forwards the id and password unchanged to the job-result export.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.OpenDocumentFromJobResult>(nameof(OpenDocumentFromJobResult))(
                id, password);
        }

        /// <summary>
        /// Opens a document from a job result without forms
        /// </summary>
        /// <param name="id">the id of the JobResult collection</param>
        /// <param name="password">the document password if set</param>
        internal static int OpenDocumentFromJobResultWithoutForms(int id, string password)
        {
            // Differs from OpenDocumentFromJobResult only in the export name it binds to.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.OpenDocumentFromJobResultWithoutForms>(nameof(OpenDocumentFromJobResultWithoutForms))(
                id, password);
        }

        /// <summary>
        /// Checks document's PDF/A-3 compliance.
        /// </summary>
        /// <returns>
        /// 0 - no, 1 - yes, -1 - an error occurred
        /// </returns>
        internal static int PdfA3Compliance(int id)
        {
            // Returns the native three-state result unchanged; no exception is raised for the
            // error value.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.PdfA3Compliance>(nameof(PdfA3Compliance))(
                id);
        }

        /// <summary>
        /// Makes the document's PDF standard PDF/A-3 compliant.
        /// </summary>
        /// <returns></returns>
        internal static int PdfA3Converter(int id, IntPtr font_bytes, int font_bytes_count, IntPtr color_profile_bytes, int color_profile_bytes_count)
        {
            // Both buffers are passed as addresses with their counts and must stay valid until the
            // call returns.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.PdfA3Converter>(nameof(PdfA3Converter))
                (id, font_bytes, font_bytes_count, color_profile_bytes, color_profile_bytes_count);
        }

        /// <summary>
        /// Makes the document's PDF standard PDF/UA compliant.
        /// </summary>
        /// <returns></returns>
        internal static int ApplyPdfUACompliance(int id, IntPtr font_bytes, int font_bytes_count)
        {
            // The export name is the literal "PdfUACompliance", not nameof, so this is the one
            // wrapper whose method and delegate names differ from the looked-up name.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.ApplyPdfUACompliance>("PdfUACompliance")
                (id, font_bytes, font_bytes_count);
        }

        /// <summary>
        /// Removes the document security.
        /// </summary>
        internal static int RemoveDocumentSecurity(int id)
        {
            // Returns the native int result unchanged.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.RemoveDocumentSecurity>(nameof(RemoveDocumentSecurity))(
                id);
        }

        /// <summary>
        /// Removes the page.
        /// </summary>
        internal static int RemovePage(int id, int page_index)
        {
            // The page index is forwarded without a bounds check against GetPageCount.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.RemovePage>(nameof(RemovePage))(
                id, page_index);
        }

        /// <summary>
        /// Removes the signatures.
        /// </summary>
        internal static int RemoveSignatures(int id)
        {
            // Acts on the whole document id and returns the native result.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.RemoveSignatures>(nameof(RemoveSignatures))(
                id);
        }

        /// <summary>
        /// Renames the form field.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="old_name">The old_name.</param>
        /// <param name="new_name">The new_name.</param>
        /// <param name="bytes">The bytes.</param>
        internal static int RenameFormField(int id, string old_name, string new_name, out IntPtr bytes)
        {
            // The bytes pointer from native code is handed back raw.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.RenameFormField>(nameof(RenameFormField))(
                id, old_name, new_name, out bytes);
        }

        /// <summary>
        /// Renders the page to a bitmap.
        /// </summary>
        internal static int RenderPageBitmap(int id, int page_index, int width, int height, int rotation, int flags, out IntPtr bytes)
        {
            // Every int argument is forwarded in order; the bitmap pointer is not copied into
            // managed memory here.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.RenderPageBitmap>(nameof(RenderPageBitmap))(
                id, page_index, width, height, rotation, flags, out bytes);
        }

        /// <summary>
        /// Replaces the text.
        /// </summary>
        /// <param name="old_text">The old text.</param>
        /// <param name="new_text">The new text.</param>
        internal static int ReplaceText(int id, int page_index, string old_text, string new_text)
        {
            // Null texts are forwarded as is, since no substitution happens here.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.ReplaceText>(nameof(ReplaceText))(
                id, page_index, old_text, new_text);
        }

        /// <summary>
        /// Resizes the page.
        /// </summary>
        /// <param name="width">The width.</param>
        /// <param name="height">The height.</param>
        internal static int ResizePage(int id, int page_index, double width, double height)
        {
            // The doubles are passed by value, so the caller's variables are not changed by this
            // call.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.ResizePage>(nameof(ResizePage))(
                id, page_index, width, height);
        }

        /// <summary>
        /// Sets the form field flags.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="page_index">Index of the page.</param>
        /// <param name="annotation_index">Index of the annotation.</param>
        /// <param name="flags">The flags.</param>
        internal static int SetFormFieldFlags(int id, int page_index, int annotation_index, int flags)
        {
            // Forwards the flags int unchanged to native code.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.SetFormFieldFlags>(nameof(SetFormFieldFlags))(
                id, page_index, annotation_index, flags);
        }

        /// <summary>
        /// Sets the value of the form field.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="page_index">Index of the page.</param>
        /// <param name="annotation_index">Index of the annotation.</param>
        /// <param name="value">The value.</param>
        internal static int SetFormFieldValue(int id, int page_index, int annotation_index, string value)
        {
            // Forwards the value string, null included, unchanged.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.SetFormFieldValue>(nameof(SetFormFieldValue))(
                id, page_index, annotation_index, value);
        }

        /// <summary>
        /// Sets the log event call back.
        /// </summary>
        /// <param name="callback">The callback.</param>
        internal static int SetLogEvent(StringDelegate callback)
        {
            // The callback is handed over as is, so keeping the delegate instance reachable is the
            // caller's job, because native code keeps only a function pointer.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.SetLogEvent>(nameof(SetLogEvent))(
                callback);
        }

        /// <summary>
        /// Gets the keys of the document's metadata.
        /// </summary>
        internal static int GetMetadataKeys(int id, out IntPtr keys)
        {
            // The keys pointer is returned raw.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.GetMetadataKeys>(nameof(GetMetadataKeys))(
                id, out keys);
        }

        /// <summary>
        /// Removes a key from the document's metadata.
        /// </summary>
        internal static int RemoveMetadataKey(int id, string key)
        {
            // Forwards the key string unchanged.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.RemoveMetadataKey>(nameof(RemoveMetadataKey))(
                id, key);
        }

        /// <summary>
        /// Gets the document's metadata dictionary.
        /// </summary>
        internal static int GetMetadataDict(int id, out IntPtr dictionary)
        {
            // The dictionary pointer is native memory that this method does not read or free.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.GetMetadataDict>(nameof(GetMetadataDict))(
                id, out dictionary);
        }

        /// <summary>
        /// Update document's metadata dictionary.
        /// </summary>
        /// <remarks>	
        /// This function takes <see cref="string"/> dictionary of all meta data properties.
        /// This function continues setting up a document file information dictionary.
        /// It's pretty similar to FPDF_SetMetaText(), except that it accepts a file information dictionary which contains multiple metadata properties.
        /// Tag could be any of all supported metatdata props. Could be either default data tags ("Title", "Author", "Subject", "Keywords", "Creator", and "Producer") or custom data tags.
        /// </remarks>
        /// <example>
        /// Metadata Dictionary Example: 
        /// <code>
        /// <![CDATA[
        /// {
        ///    "Title": "Title Value",
        ///    "Author": "Author Value",
        ///    "Subject": "Subject Value",
        ///    "Keywords": "Keywords Value",
        ///    "Producer": "Producer Value",
        ///    "Creator": "Creator Value",
        ///    "CreationDate": "11/30/2020",
        ///    "ModDate": "11/30/2020"
        /// }]]></code></example>
        /// <param name="id">The id of the pdf document.</param>
        /// <param name="metadataDict">The metadata dictionary to be set.</param>
        internal static int SetMetadataDict(int id, string metadataDict)
        {
            // The dictionary travels as one string, so its formatting is produced entirely by the
            // caller.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.SetMetadataDict>(nameof(SetMetadataDict))(
                id, metadataDict);
        }

        /// <summary>
        /// Updates an existing document's metadata.
        /// </summary>
        internal static int SetMetadataProperty(int id, string name, string value)
        {
            // Sets one named property, whereas SetMetadataDict sets many in one call.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.SetMetadataProperty>(nameof(SetMetadataProperty))(
                id, name, value);
        }

        /// <summary>
        /// Sets the page rotation.
        /// </summary>
        /// <param name="rotation">The rotation.</param>
        internal static int SetPageRotation(int id, int page_index, int rotation)
        {
            // The rotation int is not checked on the managed side.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.SetPageRotation>(nameof(SetPageRotation))(
                id, page_index, rotation);
        }

        /// <summary>
        /// Sets the permissions of a document to be used with the set passwords.
        /// </summary>
        internal static int SetPermissionsAndPasswords(int id, int permissions, string upassword, string opassword)
        {
            // Forwards upassword and opassword unchanged, null included, in that order.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.SetPermissionsAndPasswords>(nameof(SetPermissionsAndPasswords))(
                id, permissions, upassword, opassword);
        }

        /// <summary>
        /// Cleans up resources and shutdowns Pdfium
        /// </summary>
        internal static int Shutdown()
        {
            // Takes no arguments and returns the native int result. libInterop still stays set
            // afterwards, so IsInitialized continues to report true.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.Shutdown>(nameof(Shutdown))();
        }
        #endregion

        #region Drawing
        /// <summary>
        /// Forwards a raw image buffer plus placement to a signature's appearance. data must stay
        /// valid until the call returns, and is_jpeg is an int flag passed last.
        /// </summary>
        internal static int AddSignatureImage(int id, int page_index, int signature_index, IntPtr data, int data_length, double x, double y, double width, double height, double desired_width, double desired_height, int bytes_per_pixel, int is_jpeg)
        {
            // The thirteen arguments are forwarded in exactly the delegate's order.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.AddSignatureImage>(nameof(AddSignatureImage))(
                id, page_index, signature_index, data, data_length, x, y, width, height, desired_width, desired_height, bytes_per_pixel, is_jpeg);
        }

        /// <summary>
        /// Draws the divider line.
        /// </summary>
        /// <param name="height">The height.</param>
        /// <param name="margin_left">The margin left.</param>
        /// <param name="margin_right">The margin right.</param>
        /// <param name="r">The line's red intensity.</param>
        /// <param name="g">The line's green intensity.</param>
        /// <param name="b">The line's blue intensity.</param>
        /// <param name="a">The line's alpha.</param>
        internal static int DrawDividerLine(int id, int page_index, double height, double margin_left, double margin_right, int r, int g, int b, int a)
        {
            // The colour components are forwarded as separate ints with no clamping.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.DrawDividerLine>(nameof(DrawDividerLine))(
                id, page_index, height, margin_left, margin_right, r, g, b, a);
        }

        /// <summary>
        /// Draws the image from bytes on page.
        /// </summary>
        internal static int DrawImage(int id, int page_index, IntPtr data, int data_length, double x, double y, double width, double height, double desired_width, double desired_height, int bytes_per_pixel)
        {
            // The image buffer is passed by address, so it must remain valid or pinned until the
            // call returns.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.DrawImage>(nameof(DrawImage))(
                id, page_index, data, data_length, x, y, width, height, desired_width, desired_height, bytes_per_pixel);
        }

        /// <summary>
        /// Draws the images from bytes on pages.
        /// </summary>
        internal static int DrawImages(int id, int count, IntPtr page_indices, IntPtr data, int data_length, IntPtr xs, IntPtr ys, double width, double height, IntPtr desired_widths, IntPtr desired_heights, int bytes_per_pixel)
        {
            // count is passed with the five pointer arrays, and no managed check confirms each
            // array has count entries.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.DrawImages>(nameof(DrawImages))(
                id, count, page_indices, data, data_length, xs, ys, width, height, desired_widths, desired_heights, bytes_per_pixel);
        }

        /// <summary>
        /// Draws the text at coordinates on page.
        /// </summary>
        internal static int DrawText(int id, int page_index, string text, double x, double y, string font, float font_size, IntPtr color, double scale, double rotation)
        {
            // The color IntPtr is forwarded positionally into the delegate parameter named ptr.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.DrawText>(nameof(DrawText))(
                id, page_index, text, x, y, font, font_size, color, scale, rotation);
        }
        #endregion

        #region Forms
        /// <summary>
        /// Adds a link annotation to the page.
        /// </summary>
        internal static int AddLinkAnnotation(int id, int page_index, string name, string url, int x, int y, int width, int height)
        {
            // The rectangle is passed as ints, so fractional positions have to be rounded by the
            // caller before this call.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.AddLinkAnnotation>(nameof(AddLinkAnnotation))(
                id, page_index, name, url, x, y, width, height);
        }

        /// <summary>
        /// Adds a signature data to the document.
        /// </summary>
        internal static int AddSignature(int id, string field_name, string sign_name, string sign_date, string sign_reason, string sign_location, string filter, string sub_filter, IntPtr contents, int contents_len, IntPtr byte_range, int byte_range_len, int perms)
        {
            // All seven strings and both buffers are forwarded positionally; the buffers must stay
            // valid until the call returns.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.AddSignature>(nameof(AddSignature))(
                id, field_name, sign_name, sign_date, sign_reason, sign_location, filter, sub_filter, contents, contents_len, byte_range, byte_range_len, perms);
        }

        /// <summary>
        /// Adds a text-based annotation to the page.
        /// </summary>
        internal static int AddTextAnnotation(int id, int page_index, string name, string contents, int x, int y, int width, int height, int free)
        {
            // free is forwarded as an int; this method gives it no meaning.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.AddTextAnnotation>(nameof(AddTextAnnotation))(
                id, page_index, name, contents, x, y, width, height, free);
        }

        /// <summary>
        /// Flattens the page and resizes if wanted.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="page_index">Index of the page.</param>
        /// <param name="flags">The flags.</param>
        internal static int FlattenPage(int id, int page_index, int flags)
        {
            // Forwards flags unchanged; any resizing is decided natively from them.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.FlattenPage>(nameof(FlattenPage))(
                id, page_index, flags);
        }

        /// <summary>
        /// Remove an annotation from the target PDF
        /// </summary>
        internal static int DeleteAnnotation(int id, int page_index, string target_annot)
        {
            // Forwards the target annotation string unchanged.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.DeleteAnnotation>(nameof(DeleteAnnotation))(
                id, page_index, target_annot);
        }
        #endregion

        #region Memory
        /// <summary>
        /// Frees the native unmanaged memory pointed to by the pointer.
        /// </summary>
        internal static void FreeBytes(IntPtr pointer, int is_array)
        {
            // Returns nothing, so a failed free cannot be detected from managed code.
            libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.FreeBytes>(nameof(FreeBytes))(
                pointer, is_array);
        }

        /// <summary>
        /// Increments references of a handle
        /// </summary>
        internal static int IncrementReference(int id)
        {
            // Returns the native int result for the given id.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.IncrementReference>(nameof(IncrementReference))(
                id);
        }

        /// <summary>
        /// Passes a collection pointer and a log path to native initialization. Like every wrapper
        /// here, it requires Initialize to have stored libInterop first.
        /// </summary>
        internal static int InitializePdfEngine(IntPtr collection, string log_path)
        {
            // The log path string is forwarded unchanged through the custom marshaler.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.InitializePdfEngine>(nameof(InitializePdfEngine))(
                collection, log_path);
        }

        /// <summary>
        /// Inserts the pdf pages to the target pdf.
        /// </summary>
        /// <param name="dest_id">The destination document.</param>
        /// <param name="source_id">The source document id.</param>
        /// <param name="page_index">Index of the page.</param>
        internal static int InsertPdf(int dest_id, int source_id, int page_index)
        {
            // dest_id comes first and source_id second; both are ints, so a swap at a call site is
            // not caught by the compiler.
            return libInterop.LoadFunction<PdfiumInterop.UnmanagedDelegates.InsertPdf>(nameof(InsertPdf))(
                dest_id, source_id, page_index);
        }
        #endregion
    }
}
