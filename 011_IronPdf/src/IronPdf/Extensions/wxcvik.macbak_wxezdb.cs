/*
 * Defines a read-only record that pairs a property name with a value of any type. Its public
 * string constants spell out property names that other code can refer to. The only accessor
 * returns the stored name.
 */
namespace IronPdf.Extensions
{
	internal sealed class wxezdb : wxezaq
	{
		private const int ValueKind5 = 5;
		private const int ValueKind2 = 2;
		private const int ValueKind4 = 4;
		private const int ValueKind3 = 3;
		private const int ValueKind6 = 6;
		private const int ValueKind1 = 1;
		public const string macbaq = "adjustValue";
		public const string macbar = "fillColor";
		public const string macbas = "fFlipH";
		public const string macbat = "fFlipV";
		public const string macbau = "geoBottom";
		public const string macbav = "geoLeft";
		public const string macbaw = "geoRight";
		public const string macbax = "geoTop";
		public const string macbay = "pib";
		public const string macbaz = "fLayoutInCell";
		public const string macbba = "lineColor";
		public const string macbbb = "pVerticies";
		private readonly int valueKind;
		private readonly object value;
		private readonly string name = string.Empty;
		/// <summary>
		/// The constructor is private, so only code inside this class can create instances. The
		/// name passed here replaces the empty-string default, so a null argument leaves the name
		/// null.
		/// </summary>
		private wxezdb(string name, object value)
		{
			this.name = name;
			this.value = value;
		}
		public string nqrqvo()
		{
			return name;
		}
	}
}
