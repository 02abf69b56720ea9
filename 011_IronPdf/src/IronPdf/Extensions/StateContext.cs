/*
 * Groups public mutable fields without a constructor or methods; every field starts at its type's
 * default (null, false or zero) until assigned.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using jyczjc = IronPdf.Extensions.jyczjc;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace IronPdf.Extensions
{
    internal class StateContext
    {
        public object Current;

        /// <summary>
        /// Non-generic, so popped items come back typed as object.
        /// </summary>
        public Stack Stack;

        public jyczjo Settings;

        public object Pending;

        public bool IsActive;

        public bool IsDone;

        public int Limit;

        public jyczjj Child;

        public StringBuilder Buffer;

        public int Depth;
    }
}
