/*
 * Gives a generic list stack operations, using its last element as the top so that pushes and pops
 * shift nothing.
 */
using System.Collections.Generic;

internal sealed class StackList<T> : List<T>
{
    public StackList(){}
    public StackList(int v) : base(v){}
    StackList(IEnumerable<T> i) : base(i){}
    public void Push(T i){Add(i);}
    public T Pop()
    {
        // On an empty stack this index is -1, so the list indexer throws.
        var i = Count-1;
        var tmp = this[i];
        RemoveAt(i);
        return tmp;
    }
    public T Peek(){return this[Count-1];}
    public StackList<T> Copy(){return new StackList<T>(this);}
}
