/*
 * Declares a field-only parser state holder, with no methods, and a non-instantiable-by-use set of
 * integer position codes, which nothing here connects.
 */
using System;
using System.Drawing.Imaging;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;

namespace IronPdf.Extensions
{
    sealed class ParserState {
    public object CurrentNode;
    /// <summary>
    /// A non-generic Stack holds plain objects, so readers must cast what they pop.
    /// </summary>
    public Stack NodeStack;
    public seytws Settings;
    public object PendingNode;
    public bool IsOpen;
    public bool IsClosed;
    public int MaxDepth;
    public seytwn Context;
    public StringBuilder Buffer;
    public int Limit;
}
internal sealed class ParsePosition {
    public const int Start = 1;
    public const int End = 3;
    public const int None = 0;
    public const int Middle = 2;
    /// <summary>
    /// The codes order as Invalid (-1), None (0), Start (1), Middle (2), End (3).
    /// </summary>
    public const int Invalid = -1;
    public ParsePosition() { }
}
}
