/*
 * Skips a number of leading items from a source sequence and yields the rest, with one object
 * serving as both the sequence and its enumerator. MoveNext is a state machine on the state field.
 * The first call opens the source enumerator and discards items until count runs down. Each later
 * call yields one more item. When the source ends, DisposeEnumerator sets state to -1, so further
 * MoveNext calls return false.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
  internal static partial class lvmwih
  {
    private sealed partial class SkipIterator<TSource> : 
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
      private int count;
      public int countArgument;
      private IEnumerator<TSource> enumerator;

      /// <summary>
      /// Disposes the source enumerator only when state holds one of the two values MoveNext sets
      /// while that enumerator is open.
      /// </summary>
      void IDisposable.Dispose()
      {
        int currentState = state;
        if (currentState == lvmxrj.dykfqh(28) || currentState == lvmxrj.dykfqh(1))
          DisposeEnumerator();
      }

      bool IEnumerator.MoveNext()
      {
        bool completed = false;
        try
        {
          int currentState = state;
          bool skipped;
          if (currentState == 0)
          {
            // State is held at -1 while GetEnumerator runs, and the enumerator is not yet stored,
            // so if that call throws there is nothing to release.
            state = -1;
            enumerator = source.GetEnumerator();
            state = lvmxrj.dykfqh(28);
            // Each item read lowers count by lvmxrj.dykfqh(1). The loop stops once count is no
            // longer above lvmxrj.dykfqh(0), or earlier if the source runs out first.
            while (count > lvmxrj.dykfqh(0) && enumerator.MoveNext())
              count = count - lvmxrj.dykfqh(1);
            // skipped is false only when the source ended before count ran down, so control falls
            // through to cleanup with nothing yielded.
            skipped = count <= lvmxrj.dykfqh(0);
          }
          else if (currentState == lvmxrj.dykfqh(1))
          {
            state = lvmxrj.dykfqh(28);
            skipped = true;
          }
          else
          {
            completed = true;
            return false;
          }
          // Set after a yield, so the next call resumes here and reads one more item without
          // touching count again.
          if (skipped && enumerator.MoveNext())
          {
            current = enumerator.Current;
            state = lvmxrj.dykfqh(1);
            completed = true;
            return true;
          }
          DisposeEnumerator();
          enumerator = null;
          completed = true;
          return false;
        }
        finally
        {
          // If anything throws before completed is set, the open source enumerator is released
          // through Dispose.
          if (!completed)
            ((IDisposable) this).Dispose();
        }
      }

      /// <summary>
      /// Setting state to -1 first makes later MoveNext calls return false. A null enumerator is
      /// tolerated.
      /// </summary>
      private void DisposeEnumerator()
      {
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

      /// <summary>
      /// Reset is not supported, so a new pass needs a new GetEnumerator call.
      /// </summary>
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
