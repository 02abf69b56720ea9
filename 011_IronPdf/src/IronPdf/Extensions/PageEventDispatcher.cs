/*
 * Broadcasts each of the eleven pwwean callbacks to every pwwean registered through AddPageEvent,
 * so a group of listeners can be attached wherever one pwwean is accepted. Each callback
 * enumerates the shared pageEvents list in insertion order, calls the same-named method on each
 * listener with its arguments unchanged, and disposes the enumerator in a finally block. The
 * dispatcher keeps no state between callbacks, so the order of events is set entirely by whoever
 * calls it. Every callback is virtual, so a subclass can intercept one event and inherit the rest.
 */
using System;
using System.Collections;
namespace IronPdf.Extensions
{
internal class PageEventDispatcher : pwwean
{
    /// <summary>
    /// Duplicates are not filtered, so a listener added twice receives every callback twice. A null
    /// entry is stored and throws only when a callback reaches it.
    /// </summary>
    public void AddPageEvent(pwwean pageEvent)
    {
        pageEvents.Add(pageEvent);
    }
    public virtual void vapvyf(pwweel writer
    , pwwdst document, float position, pwwdtz title)
    {
        // Adding or removing listeners from inside a callback makes the ArrayList enumerator throw
        // InvalidOperationException on the next MoveNext.
        System.Collections.IEnumerator enumerator = pageEvents.GetEnumerator();
        try
        {
            while (enumerator.MoveNext())
            {
                pwwean listener = (pwwean)enumerator.Current;
                // If a listener throws, later listeners miss this event, though the finally block
                // still runs.
                listener.vapvyf(writer, document, position, title);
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
    /// <summary>
    /// The float position is handed on as received, with no range check.
    /// </summary>
    public virtual void vapvyg(pwweel writer, pwwdst document, float position)
    {
        System.Collections.IEnumerator enumerator = pageEvents.GetEnumerator();
        try
        {
            while (enumerator.MoveNext())
            {
                pwwean listener = (pwwean)enumerator.Current;
                listener.vapvyg(writer, document, position);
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
    /// <summary>
    /// Takes only writer and document and passes them to each listener in registration order.
    /// </summary>
    public virtual void vapvyh(pwweel writer, pwwdst document)
    {
        System.Collections.IEnumerator enumerator = pageEvents.GetEnumerator();
        try
        {
            while (enumerator.MoveNext())
            {
                pwwean listener = (pwwean)enumerator.Current;
                listener.vapvyh(writer, document);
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
    /// <summary>
    /// Carries the same two arguments as vapvyh but reaches the vapvyi method of each listener.
    /// </summary>
    public virtual void vapvyi(pwweel writer, pwwdst document)
    {
        System.Collections.IEnumerator enumerator = pageEvents.GetEnumerator();
        try
        {
            while (enumerator.MoveNext())
            {
                pwwean listener = (pwwean)enumerator.Current;
                listener.vapvyi(writer, document);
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
    /// <summary>
    /// Only this callback carries a string; a null text is forwarded as null.
    /// </summary>
    public virtual void vapvyj(pwweel writer, pwwdst document, pwwdub area, string text)
    {
        System.Collections.IEnumerator enumerator = pageEvents.GetEnumerator();
        try
        {
            while (enumerator.MoveNext())
            {
                pwwean listener = (pwwean)enumerator.Current;
                listener.vapvyj(writer, document, area, text);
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
    /// <summary>
    /// With no listeners registered, MoveNext returns false at once and the call does nothing.
    /// </summary>
    public virtual void vapvyk(pwweel writer, pwwdst document)
    {
        System.Collections.IEnumerator enumerator = pageEvents.GetEnumerator();
        try
        {
            while (enumerator.MoveNext())
            {
                pwwean listener = (pwwean)enumerator.Current;
                listener.vapvyk(writer, document);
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
    /// <summary>
    /// The position reaches every listener as the same value, regardless of what earlier listeners
    /// did.
    /// </summary>
    public virtual void vapvyl(pwweel writer, pwwdst document, float position)
    {
        System.Collections.IEnumerator enumerator = pageEvents.GetEnumerator();
        try
        {
            while (enumerator.MoveNext())
            {
                pwwean listener = (pwwean)enumerator.Current;
                listener.vapvyl(writer, document, position);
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
    /// <summary>
    /// Mirrors vapvyl in its arguments but calls vapvym on each listener.
    /// </summary>
    public virtual void vapvym(pwweel writer, pwwdst document, float position)
    {
        System.Collections.IEnumerator enumerator = pageEvents.GetEnumerator();
        try
        {
            while (enumerator.MoveNext())
            {
                pwwean listener = (pwwean)enumerator.Current;
                listener.vapvym(writer, document, position);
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
    /// <summary>
    /// depth is not checked here, so any int, including a negative one, reaches each listener along
    /// with position and title.
    /// </summary>
    public virtual void vapvyn(pwweel writer, pwwdst document, float position, int
    depth, pwwdtz title)
    {
        System.Collections.IEnumerator enumerator = pageEvents.GetEnumerator();
        try
        {
            while (enumerator.MoveNext())
            {
                pwwean listener = (pwwean)enumerator.Current;
                listener.vapvyn(writer, document, position, depth, title);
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
    /// <summary>
    /// The position is forwarded untouched to vapvyo on each listener.
    /// </summary>
    public virtual void vapvyo(pwweel writer, pwwdst document, float position)
    {
        System.Collections.IEnumerator enumerator = pageEvents.GetEnumerator();
        try
        {
            while (enumerator.MoveNext())
            {
                pwwean listener = (pwwean)enumerator.Current;
                listener.vapvyo(writer, document, position);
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
    /// <summary>
    /// Writer and document pass straight to each listener's vapvyp.
    /// </summary>
    public virtual void vapvyp(pwweel writer, pwwdst document)
    {
        System.Collections.IEnumerator enumerator = pageEvents.GetEnumerator();
        try
        {
            while (enumerator.MoveNext())
            {
                pwwean listener = (pwwean)enumerator.Current;
                listener.vapvyp(writer, document);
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
    /// <summary>
    /// Protected, so subclasses can change the list directly; each entry is cast to pwwean when a
    /// callback reaches it.
    /// </summary>
    protected System.Collections.ArrayList pageEvents = new System. Collections.ArrayList();
}
}
