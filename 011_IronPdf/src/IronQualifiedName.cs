internal partial class KeyedEntity : Entity
{

    public EntityKey Key
    {
        get { return _key; }
    }

    /// <summary>
    /// Reference equality short-circuits. Null or any non-KeyedEntity is unequal; otherwise the key
    /// and entity checks in EqualsKey decide.
    /// </summary>
    public override bool Equals(object obj)
    {
        if ((object)this == obj)
        {
            return true;
        }
        var other = obj as KeyedEntity;
        if (other == null)
        {
            return false;
        }
        return EqualsKey(other);
    }
    /// <summary>
    /// object.Equals treats two null keys as equal. EqualsEntity runs only when the keys match.
    /// </summary>
    protected bool EqualsKey(KeyedEntity x)
    {
        if (!(object.Equals(_key, x._key)))
        {
            return false;        
        }
        return EqualsEntity(x);
    }

    /// <summary>
    /// XORs the key's hash into the base hash, so a null key leaves the base value unchanged.
    /// </summary>
    public override int GetHashCode()
    {
        int hashCode = base.GetHashCode();
        if (_key != null)
        {
            hashCode ^= _key.GetHashCode();
        }
        return hashCode;
    }
}

internal sealed partial class PayloadEntity : KeyedEntity
{
    public EntityPayload Payload
    {
        get { return _payload; }
    }

    public override bool Equals(object obj)
    {
        if ((object)this == obj)
        {
            return true;
        }
        var other = obj as PayloadEntity;
        if (other == null)
        {
            return false;
        }
        return EqualsPayload(other);
    }

    /// <summary>
    /// Payloads are compared first, then EqualsKey checks the key and entity, so all three must
    /// match.
    /// </summary>
    protected bool EqualsPayload(PayloadEntity x)
    {
         if (!(_payload.Equals(x._payload)))
        {
            return false;
        }
        return EqualsKey(x);
    }

    public override int GetHashCode()
    {
        // The base hash already folds in the key, so payload, key and entity all contribute.
        return _payload.GetHashCode() ^ base.GetHashCode();
    }
}
