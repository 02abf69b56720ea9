/*
 * Skips leading items while a predicate holds and then yields every remaining item. One object
 * serves as both the sequence and its enumerator. The first MoveNext call opens the source
 * enumerator and tests items until one fails the predicate, and yields that item. Later calls
 * yield each further item untested. When the source ends, DisposeEnumerator sets state to -1, so
 * further calls return false.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
  internal static partial class lvmwih
  {
    private sealed partial class SkipWhileIterator<TSource> : 
      IEnumerable<TSource>,
      IEnumerable,
      IEnumerator<TSource>,
      IEnumerator,
      IDisposable
    {
      private int state;
      private TSource current;
      private int initialThreadId;
      private IEnumerable<TSource> source;
      public IEnumerable<TSource> sourceArgument;
      private IEnumerator<TSource> enumerator;
      private Func<TSource, bool> predicate;
      public Func<TSource, bool> predicateArgument;

      void IDisposable.Dispose()
      {
        int currentState = state;
        // Disposes the source enumerator only when state holds one of the values set while it is
        // open.
        if (currentState == lvmxrj.dykfqh(1) || currentState == lvmxrj.dykfqh(28) || currentState == lvmxrj.dykfqh(7))
          DisposeEnumerator();
      }

      bool IEnumerator.MoveNext()
      {
        bool completed = false;
        try
        {
          int currentState = state;
          if (currentState == 0)
          {
            state = -1;
            enumerator = source.GetEnumerator();
            state = lvmxrj.dykfqh(28);
            // If every item satisfies the predicate, this loop drains the source and nothing is
            // yielded. An empty source also yields nothing.
            while (enumerator.MoveNext())
            {
              TSource element = enumerator.Current;
              if (!predicate(element))
              {
                // The first failing item is yielded itself rather than skipped.
                current = element;
                state = lvmxrj.dykfqh(1);
                completed = true;
                return true;
              }
            }
            DisposeEnumerator();
            enumerator = null;
            completed = true;
            return false;
          }
          // Later calls go on only when state is 1 or 2. Any other state returns false.
          if (currentState != 1 && currentState != 2)
          {
            completed = true;
            return false;
          }
          // Past the skipped prefix the predicate is no longer called, so an item that satisfies
          // it is still yielded.
          state = lvmxrj.dykfqh(28);
          if (enumerator.MoveNext())
          {
            current = enumerator.Current;
            state = lvmxrj.dykfqh(7);
            completed = true;
            return true;
          }
          DisposeEnumerator();
          completed = true;
          return false;
        }
        finally
        {
          // If the predicate or the source throws, the open enumerator is disposed.
          if (!completed)
            ((IDisposable) this).Dispose();
        }
      }

      private void DisposeEnumerator()
      {
        // State -1 makes any later MoveNext call return false. A null enumerator is tolerated.
        state = -1;
        if (enumerator == null) return;
        enumerator.Dispose();
      }

      TSource IEnumerator<TSource>.Current
      {
        get
        {
          return current;
        }
      }

      void IEnumerator.Reset()
      {
        throw new NotSupportedException();
      }

      object IEnumerator.Current
      {
        get
        {
          return (object) current;
        }
      }

      IEnumerator IEnumerable.GetEnumerator()
      {
        return ((IEnumerable<TSource>) this).GetEnumerator();
      }

    }

  }
}
