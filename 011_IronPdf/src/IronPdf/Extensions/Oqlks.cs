namespace IronPdf.Extensions
{
	/// <summary>
	/// Immutable name/value pair with an unrestricted flag; its fields are readonly, so an instance
	/// never changes after construction and its hash code stays stable while it sits in a hashed
	/// collection.
	/// </summary>
	internal sealed class SecurityEntry
	{
		private readonly bool unrestricted;

		private readonly string name;

		private readonly string value;

		internal bool IsUnrestricted => unrestricted;

		internal string Name => name;

		internal string Value => value;

		/// <summary>
		/// Builds a single SecurityElement whose tag and attribute names come from oqlkwk.mkhgyn;
		/// each attribute is added only when its source is set, so an entry with a null Name and
		/// Value and no unrestricted flag produces a bare element with no attributes.
		/// </summary>
		internal System.Security.SecurityElement ToXml()
		{
			System.Security.SecurityElement securityElement = new System.Security.SecurityElement(oqlkwk.mkhgyn(486097));
			if (IsUnrestricted)
			{
				securityElement.AddAttribute(oqlkwk.mkhgyn(486088), oqlkwk.mkhgyn(486206));
			}
			if (Name != null)
			{
				// Escape turns XML-special characters into entities, so a Name such as a<b is
				// stored as a&lt;b and cannot break the element's markup.
				securityElement.AddAttribute(oqlkwk.mkhgyn(486197), System.Security.SecurityElement.Escape(Name));
			}
			if (Value != null)
			{
				securityElement.AddAttribute(oqlkwk.mkhgyn(486198), System.Security.SecurityElement.Escape(Value));
			}
			return securityElement;
		}

		/// <summary>
		/// Sums three parts: a flag contribution, the Name hash and the Value hash, with a null
		/// string contributing the oqlkwl.mkhgyn(0) value; because addition is commutative, an
		/// entry with Name "x" and Value "y" hashes the same as one with Name "y" and Value "x".
		/// </summary>
		public override int GetHashCode()
		{
			int hash = IsUnrestricted ? oqlkwl.mkhgyn(147) : oqlkwl.mkhgyn(0);
			hash += (Name == null) ? oqlkwl.mkhgyn(0) : Name.GetHashCode();
			// The additions run unchecked by default in C#, so large string hashes wrap around
			// instead of throwing on overflow.
			return hash + ((Value == null) ? oqlkwl.mkhgyn(0) : Value.GetHashCode());
		}
	}
	/// <summary>
	/// File-storage permission that takes its construction state through StoragePermissionBase; the
	/// IPermission set operations are overridden here.
	/// </summary>
	internal sealed class StorageFilePermission : StoragePermissionBase
	{
		public StorageFilePermission(oqlkfg state)
			: base(state)
		{
		}

		public override System.Security.IPermission Union(System.Security.IPermission target)
		{
			return null;
		}

		/// <summary>
		/// The result depends only on whether oqlkwl.mkhgyn(0) is nonzero; the target is not
		/// inspected.
		/// </summary>
		public override bool IsSubsetOf(System.Security.IPermission target)
		{
			return oqlkwl.mkhgyn(0) != 0;
		}

		public override System.Security.IPermission Intersect(System.Security.IPermission target)
		{
			return null;
		}

		public override System.Security.IPermission Copy()
		{
			return null;
		}

		public override System.Security.SecurityElement ToXml()
		{
			return null;
		}
	}
	/// <summary>
	/// AllowMultiple lets one target carry several of these attributes, and Inherited = false keeps
	/// derived classes from picking them up.
	/// </summary>
	[System.AttributeUsage(System.AttributeTargets.Class | System.AttributeTargets.Struct | System.AttributeTargets.Constructor | System.AttributeTargets.Method | System.AttributeTargets.Assembly, AllowMultiple = true, Inherited = false)]
	internal sealed class StorageFilePermissionAttribute : StoragePermissionAttributeBase
	{
		public StorageFilePermissionAttribute(System.Security.Permissions.SecurityAction action)
			: base(action)
		{
		}

		public override System.Security.IPermission CreatePermission()
		{
			return null;
		}
	}
	/// <summary>
	/// Shared storage-permission state: a quota and a usage setting, both exposed through plain
	/// accessors with no range checks, so any long, negative ones included, is accepted as the
	/// quota.
	/// </summary>
	internal abstract class StoragePermissionBase : oqlkch, oqlkey
	{
		private long userQuota;

		private oqlket usageAllowed;

		protected StoragePermissionBase(oqlkfg state)
		{
		}

		public long UserQuota
		{
			get
			{
				return userQuota;
			}
			set
			{
				userQuota = value;
			}
		}

		public oqlket UsageAllowed
		{
			get
			{
				return usageAllowed;
			}
			set
			{
				usageAllowed = value;
			}
		}

		public override System.Security.SecurityElement ToXml()
		{
			return null;
		}

		public override void FromXml(System.Security.SecurityElement esd)
		{
		}

		/// <summary>
		/// Evaluates the same oqlkwl.mkhgyn(0) comparison as the IsSubsetOf override in
		/// StorageFilePermission, without reading userQuota or usageAllowed.
		/// </summary>
		public bool ysjnji()
		{
			return oqlkwl.mkhgyn(0) != 0;
		}
	}
	/// <summary>
	/// Attribute counterpart of StoragePermissionBase holding the same two settings, so UserQuota
	/// can be given as a named argument where the attribute is applied.
	/// </summary>
	internal abstract class StoragePermissionAttributeBase : System.Security.Permissions.CodeAccessSecurityAttribute
	{
		private long userQuota;

		private oqlket usageAllowed;

		protected StoragePermissionAttributeBase(System.Security.Permissions.SecurityAction action)
			: base(action)
		{
		}

		public long UserQuota
		{
			get
			{
				return userQuota;
			}
			set
			{
				userQuota = value;
			}
		}

		public oqlket UsageAllowed
		{
			get
			{
				return usageAllowed;
			}
			set
			{
				usageAllowed = value;
			}
		}
	}
	/// <summary>
	/// Key-container permission built from a state value, from flags, or from flags plus an access
	/// list; the flags and the entry collection are readonly fields, so they cannot be reassigned
	/// after construction.
	/// </summary>
	internal sealed class KeyContainerPermission : oqlkch, oqlkey
	{
		private readonly oqlkfe flags;

		private readonly KeyContainerAccessEntryCollection accessEntries;

		public KeyContainerPermission(oqlkfg state)
		{
		}

		public KeyContainerPermission(oqlkfe flags)
		{
		}

		public KeyContainerPermission(oqlkfe flags, KeyContainerAccessEntry[] accessList)
		{
		}

		/// <summary>
		/// Read-only views: callers cannot replace the flags or the collection through these
		/// properties.
		/// </summary>
		public oqlkfe Flags => flags;

		public KeyContainerAccessEntryCollection AccessEntries => accessEntries;

		public bool ysjnji()
		{
			return oqlkwl.mkhgyn(0) != 0;
		}

		/// <summary>
		/// Private and uses the same comparison as ysjnji, so both give the same answer.
		/// </summary>
		private bool IsEmpty()
		{
			return oqlkwl.mkhgyn(0) != 0;
		}

		public override bool IsSubsetOf(System.Security.IPermission target)
		{
			return oqlkwl.mkhgyn(0) != 0;
		}

		public override System.Security.IPermission Intersect(System.Security.IPermission target)
		{
			return null;
		}

		public override System.Security.IPermission Union(System.Security.IPermission target)
		{
			return null;
		}

		public override System.Security.IPermission Copy()
		{
			return null;
		}

		public override System.Security.SecurityElement ToXml()
		{
			return null;
		}

		public override void FromXml(System.Security.SecurityElement securityElement)
		{
		}
	}
	/// <summary>
	/// Describes one key container by store, provider, provider type, container name, key spec and
	/// flags; the CspParameters constructor takes the provider-related values as one object.
	/// </summary>
	internal sealed class KeyContainerAccessEntry
	{
		private string keyStore;

		private string providerName;

		private int providerType;

		private string keyContainerName;

		private int keySpec;

		private oqlkfe flags;

		public KeyContainerAccessEntry(string keyContainerName, oqlkfe flags)
		{
		}

		public KeyContainerAccessEntry(System.Security.Cryptography.CspParameters parameters, oqlkfe flags)
		{
		}

		public KeyContainerAccessEntry(string keyStore, string providerName, int providerType, string keyContainerName, int keySpec, oqlkfe flags)
		{
		}

		/// <summary>
		/// Every property below is a plain field accessor with no validation, so null strings and
		/// any integer are accepted.
		/// </summary>
		public string KeyStore
		{
			get
			{
				return keyStore;
			}
			set
			{
				keyStore = value;
			}
		}

		public string ProviderName
		{
			get
			{
				return providerName;
			}
			set
			{
				providerName = value;
			}
		}

		public int ProviderType
		{
			get
			{
				return providerType;
			}
			set
			{
				providerType = value;
			}
		}

		public string KeyContainerName
		{
			get
			{
				return keyContainerName;
			}
			set
			{
				keyContainerName = value;
			}
		}

		public int KeySpec
		{
			get
			{
				return keySpec;
			}
			set
			{
				keySpec = value;
			}
		}

		public oqlkfe Flags
		{
			get
			{
				return flags;
			}
			set
			{
				flags = value;
			}
		}

		/// <summary>
		/// Neither Equals nor GetHashCode reads any field, so their results do not depend on the
		/// entry's contents.
		/// </summary>
		public override bool Equals(object o)
		{
			return oqlkwl.mkhgyn(0) != 0;
		}

		public override int GetHashCode()
		{
			return oqlkwl.mkhgyn(0);
		}
	}
	/// <summary>
	/// Non-generic ICollection of access entries; Count, IsSynchronized and SyncRoot read readonly
	/// fields.
	/// </summary>
	internal sealed class KeyContainerAccessEntryCollection : System.Collections.ICollection, System.Collections.IEnumerable
	{
		private readonly int count;

		private readonly bool isSynchronized;

		private readonly object syncRoot;

		public KeyContainerAccessEntry this[int index] => null;

		public int Count => count;

		public int Add(KeyContainerAccessEntry accessEntry)
		{
			return oqlkwl.mkhgyn(0);
		}

		public void Clear()
		{
		}

		public int IndexOf(KeyContainerAccessEntry accessEntry)
		{
			return oqlkwl.mkhgyn(0);
		}

		public void Remove(KeyContainerAccessEntry accessEntry)
		{
		}

		public KeyContainerAccessEntryEnumerator GetEnumerator()
		{
			return null;
		}

		/// <summary>
		/// The typed overload takes KeyContainerAccessEntry[], while the System.Array overload
		/// satisfies ICollection.CopyTo.
		/// </summary>
		public void CopyTo(KeyContainerAccessEntry[] array, int index)
		{
		}

		public void CopyTo(System.Array array, int index)
		{
		}

		/// <summary>
		/// Explicit interface member that forwards to the typed GetEnumerator, so foreach on the
		/// concrete type binds to KeyContainerAccessEntryEnumerator while non-generic callers reach
		/// the same method.
		/// </summary>
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		public bool IsSynchronized => isSynchronized;

		public object SyncRoot => syncRoot;
	}
	/// <summary>
	/// Enumerator for the collection; the typed Current and the IEnumerator.Current explicit member
	/// read separate fields.
	/// </summary>
	internal sealed class KeyContainerAccessEntryEnumerator : System.Collections.IEnumerator
	{
		private readonly KeyContainerAccessEntry current;

		private readonly object currentObject;

		public KeyContainerAccessEntry Current => current;

		object System.Collections.IEnumerator.Current => currentObject;

		public bool MoveNext()
		{
			return oqlkwl.mkhgyn(0) != 0;
		}

		public void Reset()
		{
		}
	}
	/// <summary>
	/// Attribute form of a single container entry: its properties mirror KeyContainerAccessEntry,
	/// so one application of the attribute names one container, and AllowMultiple permits several
	/// on one target.
	/// </summary>
	[System.AttributeUsage(System.AttributeTargets.Class | System.AttributeTargets.Struct | System.AttributeTargets.Constructor | System.AttributeTargets.Method | System.AttributeTargets.Assembly, AllowMultiple = true, Inherited = false)]
	internal sealed class KeyContainerPermissionAttribute : System.Security.Permissions.CodeAccessSecurityAttribute
	{
		private string keyStore;

		private string providerName;

		private int providerType;

		private string keyContainerName;

		private int keySpec;

		private oqlkfe flags;

		public KeyContainerPermissionAttribute(System.Security.Permissions.SecurityAction action)
			: base(action)
		{
		}

		public string KeyStore
		{
			get
			{
				return keyStore;
			}
			set
			{
				keyStore = value;
			}
		}

		public string ProviderName
		{
			get
			{
				return providerName;
			}
			set
			{
				providerName = value;
			}
		}

		public int ProviderType
		{
			get
			{
				return providerType;
			}
			set
			{
				providerType = value;
			}
		}

		public string KeyContainerName
		{
			get
			{
				return keyContainerName;
			}
			set
			{
				keyContainerName = value;
			}
		}

		public int KeySpec
		{
			get
			{
				return keySpec;
			}
			set
			{
				keySpec = value;
			}
		}

		public oqlkfe Flags
		{
			get
			{
				return flags;
			}
			set
			{
				flags = value;
			}
		}

		public override System.Security.IPermission CreatePermission()
		{
			return null;
		}
	}
	/// <summary>
	/// Attribute that carries a permission set through one of several string sources (File, Hex,
	/// Name, Xml) plus the UnicodeEncoded flag, all set as named arguments.
	/// </summary>
	[System.AttributeUsage(System.AttributeTargets.Class | System.AttributeTargets.Struct | System.AttributeTargets.Constructor | System.AttributeTargets.Method | System.AttributeTargets.Assembly, AllowMultiple = true, Inherited = false)]
	internal sealed class PermissionSetAttribute : System.Security.Permissions.CodeAccessSecurityAttribute
	{
		private string file;

		private string hex;

		private string name;

		private bool unicodeEncoded;

		private string xml;

		public PermissionSetAttribute(System.Security.Permissions.SecurityAction action)
			: base((System.Security.Permissions.SecurityAction)oqlkwl.mkhgyn(0))
		{
		}

		public string File
		{
			get
			{
				return file;
			}
			set
			{
				file = value;
			}
		}

		public string Hex
		{
			get
			{
				return hex;
			}
			set
			{
				hex = value;
			}
		}

		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				name = value;
			}
		}

		public bool UnicodeEncoded
		{
			get
			{
				return unicodeEncoded;
			}
			set
			{
				unicodeEncoded = value;
			}
		}

		public string Xml
		{
			get
			{
				return xml;
			}
			set
			{
				xml = value;
			}
		}

		public override System.Security.IPermission CreatePermission()
		{
			return null;
		}

		/// <summary>
		/// Returns the set as an oqlkco rather than the single IPermission that CreatePermission
		/// returns.
		/// </summary>
		public oqlkco CreatePermissionSet()
		{
			return null;
		}
	}
}
