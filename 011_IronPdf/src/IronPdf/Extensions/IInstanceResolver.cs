/*
 * Resolves one instance or all instances for a type, each in untyped and generic form.
 */
namespace IronPdf.Extensions
{
    internal interface IInstanceResolver
    {
        IResolvedCollection ResolveAll(fvecbp type);

        fvecbe<TElement> ResolveAll<TElement>(fvecbp type);

        object Resolve(fvecbp type);

        TResult Resolve<TResult>(fvecbp type);

    }
}
