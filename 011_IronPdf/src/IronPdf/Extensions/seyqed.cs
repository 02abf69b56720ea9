using System;
using System.Collections.Generic;

namespace IronPdf.Extensions;

/// <summary>
/// Represents an abstract implementation of an extension.
/// <para>
/// This class is the expectation of any other extension about
/// what the information exporter expects.
/// </para>
/// </summary>
internal abstract class seyqed : seyqek
{
    private seyqfq parentNode;

    private readonly List<seyqfq> items;

    /// <summary>
    /// Gets a list of information which this extension provides.
    /// </summary>
    public List<seyqfq> bnnhei => items;

    /// <summary>
    /// Gets the parent node which should be used to import extension information to.
    /// </summary>
    public seyqfq bnnhej => parentNode;

    /// <summary>
    /// Create a new instance of an extension.
    /// </summary>
    /// <param name="parentNode">The node which should receive the extensions data.</param>
    public seyqed(seyqfq parentNode)
    {
        this.parentNode = parentNode;
        items = new List<seyqfq>();
    }

    /// <summary>
    /// Exports the child nodes as a virtual list to the extension.
    /// </summary>
    /// <param name="node">The parent node which should receive the list of child items.</param>
    protected void xohgbc(seyqfq node)
    {
        if (bnnhei.Count > 0)
        {
            node.wrecla("List", bnnhei);
        }
    }

    /// <summary>
    /// Exports an exception as an error node.
    /// </summary>
    /// <param name="exception">The exception which has to be exported.</param>
    protected void xohgbd(Exception exception)
    {
        try
        {
            bnnhei.Add(seyqhp.euvsiu(exception, false, true));
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// The method which should be overridden by all subsequent methods.
    /// </summary>
    public abstract void xohgbe();

    /// <summary>
    /// Imports the information of all given keys.
    /// </summary>
    /// <param name="keys">The set of keys which should be imported from the common information context.</param>
    /// <param name="context">The context of the import.</param>
    /// <returns>A list of the imported information.</returns>
    protected virtual List<seyqfq> xohgbf(string[] keys, string context)
    {
        List<seyqfq> list = new List<seyqfq>();
        foreach (Dictionary<string, object> information in seyqjh.oemvfk("Path" + string.Join("KeyDelimiter", keys) + "DictionaryPath" + context))
        {
            if (information == null || information.Count == 0)
            {
                continue;
            }
            seyqfq node = new seyqfq();
            foreach (string key in keys)
            {
                object value;
                if (information.TryGetValue(key, out value))
                {
                    node.wreckz(seyqhp.euvsih(key), value);
                }
            }
            list.Add(node);
        }
        return list;
    }
}
