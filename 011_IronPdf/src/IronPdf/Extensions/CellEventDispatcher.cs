/*
 * Forwards each tndsav call to every pwweao added through AddCellEvent, in the order added.
 * Because the dispatcher is itself a pwweao, a group of listeners can be attached where one
 * listener is expected.
 */
using System;
using System.Collections;
namespace IronPdf.Extensions
{
internal class CellEventDispatcher : pwweao
{
    public void AddCellEvent(pwweao cellEvent)
    {
        cellEvents.Add(cellEvent);
    }
    /// <summary>
    /// The canvases array is one shared reference, so changes a listener makes to its elements are
    /// seen by later listeners.
    /// </summary>
    public void tndsav(pwwedg cell, pwwdub position
    , pwwebj[] canvases)
    {
        System.Collections.IEnumerator enumerator = cellEvents.GetEnumerator();
        try
        {
            while (enumerator.MoveNext())
            {
                pwweao listener = (pwweao)enumerator.Current;
                listener.tndsav(cell, position, canvases);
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
    protected System.Collections.ArrayList cellEvents = new System.
    Collections.ArrayList();
}
}
