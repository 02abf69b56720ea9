/*
 * Holds four multicast handler lists: Starting, ItemStarting, ItemCompleted and Completed. Raises
 * each list through overloads of RaiseStarting and RaiseCompleted, and the argument type picks the
 * overload. A jbzadx argument selects the run-level Starting or Completed list, and a jbzadz
 * argument selects the per-item list. Each event accessor replaces its backing field in a
 * lock-free compare-and-swap loop, so threads that subscribe or unsubscribe at the same time keep
 * each other's changes.
 */
using System;
using System.Threading;

namespace IronPdf.Extensions
{
  internal sealed class ExtensionEvents
  {
    private jbzadt startingHandlers;
    private jbzadu itemStartingHandlers;
    private jbzadu itemCompletedHandlers;
    private jbzadt completedHandlers;

    public event jbzadt Starting
    {
      add
      {
        // Takes a snapshot of the list; the loop repeats until no other thread has changed the
        // field between this read and the swap.
        jbzadt current = this.startingHandlers;
        jbzadt observed;
        do
        {
          observed = current;
          // Delegate.Combine builds a new delegate and leaves observed as it was, so a failed swap
          // can simply retry; a null value gives back the list unchanged.
          jbzadt combined = (jbzadt) Delegate.Combine((Delegate) observed, (Delegate) value);
          // Writes combined only if the field still holds observed, and returns the value it found
          // there; any other result means another thread won, so the loop rebuilds from that
          // value.
          current = Interlocked.CompareExchange<jbzadt>(ref this.startingHandlers, combined, observed);
        }
        while ((object) current != (object) observed);
      }
      remove
      {
        jbzadt current = this.startingHandlers;
        jbzadt observed;
        do
        {
          observed = current;
          // Delegate.Remove drops the last matching entry of value; an unsubscribed value leaves
          // the list unchanged, and removing the only handler leaves null.
          jbzadt reduced = (jbzadt) Delegate.Remove((Delegate) observed, (Delegate) value);
          current = Interlocked.CompareExchange<jbzadt>(ref this.startingHandlers, reduced, observed);
        }
        while ((object) current != (object) observed);
      }
    }

    /// <summary>
    /// Uses the same compare-and-swap pattern as Starting, but on the per-item starting list.
    /// </summary>
    public event jbzadu ItemStarting
    {
      add
      {
        jbzadu current = this.itemStartingHandlers;
        jbzadu observed;
        do
        {
          observed = current;
          jbzadu combined = (jbzadu) Delegate.Combine((Delegate) observed, (Delegate) value);
          current = Interlocked.CompareExchange<jbzadu>(ref this.itemStartingHandlers, combined, observed);
        }
        while ((object) current != (object) observed);
      }
      remove
      {
        jbzadu current = this.itemStartingHandlers;
        jbzadu observed;
        do
        {
          observed = current;
          jbzadu reduced = (jbzadu) Delegate.Remove((Delegate) observed, (Delegate) value);
          current = Interlocked.CompareExchange<jbzadu>(ref this.itemStartingHandlers, reduced, observed);
        }
        while ((object) current != (object) observed);
      }
    }

    public event jbzadu ItemCompleted
    {
      add
      {
        jbzadu current = this.itemCompletedHandlers;
        jbzadu observed;
        do
        {
          observed = current;
          jbzadu combined = (jbzadu) Delegate.Combine((Delegate) observed, (Delegate) value);
          current = Interlocked.CompareExchange<jbzadu>(ref this.itemCompletedHandlers, combined, observed);
        }
        while ((object) current != (object) observed);
      }
      remove
      {
        jbzadu current = this.itemCompletedHandlers;
        jbzadu observed;
        do
        {
          observed = current;
          jbzadu reduced = (jbzadu) Delegate.Remove((Delegate) observed, (Delegate) value);
          current = Interlocked.CompareExchange<jbzadu>(ref this.itemCompletedHandlers, reduced, observed);
        }
        while ((object) current != (object) observed);
      }
    }

    public event jbzadt Completed
    {
      add
      {
        jbzadt current = this.completedHandlers;
        jbzadt observed;
        do
        {
          observed = current;
          jbzadt combined = (jbzadt) Delegate.Combine((Delegate) observed, (Delegate) value);
          current = Interlocked.CompareExchange<jbzadt>(ref this.completedHandlers, combined, observed);
        }
        while ((object) current != (object) observed);
      }
      remove
      {
        jbzadt current = this.completedHandlers;
        jbzadt observed;
        do
        {
          observed = current;
          jbzadt reduced = (jbzadt) Delegate.Remove((Delegate) observed, (Delegate) value);
          current = Interlocked.CompareExchange<jbzadt>(ref this.completedHandlers, reduced, observed);
        }
        while ((object) current != (object) observed);
      }
    }

    /// <summary>
    /// Calls every Starting handler in the order they subscribed; it does nothing when no handler
    /// is subscribed.
    /// </summary>
    public void RaiseStarting(object sender, jbzadx args)
    {
      if (this.startingHandlers != null)
        this.startingHandlers(sender, args);
    }

    /// <summary>
    /// A jbzadz argument selects this overload, which raises ItemStarting, not Starting.
    /// </summary>
    public void RaiseStarting(object sender, jbzadz args)
    {
      if (this.itemStartingHandlers != null)
        this.itemStartingHandlers(sender, args);
    }

    /// <summary>
    /// A jbzadz argument selects this overload, which raises ItemCompleted.
    /// </summary>
    public void RaiseCompleted(object sender, jbzadz args)
    {
      if (this.itemCompletedHandlers != null)
        this.itemCompletedHandlers(sender, args);
    }

    /// <summary>
    /// If one handler throws, the handlers after it in the list are not called.
    /// </summary>
    public void RaiseCompleted(object sender, jbzadx args)
    {
      if (this.completedHandlers != null)
        this.completedHandlers(sender, args);
    }
  }
}
