/*
 * Two helpers that check the character at cursor ckrvww in ckrvwu against expected values and
 * report a mismatch through an error method. The first then builds a result and advances the
 * cursor; the second calls inmtpf and copies ckrvwy into ckrvwx.
 */
namespace IronPdf.Extensions {
	internal sealed partial class tmlekz : tmlejn {
		private tmlejb inmtpg() {
			tmlejb result;
			string message = "";
			try {
				this.inmtpr();
			} catch (tmleix ex) {
				// A tmleix from inmtpr is not rethrown: its two fields go to inmtqq with an empty
				// message, and the character check below still runs.
				this.inmtqq(tmleia.fqxofw, message, ex.swvawf, ex.swvawg);
			}
			char current = this.ckrvwu[this.ckrvww];
			if (current != tmless.cilcdv(62)) {
				this.inmtqt(this.ckrvww, tmlesr.cilcds(732175));
			}
			result = this.inmtpy(tmless.cilcdv(0) != 0);
			// The cursor advances only after the check, so inmtqt reports the position of the
			// checked character.
			this.ckrvww += tmless.cilcdv(2);
			return result;
		}
		private tmlekz.rbdiqt inmtpi() {
			char current = this.ckrvwu[this.ckrvww];
			if (current != tmless.cilcdv(41) && this.ckrvwu[this.ckrvww] != tmless.cilcdv(40)) {
				this.inmtqu(this.ckrvww, tmlesr.cilcds(732169), tmlesr.cilcds(732171));
			}
			this.inmtpf((tmlekz.rbdiqv)tmless.cilcdv(4));
			// This runs after inmtpf, so ckrvwx receives any change inmtpf made to ckrvwy.
			this.ckrvwx = this.ckrvwy;
			return (tmlekz.rbdiqt)tmless.cilcdv(89);
		}
	}
}
