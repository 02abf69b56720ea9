using global::System;

namespace IronPdf.Extensions {
  /// <summary>
  /// A mutable pair of integers. Set overwrites both values in place.
  /// </summary>
  internal struct tmlein {

    public tmlein(int first, int second) 
    {
        First=first;
        Second=second;
        }
    public void Set(int first, int second)  {
        First=first;
        Second=second;
        }
    internal int First;
    internal int Second;
    }
}
