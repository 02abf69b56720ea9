/*
 * Declares a no-argument callback delegate and a flags enum that packs three option groups into
 * separate four-bit fields.
 */
using System;
using System.Dynamic;
using s = System.Diagnostics.Debugger;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Reflection.Emit;
using System.Diagnostics; 

namespace IronPdf.Extensions
{
    internal sealed partial class tmldrn
    {
        private delegate void EmitCallback();

        [Flags]
        internal enum CompilationFlags
        {
            EmitExpressionStart = 0b0001,
            EmitNoExpressionStart = 0b0010,
            EmitAsDefaultType = 0b0001_0000,
            EmitAsVoidType = 0b0010_0000,
            EmitAsTail = 0b0001_0000_0000,
            EmitAsMiddle = 0b0010_0000_0000,
            EmitAsNoTail = 0b0100_0000_0000,
            /// <summary>
            /// Each mask covers one field, so EmitAsVoidType | EmitAsMiddle (0x220) masked with
            /// EmitAsTypeMask gives 0x20, which is EmitAsVoidType.
            /// </summary>
            EmitExpressionStartMask = 0b0000_1111,
            EmitAsTypeMask = 0b0000_1111_0000,
            EmitAsTailCallMask = 0b1111_0000_0000,
        }
    }



}
