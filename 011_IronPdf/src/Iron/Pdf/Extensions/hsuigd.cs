/*
 * Builds a list of text objects from a native array of struct pointers; apart from that it is a
 * plain mutable list whose every member forwards to an inner List. The constructor turns each
 * pointer into an hsuigc, which may free its own struct. It then frees the pointer array itself
 * unless free is false.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using IronSoftware;
using IronSoftware.Pdfium;

namespace Iron.Pdf.Extensions
{
  internal class hsuigd : IDocumentTextObjectCollection, IList<IDocumentTextObject>
  {
    /// <summary>
    /// A zero count or a zero pointer leaves the collection empty and frees nothing. Otherwise all
    /// count pointers are copied out first, so the array can be released after every entry has been
    /// read. Pass free as false to leave the array allocated.
    /// </summary>
    [Browsable(false)]
    [Bindable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public hsuigd(
      BrilaLioClient client,
      BrilaLioDocumentId pdfId,
      nint pointer,
      int count,
      bool free = true)
    {
      if (count == 0 || pointer == IntPtr.Zero)
        return;
      nint[] pointerArray = new nint[count];
      Marshal.Copy(pointer, pointerArray, 0, count);
      for (int index = 0; index < count; ++index)
      {
        IDocumentTextObject documentTextObject = new hsuigc(pdfId, pointerArray[index]);
        Add(documentTextObject);
      }
      if (!free)
        return;
      PdfiumInterop.FreeBytes(pointer, 0);
    }

    public IEnumerator<IDocumentTextObject> GetEnumerator() =>
      items.GetEnumerator();

    public override int GetHashCode()
    {
      // Seeds from hsuigx.kkdmsy(1247) and XORs in each item's hash, so item order does not affect
      // the result.
      int hash = hsuigx.kkdmsy(1247);
      foreach (int textObjectHash in this.Select(x => x.GetHashCode()))
        hash ^= textObjectHash;
      return hash;
    }

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

    public void Add(IDocumentTextObject item) => items.Add(item);

    public void Clear() => items.Clear();

    public bool Contains(IDocumentTextObject item) => items.Contains(item);

    public void CopyTo(IDocumentTextObject[] array, int arrayIndex) => items.CopyTo(array, arrayIndex);

    public bool Remove(IDocumentTextObject item) => items.Remove(item);

    public int Count
    {
      get => items.Count;
    }

    /// <summary>
    /// Always false, so items can be added, replaced and removed freely.
    /// </summary>
    public bool IsReadOnly
    {
      get => false;
    }

    public int IndexOf(IDocumentTextObject item) => items.IndexOf(item);

    public void Insert(int index, IDocumentTextObject item) => items.Insert(index, item);

    public void RemoveAt(int index) => items.RemoveAt(index);

    public IDocumentTextObject this[int index]
    {
      get => items[index];
      set => items[index] = value;
    }

    private List<IDocumentTextObject> items = new List<IDocumentTextObject>();
  }
}
