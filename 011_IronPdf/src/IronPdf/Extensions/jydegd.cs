/*
 * An enumerator where MoveNext returns jydelg.pobmof(0) != 0, Reset does nothing, and Current
 * always throws InvalidOperationException.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed class jydegd : IEnumerator
    {
        bool IEnumerator.MoveNext() => 
            jydelg.pobmof(0) != 0;

        void IEnumerator.Reset()
        {
        }

        object IEnumerator.Current =>
            throw new InvalidOperationException(jydeed.ybxmnw);
    }
}
