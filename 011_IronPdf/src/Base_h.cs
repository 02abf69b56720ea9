internal partial class ValueKey : KeyBase
{
	public KeyValue Key { get { return key; } }

	/// <summary>
	/// Reference identity short-circuits; otherwise only another ValueKey, subclasses included, can
	/// match, via KeyEquals.
	/// </summary>
	public override bool Equals( object obj)
	{
		if (this == obj)
			return true;

		ValueKey other = obj as ValueKey;

		return
			other != null ?
			KeyEquals( other) :
			false;


	}

	/// <summary>
	/// object.Equals lets two null keys match; the remaining fields are left to BaseEquals.
	/// </summary>
	protected bool KeyEquals( ValueKey a)
	{
		return
			object.Equals( key, a.key) &&
			BaseEquals( a);			
	}

	/// <summary>
	/// XORs the key's hash into the base hash only when key is non-null.
	/// </summary>
	public override int GetHashCode()
	{			
		int hash = base.GetHashCode();
		if( key != null)
			hash ^= key.GetHashCode();

		return hash;
	}
}

internal sealed partial class RecordKey : ValueKey
{
	public KeyPart Record { get { return record; } }

	public override bool Equals( object obj)
	{
		if (this == obj)
			return true;

		RecordKey other = obj as RecordKey;

		return
			other != null ?
			RecordEquals( other) :
			false;	
	}

	/// <summary>
	/// Compares record first, so record must be non-null, then the ValueKey fields.
	/// </summary>
	protected bool RecordEquals( RecordKey a)
	{
		return
			record.Equals( a.record) &&
			KeyEquals( a);
	}

	public override int GetHashCode()
	{			
		return
			record.GetHashCode() ^
			base.GetHashCode();
	}
} 

internal sealed partial class TokenKey : ValueKey
{
	public KeyPart Token { get { return token; } }

	public override bool Equals( object obj)
	{
		if (this == obj)
			return true;

		TokenKey other = obj as TokenKey;

		return
			other != null ?
			TokenEquals( other) :
			false;
	}

	/// <summary>
	/// Mirrors RecordKey, with token in place of record.
	/// </summary>
	protected bool TokenEquals( TokenKey a)
	{
		return
			token.Equals( a.token) &&
			KeyEquals( a);
	}

	/// <summary>
	/// XOR with the base hash keeps the hashes of equal keys equal.
	/// </summary>
	public override int GetHashCode()
	{
		return 
			token.GetHashCode() ^
			base.GetHashCode();
	}
}
