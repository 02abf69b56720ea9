/*
 * Names a pair of ushort arrays, codes and values. The constructor checks the name and the codes
 * array, including its length, before storing them. Both arrays are kept by reference, and
 * ToString shows only the name.
 */
using System;
namespace IronPdf.Extensions
{
	[lmbvkv]
	internal partial struct NamedCodeTable : IEquatable<NamedCodeTable>
	{
		private readonly string name;
		private readonly ushort[] codes;
		private readonly ushort[] values;
		public NamedCodeTable(string name,ushort[] codes,ushort[] values)
		{
			lmbvlb.nydqyz(name,lmbyha.ykscjw(439968));
			this.name=name;
			lmbvlb.nydqyz(codes,lmbyha.ykscjw(439995));
			// The length condition reads codes.Length while building the arguments, so it comes
			// after the check on codes. A null codes reaching this line would throw
			// NullReferenceException here.
			lmbvlb.nydqyz(codes.Length==lmbyhb.ykscjw(18),lmbyha.ykscjw(439995),lmbyha.ykscjw(439948));
			this.codes=codes;
			this.values=values;
		}
		public string Name
		{
			[lmbvkv]
			get
			{
				return name;
			}
		}
		/// <summary>
		/// Returns the stored array itself, so writes made through it show up in every copy of this
		/// struct.
		/// </summary>
		public ushort[] Codes
		{
			[lmbvkv]
			get
			{
				return codes;
			}
		}
		public ushort[] Values
		{
			[lmbvkv]
			get
			{
				return values;
			}
		}
		public static bool operator == (NamedCodeTable left,NamedCodeTable right)
		{
			return left.Equals(right);
		}
		public static bool operator != (NamedCodeTable left,NamedCodeTable right)
		{
			return (left.Equals(right) ? 1 : 0)==lmbyhb.ykscjw(0);
		}
		public override int GetHashCode()
		{
			return lmbvky.blekkc(Name,Codes,Values);
		}
		public override string ToString()
		{
			return Name;
		}
	}
}
