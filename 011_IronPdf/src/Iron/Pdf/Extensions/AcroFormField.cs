using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using IronSoftware;
using IronSoftware.Forms;
using IronSoftware.Pdfium;
using IronSoftware.Pdfium.Extensions;
using Util = IronSoftware.Pdfium.Extensions.Util;

// ReSharper disable once CheckNamespace
namespace Iron.Pdf.Extensions
{
    #region Annotation

    /// <summary>
    /// Native settings object.
    /// </summary>
    internal partial class FormFieldAnnotationSettings : IFormFieldAnnotation, IMarshalableStruct, IDisposable
    {
        /// <summary>
        /// Pointer allocated by the last call of <see cref="GetPointer"/>.
        /// </summary>
        private IntPtr LatestPointer;

        /// <summary>
        /// Struct written by the last call of <see cref="GetPointer"/>.
        /// </summary>
        private tagFORMFIELDANNOTATIONPROPS lastSettings;

        /// <summary>
        /// Implicit cast to property pointer. There is no need to call <see cref="GetPointer"/> as it is called here.
        /// </summary>
        /// <param name="settings">Instance to cast.</param>
        public static implicit operator IntPtr(FormFieldAnnotationSettings settings) => settings.GetPointer();

        /// <summary>
        /// List of appearance state names.
        /// Usually, for a checkbox and radio buttons, there will be 2 values "Off" and "On". Others will have 1.
        /// In a radio button "Off" is common, "On" then can be the + 1 index name, example: RadioOpten0, RadioOpten1, RadioOpten2.
        /// These are usually called N, n0, n1 ... And are a dictionary with their coordinates.
        /// </summary>
        public List<string> Appearances { get; internal set; }

        /// <summary>
        /// The initial or current appearance.
        /// </summary>
        public string AppearanceState { get; set; }

        /// <summary>
        /// Flags of the annotation.
        /// </summary>
        public PdfAnnotationFlags AnnotationFlags { get; set; }

        /// <summary>
        /// Field form object reference.
        /// </summary>
        public IFormFieldObject FormField { get; set; }

        /// <summary>
        /// Client of the form field annotation object.
        /// </summary>
        public BrilaLioClient Client { get; set; }

        /// <summary>
        /// Pdf document id.
        /// </summary>
        public BrilaLioDocumentId PdfDocumentId { get; set; }

        /// <summary>
        /// Object number of the annotation object.
        /// </summary>
        public uint ObjNum { get; set; }

        /// <summary>
        /// The "on" state appearance name. For CheckBox this is value like "On" and for RadioButton this can be "RadioButtonOption1" . 
        /// </summary>
        public string OnAppearance { get; set; }

        /// <summary>
        /// Java script. Automatic run when form loads.
        /// </summary>
        public string Javascript { get; set; }

        /// <summary>
        /// Page index the form object annotation is in.
        /// </summary>
        public uint PageIndex { get; set; }

        /// <summary>
        /// X position. In points.
        /// </summary>
        public double X { get; set; }

        /// <summary>
        /// Y position. In points.
        /// </summary>
        public double Y { get; set; }

        /// <summary>
        /// Width. In points.
        /// </summary>
        public double Width { get; set; }

        /// <summary>
        /// Height. In points.
        /// </summary>
        public double Height { get; set; }

        /// <summary>
        /// Dispose.
        /// </summary>
        public void Dispose() => DeletePointer();

        /// <summary>
        /// Gets hash. For unit testing.
        /// </summary>
        /// <returns>Hash.</returns>
        public override int GetHashCode()
        {
            // XOR folds the strings, flags and the summed ids together, so equal settings always
            // hash equal, but swapped values such as ObjNum 3 with PageIndex 5 and ObjNum 5 with
            // PageIndex 3 collide.
            int hash = Util.Hash(AppearanceState) ^ Util.Hash(OnAppearance) ^ Util.Hash(Javascript) ^ (int)AnnotationFlags ^ (int)(ObjNum + PageIndex);
            // The bounds are summed and truncated to int before mixing, so X 10.4 and Width 20.4
            // give 30, the same as X 10 and Width 20.
            hash ^= (int)(X + Y + Width + Height);
            // Appearances must not be null here. Each name is XORed in, so the order of names does
            // not change the hash and a name listed twice cancels itself out.
            foreach (var item in Appearances.Select((string c) => Util.Hash(c)))
            {
                hash ^= item;
            }

            return hash;
        }

        /// <summary>
        /// Gets pointer to the settings object.
        /// </summary>
        /// <param name="adrsie">Pointer to the structure if any. Free this by hand when you GetPointer.</param>
        /// <returns>Pointer to the struct.</returns>
        public IntPtr GetPointer(IntPtr? adrsie = null)
        {
            // Clean up any previous allocated memory.
            DeletePointer();

            // Starts from default so every pointer and count not set below stays zero on the
            // native side.
            var settings = default(tagFORMFIELDANNOTATIONPROPS);

            // The native side reads structSize as a fixed marker of 1, not as the byte size of the
            // struct.
            settings.structSize = 1;

            // Set object number.
            settings.objNum = ObjNum;
            // PageIndex is cast to int, so a value above int.MaxValue becomes negative.
            settings.pageIndex = (int)PageIndex;

            settings.flags = (int)AnnotationFlags;
            // Left and right are derived from X and Width. With X 50 and Width 100, left is 50 and
            // right is 150.
            settings.left = X;
            settings.right = X + Width;
            // Bottom takes Y plus Height and top takes Y, so for Y 700 and Height 20 bottom is 720
            // and top is 700; the native side receives a box whose bottom is the larger value.
            settings.bottom = Y + Height;
            settings.top = Y;

            // Appearance state.
            settings.appearanceState = StringMarshaler.StringToWidePointer(AppearanceState, out settings.appearanceState_byteCount);

            // On appearance.
            settings.onAppearance = StringMarshaler.StringToWidePointer(OnAppearance, out settings.onAppearance_byteCount);

            // JavaScript.
            settings.javascript = StringMarshaler.StringToWidePointer(Javascript, out settings.javascript_byteCount);

            // The count is written even when it is zero, so the native side can tell an empty list
            // from a filled one by the count alone, with both pointers left at zero.
            settings.appearanceCount = Appearances.Count;
            // Appearances must not be null, or this throws before any native memory is written for
            // the list.
            if (Appearances.Count > 0)
            {
                // Create array of IntPtr for keys.
                settings.appearanceNamePtr = Marshal.AllocHGlobal(IntPtr.Size * Appearances.Count);

                // Allocate block for the string lengths.
                settings.appearancePtr = Marshal.AllocHGlobal(sizeof(int) * Appearances.Count);

                // Copy all values and write them.
                var lengths = new int[Appearances.Count];
                // One wide string is allocated per name. The native side gets two parallel arrays:
                // the pointers in appearanceNamePtr and their byte counts in appearancePtr, at the
                // same index.
                var items = new IntPtr[Appearances.Count];
                for (var i = 0; i < Appearances.Count; i++)
                {
                    items[i] = StringMarshaler.StringToWidePointer(Appearances[i], out lengths[i]);
                }

                // The lengths and pointers are filled in managed arrays first and then copied in
                // bulk, so each native block is written in one step.
                Marshal.Copy(lengths, 0, settings.appearancePtr, Appearances.Count);
                Marshal.Copy(items, 0, settings.appearanceNamePtr, Appearances.Count);
            }
            else
            {
                settings.appearancePtr = IntPtr.Zero;
                settings.appearanceNamePtr = IntPtr.Zero;
            }

            // The linked form field is never passed through this struct; it is always zero.
            settings.formFieldPtr = IntPtr.Zero;

            // Kept so that DeletePointer can find and free the string and array blocks referenced
            // by this struct.
            lastSettings = settings;

            // A caller-supplied address is used as is, such as a slot inside a parent array;
            // otherwise a new block is allocated, and whoever holds the returned pointer must free
            // it.
            adrsie ??= Marshal.AllocHGlobal(Marshal.SizeOf(settings));
            LatestPointer = adrsie.Value;
            // fDeleteOld true makes the marshaller release whatever the target block held, so a
            // supplied address must hold a valid struct of this type or be all zero.
            Marshal.StructureToPtr(settings, adrsie.Value, true);
            return adrsie.Value;
        }
    }
    #endregion

    #region FormField

    /// <summary>
    /// Native settings object.
    /// </summary>
    internal class FormFieldObjectSettings : IFormFieldObject, IMarshalableStruct, IDisposable
    {
        /// <summary>
        /// Pointer allocated by the last call of <see cref="GetPointer"/>.
        /// </summary>
        private IntPtr LatestPointer;

        /// <summary>
        /// Struct written by the last call of <see cref="GetPointer"/>.
        /// </summary>
        private tagFORMFIELDPROPS lastSettings;

        /// <summary>
        /// True when <see cref="LatestPointer"/> was allocated here rather than supplied by the caller.
        /// </summary>
        private bool ownsLatestPointer;

        /// <summary>
        /// Implicit cast to property pointer. There is no need to call <see cref="GetPointer"/> as it is called here.
        /// </summary>
        /// <param name="settings">Instance to cast.</param>
        public static implicit operator IntPtr(FormFieldObjectSettings settings) => settings.GetPointer();

        /// <summary>
        /// Form annotations.
        /// </summary>
        public List<IFormFieldAnnotation> Annotations { get; private set; }


        /// <summary>
        /// Client of the form object.
        /// </summary>
        public BrilaLioClient Client { get; set; }

        /// <summary>
        /// Combo box or radio button selection of form values. When selected the <see cref="Value"/> is changed.
        /// </summary>
        public List<string> Choices { get; internal set; }

        /// <summary>
        /// Default appearance value.
        /// </summary>
        public string DefaultAppearance { get; internal set; }

        /// <summary>
        /// Flags of form object.
        /// </summary>
        public PdfFormFieldFlags FormFlags { get; internal set; }

        /// <summary>
        /// Type of the form object. Like text,radiobutton.
        /// </summary>
        public string FormType { get; internal set; }

        /// <summary>
        /// Full name of the form object.
        /// </summary>
        public string FullName { get; internal set; }

        /// <summary>
        /// Maximum characters when text box.
        /// </summary>
        public int MaxLength { get; set; }

        /// <summary>
        /// Form name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets ReadOnly. If form object is readonly it is still show a ReadOnly flag.
        /// </summary>
        public bool ReadOnly
        {
            // ReadOnly is a view over the ReadOnly bit of FormFlags and has no state of its own.
            get => FormFlags.HasFlag(PdfFormFieldFlags.ReadOnly);
            // Setting it only sets or clears that single bit and leaves every other flag
            // unchanged.
            set => FormFlags = value ? FormFlags | PdfFormFieldFlags.ReadOnly : FormFlags & ~PdfFormFieldFlags.ReadOnly;
        }

        /// <summary>
        /// Rich text value.
        /// </summary>
        public string RichText { get; set; }

        /// <summary>
        /// Form object number.
        /// </summary>
        public uint ObjNum { get; set; }

        /// <summary>
        /// Object types.
        /// </summary>
        public string ObjType { get; internal set; }

        /// <summary>
        /// Document id.
        /// </summary>
        public BrilaLioDocumentId PdfDocumentId { get; set; }

        /// <summary>
        /// Type of form as enum.
        /// </summary>
        public PdfFormFieldType Type => PdfFormFieldType.TextField;

        /// <summary>
        /// Value of the filed.
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// Page index.
        /// </summary>
        public uint PageIndex { get; set; }

        /// <summary>
        /// Gets hash. For unit testing.
        /// </summary>
        /// <returns>Hash.</returns>
        public override int GetHashCode()
        {
            // ObjNum and the flags are added rather than XORed, then each string hash is XORed in.
            int hash = (int)ObjNum + (int)FormFlags;
            hash ^= Util.Hash(Name);
            hash ^= Util.Hash(FullName);
            hash ^= Util.Hash(Value);
            hash ^= Util.Hash(ObjType);
            hash ^= Util.Hash(FormType);
            hash ^= Util.Hash(DefaultAppearance);
            // Annotations and Choices must not be null. Because of XOR, their order does not
            // matter and a duplicate pair cancels out.
            foreach (var item in Annotations.Select((IFormFieldAnnotation a) => a.GetHashCode()))
            {
                hash ^= item;
            }

            foreach (var item in Choices.Select((string c) => Util.Hash(c)))
            {
                hash ^= item;
            }

            return hash;
        }

        /// <summary>
        /// Dispose.
        /// </summary>
        public void Dispose() => DeletePointer();

        /// <summary>
        /// Gets pointer to the settings object.
        /// </summary>
        /// <param name="adrsie">Pointer to the structure if any. Free this by hand when you GetPointer.</param>
        /// <returns>Pointer to the struct.</returns>
        public IntPtr GetPointer(IntPtr? adrsie = null)
        {
            // Clean up any previous allocated memory.
            DeletePointer();

            // Unset pointer fields stay zero, so the native side can treat them as absent.
            var settings = default(tagFORMFIELDPROPS);
            settings.structSize = 1;

            // Set object number.
            settings.objNum = ObjNum;

            // Set flags.
            settings.formFlags = (int)FormFlags;

            // Set values.
            settings.value = StringMarshaler.StringToWidePointer(Value, out settings.value_byteCount);
            // Every string field is marshalled as a wide string together with its byte count, and
            // the native side relies on the two staying paired.
            settings.richText = StringMarshaler.StringToWidePointer(RichText, out settings.richText_byteCount);
            settings.defaultAppearance = StringMarshaler.StringToWidePointer(DefaultAppearance, out settings.defaultAppearance_byteCount);
            settings.fullName = StringMarshaler.StringToWidePointer(FullName, out settings.fullName_byteCount);
            settings.type = StringMarshaler.StringToWidePointer(ObjType, out settings.type_byteCount);
            settings.formType = StringMarshaler.StringToWidePointer(FormType, out settings.formType_byteCount);
            settings.maxLength = MaxLength;
            settings.name = StringMarshaler.StringToWidePointer(Name, out settings.name_byteCount);

            // Choices use the same parallel layout as appearances: choicePtr holds the string
            // pointers and choiceValuePtr their byte counts.
            settings.choiceCount = Choices.Count;
            if (Choices.Count > 0)
            {
                // Create array of IntPtr for keys.
                settings.choicePtr = Marshal.AllocHGlobal(IntPtr.Size * Choices.Count);

                // Allocate block for the string lengths.
                settings.choiceValuePtr = Marshal.AllocHGlobal(sizeof(int) * Choices.Count);

                // Copy all values and write them.
                var lengths = new int[Choices.Count];
                var items = new IntPtr[Choices.Count];
                for (var i = 0; i < Choices.Count; i++)
                {
                    items[i] = StringMarshaler.StringToWidePointer(Choices[i], out lengths[i]);
                }

                Marshal.Copy(lengths, 0, settings.choiceValuePtr, Choices.Count);
                Marshal.Copy(items, 0, settings.choicePtr, Choices.Count);
            }
            else
            {
                settings.choicePtr = IntPtr.Zero;
                settings.choiceValuePtr = IntPtr.Zero;
            }

            // Annotations are laid out one after another in a single block, unlike choices, which
            // are an array of pointers.
            settings.annotationCount = Annotations.Count;
            if (settings.annotationCount > 0)
            {
                // The stride is the marshalled size of one annotation struct. With a size of 120
                // and 3 annotations, the block is 360 bytes and entry 2 starts at offset 240.
                var size = Marshal.SizeOf<tagFORMFIELDANNOTATIONPROPS>();
                settings.annotationPtr = Marshal.AllocHGlobal(size * Annotations.Count);
                for (var i = 0; i < Annotations.Count; i++)
                {
                    var pointer = new IntPtr(settings.annotationPtr.ToInt64() + (i * size));
                    // Each annotation is wrapped in a temporary settings object that writes its
                    // struct straight into the shared block, so it allocates no outer struct of
                    // its own.
                    var settingsa = new FormFieldAnnotationSettings(Annotations[i]);
                    settingsa.GetPointer(pointer);
                }
            }
            else
            {
                settings.annotationPtr = IntPtr.Zero;
            }

            // Kept so the native blocks written by this call can be found again.
            lastSettings = settings;

            // Save a reference to the native address.
            ownsLatestPointer = !adrsie.HasValue;
            adrsie ??= Marshal.AllocHGlobal(Marshal.SizeOf(settings));
            // The address is recorded even when the caller supplied it, so the same address is
            // reused as the target.
            LatestPointer = adrsie.Value;
            // The return value is the same address that was written, whether it was supplied or
            // newly allocated.
            Marshal.StructureToPtr(settings, adrsie.Value, fDeleteOld: true);
            return adrsie.Value;
        }

        /// <summary>
        /// Pointer cleanup method.
        /// </summary>
        public void DeletePointer()
        {
            if (LatestPointer == IntPtr.Zero)
            {
                return;
            }

            var s = lastSettings;
            Marshal.FreeHGlobal(s.value);
            Marshal.FreeHGlobal(s.richText);
            Marshal.FreeHGlobal(s.defaultAppearance);
            Marshal.FreeHGlobal(s.fullName);
            Marshal.FreeHGlobal(s.type);
            Marshal.FreeHGlobal(s.formType);
            Marshal.FreeHGlobal(s.name);

            if ((int)s.choiceCount > 0)
            {
                FreeStringArray(s.choicePtr, (int)s.choiceCount);
                Marshal.FreeHGlobal(s.choiceValuePtr);
            }

            if ((int)s.annotationCount > 0)
            {
                var size = Marshal.SizeOf<tagFORMFIELDANNOTATIONPROPS>();
                for (var i = 0; i < (int)s.annotationCount; i++)
                {
                    var a = Marshal.PtrToStructure<tagFORMFIELDANNOTATIONPROPS>(new IntPtr(s.annotationPtr.ToInt64() + (i * size)));
                    Marshal.FreeHGlobal(a.appearanceState);
                    Marshal.FreeHGlobal(a.onAppearance);
                    Marshal.FreeHGlobal(a.javascript);
                    if ((int)a.appearanceCount > 0)
                    {
                        FreeStringArray(a.appearanceNamePtr, (int)a.appearanceCount);
                        Marshal.FreeHGlobal(a.appearancePtr);
                    }
                }

                Marshal.FreeHGlobal(s.annotationPtr);
            }

            if (ownsLatestPointer)
            {
                Marshal.FreeHGlobal(LatestPointer);
            }

            LatestPointer = IntPtr.Zero;
            ownsLatestPointer = false;
            lastSettings = default;
        }

        /// <summary>
        /// Frees each string in a native pointer array and then the array itself.
        /// </summary>
        private static void FreeStringArray(IntPtr array, int count)
        {
            var items = new IntPtr[count];
            Marshal.Copy(array, items, 0, count);
            foreach (var item in items)
            {
                Marshal.FreeHGlobal(item);
            }

            Marshal.FreeHGlobal(array);
        }
    } 
    #endregion
}
