using System;
using System.Collections;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Non-generic sequence that carries its service type, CLR element type and an
    /// IInstanceResolver.
    /// </summary>
    internal interface IResolvedCollection : IEnumerable
    {
        fvecbp ServiceType { get; }

        Type ElementType { get; }

        IInstanceResolver Resolver { get; }

    }
}
