/*
 * Pairs an algorithm identifier with a public key and hands out cuqyne objects whose result checks
 * a signature against that key. The string constructor validates its inputs and derives the
 * identifier through cuqymy. The other constructor stores both values as given, with no checks.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class cuqyna : cuqyba
	{
		private readonly cuqzgg algorithmId;

		private readonly cuqxzn publicKey;

		public cuqyna(string algorithm, cuqxzn key)
		{
			if (algorithm == null)
			{
				throw new ArgumentNullException(curcin.empldf("̓\u0423\u0418\u0380\u0398\u0385\u0391\u0395\u0397\u0399͘\u0395\u0391͙\u037A\u037E\u0384\u0389\u0346\u038C\u0385\u038FΏ", 57921));
			}
			if (key == null)
			{
				throw new ArgumentNullException(curcin.empldf("˞\u0394\u038F\u0391\u037E\u0382\u0396\u038D\u0393\u0397\u0398\u038E͏\u0396\u0386\u0391\u0385Ϋ\u0381\u0388ά͜\u0391\u0391΅Չ\u00047׆\u000e׃\u0002", 61134));
			}
			// A key whose vtfmbg flag is set is refused before any name lookup.
			if (key.vtfmbg)
			{
				throw new ArgumentException(curcin.empldf("̓\u0424\u0383\u0388\u0387\u037E\u0397\u0391͙\u037A\u037E\u0384\u0389\u03814Γ͙\u0398\u0380\u0398\u0385\u0391\u0395\u0397\u0399", 60593), curcin.empldf("˞\u0394\u038F\u0391\u037E\u0382\u0396\u038D\u0393\u0397\u0398\u038E͏\u0396\u0386\u0391\u0385Ϋ\u0381\u0388ά͜\u0391\u0391΅Չ\u00047׆\u000e׃\u0002", 61134));
			}
			// The name is first resolved to an OID, and that OID together with the name then
			// yields the stored identifier.
			cuqzem algorithmOid = cuqymy.mbjjjy(algorithm);
			this.publicKey = key;
			this.algorithmId = cuqymy.mbjjjz(algorithmOid, algorithm);
		}

		public cuqyna(cuqzgg algorithmId, cuqxzn publicKey)
		{
			this.algorithmId = algorithmId;
			this.publicKey = publicKey;
		}

		public object tcryue
		{
			get
			{
				return this.algorithmId;
			}
		}

		public cuqyax lbsndc()
		{
			return new cuqyne(cuqxrl.bsvxmg(cuqymy.mbjjjw(this.algorithmId), curcik.emplcv(0) != 0, this.publicKey, null));
		}
	}
}
