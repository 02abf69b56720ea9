/*
 * Adds entries to the inherited rbutjp list: a ctcqnx gets a newly built ctcqmv position, a nested
 * ctcqnw has rbutjv added to its ltvgqr, and a string is wrapped in a ctcqnx first. Objects of any
 * other type are not added.
 */
using System;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	internal sealed class ctcqog : ctcqnw
	{
		public ctcqog()
			: base(ctcrst.rxbajm(1) != 0)
		{
		}

		public ctcqog(int mdr)
			: base(ctcrst.rxbajm(1) != 0, (float)mdr)
		{
		}

		public ctcqog(bool mds, int mdt)
			: base(ctcrst.rxbajm(1) != 0, (float)mdt)
		{
			rbutjq = mds;
		}

		public override bool xycxof(object vmn)
		{
			ctcqnx item = vmn as ctcqnx;
			if (item != null)
			{
				ctcqmv position = new ctcqmv(rbutjt, rbutju.uvhkdc);
				position.frhjuq(ctcrcs.sucwoh(rbutjl + rbutjp.Count, rbutjq));
				position.frhjuq(rbutjs);
				item.cmrfcc = position;
				item.orflhr(rbutjv, rbutjk);
				item.ilajlm = ctcrst.yyc(12);
				rbutjp.Add(item);
				return ctcrst.rxbajm(1) != 0;
			}
			if (vmn is ctcqnw)
			{
				ctcqnw other = (ctcqnw)vmn;
				other.ltvgqr = other.ltvgqr + rbutjv;
				// Lowering rbutjl changes the rbutjl + rbutjp.Count value that later ctcqnx items
				// pass to ctcrcs.sucwoh.
				rbutjl -= ctcrst.rxbajm(1);
				rbutjp.Add(other);
				return ctcrst.rxbajm(1) != 0;
			}
			if (vmn is string)
			{
				return xycxof(new ctcqnx((string)vmn));
			}
			return ctcrst.rxbajm(0) != 0;
		}
	}
}
