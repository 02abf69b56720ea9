using System;
using System.Threading;

namespace IronPdf.Engines
{
  /// <summary>
  /// A holder for a mutex controlled ptr to a long lasting job result collection.
  /// </summary>
  internal abstract class JobResultCollectionHolder
  {
    /// <summary>
    /// Static fields, so every job shares this one lock and one pointer.
    /// </summary>
    public static Mutex Mutex = new Mutex();
    public static IntPtr Pointer = IntPtr.Zero;
  }
}
