/*
 * Sort object on ofosqn. It stores one key as an ofosrk under rxxluu, or several keys as an
 * ofospu. The matching SetSortOrder overload then stores one ofospv, or an ofospu of them, under
 * rxxlcu.
 */
using System;
namespace IronPdf.Extensions
{
	internal class CollectionSort : ofosqn
	{
		public CollectionSort(string key)
			: base(ofosrk.rxxlgm)
		{
			wtierq(ofosrk.rxxluu, new ofosrk(key));
		}

		public CollectionSort(string[] keys)
			: base(ofosrk.rxxlgm)
		{
			ofospu array = new ofospu();
			for (int i = ofoxdg.ryfcoj(0); i < keys.Length; i += ofoxdg.ryfcoj(1))
			{
				array.Add(new ofosrk(keys[i]));
			}
			wtierq(ofosrk.rxxluu, array);
		}

		public void SetSortOrder(bool ascending)
		{
			// A single flag is accepted only after the single-key constructor. An array of keys
			// leads to the exception.
			if (avor(ofosrk.rxxluu) is ofosrk)
			{
				wtierq(ofosrk.rxxlcu, new ofospv(ascending));
				return;
			}
			throw new InvalidOperationException(ofoxdf.ryfcoj(320674));
		}

		public void SetSortOrder(bool[] ascending)
		{
			ofospu keys = avor(ofosrk.rxxluu) as ofospu;
			if (keys == null)
			{
				throw new InvalidOperationException(ofoxdf.ryfcoj(320522));
			}
			// Requires one flag per key; for example, three keys need a three-element array.
			if (keys.omukin != ascending.Length)
			{
				throw new InvalidOperationException(ofoxdf.ryfcoj(320765));
			}
			ofospu array = new ofospu();
			for (int i = ofoxdg.ryfcoj(0); i < ascending.Length; i += ofoxdg.ryfcoj(1))
			{
				array.Add(new ofospv(ascending[i]));
			}
			wtierq(ofosrk.rxxlcu, array);
		}
	}
}
