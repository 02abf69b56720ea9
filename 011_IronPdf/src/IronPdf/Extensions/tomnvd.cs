/*
 * A frame that decodes on demand: vvwlmz builds a tomnve from jeorks and lets the tomnvf image
 * fill it.
 */
namespace IronPdf.Extensions
{
    internal sealed class tomnvd : tomnsa
    {
        public tomnvd(tomnry atkb, tomnvf atkc, tomnjg atkd)
			: base(atkb, atkc, atkd)
		{
		}

		internal override tomnsd vvwlmz()
		{
			tomnvf image = (tomnvf)base.jeorkt;
			tomnve result = new tomnve(base.jeorks);
			image.infiom(result);
			return result;
		}
    }
}
