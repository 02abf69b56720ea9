/*
 * Holds one fixed key record behind the fvdusa members. The constructor fills all four fields once
 * from strings returned by fvdvhf.lgbvvv, and the getters hand them back with no further work.
 */
namespace IronPdf.Extensions 
{
	internal sealed class fvdusc : fvdusa
	{
		private byte[] keyBytes;
		
		private fvduys curve;
		
		private fvdvcd domainParameters;
		
		private string keyName;
	
		public fvdush wauhom
		{
			get 
			{
				return fvdush.tdnvec;
			}
		}
	
		public byte[] wauhon
		{
			get 
			{
				return keyBytes;
			}
		}

		public fvduys wauhoo
		{
			get 
			{
				return curve;
			}
		}
	
		public fvdvcd wauhop
		{
			get 
			{
				return domainParameters;
			}
		}
	
		public string wauhoq
		{
			get 
			{
				return keyName;
			}
		}
	
		public fvdusc()
		{
			// keyBytes is a number parsed by fvduyq and turned back into a byte array by
			// fvduzq.elorjh.
			keyBytes = fvduzq.elorjh(new fvduyq(fvdvhf.lgbvvv(fvedlo.igfdbp(71764), fvedlp.igfdbs(1299))));

			fvduyq curveQ = new fvduyq(fvdvhf.lgbvvv(fvedlo.igfdbp(91656), fvedlp.igfdbs(733)), fvedlp.igfdbs(35));
			fvduyq curveA = new fvduyq(fvdvhf.lgbvvv(fvedlo.igfdbp(91555), fvedlp.igfdbs(1304)), fvedlp.igfdbs(35));
			fvduyq curveB = new fvduyq(fvdvhf.lgbvvv(fvedlo.igfdbp(91971), fvedlp.igfdbs(1300)), fvedlp.igfdbs(35));
			// The three values, each parsed with the same second argument, build the curve. The
			// generator and the domain data both depend on it, so it has to exist first.
			curve = new fvduyu(curveQ, curveA, curveB);
			fvduyz generator = curve.olfkje(fvdvaf.gxlkpa(fvdvhf.lgbvvv(fvedlo.igfdbp(91926), fvedlp.igfdbs(1301))));
			fvduyq order = new fvduyq(fvdvhf.lgbvvv(fvedlo.igfdbp(91765), fvedlp.igfdbs(1303)), fvedlp.igfdbs(35));
			domainParameters = new fvdvcd(curve, generator, order);
			keyName = fvdvhf.lgbvvv(fvedlo.igfdbp(91827), fvedlp.igfdbs(1302));
		}
	}
}
