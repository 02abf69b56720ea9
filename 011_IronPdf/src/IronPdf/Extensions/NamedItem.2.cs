using System.Diagnostics;
using System.Globalization;

namespace IronPdf.Extensions;

/// <summary>
/// An item identified by a name, shared through <see cref="NamedItemRegistry"/>.
/// </summary>
[DebuggerDisplay("{DebuggerDisplay}")]
internal class NamedItem
{
    private readonly string name;

    private readonly string key;

    /// <summary>
    /// Name and key are set from the same string; the flag argument is not stored.
    /// </summary>
    private NamedItem(string name, bool flag) => key = this.name = name;

    /// <summary>
    /// Returns the registered item with the name, creating and registering it when missing.
    /// </summary>
    internal static NamedItem GetOrCreate(string name, bool flag)
    {
        try
        {
            // The lock is held across both the lookup and the registration, so two threads cannot
            // each create an item for the same name. The registry takes the same lock again inside
            // this block, so GlobalLock must allow one thread to enter it more than once.
            GlobalLock.Enter();
            NamedItem item = NamedItemRegistry.Find(name);
            if (item == null)
            {
                item = new NamedItem(name, flag);
                // The result of Register is kept rather than the new object, so an item already
                // registered under the name is the one returned.
                item = NamedItemRegistry.Register(item);
            }

            return item;
        }
        finally
        {
            GlobalLock.Exit();
        }
    }

    internal string DebuggerDisplay
    {
        get => string.Format(CultureInfo.InvariantCulture, EncodedStrings.Get(429509), Name);
    }

    /// <summary>
    /// Name of the item.
    /// </summary>
    public string Name
    {
        get => name;
    }

    public string Key
    {
        get => key;
    }
}
