/*
 * Gives wrappers value equality: two match when their Key values are equal and the inherited qmo
 * check passes.
 */
using System;

internal sealed class ValueWrapper : ComparableBase
{
    public Token Key => qmw;

    public override bool Equals(object obj)
    {
        if (ReferenceEquals(this, obj)) return true;
        // Null and other types fail this pattern, so they compare unequal.
        if (!(obj is ValueWrapper otherWrapper)) return false;
        return IsEqualTo(otherWrapper);
    }
    protected bool IsEqualTo(ValueWrapper other) { return qmw.Equals(other.qmw) && qmo(other); }

    public override int GetHashCode() { return qmw.GetHashCode() ^ base.GetHashCode(); }
}
