/*
 * Looks up a handler by name in a Hashtable, falls back to the entry under a default key, and
 * turns any exception into a null result.
 */
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed partial class HandlerRegistry
    {
        private readonly Hashtable handlers;

        public ubeoby FindHandler(string name)
        {
            try
            {
                if (handlers.ContainsKey(name))
                {
                    return (ubeoby)handlers[name];
                }
                return (ubeoby)handlers[ubepdf.movqyv("", 57621)];
            }
            catch
            {
            }
            // Reached only when something threw, for example a null name making ContainsKey throw.
            return null;
        }
    }
}
