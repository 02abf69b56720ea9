/*
 * Four fvduut subclasses each override wbsvar to record values into mwtbkq, under keys built by
 * fvdvhf.lgbvvv. fvduuz and fvduvc look up an fvduty in fvduuf.pyksor by its type, and skip their
 * work when that lookup gives no fvduty. fvduvb reads System.Environment.OSVersion into a nested
 * fvduwx. fvduvc groups fvduty values into a one-element fvduwx array, and fvduva records nothing.
 */
using System;
using ilsxgu;
using IronPdf.Extensions;

namespace IronPdf.Extensions {
	internal sealed class fvduuz : fvduut {
		public fvduuz(fvduwx log) : base(log) {
		}

		public override void wbsvar() {
			// The as cast yields null when the lookup returns nothing or something other than an
			// fvduty, so no entries are written.
			fvduty environmentInfo = fvduuf.pyksor.xthjiv(typeof(fvduty)) as fvduty;
			if (environmentInfo != null)
			{
				mwtbkq.gqhtqt(fvdvhf.lgbvvv(fvedlo.igfdbp(86566), fvedlp.igfdbs(1612)), environmentInfo.xkosxd);
				mwtbkq.gqhtqt(fvdvhf.lgbvvv(fvedlo.igfdbp(86556), fvedlp.igfdbs(517)), environmentInfo.xkosxe);
			}
		}

		/// <summary>
		/// Subtracts a computed offset from value and switches on the difference. Each of the six
		/// listed cases returns its own computed constant, and any other difference returns the
		/// default expression.
		/// </summary>
		internal static int jgrnbw(int value) {
			switch (value - (~((fvedlp.igfdbs(1613) ^ fvedlp.igfdbs(1614)) >> fvedlp.igfdbs(2) ^ fvedlp.igfdbs(1615)) >> fvedlp.igfdbs(33)))
			{
			case 10:
				return ~fvedlp.igfdbs(1616) - fvedlp.igfdbs(1617);
			case 1:
				return ~((fvedlp.igfdbs(1618) ^ fvedlp.igfdbs(1619)) >> fvedlp.igfdbs(1));
			case 4:
				return fvedlp.igfdbs(1620) + fvedlp.igfdbs(1621) - fvedlp.igfdbs(1622);
			case 0:
				return ~(fvedlp.igfdbs(1623) - fvedlp.igfdbs(1624) >> fvedlp.igfdbs(32)) << fvedlp.igfdbs(26) >> fvedlp.igfdbs(26);
			case 3:
				return ~-(fvedlp.igfdbs(1625) + fvedlp.igfdbs(1626) - fvedlp.igfdbs(1627));
			case 7:
				return -~(fvedlp.igfdbs(1628) - fvedlp.igfdbs(1629));
			default:
				return ~((fvedlp.igfdbs(1630) ^ fvedlp.igfdbs(1631)) + fvedlp.igfdbs(1632) ^ fvedlp.igfdbs(1633));
			}
		}
	}

	internal sealed class fvduva : fvduut {
		public fvduva(fvduwx log) : base(log) {
		}

		/// <summary>
		/// An empty override, so calling it leaves mwtbkq unchanged.
		/// </summary>
		public override void wbsvar() {
		}
	}

	internal sealed class fvduvb : fvduut {
		public fvduvb(fvduwx log) : base(log) {
		}

		public override void wbsvar() {
			fvduwx osDetails = null;
			try {
				System.OperatingSystem operatingSystem = System.Environment.OSVersion;
				// When OSVersion is null, nothing is recorded.
				if (operatingSystem != null)
				{
					osDetails = new fvduwx();
					osDetails.gqhtqt(fvdvhf.lgbvvv(fvedlo.igfdbp(86485), fvedlp.igfdbs(1634)), (object)System.Environment.Is64BitOperatingSystem);
					osDetails.gqhtqt(fvdvhf.lgbvvv(fvedlo.igfdbp(86447), fvedlp.igfdbs(1635)), operatingSystem.Version);
					osDetails.gqhtqt(fvdvhf.lgbvvv(fvedlo.igfdbp(86421), fvedlp.igfdbs(1637)), operatingSystem.ServicePack);
					osDetails.gqhtqt(fvdvhf.lgbvvv(fvedlo.igfdbp(86410), fvedlp.igfdbs(1636)), (object)operatingSystem.Platform);
					// The nested fvduwx is stored only after all four fields are added.
					mwtbkq.gqhtqt(fvdvhf.lgbvvv(fvedlo.igfdbp(86401), fvedlp.igfdbs(982)), osDetails);
				}
			} catch (System.Exception ex) {
				// An exception before the store is handed to qxkgxo rather than escaping wbsvar,
				// so a partly filled osDetails is never recorded.
				qxkgxo(ex);
			}
		}
	}

	internal sealed class fvduvc : fvduut {
		public fvduvc(fvduwx log) : base(log) {
		}

		public override void wbsvar() {
			fvduty environmentInfo = fvduuf.pyksor.xthjiv(typeof(fvduty)) as fvduty;
			if (environmentInfo != null)
			{
				fvduwx details = new fvduwx();
				details.gqhtqv(fvdvhf.lgbvvv(fvedlo.igfdbp(86395), fvedlp.igfdbs(1638)), environmentInfo.xkosxj);
				details.gqhtqt(fvdvhf.lgbvvv(fvedlo.igfdbp(86307), fvedlp.igfdbs(325)), environmentInfo.xkosxl);
				details.gqhtqt(fvdvhf.lgbvvv(fvedlo.igfdbp(86295), fvedlp.igfdbs(1639)), (object)environmentInfo.xkosxg);
				details.gqhtqv(fvdvhf.lgbvvv(fvedlo.igfdbp(86231), fvedlp.igfdbs(1640)), environmentInfo.xkosxh);
				details.gqhtqt(fvdvhf.lgbvvv(fvedlo.igfdbp(86197), fvedlp.igfdbs(1641)), (object)environmentInfo.xkosxf);
				details.gqhtqv(fvdvhf.lgbvvv(fvedlo.igfdbp(86114), fvedlp.igfdbs(1642)), environmentInfo.xkosxi);
				// The entry holds a one-element fvduwx array rather than details itself.
				mwtbkq.gqhtqt(fvdvhf.lgbvvv(fvedlo.igfdbp(86090), fvedlp.igfdbs(1643)), new fvduwx[]
				{
					details
				});
			}
		}
	}
}
