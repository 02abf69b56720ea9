/*
 * Declares a sequential-layout struct for a native text object record, so the marshaler copies its
 * fields in declaration order. The parameterless constructor gives every field a starting value
 * taken from yoxokp and sets both pointer fields to zero. The struct itself holds no managed
 * references, only numbers and raw addresses.
 */
#pragma warning disable

using System;
using System.Runtime.InteropServices;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Field order and types fix the native offsets, so reordering, adding or retyping a field
    /// shifts everything after it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct TextObjectStruct
    {
        /// <summary>
        /// This constructor runs only for new TextObjectStruct(); default(TextObjectStruct) and
        /// array elements stay all-zero.
        /// </summary>
        public TextObjectStruct()
        {
            PageIndex = (uint)yoxokp.ivmygz(1);
            ObjNum = (uint)yoxokp.ivmygz(1);
            IsBold = yoxokp.ivmygz(1);
            IsItalic = yoxokp.ivmygz(1);
            // Zero until an address is assigned.
            FontPointer = nint.Zero;
            BoundsLeft = yoxokp.ivmyhc(0);
            BoundsRight = yoxokp.ivmyhc(0);
            BoundsTop = yoxokp.ivmyhc(0);
            BoundsBottom = yoxokp.ivmyhc(0);
            ScaleX = yoxokp.ivmyhc(6);
            ScaleY = yoxokp.ivmyhc(6);
            TranslateX = yoxokp.ivmyhc(0);
            TranslateY = yoxokp.ivmyhc(0);
            Rotation = yoxokp.ivmyhc(0);
            FirstMeasure = yoxokp.ivmyhc(0);
            SecondMeasure = yoxokp.ivmyhc(0);
            MeasureMask = yoxokp.ivmygz(1);
            MatrixA = yoxokp.ivmyhc(0);
            MatrixB = yoxokp.ivmyhc(0);
            MatrixC = yoxokp.ivmyhc(0);
            MatrixD = yoxokp.ivmyhc(0);
            MatrixE = yoxokp.ivmyhc(0);
            MatrixF = yoxokp.ivmyhc(0);
            FillR = (uint)yoxokp.ivmygz(1);
            FillG = (uint)yoxokp.ivmygz(1);
            FillB = (uint)yoxokp.ivmygz(1);
            // The alpha channels get a different yoxokp value than the color channels.
            FillA = (uint)yoxokp.ivmygz(330);
            StrokeR = (uint)yoxokp.ivmygz(1);
            StrokeG = (uint)yoxokp.ivmygz(1);
            StrokeB = (uint)yoxokp.ivmygz(1);
            StrokeA = (uint)yoxokp.ivmygz(330);
            RenderMode = yoxokp.ivmygz(1);
            FontSize = yoxokp.ivmyhb(2);
            ContentsPointer = nint.Zero;
            Reserved = yoxokp.ivmygz(0);
        }

        internal uint PageIndex;
        internal uint ObjNum;
        /// <summary>
        /// Stored as int, so each flag is a four-byte integer in the layout.
        /// </summary>
        internal int IsBold;
        internal int IsItalic;
        internal nint FontPointer;
        internal double BoundsLeft;
        internal double BoundsRight;
        internal double BoundsTop;
        internal double BoundsBottom;
        internal double ScaleX;
        internal double ScaleY;
        internal double TranslateX;
        internal double TranslateY;
        internal double Rotation;
        internal double FirstMeasure;
        internal double SecondMeasure;
        internal int MeasureMask;
        internal double MatrixA;
        internal double MatrixB;
        internal double MatrixC;
        internal double MatrixD;
        internal double MatrixE;
        internal double MatrixF;
        internal uint FillR;
        internal uint FillG;
        internal uint FillB;
        internal uint FillA;
        internal uint StrokeR;
        internal uint StrokeG;
        internal uint StrokeB;
        internal uint StrokeA;
        internal int RenderMode;
        /// <summary>
        /// The only float in the struct; the neighboring numeric fields are double, uint or int.
        /// </summary>
        internal float FontSize;
        internal nint ContentsPointer;
        internal int Reserved;
    }
}
