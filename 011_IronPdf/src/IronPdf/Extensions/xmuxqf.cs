/*
 * Collects xmuxqe items in an ArrayList and writes them by calling each item's yladgd on the same
 * stream, in the order they were added.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions;

internal sealed class xmuxqf : xmuxpt
{
    private readonly ArrayList items;

    public xmuxqf()
    {
        items = new ArrayList();
    }

    public xmuxqf(ArrayList source)
    {
        items = new ArrayList();
        for (int i = xmuzqi.dmgoao(0); i < source.Count; i += xmuzqi.dmgoao(1))
        {
            // Entries of any other type, null included, fail this test and are dropped, so the
            // foreach cast in yladgd never meets a foreign element from this path.
            if (source[i] is xmuxqe)
            {
                items.Add(source[i]);
            }
        }
    }

    public void mehpsc(xmuxqe item)
    {
        items.Add(item);
    }

    public override void yladgd(Stream stream)
    {
        foreach (xmuxqe item in items)
        {
            item.yladgd(stream);
        }
    }
}
