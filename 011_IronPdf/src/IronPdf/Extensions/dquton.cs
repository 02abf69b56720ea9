/*
 * A rectangle of four numbers, held as its lower-left and upper-right corners, with helpers for
 * insets, width and height and a way to get a copy with the axes swapped.
 */
namespace IronPdf.Extensions {
	internal sealed class dquton : dqutma {
		private readonly float llx;
		private readonly float lly;
		private readonly float urx;
		private readonly float ury;
		public dquton(dqutez rectangle)
			: this(rectangle.uguhqv, rectangle.uguhqu, rectangle.uguhqw, rectangle.uguhqx, dquyjj.rdaihh(0)) {
		}
		public dquton(float right, float top)
			: this(dquyjj.rdaihj(1), dquyjj.rdaihj(1), right, top, dquyjj.rdaihh(0)) {
		}
		public dquton(dqutez rectangle, int rotation)
			: this(rectangle.uguhqv, rectangle.uguhqu, rectangle.uguhqw, rectangle.uguhqx, rotation) {
		}
		public dquton(float right, float top, int rotation)
			: this(dquyjj.rdaihj(1), dquyjj.rdaihj(1), right, top, rotation) {
		}
		public dquton(float left, float bottom, float right, float top)
			: this(left, bottom, right, top, dquyjj.rdaihh(0)) {
		}
		public dquton(float left, float bottom, float right, float top, int rotation) {
			// For the two rotation values checked here, x and y trade places, so left 10, bottom
			// 20, right 300, top 400 is stored as 20, 10, 400, 300.
			if (rotation == dquyjj.rdaihh(44) || rotation == dquyjj.rdaihh(172)) {
				llx = bottom;
				lly = left;
				urx = top;
				ury = right;
			} else {
				llx = left;
				lly = bottom;
				urx = right;
				ury = top;
			}
			base.xuegba(new dqutnt(llx));
			base.xuegba(new dqutnt(lly));
			base.xuegba(new dqutnt(urx));
			base.xuegba(new dqutnt(ury));
		}
		/// <summary>
		/// The add overrides ignore their input, so the array keeps exactly the four values that
		/// the constructor appended through base.
		/// </summary>
		public override bool xuegba(dqutnv value) {
			return dquyjj.rdaihh(0) != 0;
		}
		public override bool xuegba(float[] values) {
			return dquyjj.rdaihh(0) != 0;
		}
		public override bool xuegba(int[] values) {
			return dquyjj.rdaihh(0) != 0;
		}
		public override void xuegbb(dqutnv value) {
		}
		/// <summary>
		/// Each margin helper moves one edge inward: with lly 0 and ury 792, xuegau(10) gives 10
		/// and xuegax(10) gives 782.
		/// </summary>
		public float xuegau(int margin) {
			return lly + (float)margin;
		}
		public float xuegav(int margin) {
			return llx + (float)margin;
		}
		public float xuegaw(int margin) {
			return urx - (float)margin;
		}
		public float xuegax(int margin) {
			return ury - (float)margin;
		}
		public float vuntqe {
			get {
				return lly;
			}
		}
		/// <summary>
		/// Height is ury minus lly, and vuntql is urx minus llx; for corners (0,0) and (612,792)
		/// these come to 792 and 612.
		/// </summary>
		public float vuntqf {
			get {
				return ury - lly;
			}
		}
		public float vuntqg {
			get {
				return llx;
			}
		}
		public dqutez vuntqh {
			get {
				return new dqutez(vuntqg, vuntqe, vuntqi, vuntqk);
			}
		}
		public float vuntqi {
			get {
				return urx;
			}
		}
		public dquton vuntqj {
			get {
				return new dquton(lly, llx, ury, urx, dquyjj.rdaihh(0));
			}
		}
		public float vuntqk {
			get {
				return ury;
			}
		}
		public float vuntql {
			get {
				return urx - llx;
			}
		}
	}
}
