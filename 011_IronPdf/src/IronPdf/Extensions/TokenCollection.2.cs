/*
 * Ordered list of tokens belonging to one document. It supports adding, inserting at the front,
 * removing by reference or index, and a hand-written enumerator. Lookups compare references, so
 * two distinct tokens with equal text are separate entries. The enumerator reads the live list by
 * index, so changes made during enumeration shift what it returns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace IronPdf.Extensions
{
  internal class TokenCollection : IEnumerable
  {
    private TemplateDocument document;
    private IList<Token> items;

    internal TokenCollection(TemplateDocument document)
    {
      this.items = (IList<Token>) new List<Token>();
      this.document = document;
    }

    public TemplateDocument Document
    {
      get
      {
        return this.document;
      }
    }

    public int Count
    {
      get
      {
        return this.items.Count;
      }
    }

    public Token this[int index]
    {
      get
      {
        return this.items[index];
      }
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return this.GetTokenEnumerator();
    }

    /// <summary>
    /// Null is rejected; the same token may be added more than once.
    /// </summary>
    public void Add(Token token)
    {
      if (token == null)
        throw new ArgumentNullException(ubepdf.movqyv("", 58272));
      this.items.Add(token);
    }

    public TokenCollection.Enumerator GetTokenEnumerator()
    {
      return new TokenCollection.Enumerator(this.items);
    }

    public void InsertFirst(Token token)
    {
      if (token == null)
        throw new ArgumentNullException(ubepdf.movqyv("", 63250));
      this.items.Insert(0, token);
    }

    /// <summary>
    /// Removes the first occurrence found by reference. A token not in the list throws
    /// IndexOutOfRangeException instead of being ignored.
    /// </summary>
    public void Remove(Token token)
    {
      if (token == null)
        throw new ArgumentNullException(ubepdf.movqyv("", 60292));
      int num = this.IndexOf(token);
      if (num == -1)
        throw new IndexOutOfRangeException();
      this.RemoveAt(num);
    }

    public void Clear()
    {
      this.items.Clear();
    }

    public void RemoveAt(int index)
    {
      this.items.RemoveAt(index);
    }

    internal void Reset()
    {
      this.items.Clear();
    }

    /// <summary>
    /// Linear scan by reference equality; returns -1 when the token is absent.
    /// </summary>
    internal int IndexOf(Token token)
    {
      if (token == null)
        throw new ArgumentNullException(ubepdf.movqyv("", 60197));
      int num = 0;
      while (num < this.items.Count)
      {
        if (this.items[num] == token)
          return num;
        ++num;
      }
      return -1;
    }

    /// <summary>
    /// Starts at -1, before the first item. Current is only valid after MoveNext has returned true;
    /// otherwise the list indexer throws.
    /// </summary>
    public class Enumerator : IEnumerator
    {
      private int index;
      private IList<Token> items;

      internal Enumerator(IList<Token> items)
      {
        this.items = items;
        this.index = -1;
      }

      public Token Current
      {
        get
        {
          return this.items[this.index];
        }
      }

      object IEnumerator.Current
      {
        get
        {
          return this.Current;
        }
      }

      /// <summary>
      /// The index keeps increasing past the end, so repeated calls keep returning false until
      /// Reset.
      /// </summary>
      public bool MoveNext()
      {
        ++this.index;
        return this.index < this.items.Count;
      }

      public void Reset()
      {
        this.index = -1;
      }
    }
  }
}
