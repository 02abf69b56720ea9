/*
 * A dictionary with three entries: a fixed name, a dqutnp built from file, destination and name,
 * and a fixed prefix joined to file.
 */
namespace IronPdf.Extensions {
	internal sealed class dqutoo : dqutmt {
		public dqutoo(string file, dqutna destination, string name) {
			tdnsvj(dqutnq.uaubys, new dqutnq(dquyji.rdaihe(541776)));
			tdnsvj(dqutnq.uaubje, new dqutnp(file, destination, name));
			tdnsvj(dqutnq.uaubtp, new dqutpb(dquyji.rdaihe(541783) + file));
		}
	}
}
