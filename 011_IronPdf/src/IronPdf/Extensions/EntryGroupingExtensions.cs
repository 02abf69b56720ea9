/*
 * Lazily flattens every item's entries into one stream, cuts it into consecutive groups that each
 * end at an entry whose xaxnxv.hijqrq is false, and wraps each group in a wxfbaw for the owner.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
internal static class EntryGroupingExtensions
{

private static IEnumerable<wxfays> FlattenEntries(IEnumerable<wxfayu> items)
{
foreach (wxfayu item in items)
{
foreach (wxfays entry in item.qwucrf())
{
yield return entry;
}
}
}

private static IEnumerable<IEnumerable<wxfays>> GroupEntries(IEnumerable<wxfayu> items)
{
List<wxfays> group = new List<wxfays>();
foreach (wxfays entry in FlattenEntries(items))
{
group.Add(entry);
// A true flag carries the entry into the next group; flags true, true, false, true give groups
// [a,b,c] and [d].
if (entry.xaxnxv.hijqrq)
{
continue;
}
yield return group;
group = new List<wxfays>();
}
// Trailing entries with no closing false flag still form a last group.
if (group.Count > 0)
{
yield return group;
}
}

internal static IEnumerable<wxfbaw> CreateGroups(wxfbau owner, IEnumerable<wxfayu> items)
{
foreach (IEnumerable<wxfays> group in GroupEntries(items))
{
yield return new wxfbaw(owner, group);
}
}
}
}
