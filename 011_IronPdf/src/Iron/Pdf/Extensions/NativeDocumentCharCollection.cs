using IronSoftware;
using IronSoftware.Pdfium;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;

#nullable disable
namespace Iron.Pdf.Extensions
{
    /// <exclude />
    internal class NativeDocumentCharCollection : IDocumentCharCollection, IList<IDocumentCharacter>, ICollection<IDocumentCharacter>, IEnumerable<IDocumentCharacter>, IEnumerable
    {
        /// <summary>
        /// Holds managed characters only; no native memory is kept after construction.
        /// </summary>
        private List<IDocumentCharacter> characters = new List<IDocumentCharacter>();

        /// <exclude />
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public NativeDocumentCharCollection(
          BrilaLioClient client,
          BrilaLioDocumentId documentId,
          IntPtr nativePointer,
          int count,
          bool freeNative = true)
        {
            // A zero count or null pointer gives an empty collection, and nothing is freed.
            if (count == 0 || nativePointer == IntPtr.Zero)
                return;
            // The native buffer is an array of count pointers, each pointing to one character
            // struct.
            IntPtr[] destination = new IntPtr[count];
            Marshal.Copy(nativePointer, destination, hsuigx.kkdmsy(1), count);
            for (int index = hsuigx.kkdmsy(1); index < count; index += hsuigx.kkdmsy(0))
            {
                // Each character decides from its own utitup whether to free its struct.
                NativeDocumentCharacter character = new NativeDocumentCharacter(documentId, destination[index]);
                Add(character);
            }
            // With freeNative false, the pointer array stays owned by the caller.
            if (!freeNative)
                return;
            PdfiumInterop.FreeBytes(nativePointer, hsuigx.kkdmsy(1));
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return (IEnumerator)GetEnumerator();
        }

        /// <summary>Get enumerator.</summary>
        public IEnumerator<IDocumentCharacter> GetEnumerator()
        {
            return (IEnumerator<IDocumentCharacter>)characters.GetEnumerator();
        }

        /// <summary>Get hash code.</summary>
        public override int GetHashCode()
        {
            // Combines the element hashes with XOR. The result does not depend on order, and a
            // pair of equal hashes cancels out.
            int num = (int)hsuigx.kkdmsy(1247);
            foreach (int hash in ((IEnumerable<IDocumentCharacter>)this).Select<IDocumentCharacter, int>((Func<IDocumentCharacter, int>)(character => character.GetHashCode())))
                num ^= hash;
            return num;
        }

        /// <summary>Adds an item to the ICollection&lt;T&gt;.</summary>
        public void Add(IDocumentCharacter item)
        {
            characters.Add(item);
        }

        /// <summary>Removes all items from the ICollection&lt;T&gt;.</summary>
        public void Clear()
        {
            characters.Clear();
        }

        /// <summary>
        /// Determines whether the ICollection&lt;T&gt; contains a specific value.
        /// </summary>
        public bool Contains(IDocumentCharacter item)
        {
            return characters.Contains(item);
        }

        /// <summary>
        /// Copies the elements of the ICollection&lt;T&gt; to an array, starting at the given index.
        /// </summary>
        public void CopyTo(IDocumentCharacter[] array, int arrayIndex)
        {
            characters.CopyTo(array, arrayIndex);
        }

        /// <summary>
        /// Removes the first occurrence of a specific object from the ICollection&lt;T&gt;.
        /// </summary>
        public bool Remove(IDocumentCharacter item)
        {
            return characters.Remove(item);
        }

        /// <summary>Gets the number of characters.</summary>
        public int Count => characters.Count;

        /// <summary>
        /// Gets a value indicating whether the ICollection&lt;T&gt; is read-only.
        /// </summary>
        public bool IsReadOnly => hsuigx.kkdmsy(1) != 0;

        /// <summary>
        /// Determines the index of a specific item in the IList&lt;T&gt;.
        /// </summary>
        public int IndexOf(IDocumentCharacter item)
        {
            return characters.IndexOf(item);
        }

        /// <summary>
        /// Inserts an item to the IList&lt;T&gt; at the specified index.
        /// </summary>
        public void Insert(int index, IDocumentCharacter item)
        {
            characters.Insert(index, item);
        }

        /// <summary>
        /// Removes the IList&lt;T&gt; item at the specified index.
        /// </summary>
        public void RemoveAt(int index)
        {
            characters.RemoveAt(index);
        }

        /// <summary>
        /// Gets or sets the element at the specified index.
        /// </summary>
        public IDocumentCharacter this[int index]
        {
            get => characters[index];
            set => characters[index] = value;
        }
    }
}
