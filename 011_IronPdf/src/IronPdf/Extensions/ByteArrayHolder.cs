/*
 * Holds a private copy of a byte array, whole or a range-checked slice, and returns a fresh copy
 * on every read, so edits to the source or to returned arrays never change the stored bytes.
 */
namespace IronPdf.Extensions {

  using System;
  class ByteArrayHolder : jydbcg {
    private readonly byte[] array;

    public ByteArrayHolder(byte[] array) {
      if (array == null) throw new System.ArgumentNullException(jydelf.pobmof(414010));
      this.array = (byte[])array.Clone();
    }

    public ByteArrayHolder(byte[] array, int offset, int length) {
      if (array == null) throw new System.ArgumentNullException(jydelf.pobmof(414006));
      if (offset < jydelg.pobmof(0) || offset > array.Length) throw new System.ArgumentOutOfRangeException(jydelf.pobmof(414002));
      if (length < jydelg.pobmof(0) || offset + length > array.Length) throw new System.ArgumentOutOfRangeException(jydelf.pobmof(413963));
      // Only the requested slice is kept, sized to length.
      this.array = new byte[length];
      System.Array.Copy(array, offset, this.array, jydelg.pobmof(0), length);
    }

    public byte[] ToArray() => (byte[])array.Clone();
  }
}
