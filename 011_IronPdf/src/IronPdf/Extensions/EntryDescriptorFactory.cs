/*
 * Builds an EntryDescriptorMap for the given type by passing the type straight to the map's
 * constructor.
 */
using System;

namespace IronPdf.Extensions
{
    internal class EntryDescriptorFactory
    {
        internal static EntryDescriptorMap Create(Type type)
        {
            return new EntryDescriptorMap(type);
        }
    }
}
