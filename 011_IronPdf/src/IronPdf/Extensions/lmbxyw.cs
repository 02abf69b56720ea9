/*
 * Adds to lmbxyw's nested qptssn struct a Start accessor that reads lxndyd and a Span computed as
 * lxndxt minus lxndye.
 */
using System;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal partial class lmbxyw : lmbxyr, lmbxwu, lmbxwv
    {
        private partial struct qptssn
        {
            internal int
    Start
    { get => lxndyd; }

            internal int
    Span
    => lxndxt - lxndye;
        }
    }
}
