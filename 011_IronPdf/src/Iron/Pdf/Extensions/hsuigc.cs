/*
 * Holds a text object's rectangle, object number and contents, and moves them to and from the
 * native hsuigb struct. The pointer constructor copies fields out of a native hsuigb and frees
 * that struct when its FreeStruct is 0. GetPointer writes a new hsuigb either into a
 * caller-supplied block or into a fresh allocation. DeletePointer later releases the content
 * string and, when the block was allocated here, the struct itself.
 */
using System;
using System.Runtime.InteropServices;
using IronSoftware;
using IronSoftware.Pdfium;

namespace Iron.Pdf.Extensions
{
  internal class hsuigc : IDocumentTextObject, IDocumentObject, IMarshalableStruct, IDisposable
  {
    public static implicit operator nint(hsuigc settings) => settings.GetPointer();

    public BrilaLioDocumentId PdfDocumentId
    {
      get => pdfDocumentId;
      set => pdfDocumentId = value;
    }

    public uint ObjNum
    {
      get => objNum;
      set => objNum = value;
    }

    public double Left
    {
      get => left;
      set => left = value;
    }

    public double Right
    {
      get => right;
      set => right = value;
    }

    public double Top
    {
      get => top;
      set => top = value;
    }

    public double Bottom
    {
      get => bottom;
      set => bottom = value;
    }

    public string Contents
    {
      get => contents;
      set => contents = value;
    }

    /// <summary>
    /// Copies every property, PdfDocumentId included, from another text object without touching
    /// native memory.
    /// </summary>
    internal hsuigc(IDocumentTextObject mergeFrom)
    {
      PdfDocumentId = mergeFrom.PdfDocumentId;
      ObjNum = mergeFrom.ObjNum;
      Bottom = mergeFrom.Bottom;
      Left = mergeFrom.Left;
      Right = mergeFrom.Right;
      Top = mergeFrom.Top;
      Contents = mergeFrom.Contents;
    }

    internal hsuigc()
    {
    }

    public hsuigc(
      BrilaLioDocumentId pdfClient,
      nint pointer)
    {
      hsuigb nativeObject = Marshal.PtrToStructure<hsuigb>(pointer);

      Left = nativeObject.Left;
      Right = nativeObject.Right;
      Top = nativeObject.Top;
      Bottom = nativeObject.Bottom;
      Contents = StringMarshaler.PointerToString(nativeObject.ContentData, nativeObject.ContentLength);
      ObjNum = nativeObject.ObjNum;
      PdfDocumentId = pdfClient;
      // FreeStruct 0 marks a struct to release after reading. Structs written by GetPointer carry
      // 1 and are left alone.
      if (nativeObject.FreeStruct == 0)
        PdfiumInterop.FreeStruct(out pointer, hsuigx.kkdmsy(4));
    }

    public void Dispose() => DeletePointer();

    /// <summary>
    /// Frees only what the last GetPointer allocated: the content string, plus the struct block
    /// when the caller did not supply it. The fields are reset either way, so a second call frees
    /// nothing.
    /// </summary>
    public void DeletePointer()
    {
      if (pointerValue != IntPtr.Zero && nativeObject.FreeStruct != 0)
      {
        if (nativeObject.ContentData != IntPtr.Zero)
          Marshal.FreeHGlobal(nativeObject.ContentData);
        if (!externalPointer)
          Marshal.FreeHGlobal(pointerValue);
      }

      pointerValue = IntPtr.Zero;
      nativeObject.ContentData = IntPtr.Zero;
      externalPointer = false;
    }

    public override int GetHashCode() => 1;

    /// <summary>
    /// Releases any earlier allocation first, so repeated calls do not pile up buffers. Starting
    /// from default leaves every field zero until it is set, which is why FreeStruct is written as
    /// 1 explicitly.
    /// </summary>
    public nint GetPointer(nint? pointer = null)
    {
      DeletePointer();
      hsuigb nativeObject = default;
      nativeObject.Left = Left;
      nativeObject.Right = Right;
      nativeObject.Bottom = Bottom;
      nativeObject.Top = Top;
      nativeObject.ObjNum = ObjNum;
      nativeObject.ContentData = StringMarshaler.StringToWidePointer(Contents, out nativeObject.ContentLength);
      nativeObject.FreeStruct = 1;
      this.nativeObject = nativeObject;
      // When a pointer is given, the struct is written there and flagged as external, so
      // DeletePointer frees only the content string. Otherwise a block sized for hsuigb is
      // allocated and owned here.
      externalPointer = pointer.HasValue;
      pointer = pointer ?? Marshal.AllocHGlobal(Marshal.SizeOf(nativeObject));
      pointerValue = pointer.Value;
      Marshal.StructureToPtr(nativeObject, pointer.Value, false);
      return pointer.Value;
    }

    private nint pointerValue = IntPtr.Zero;
    private bool externalPointer;
    private hsuigb nativeObject;
    private BrilaLioDocumentId pdfDocumentId;
    private uint objNum;
    private double left;
    private double right;
    private double top;
    private double bottom;
    private string contents;
  }
}
