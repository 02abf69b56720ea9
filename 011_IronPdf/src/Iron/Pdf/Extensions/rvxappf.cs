/*
 * Declares the field layouts that Marshal copies between managed code and native memory for image
 * and path page objects. C# structs use sequential layout by default, so field order and types
 * define the bytes StructureToPtr writes and PtrToStructure reads, and changing either shifts
 * every later field. The parameterless constructors set non-zero defaults. They run only for new
 * T(), not for default(T) or zeroed native memory, where every field, including ManagedAllocation,
 * reads 0.
 */
using System;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Filled and read by ImageObjectSettings; Data points to DataLength bytes of encoded image,
    /// written as JPEG on the way out.
    /// </summary>
    internal struct ImageObjectStruct
    {
        internal uint PageIndex;
        internal uint ObjNum;
        internal Int32 DataLength;
        internal IntPtr Data;
        internal Double Left;
        internal Double Right;
        internal Double Top;
        internal Double Bottom;
        internal Double ScaleX;
        internal Double ScaleY;
        internal Double TranslateX;
        internal Double TranslateY;
        internal Double Rotation;
        internal Double MatrixA;
        internal Double MatrixB;
        internal Double MatrixC;
        internal Double MatrixD;
        internal Double MatrixE;
        internal Double MatrixF;
        /// <summary>
        /// Pixel size of the encoded image, as opposed to the Left/Right/Top/Bottom page rectangle.
        /// </summary>
        internal Int32 Width;
        internal Int32 Height;
        internal Int32 Channels;
        internal Int32 Format;
        internal Int32 ImageState;
        internal Int32 ImageChanged;
        /// <summary>
        /// GetPointer writes 1; the handle constructor in ImageObjectSettings calls FreeStruct only
        /// when this is 0.
        /// </summary>
        internal Int32 ManagedAllocation;
        internal Double OriginX;
        internal Double OriginY;
        internal Double SkewX;
        internal Double SkewY;
        internal Double Alpha;

        /// <summary>
        /// Scale and origin default to 0.5, the matrix to all zeros and ManagedAllocation to 1;
        /// GetPointer starts from these values and then overwrites every one of them except
        /// ImageState when Image is null.
        /// </summary>
        public ImageObjectStruct()
        {
            this.Width = 0;
            this.Height = 0;
            this.Channels = 0;
            this.Format = 0;
            this.ImageState = 0;
            this.PageIndex = 0;
            this.ObjNum = 0;
            this.DataLength = 0;
            this.Data = IntPtr.Zero;
            this.Left = 0.0;
            this.Right = 0.0;
            this.Top = 0.0;
            this.Bottom = 0.0;
            this.ScaleX = 0.5;
            this.ScaleY = 0.5;
            this.TranslateX = 0.0;
            this.TranslateY = 0.0;
            this.Rotation = 0.0;
            this.OriginX = 0.5;
            this.OriginY = 0.5;
            this.SkewX = 0.0;
            this.SkewY = 0.0;
            this.Alpha = 0.0;
            this.MatrixA = 0.0;
            this.MatrixB = 0.0;
            this.MatrixC = 0.0;
            this.MatrixD = 0.0;
            this.MatrixE = 0.0;
            this.MatrixF = 0.0;
            this.ManagedAllocation = 1;
            this.ImageChanged = 0;
        }
    }

    /// <summary>
    /// Same page, object, rectangle, scale, translation and matrix fields as the image struct,
    /// followed by fill and stroke colours and a point array given by Points and PointCount.
    /// </summary>
    internal struct PathObjectStruct
    {
        internal uint PageIndex;
        internal uint ObjNum;
        internal Double Left;
        internal Double Right;
        internal Double Top;
        internal Double Bottom;
        internal Double ScaleX;
        internal Double ScaleY;
        internal Double TranslateX;
        internal Double TranslateY;
        internal Double MatrixA;
        internal Double MatrixB;
        internal Double MatrixC;
        internal Double MatrixD;
        internal Double MatrixE;
        internal Double MatrixF;
        /// <summary>
        /// Each colour channel is a separate UInt32 rather than one packed value.
        /// </summary>
        internal UInt32 FillRed;
        internal UInt32 FillGreen;
        internal UInt32 FillBlue;
        internal UInt32 FillAlpha;
        internal Int32 FillMode;
        internal UInt32 StrokeRed;
        internal UInt32 StrokeGreen;
        internal UInt32 StrokeBlue;
        internal UInt32 StrokeAlpha;
        internal Int32 StrokeEnabled;
        internal Int32 PointCount;
        internal IntPtr Points;
        internal Int32 ManagedAllocation;

        /// <summary>
        /// Shares the image struct's defaults of 0.5 scale, zero matrix and ManagedAllocation 1,
        /// with all colour channels 0.
        /// </summary>
        public PathObjectStruct()
        {
            this.PageIndex = 0;
            this.ObjNum = 0;
            this.Left = 0.0;
            this.Right = 0.0;
            this.Top = 0.0;
            this.Bottom = 0.0;
            this.ScaleX = 0.5;
            this.ScaleY = 0.5;
            this.TranslateX = 0.0;
            this.TranslateY = 0.0;
            this.MatrixA = 0.0;
            this.MatrixB = 0.0;
            this.MatrixC = 0.0;
            this.MatrixD = 0.0;
            this.MatrixE = 0.0;
            this.MatrixF = 0.0;
            this.FillRed = 0;
            this.FillGreen = 0;
            this.FillBlue = 0;
            // FillAlpha and StrokeAlpha default to 255, not zero, so a default-constructed path is
            // not fully transparent.
            this.FillAlpha = 255;
            this.FillMode = 0;
            this.StrokeRed = 0;
            this.StrokeGreen = 0;
            this.StrokeBlue = 0;
            this.StrokeAlpha = 255;
            this.StrokeEnabled = 0;
            this.PointCount = 0;
            this.Points = IntPtr.Zero;
            this.ManagedAllocation = 1;
        }
    }
}
