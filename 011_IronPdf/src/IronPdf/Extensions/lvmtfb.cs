/*
 * A dictionary subclass of lvmtep whose write-only properties each store one entry under a fixed
 * lvmtfm key through dfisuc, so values can be set through them but not read back. Boolean setters
 * store lvmtdx.docudy for true and lvmtdx.docudx for false, and the float setters wrap their value
 * in lvmtfp.
 */
namespace IronPdf.Extensions
{
	internal class lvmtfb : lvmtep
	{
		/// <summary>
		/// There are thirteen lvmtfm values, each built once in the static constructor from an
		/// lvmxri.dykfqh lookup before the class is first used.
		/// </summary>
		public static readonly lvmtfm docugv;

		public static readonly lvmtfm docugw;

		public static readonly lvmtfm docugx;

		public static readonly lvmtfm docugy;

		public static readonly lvmtfm docugz;

		public static readonly lvmtfm docuha;

		public static readonly lvmtfm docuhb;

		public static readonly lvmtfm docuhc;

		public static readonly lvmtfm docuhd;

		public static readonly lvmtfm docuhe;

		public static readonly lvmtfm docuhf;

		public static readonly lvmtfm docuhg;

		public static readonly lvmtfm docuhh;

		public bool PrimaryFlag
		{
			set
			{
				this.dfisuc(lvmtfm.docuip, value ? lvmtdx.docudy : lvmtdx.docudx);
			}
		}

		/// <summary>
		/// The lvmtfm is stored as given rather than wrapped, unlike the number setters.
		/// </summary>
		public lvmtfm NameValue
		{
			set
			{
				this.dfisuc(lvmtfm.docukd, value);
			}
		}

		public float PrimaryNumber
		{
			set
			{
				this.dfisuc(lvmtfm.docuko, new lvmtfp(value));
			}
		}

		/// <summary>
		/// Any nonzero int is stored as dykfqh(1) and zero as dykfqh(0), so 5 and -1 both store the
		/// same entry.
		/// </summary>
		public int NumericFlag
		{
			set
			{
				this.dfisuc(lvmtfm.docuwj, new lvmtfp(value != 0 ? lvmxrj.dykfqh(1) : lvmxrj.dykfqh(0)));
			}
		}

		public bool SecondaryFlag
		{
			set
			{
				this.dfisuc(lvmtfm.docuwi, value ? lvmtdx.docudy : lvmtdx.docudx);
			}
		}

		public bool TertiaryFlag
		{
			set
			{
				this.dfisuc(lvmtfm.docuwh, value ? lvmtdx.docudy : lvmtdx.docudx);
			}
		}

		public float SecondaryNumber
		{
			set
			{
				this.dfisuc(lvmtfm.docukn, new lvmtfp(value));
			}
		}

		public bool QuaternaryFlag
		{
			set
			{
				this.dfisuc(lvmtfm.docvcn, value ? lvmtdx.docudy : lvmtdx.docudx);
			}
		}

		public lvmtfb()
		{
		}

		static lvmtfb()
		{
			lvmtfb.docugv = new lvmtfm(lvmxri.dykfqh(262360));
			lvmtfb.docuhd = new lvmtfm(lvmxri.dykfqh(262354));
			lvmtfb.docugw = new lvmtfm(lvmxri.dykfqh(262309));
			lvmtfb.docugx = new lvmtfm(lvmxri.dykfqh(262334));
			lvmtfb.docugz = new lvmtfm(lvmxri.dykfqh(262323));
			lvmtfb.docugy = new lvmtfm(lvmxri.dykfqh(262276));
			lvmtfb.docuhh = new lvmtfm(lvmxri.dykfqh(262301));
			lvmtfb.docuha = new lvmtfm(lvmxri.dykfqh(262295));
			lvmtfb.docuhg = new lvmtfm(lvmxri.dykfqh(262505));
			lvmtfb.docuhf = new lvmtfm(lvmxri.dykfqh(262502));
			lvmtfb.docuhe = new lvmtfm(lvmxri.dykfqh(262526));
			lvmtfb.docuhb = new lvmtfm(lvmxri.dykfqh(262519));
			lvmtfb.docuhc = new lvmtfm(lvmxri.dykfqh(262473));
		}
	}
}
