/*
 * An ofoqob that also implements ofoqsd, fixing uaemxy to ofoxdg.ryfcoj(1) != 0.
 */
namespace IronPdf.Extensions
{
	internal class ofoqtm : ofoqob, ofoqtl, ofoqsd
	{
		public override bool uaemxy => ofoxdg.ryfcoj(1) != 0;

		internal ofoqtm(ofoqdw eud, ofoqrc a)
			: base(eud, a)
		{
		}
	}
}
