/*
 * Finds a message's handler by name in a Hashtable, falling back to the entry under a StringTable
 * key when the name is absent.
 */
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed partial class HandlerRegistry
    {
        private readonly Hashtable handlers;

        public MessageHandler GetHandler(string name)
        {
            try
            {
                if (handlers.ContainsKey(name))
                {
                    return (MessageHandler)handlers[name];
                }
                return (MessageHandler)handlers[StringTable.Get("", 63050)];
            }
            catch
            {
            }
            // Any exception during the lookup, such as from a null name, lands here and yields
            // null.
            return null;
        }
    }
}
