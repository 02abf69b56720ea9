/*
 * Keeps an ordered list of dttkit items and hands out one-based positions for them, while writing
 * to a stream produces nothing. Registering an item that is already listed returns its existing
 * position instead of adding a duplicate.
 */
using System;
using System.Collections;
using System.IO;


namespace IronPdf.Extensions
{
	internal class dttkiy : dttkhu, dttkhv, dttkhk, dttkhj
	{
		private static byte[] staticData1;

		private static byte[] staticData2;

		private static byte[] staticData3;

		private static byte[] staticData4;

		private ArrayList registeredObjects;

		private ArrayList secondaryObjects;

		public dttkiy(dttkhx owner)
			: base(owner)
		{
			registeredObjects = new ArrayList();
			secondaryObjects = new ArrayList();
		}

		public override void yslbbf(Stream stream)
		{
		}

		/// <summary>
		/// An item already present gets IndexOf + 1; a new item is appended and gets the new Count.
		/// For example, the third distinct item registered gets 3.
		/// </summary>
		public int abfvdg(dttkit item)
		{
			if (registeredObjects.Contains(item))
			{
				return registeredObjects.IndexOf(item) + 1;
			}
			registeredObjects.Add(item);
			return registeredObjects.Count;
		}

		/// <summary>
		/// Removing an item shifts every later item down by one, so positions handed out earlier
		/// for those items stop matching.
		/// </summary>
		public void afbo(dttkit item)
		{
			int index = registeredObjects.IndexOf(item);
			if (index >= dttmln.egwpxv(0))
			{
				registeredObjects.RemoveAt(index);
			}
		}
	}
}
