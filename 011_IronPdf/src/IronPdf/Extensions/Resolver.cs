/*
 * Abstract contract for turning a name, a Type and a state object into a wxevmj; subclasses
 * implement Resolve.
 */
using System;
namespace IronPdf.Extensions
{
    internal abstract class Resolver
    {
        public abstract wxevmj Resolve(string name, Type type, object state);
    }
}
