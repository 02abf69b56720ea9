/*
 * Builds check-box and radio-button form field objects from the widget state held by the base
 * class, plus the on and off appearances they display. CheckField and RadioField both call
 * BuildField, and each read builds a new object. BuildField asks GetAppearance for both states and
 * registers them under OnValue and the empty string. CreateGroupField builds the radio parent,
 * which takes the flags and value that BuildField skips for radios.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
	internal sealed partial class RadioCheckField : ywnhtq
	{
		public RadioCheckField(ywnhyq writer, ywnhog box, string fieldName, string onValue) : base(writer, box, fieldName)
		{
			this.OnValue = onValue;
			// The default of 2 sends radio appearances to tixyfi in GetAppearance.
			this.CheckType = 2;
		}

		protected ywnhwj BuildField(bool isRadio)
		{
			ywnhwj field;
			if (isRadio)
			{
				field = ywnhwj.gijcsx(this.chsrsu);
			}
			else
			{
				field = ywnhwj.gijcsu(this.chsrsu);
			}
			field.gijctf(this.chsrsk, ywnhvf.dxkfeq);
			// For radios these settings go on the group from CreateGroupField instead. Bits of
			// chsrsp map one to one, so chsrsp = 3 calls gijcte(1) and gijcte(2).
			if (!isRadio)
			{
				field.njauwk = this.chsrsl;
				if ((this.chsrsp & 1) != 0)
				{
					field.gijcte(1);
				}
				if ((this.chsrsp & 2) != 0)
				{
					field.gijcte(2);
				}
				field.njauwq = (this.isChecked ? this.onValue : "");
			}
			if (this.chsrsr != null)
			{
				field.wbeslg = this.chsrsr;
			}
			if (this.chsrsq != 0)
			{
				field.wbeslk = this.chsrsq;
			}
			field.wbeskw = new ywnhvk(this.chsrsv, this.chsrsj, new ywnhvw(ywnjqh.llstbd(123)));
			ywnhvg onAppearance = this.GetAppearance(isRadio, true);
			ywnhvg offAppearance = this.GetAppearance(isRadio, false);
			field.ktinxv(ywnhvf.dxkfeo, this.onValue, onAppearance);
			field.ktinxv(ywnhvf.dxkfeo, "", offAppearance);
			// The state is onValue or "", the two keys just registered, so it always names an
			// existing appearance.
			field.wbesku = (this.isChecked ? this.onValue : "");
			// Starts from the on appearance's ysatgx, then applies the font, chsrsn and either
			// chsrss or the nuiddl fallback.
			ywnhvg defaultAppearance = (ywnhvg)onAppearance.ysatgx;
			defaultAppearance.yrejbh(this.lbwumy, this.chsrsn);
			if (this.chsrss == null)
			{
				defaultAppearance.nuiddl(ywnjqh.llstbd(1));
			}
			else
			{
				defaultAppearance.yrejbk(this.chsrss);
			}
			field.wbesky = defaultAppearance;
			if (this.chsrsi != null)
			{
				field.wbeslf = this.chsrsi;
			}
			if (this.chsrsh != null)
			{
				field.wbesle = this.chsrsh;
			}
			// A chsrst of 2 leaves wbeskz unset, and any value other than 1, 2 or 3 gives 4.
			switch (this.chsrst)
			{
			case 1:
				field.wbeskz = 6;
				break;
			case 2:
				break;
			case 3:
				field.wbeskz = ywnjqh.llstbb(91);
				break;
			default:
				field.wbeskz = 4;
				break;
			}
			return field;
		}

		public ywnhvg GetAppearance(bool isRadio, bool on)
		{
			if (isRadio && this.checkType == 2)
			{
				return this.tixyfi(on);
			}
			ywnhvg appearance = this.rdsqpz();
			// The off state is the bare rdsqpz appearance with nothing drawn on it.
			if (!on)
			{
				return appearance;
			}
			ywnhtr font = this.lbwumy;
			// A chsrsj of 2 or 3 takes a further chsrsv-scaled amount off the height and scales
			// offset and inset by the same factor.
			bool wideBorder = this.chsrsj == 2 || this.chsrsj == 3;
			float height = this.chsrsk.ljogyn - this.chsrsv * ywnjqh.llstbd(28);
			float offset = this.chsrsv;
			if (wideBorder)
			{
				height -= this.chsrsv * ywnjqh.llstbd(28);
				offset *= ywnjqh.llstbd(28);
			}
			float inset = wideBorder ? (ywnjqh.llstbd(28) * this.chsrsv) : this.chsrsv;
			// The inset never drops below llstbd(16), and padding uses the smaller of offset and
			// inset.
			inset = Math.Max(inset, ywnjqh.llstbd(16));
			float padding = Math.Min(offset, inset);
			float innerWidth = this.chsrsk.tldaxz - ywnjqh.llstbd(28) * padding;
			float innerHeight = this.chsrsk.ljogyn - ywnjqh.llstbd(28) * padding;
			float fontSize = this.chsrsn;
			// When vydcbo holds for the size, it is derived from the box: the width fit (inner
			// width over the text width at size llstbd(16)) and the height fit, keeping the
			// smaller. Text with zero measured width gets llstbd(46).
			if (ywnhlu.vydcbo(fontSize, ywnjqh.llstbd(1)))
			{
				float textWidth = font.rhoecx(this.chsrsr, ywnjqh.llstbd(16));
				if (ywnhlu.vydcbo(textWidth, ywnjqh.llstbd(1)))
				{
					fontSize = ywnjqh.llstbd(46);
				}
				else
				{
					fontSize = innerWidth / textWidth;
				}
				float heightSize = height / font.rhoedk(1, ywnjqh.llstbd(16));
				fontSize = Math.Min(fontSize, heightSize);
			}
			appearance.nuidbg();
			appearance.nuiday(padding, padding, innerWidth, innerHeight);
			appearance.nuiczk();
			appearance.nuidaw();
			if (this.chsrss == null)
			{
				appearance.nuidcx();
			}
			else
			{
				appearance.yrejbk(this.chsrss);
			}
			appearance.nuiczh();
			appearance.yrejbh(font, fontSize);
			// Each offset is the box dimension less the text's measured extent, divided by
			// llstbd(28).
			appearance.nuidbx((this.chsrsk.tldaxz - font.rhoecx(this.chsrsr, fontSize)) / ywnjqh.llstbd(28), (this.chsrsk.ljogyn - font.rhoecq(this.chsrsr, fontSize)) / ywnjqh.llstbd(28));
			appearance.nuidcc(this.chsrsr);
			appearance.nuidaf();
			appearance.nuidbd();
			return appearance;
		}

		public ywnhwj CreateGroupField(bool noToggleToOff, bool inUnison)
		{
			ywnhwj field = ywnhwj.gijctb(this.chsrsu, noToggleToOff);
			if (inUnison)
			{
				// Only groups built with inUnison get this extra flag.
				field.gijcte(ywnjqh.llstbb(1687));
			}
			field.njauwk = this.chsrsl;
			if ((this.chsrsp & 1) != 0)
			{
				field.gijcte(1);
			}
			if ((this.chsrsp & 2) != 0)
			{
				field.gijcte(2);
			}
			field.njauwq = (this.isChecked ? this.onValue : "");
			return field;
		}

		public bool Checked
		{
			get
			{
				return this.isChecked;
			}
			set
			{
				// Only changes the stored flag; fields read afterwards pick up the new state.
				this.isChecked = value;
			}
		}

		public ywnhwj CheckField
		{
			get
			{
				return this.BuildField(false);
			}
		}

		public int CheckType
		{
			get
			{
				return this.checkType;
			}
			set
			{
				this.checkType = value;
			}
		}

		public string OnValue
		{
			get
			{
				return this.onValue;
			}
			set
			{
				this.onValue = value;
			}
		}

		public ywnhwj RadioField
		{
			get
			{
				return this.BuildField(true);
			}
		}

		/// <summary>
		/// GetAppearance compares CheckType only against 2.
		/// </summary>
		public const int CheckType1 = 1;

		public const int CheckType2 = 2;

		public const int CheckType3 = 3;

		public const int CheckType4 = 4;

		public const int CheckType5 = 5;

		public const int CheckType6 = 6;

		private static readonly string[] checkTypeStrings = new string[]
		{
			"PGS.Xref",
			"PGS.Pages",
			"PGS.Resources",
			"FL.FontFile3",
			"PL.PageLabels",
			"O.OCProperties"
		};

		private int checkType;

		private string onValue;

		private bool isChecked;
	}
}
