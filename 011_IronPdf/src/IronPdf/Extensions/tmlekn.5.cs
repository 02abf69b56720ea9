/*
 * Adds disposal and two computed counts to the transfer state nested in tmlekn.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class tmlekn : tmleki, tmleil, tmleim
    {
        private partial struct TransferState
        {
            /// <summary>
            /// Acts only when disposing is true, then disposes euftcl if set, otherwise euftcq, so
            /// at most one of them is released per call.
            /// </summary>
            internal void Dispose(bool disposing)
            {
                if (disposing)
                {
                    if (euftcl != null)
                    {
                        euftcl.Dispose();
                    }
                    else if (euftcq != null)
                    {
                        euftcq.Dispose();
                    }
                }
            }

            internal int Count => euftcr;

            /// <summary>
            /// Computed as euftch minus euftcs, for example 10 and 4 give 6.
            /// </summary>
            internal int Remaining => euftch - euftcs;
        }
    }
}
