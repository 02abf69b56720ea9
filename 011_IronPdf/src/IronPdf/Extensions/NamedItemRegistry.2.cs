/*
 * Keeps one process-wide, lazily created registry that maps names to NamedItem instances,
 * comparing names without regard to case. Register and Find each hold GlobalLock while they touch
 * the dictionary. Register keeps the first item stored for a name, so any later registration under
 * that name gets that item back. Describe builds a text listing of every name in sorted order,
 * with each item's DebuggerDisplay.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace IronPdf.Extensions;

/// <summary>
/// Shared, case-insensitive registry of named items.
/// </summary>
internal sealed class NamedItemRegistry
{
    private static volatile NamedItemRegistry instance;

    /// <summary>
    /// Keys use OrdinalIgnoreCase, so "Foo" and "FOO" count as the same name.
    /// </summary>
    private readonly Dictionary<string, NamedItem> items;

    private NamedItemRegistry() => items = new Dictionary<string, NamedItem>(StringComparer.OrdinalIgnoreCase);

    private static NamedItemRegistry Instance
    {
        get
        {
            // The check before the lock skips locking once the instance exists. The second check
            // inside the lock stops two threads that both saw null from each creating a registry.
            if (instance == null)
            {
                try
                {
                    GlobalLock.Enter();
                    if (instance == null)
                    {
                        instance = new NamedItemRegistry();
                    }
                }
                finally
                {
                    GlobalLock.Exit();
                }
            }

            return instance;
        }
    }

    /// <summary>
    /// Lists all registered items, sorted by name.
    /// </summary>
    internal static string Describe()
    {
        var builder = new StringBuilder();

        Dictionary<string, NamedItem>.KeyCollection keys = Instance.items.Keys;
        // Dictionary key order isn't defined, so the keys are copied into an array and sorted to
        // give a stable listing.
        string[] names = new string[keys.Count];
        keys.CopyTo(names, 0);
        Array.Sort(names, StringComparer.OrdinalIgnoreCase);

        builder.Append(EncodedStrings.Get(429342));
        builder.Append(EncodedStrings.Get(429543));

        foreach (string name in names)
        {
            builder.Append(string.Concat(
                EncodedStrings.Get(429517),
                name,
                EncodedStrings.Get(429518),
                Instance.items[name].DebuggerDisplay,
                EncodedStrings.Get(429515)));
        }

        builder.Append(EncodedStrings.Get(429515));
        return builder.ToString();
    }

    /// <summary>
    /// Adds the item, or returns the one already registered under its name.
    /// </summary>
    public static NamedItem Register(NamedItem item)
    {
        try
        {
            GlobalLock.Enter();
            // A duplicate name, even in different case, returns the item already stored instead of
            // throwing from Add.
            if (Instance.items.TryGetValue(item.Name, out NamedItem existing))
            {
                return existing;
            }

            Instance.items.Add(item.Name, item);
            return item;
        }
        finally
        {
            GlobalLock.Exit();
        }
    }

    /// <summary>
    /// Returns the item registered under the name, or null.
    /// </summary>
    public static NamedItem Find(string name)
    {
        try
        {
            GlobalLock.Enter();
            Instance.items.TryGetValue(name, out NamedItem item);
            return item;
        }
        finally
        {
            GlobalLock.Exit();
        }
    }
}
