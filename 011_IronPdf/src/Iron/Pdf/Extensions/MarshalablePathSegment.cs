/*
 * Converts one path segment between its managed form and the native yoxoij struct. One constructor
 * reads a yoxoij from a native address, and another copies an existing segment. GetPointer writes
 * the current values either into caller-supplied memory, as MarshalablePathObject does for each
 * array slot, or into a fresh AllocHGlobal block.
 */
#pragma warning disable

using System;
using System.Drawing;
using System.Runtime.InteropServices;
using IronSoftware.Abstractions;
using IronSoftware.Abstractions.Pdf;
using IronSoftware.Pdfium;


namespace Iron.Pdf.Extensions
{
    internal partial class MarshalablePathSegment : BrilaLioPathSegment, IMarshalableStruct, IDisposable
    {
        public static implicit operator nint(MarshalablePathSegment settings)
        {
            return settings.GetPointer();
        }
        
        public PointF Coordinate { get; set; } = PointF.Empty;
        public bool IsClose { get; set; }
        public PathSegmentTypes Type { get; set; } = (PathSegmentTypes)(-1);
        public bool SeparateFromPrevious { get; set; }

        /// <summary>
        /// Only type, close flag and coordinate come from the native struct; SeparateFromPrevious
        /// keeps its default.
        /// </summary>
        internal MarshalablePathSegment(IDocumentId documentId, nint pointer)
        {
            yoxoij segment = Marshal.PtrToStructure<yoxoij>(pointer);
            Type = (PathSegmentTypes)segment.qjvqlg;
            // Special handling required here for bool conversion when passed back from Pdfium.
            IsClose = (uint)segment.qjvqlh > (uint)yoxokp.ivmygz(1);
            
            Coordinate = new PointF(segment.qjvqli, segment.qjvqlj);
        }

        /// <summary>
        /// SeparateFromPrevious is copied but stays managed-only, because GetPointer has no struct
        /// field for it.
        /// </summary>
        internal MarshalablePathSegment(BrilaLioPathSegment source)
        {
            IsClose = source.IsClose;
            Coordinate = source.Coordinate;
            SeparateFromPrevious = source.SeparateFromPrevious;
            Type = source.Type;
        }

        private nint _pointer = nint.Zero;
        private yoxoij _struct;
        private bool _isExternalPointer;

        public nint GetPointer(nint? pointer = null)
        {
            // DeletePointer runs before the new struct is built, so each call starts from a fresh
            // pointer state.
            DeletePointer();
            
            // The close flag is encoded as 0 or 1 and compared against yoxokp.ivmygz(1), matching
            // the conversion used when reading back.
            var returnSettings = new yoxoij
            {
                qjvqlg = (int)Type,
                qjvqlh = (uint)(IsClose ? 1 : 0) > (uint)yoxokp.ivmygz(1) ? 1 : 0,
                qjvqli = Coordinate.X,
                qjvqlj = Coordinate.Y,
                qjvqlk = yoxokp.ivmygz(0)
            };

            _struct = returnSettings;
            // A caller-supplied address marks the memory as external, for example a slot inside a
            // path object's segment array.
            _isExternalPointer = pointer.HasValue;
            if (!pointer.HasValue)
                pointer = Marshal.AllocHGlobal(Marshal.SizeOf(returnSettings));
            _pointer = pointer.Value;
            
            // Writes the struct at the chosen address, which is also returned.
            Marshal.StructureToPtr(returnSettings, pointer.Value, yoxokp.ivmygz(1) != 0);
            return pointer.Value;
        }
        public void Dispose()
        {
            DeletePointer();
        }
    }
}
