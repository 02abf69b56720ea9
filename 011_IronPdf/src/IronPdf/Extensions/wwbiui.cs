/*
 * Subclass of wwbiuh that starts from one shared static byte array; its xpvfmx clone copies state
 * through the copying constructor and xpvfmy.
 */
namespace IronPdf.Extensions
{
	internal class wwbiui : wwbiuh
	{
		private static readonly byte[] initialState;
		public override string ykejmq
		{
			get => wwbpcs.dulxbi(167030);
		}
		public wwbiui() : base(initialState) { }
		public wwbiui(wwbiui other) : base(initialState) => xpvfmy((wwbhof)other);
		public override int xpvfmz() => wwbpct.dulxbi(36);
		public override wwbhof xpvfmx() => new wwbiui(this);
	}
}
