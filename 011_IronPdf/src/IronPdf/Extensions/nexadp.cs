/*
 * Builds a set-up nexaei from an int value and produces copies of itself through ykpqrk.
 */
namespace IronPdf.Extensions {
	internal class nexadp : nexaen {
		protected nexadp () {}
		public nexadp (nexaer source) : base (source) {}
		internal override nexaei rcvqlr (int value) {
			nexaei result = new nexaei (qovusb.yrw ());
			result.ubnuqm (nexacy.hucciz, (nexadd)nexacy.hucclc);
			result.ubnuqm (nexacy.hucchd, (nexadd)nexacy.huccdw);
			result.ekiwto (value);
			return result;
		}
		public override nexabp ykpqrk {
			get {
				// The copy uses the protected parameterless constructor, so no nexaer source is
				// needed, then takes over the same five field values.
				return new nexadp () { qovush = qovush, qovusd = qovusd,
				qovusx = qovusx, qovusw = qovusw,
				qovuse = qovuse, };
			}
		}
	}
}
