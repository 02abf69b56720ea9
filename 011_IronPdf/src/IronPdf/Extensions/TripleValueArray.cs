/*
 * Turns three integers, each masked and divided the same way, into the entries of a ubeofq.
 */
namespace IronPdf.Extensions
{
	internal class TripleValueArray : ubeofq
	{
		internal TripleValueArray(ubenxc source) : this(source.spxnya, source.spxnxz, source.spxnxy)
		{
		}

		internal TripleValueArray(int first, int second, int third) : base(new ubeohj((first & ubepde.sqfaer(27)) / ubepde.zls(16)))
		{
			// The base constructor takes the first entry, then the second and third go to hpjgde
			// in that order.
			hpjgde(new ubeohj((second & ubepde.sqfaer(27)) / ubepde.zls(16)));
			hpjgde(new ubeohj((third & ubepde.sqfaer(27)) / ubepde.zls(16)));
		}
	}
}
