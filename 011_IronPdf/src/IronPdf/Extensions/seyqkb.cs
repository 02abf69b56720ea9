/*
 * Factory contract that FallbackSpliceElement calls to build an seyqjz extension for a template.
 */
using System;

namespace IronPdf.Extensions
{
    internal abstract class seyqkb
    {
        public abstract seyqjz CreateExtension(string syntaxName, Type templateType, object template);
    }
}
