/*
 * Read-only record of two uints, an lmbvyi kind, an lmbvyq category and two lmbwas arrays.
 */
using System;
namespace IronPdf.Extensions
{
	[lmbvkv]
	internal partial struct TableDescriptor : IEquatable<TableDescriptor>
	{
		private readonly uint first;
		private readonly uint second;
		private readonly lmbvyi kind;
		private readonly lmbvyq category;
		private readonly lmbwas[] items;
		private readonly lmbwas[] extraItems;
		public uint First
		{
			[lmbvkv]
			get
			{
				return first;
			}
		}
		public uint Second
		{
			[lmbvkv]
			get
			{
				return second;
			}
		}
		public lmbvyi Kind
		{
			[lmbvkv]
			get
			{
				return kind;
			}
		}
		public lmbvyq Category
		{
			[lmbvkv]
			get
			{
				return category;
			}
		}
		public lmbwas[] Items
		{
			[lmbvkv]
			get
			{
				return items;
			}
		}
		public lmbwas[] ExtraItems
		{
			[lmbvkv]
			get
			{
				return extraItems;
			}
		}
		public override int GetHashCode()
		{
			// All six properties feed the hash in declaration order, so reordering the arguments
			// here changes every hash code this type produces.
			return lmbvky.blekkc(First,Second,Kind,Category,Items,ExtraItems);
		}
	}
}
