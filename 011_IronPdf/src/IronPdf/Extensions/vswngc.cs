/*
 * Wraps a vswoah message and checks its protection. The constructor taking vswngb rejects messages
 * without owxjcd. The constructor taking vswoah instead rejects those whose owxjcb has no hxpmrn.
 * uhhpsm reports whether hxpmrn's algorithm is vswnzs.aarjkd, which is the one case yuuxms
 * accepts. yuuxmq handles checking through a verifier.
 */
namespace IronPdf.Extensions
{
	using global::System;

	internal sealed partial class vswngc
	{
		private readonly vswoah nmiuul;

		public vswngc(vswngb message)
		{
			if (!message.bfuvus)
			{
				throw new ArgumentException(vswqqi.ymnhmw("", 60008));
			}
			this.nmiuul = message.xcfeik();
		}

		public vswngc(vswoah message)
		{
			if (message.owxjcb.hxpmrn == null)
			{
				throw new ArgumentException(vswqqi.ymnhmw("", 63666));
			}
			this.nmiuul = message;
		}

		public vswoaf uhhpsk
		{
			get
			{
				return this.nmiuul.owxjcb;
			}
		}

		public vswoab uhhpsl
		{
			get
			{
				return this.nmiuul.owxjcc;
			}
		}

		public vswoah yuuxmo()
		{
			return this.nmiuul;
		}

		public bool uhhpsm
		{
			get
			{
				return this.uhhpsk.hxpmrn.gcbiiw.Equals(vswnzs.aarjkd);
			}
		}

		public vswltg[] yuuxmp()
		{
			// When sitnjr returns null, an empty array is returned rather than null, so callers
			// can always iterate.
			vswnzr[] extraCerts = this.nmiuul.sitnjr();
			if (extraCerts != null)
			{
				vswltg[] result = new vswltg[extraCerts.Length];
				int index = vswqqf.ymnhmm(0);
				while (index < extraCerts.Length)
				{
					result[index] = new vswltg(vswnqj.hcljke(extraCerts[index].rdiasn()));
					index += vswqqf.ymnhmm(1);
				}
				return result;
			}
			return new vswltg[vswqqf.ymnhmm(0)];
		}

		public bool yuuxmq(vswmiv verifierProvider)
		{
			vswmis verifier = verifierProvider.uupxwb();
			return ((vswmiu)this.yuuxmr(verifier)).yfdwkv(this.nmiuul.owxjcd.qahrxi());
		}

		public bool yuuxms(vswndf macBuilder, char[] password)
		{
			// Only the vswnzs.aarjkd algorithm is handled here; any other algorithm throws
			// InvalidOperationException before the password is used.
			if (!vswnzs.aarjkd.Equals(this.nmiuul.owxjcb.hxpmrn.gcbiiw))
			{
				throw new InvalidOperationException(vswqqi.ymnhmw("", 63182));
			}
			// The MAC parameters are decoded from hxpmrn's gcbiiy and passed to the builder before
			// lwiqiz is called with the password.
			vswoaa parameters = vswoaa.waqetj(this.nmiuul.owxjcb.hxpmrn.gcbiiy);
			macBuilder.lwiqix(parameters);
			return vswluj.rdumfk(((vswmhv)this.yuuxmr(macBuilder.lwiqiz(password).odirez())).twtlhq(), this.nmiuul.owxjcd.qahrxi());
		}
	}
}
