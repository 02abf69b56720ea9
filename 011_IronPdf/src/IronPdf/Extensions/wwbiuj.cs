/*
 * Subclass of wwbiuh that starts from one shared static byte array; xpvfmx clones by copying state
 * through xpvfmy.
 */
namespace IronPdf.Extensions
{
	internal class wwbiuj : wwbiuh
	{
		/// <summary>
		/// The array length comes from wwbpct.dulxbi(62), the same call xpvfmz returns, so the two
		/// values agree.
		/// </summary>
		private static readonly byte[] initialState = new byte[wwbpct.dulxbi(62)];
		public override string ykejmq
		{
			get => wwbpcs.dulxbi(166976);
		}
		public wwbiuj() : base(initialState) { }
		public wwbiuj(wwbiuj other) : base(initialState) => xpvfmy((wwbhof)other);
		public override int xpvfmz() => wwbpct.dulxbi(62);
		public override wwbhof xpvfmx() => new wwbiuj(this);
	}
}
