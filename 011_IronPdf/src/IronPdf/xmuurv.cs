/*
 * Adds to the partial class a private record pairing an active flag and kind with three unsigned
 * position values.
 */
namespace IronPdf {

    namespace Extensions {
        internal sealed partial class xmuurv : xmuurj {

            private struct Entry {
                public bool IsActive;
                public xmuurv.dokhmb Kind;
                public uint Start;
                public uint Length;
                /// <summary>
                /// End is stored separately, and nothing shown here ties it to Start plus Length.
                /// </summary>
                public uint End;
            }
        }
    }
}
