/*
 * Same key record shape as fvdusc, except that the curve and its domain data come from the
 * parameter set fvdvgr.giuooe returns for one string, not from values assembled by hand.
 */
namespace IronPdf.Extensions 
{
	internal sealed class fvdusd : fvdusa
	{
		private byte[] keyBytes;
		
		private fvduys curve;
		
		private fvdvcd domainParameters;
		
		private string keyName;
	
		public fvdush wauhom
		{
			get 
			{
				return fvdush.tdnves;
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
	
		public fvdusd()
		{
			keyBytes = fvduzq.elorjh(new fvduyq(fvdvhf.lgbvvv(fvedlo.igfdbp(91510), fvedlp.igfdbs(669))));

			fvdvgb curveParameters = fvdvgr.giuooe(fvdvhf.lgbvvv(fvedlo.igfdbp(91293), fvedlp.igfdbs(1305)));
			curve = curveParameters.tedxob;
			// Unlike fvdusc, four members of that set feed fvdvcd, with the curve passed first.
			domainParameters = new fvdvcd(curveParameters.tedxob, curveParameters.tedxoc, curveParameters.tedxod, curveParameters.tedxoe);
			keyName = fvdvhf.lgbvvv(fvedlo.igfdbp(91257), fvedlp.igfdbs(1306));
		}
	}
}
