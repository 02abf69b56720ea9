using System;

// ReSharper disable once CheckNamespace
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Page object struct with a data block and a single color.
    /// </summary>
    internal struct tagPAGEOBJECTSTRUCT
    {
        /// <summary>
        /// Page index.
        /// </summary>
        internal uint pageIndex;
        /// <summary>
        /// Object number.
        /// </summary>
        internal uint objectHandle;
        /// <summary>
        /// Length of the data block.
        /// </summary>
        internal int dataByteCount;
        /// <summary>
        /// Pointer to the data block.
        /// </summary>
        internal IntPtr dataPtr;
        /// <summary>
        /// X position.
        /// </summary>
        internal double positionL;
        /// <summary>
        /// Right.
        /// </summary>
        internal double positionR;
        /// <summary>
        /// Top position.
        /// </summary>
        internal double positionT;
        /// <summary>
        /// Bottom position.
        /// </summary>
        internal double positionB;
        /// <summary>
        /// Scale X position.
        /// </summary>
        internal double scaleX;
        /// <summary>
        /// Scale Y position.
        /// </summary>
        internal double scaleY;
        /// <summary>
        /// Translate X position.
        /// </summary>
        internal double translateX;
        /// <summary>
        /// Translate Y position.
        /// </summary>
        internal double translateY;
        /// <summary>
        /// Matrix A.
        /// </summary>
        internal double matrixA;
        /// <summary>
        /// Matrix B.
        /// </summary>
        internal double matrixB;
        /// <summary>
        /// Matrix C.
        /// </summary>
        internal double matrixC;
        /// <summary>
        /// Matrix D.
        /// </summary>
        internal double matrixD;
        /// <summary>
        /// Matrix E.
        /// </summary>
        internal double matrixE;
        /// <summary>
        /// Matrix F.
        /// </summary>
        internal double matrixF;
        /// <summary>
        /// Color.
        /// </summary>
        internal uint colorR;
        /// <summary>
        /// Color.
        /// </summary>
        internal uint colorG;
        /// <summary>
        /// Color.
        /// </summary>
        internal uint colorB;
        /// <summary>
        /// Color.
        /// </summary>
        internal uint colorA;
        /// <summary>
        /// 1 when the struct was written by .NET.
        /// </summary>
        internal int ownedByManaged;

        /// <summary>
        /// Constructor. Set default.
        /// </summary>
        public tagPAGEOBJECTSTRUCT()
        {
            // The default state is scale 1, opaque black, no data and owned by .NET, matching the
            // image and path structs.
            pageIndex = 0;
            objectHandle = 0;
            dataByteCount = 0;
            dataPtr = IntPtr.Zero;
            positionL = 0;
            positionR = 0;
            positionT = 0;
            positionB = 0;
            scaleX = 1;
            scaleY = 1;
            translateX = 0;
            translateY = 0;
            matrixA = 0;
            matrixB = 0;
            matrixC = 0;
            matrixD = 0;
            matrixE = 0;
            matrixF = 0;
            colorR = 0;
            colorG = 0;
            colorB = 0;
            // An alpha of 255 means fully opaque, so a struct whose colour is never set still has
            // a visible colour.
            colorA = 255;
            // A value of 1 marks the struct as written by .NET, using the same convention as the
            // image region struct.
            ownedByManaged = 1;
        }
    }
}
