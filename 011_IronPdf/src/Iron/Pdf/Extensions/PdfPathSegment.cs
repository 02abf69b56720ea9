/*
 * Converts one path point between managed form and a native FPDF_PathPoint struct. PdfPathObject's
 * pointer constructor reads it from a pointer. GetPointer writes it either into its own allocation
 * or into a caller-supplied slot, such as an element of a path's point array.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using IronSoftware;
using IronSoftware.Pdfium;

namespace Iron.Pdf.Extensions
{
    // Internal struct
    // Documentation: https://pdfium.googlesource.com/pdfium.git/+/master/public/fpdf_edit.h
    //                (See FPDF_PATHPOINT declarations)
    
    // This class is the implementation of IPathSegment
    internal class PdfPathSegment : IPathSegment, IMarshalableStruct, IDisposable
    {
        #region properties
        public PointF Coordinate { get; set; } = PointF.Empty;

        public bool IsClose { get; set; }

        public PathSegmentTypes Type { get; set; } = PathSegmentTypes.Unknown;
        #endregion

        #region constructors
        // Create from a well-formed IPathSegment
        internal PdfPathSegment(IPathSegment item)
        {
            Type = item.Type;
            IsClose = item.IsClose;
            Coordinate = item.Coordinate;
        }

        // Create from pointer -- pointer MUST point to defined struct FPDF_PathPoint
        internal PdfPathSegment(IDocumentId docId, IntPtr pointer)
        {
            // The pointer must address a complete FPDF_PathPoint. Its fields are copied out
            // immediately, so the object keeps no link to that memory.
            var entry = Marshal.PtrToStructure<FPDF_PathPoint>(pointer);
            Type = (PathSegmentTypes) entry.SegmentType;
            // Any nonzero Close value becomes true.
            IsClose = Convert.ToBoolean(entry.Close);
            Coordinate = new PointF((float)entry.X, (float)entry.Y);
        }        
        #endregion

        #region IMarshalableStruct support
        private IntPtr _pathSegmentPointer = IntPtr.Zero;
        private bool _isPathSegmentPointerExternal;
        private FPDF_PathPoint _pathSegment;

        public static implicit operator IntPtr(PdfPathSegment settings) => settings.GetPointer();

        public void DeletePointer()
        {
            // Frees only a block this object allocated in GetPointer; slots supplied by the
            // caller, as in PdfPathObject's array, are left alone.
            if (_pathSegmentPointer != IntPtr.Zero && _pathSegment.HasMarshaled != 0)
            {
                if (!_isPathSegmentPointerExternal)
                    Marshal.FreeHGlobal(_pathSegmentPointer);
            }

            _pathSegmentPointer = IntPtr.Zero;
            _isPathSegmentPointerExternal = false;
        }

        public IntPtr GetPointer(IntPtr? externalPointer = null)
        {
            // Releases any earlier allocation so repeated calls do not leak.
            DeletePointer();

            var entry = new FPDF_PathPoint
            {
                SegmentType = (int) Type,
                Close = IsClose ? 1 : 0,
                X = Coordinate.X,
                Y = Coordinate.Y,
                HasMarshaled = 1
            };

            _pathSegment = entry;
            _isPathSegmentPointerExternal = externalPointer != null;
            // Without an external pointer, a new block of Marshal.SizeOf(entry) bytes is allocated
            // and owned by this object until DeletePointer or Dispose.
            externalPointer = externalPointer ?? Marshal.AllocHGlobal(Marshal.SizeOf(entry));
            _pathSegmentPointer = externalPointer.Value;
            Marshal.StructureToPtr(entry, externalPointer.Value, false);

            return externalPointer.Value;
        }
        #endregion

        #region IDisposable support
        public void Dispose() => DeletePointer();
        #endregion
    }
}
