using IronSoftware.Pdfium;
using IronSoftware;
using System;
using System.Security.Cryptography;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Native layout of a coloured text object. The field order and types must match the engine's
    /// struct.
    /// </summary>
    internal struct TextObjectStruct
    {
        /// <summary>
        /// Public constructor with default values for non-trivial initializations.
        /// </summary>
        public TextObjectStruct()
        {
            // Unset edges are NaN and the colour defaults to opaque black. managedAllocation 1
            // marks a block allocated on the managed side.
            objNum = 0;
            contentLength = 0;
            content = IntPtr.Zero;
            left = double.NaN;
            right = double.NaN;
            top = double.NaN;
            bottom = double.NaN;
            red = 0;
            green = 0;
            blue = 0;
            alpha = 0xFF;
            managedAllocation = 1;
        }
        #region fields
        internal uint objNum; //unsigned long obj_num;
        internal int contentLength; //unsigned long content_length;
        internal IntPtr content; //LPWSTR content;
        internal double left; //double left;
        internal double right; //double right;
        internal double top; //double top;
        internal double bottom; //double bottom;
        internal uint red; //int r;
        internal uint green; //int g;
        internal uint blue; //int b;
        internal uint alpha; //int a;
        /// <summary>
        /// A value of 0 means the engine allocated the block and must be the one to free it.
        /// </summary>
        internal int managedAllocation;
        #endregion
    }
}
