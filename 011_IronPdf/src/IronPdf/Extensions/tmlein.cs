using global::System;

namespace IronPdf.Extensions {
  /// <summary>
  /// A mutable pair of integers. vgxaip overwrites both values in place.
  /// </summary>
  internal struct tmlein {

    public tmlein(int first, int second) 
    {
        enefng=first;
        enefnh=second;
        }
    public void vgxaip(int first, int second)  {
        enefng=first;
        enefnh=second;
        }
    internal int enefng;
    internal int enefnh;
    }
}
