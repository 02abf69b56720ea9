/*
 * Flattens a source sequence. For each source item, a selector gives an inner sequence, and each
 * inner item is combined with its source item into one result. vvqoyn also passes its selector a
 * running position, which starts at -1 and is advanced with overflow checking. SelectManyIterator
 * passes only the item. Both hold an outer and an inner enumerator. After a yield, MoveNext
 * resumes inside the current inner sequence instead of reading a new source item. An exhausted
 * inner sequence is disposed before the next source item is taken, and the outer enumerator is
 * disposed when the source ends.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
  internal static partial class lvmwih
  {
    private sealed partial class vvqoyn<i, an, l> : 
      IEnumerable<l>,
      IEnumerable,
      IEnumerator<l>,
      IEnumerator,
      IDisposable
    {
      void IDisposable.Dispose()
      {
        int currentState = sswgdm;
        // Any state other than the three set while enumerators are open means there is nothing to
        // release.
        if (currentState != lvmxrj.dykfqh(28) && currentState != lvmxrj.dykfqh(34) && currentState != lvmxrj.dykfqh(1))
          return;
        try
        {
          // The inner enumerator exists only in the two states set once inner enumeration began.
          // The finally still releases the outer enumerator if the inner Dispose throws.
          if (currentState == lvmxrj.dykfqh(34) || currentState == lvmxrj.dykfqh(1))
            DisposeCollectionEnumerator();
        }
        finally
        {
          DisposeSourceEnumerator();
        }
      }

      bool IEnumerator.MoveNext()
      {
        bool completed = false;
        try
        {
          int currentState = sswgdm;
          bool inCollection;
          if (currentState == 0)
          {
            sswgdm = -1;
            // The position starts at -1, and each source item read advances it once before the
            // selector sees it.
            sswgdr = -1;
            sswgdx = sswgdp.GetEnumerator();
            sswgdm = lvmxrj.dykfqh(28);
            inCollection = false;
          }
          else if (currentState == lvmxrj.dykfqh(1))
          {
            // Resuming after a yield means the current inner sequence continues, and no new source
            // item is read.
            sswgdm = lvmxrj.dykfqh(34);
            inCollection = true;
          }
          else
          {
            completed = true;
            return false;
          }
          while (true)
          {
            if (!inCollection)
            {
              if (!sswgdx.MoveNext())
                break;
              sswgdw = sswgdx.Current;
              int index = sswgdr;
              // checked turns an overflowing position into OverflowException, and the finally
              // below then disposes whatever is still open.
              sswgdr = checked (index + lvmxrj.dykfqh(1));
              sswgdy = sswgds(sswgdw, sswgdr).GetEnumerator();
              sswgdm = lvmxrj.dykfqh(34);
              inCollection = true;
            }
            if (sswgdy.MoveNext())
            {
              sswgdn = sswgdu(sswgdw, sswgdy.Current);
              // This state tells the next MoveNext call to resume in the inner sequence.
              sswgdm = lvmxrj.dykfqh(1);
              completed = true;
              return true;
            }
            // When the inner sequence is exhausted, it is released and the held source item is
            // cleared before the loop reads the next one. An empty inner sequence yields nothing.
            DisposeCollectionEnumerator();
            sswgdy = null;
            sswgdw = default (i);
            inCollection = false;
          }
          // Reached only when the outer enumerator has no more items.
          DisposeSourceEnumerator();
          sswgdx = null;
          completed = true;
          return false;
        }
        finally
        {
          // If the source, a selector or an enumerator throws, completed stays false and every
          // open enumerator is disposed.
          if (!completed)
            ((IDisposable) this).Dispose();
        }
      }

      private void DisposeSourceEnumerator()
      {
        // State -1 makes later MoveNext calls return false and later Dispose calls do nothing.
        sswgdm = -1;
        if (sswgdx == null) return;
        sswgdx.Dispose();
      }

      private void DisposeCollectionEnumerator()
      {
        // Dropping back to the outer-only state means a later Dispose still releases the outer
        // enumerator but skips the finished inner one.
        sswgdm = lvmxrj.dykfqh(28);
        if (sswgdy == null) return;
        sswgdy.Dispose();
      }

      l IEnumerator<l>.Current
      {
        get
        {
          return sswgdn;
        }
      }

      void IEnumerator.Reset()
      {
        // Reset is not supported, so a new pass needs a new GetEnumerator call.
        throw new NotSupportedException();
      }

      object IEnumerator.Current
      {
        get
        {
          return (object) sswgdn;
        }
      }

      IEnumerator IEnumerable.GetEnumerator()
      {
        return ((IEnumerable<l>) this).GetEnumerator();
      }

    }

    private sealed partial class SelectManyIterator<TSource, TCollection, TResult> : 
      IEnumerable<TResult>,
      IEnumerable,
      IEnumerator<TResult>,
      IEnumerator,
      IDisposable
    {
      private int state;
      private TResult current;
      private int initialThreadId;
      private IEnumerable<TSource> source;
      public IEnumerable<TSource> sourceArgument;
      private Func<TSource, IEnumerable<TCollection>> collectionSelector;
      public Func<TSource, IEnumerable<TCollection>> collectionSelectorArgument;
      private Func<TSource, TCollection, TResult> resultSelector;
      public Func<TSource, TCollection, TResult> resultSelectorArgument;
      private TSource element;
      private IEnumerator<TSource> sourceEnumerator;
      private IEnumerator<TCollection> collectionEnumerator;

      /// <summary>
      /// This follows the same state flow as vvqoyn, without a position. Example: take source a and
      /// b, with a selecting 1 and 2 and b selecting nothing. The calls yield (a,1), then (a,2).
      /// b's empty inner sequence is then disposed, the source ends, and the call returns false.
      /// </summary>
      bool IEnumerator.MoveNext()
      {
        bool completed = false;
        try
        {
          int currentState = state;
          bool inCollection;
          if (currentState == 0)
          {
            state = -1;
            sourceEnumerator = source.GetEnumerator();
            state = lvmxrj.dykfqh(28);
            inCollection = false;
          }
          else if (currentState == lvmxrj.dykfqh(1))
          {
            state = lvmxrj.dykfqh(34);
            inCollection = true;
          }
          else
          {
            completed = true;
            return false;
          }
          while (true)
          {
            if (!inCollection)
            {
              if (!sourceEnumerator.MoveNext())
                break;
              element = sourceEnumerator.Current;
              // The selector runs lazily, once per source item, when that item is reached.
              collectionEnumerator = collectionSelector(element).GetEnumerator();
              state = lvmxrj.dykfqh(34);
              inCollection = true;
            }
            if (collectionEnumerator.MoveNext())
            {
              current = resultSelector(element, collectionEnumerator.Current);
              state = lvmxrj.dykfqh(1);
              completed = true;
              return true;
            }
            // Clearing element stops the finished source item from being held while the next one
            // is read.
            DisposeCollectionEnumerator();
            collectionEnumerator = null;
            element = default (TSource);
            inCollection = false;
          }
          DisposeSourceEnumerator();
          sourceEnumerator = null;
          completed = true;
          return false;
        }
        finally
        {
          if (!completed)
            ((IDisposable) this).Dispose();
        }
      }

      private void DisposeSourceEnumerator()
      {
        // State -1 ends enumeration for any later MoveNext call.
        state = -1;
        if (sourceEnumerator == null) return;
        sourceEnumerator.Dispose();
      }

      private void DisposeCollectionEnumerator()
      {
        // Returning to the outer-only state means a later cleanup releases only the outer
        // enumerator.
        state = lvmxrj.dykfqh(28);
        if (collectionEnumerator == null) return;
        collectionEnumerator.Dispose();
      }

      TResult IEnumerator<TResult>.Current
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
        return ((IEnumerable<TResult>) this).GetEnumerator();
      }

    }

  }
}
