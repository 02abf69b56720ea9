/*
 * Relays vlmkkq to every pwweap added with AddTableEvent, in the order added, and itself
 * implements pwweap so it can stand in for one listener. The tableEvents ArrayList is its only
 * state, and adding does not remove duplicates.
 */
using System;
using System.Collections;
namespace IronPdf.Extensions
{
internal class TableEventDispatcher : pwweap
{
    public void AddTableEvent(pwweap tableEvent)
    {
        tableEvents.Add(tableEvent);
    }
    /// <summary>
    /// headerRows and rowStart are not range-checked; each listener gets them exactly as received.
    /// </summary>
    public void vlmkkq(pwwedk table, float[][] widths, float[]
    heights, int headerRows, int rowStart, pwwebj[] canvases)
    {
        System.Collections.IEnumerator enumerator = tableEvents.GetEnumerator();
        try
        {
            while (enumerator.MoveNext())
            {
                pwweap listener = (pwweap)enumerator.Current;
                listener.vlmkkq(table, widths, heights, headerRows, rowStart, canvases);
            }
        }
        finally
        {
            System.IDisposable disposable = enumerator as System.IDisposable;
            if (disposable != null)
            {
                disposable.Dispose();
            }
        }
    }
    protected System.Collections.ArrayList tableEvents = new System.
    Collections.ArrayList();
}
}
