/*
 * Holds a named property value of one of several types and serializes it to a stream as a framed
 * name-and-value record. oqlfvw picks its output format from the type its constructor was given,
 * and writes a nested record through oqlfvt when the value is a picture. oqlfvx writes a
 * keyword-and-text header and then delegates its body to an oqlftu built from the same source.
 */
using System.Globalization;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Immutable after construction: each public constructor pairs a value with the type code that
    /// yasrdg later switches on.
    /// </summary>
    internal sealed class oqlfvw : oqlftl
    {
		private const int ArrayType = 5;

		private const int BooleanType = 2;

		private const int ColorType = 4;

		private const int DoubleType = 3;

		private const int PictureType = 6;

		private const int IntegerType = 1;

		public const string wdtftd = "adjustValue";

		public const string wdtfte = "fillColor";

		public const string wdtftf = "fFlipH";

		public const string wdtftg = "fFlipV";

		public const string wdtfth = "geoBottom";

		public const string wdtfti = "geoLeft";

		public const string wdtftj = "geoRight";

		public const string wdtftk = "geoTop";

		public const string wdtftl = "pib";

		public const string wdtftm = "fLayoutInCell";

		public const string wdtftn = "lineColor";

		public const string wdtfto = "pVerticies";

		/// <summary>
		/// Stays 0 when the private constructor is used, which matches no case, so only the name
		/// and framing are written.
		/// </summary>
		private readonly int valueType;

		private readonly object value;

		private readonly string name = string.Empty;

        private oqlfvw(string propertyName, object propertyValue)
        {
			name = propertyName;
			value = propertyValue;
		}

        public oqlfvw(string propertyName, long propertyValue)
        {
			name = propertyName;
			value = propertyValue;
			valueType = IntegerType;
		}

        public oqlfvw(string propertyName, double propertyValue)
        {
			name = propertyName;
			value = propertyValue;
			valueType = DoubleType;
		}

        public oqlfvw(string propertyName, bool propertyValue)
        {
			name = propertyName;
			value = propertyValue;
			valueType = BooleanType;
		}

        public oqlfvw(string propertyName, oqlfqm propertyValue)
        {
			name = propertyName;
			value = propertyValue;
			valueType = ColorType;
		}

        public oqlfvw(string propertyName, int[] propertyValue)
        {
			name = propertyName;
			value = propertyValue;
			valueType = ArrayType;
		}

        public oqlfvw(string propertyName, System.Drawing.Point[] propertyValue)
        {
			name = propertyName;
			value = propertyValue;
			valueType = ArrayType;
		}

        public oqlfvw(string propertyName, oqlfrg propertyValue)
        {
			name = propertyName;
			value = propertyValue;
			valueType = PictureType;
		}

		public string vkdwbm() => name;

		/// <summary>
		/// Writes the opening framing, the name, the value in the format chosen by valueType, and
		/// then two closing cmwwwm sequences that end the value and the whole record.
		/// </summary>
		public override void yasrdg(System.IO.Stream ameh)
		{
			ameh.Write(oqlftm.cmwwwp, 0, oqlftm.cmwwwp.Length);
			WriteText(ameh, oqlkwk.mkhgyn(290957));
			ameh.Write(oqlftm.cmwwwp, 0, oqlftm.cmwwwp.Length);
			WriteText(ameh, oqlkwk.mkhgyn(290961));
			ameh.Write(oqlftm.cmwwwo, 0, oqlftm.cmwwwo.Length);
			WriteText(ameh, name);
			ameh.Write(oqlftm.cmwwwm, 0, oqlftm.cmwwwm.Length);
			ameh.Write(oqlftm.cmwwwp, 0, oqlftm.cmwwwp.Length);
			WriteText(ameh, oqlkwk.mkhgyn(290965));
			ameh.Write(oqlftm.cmwwwo, 0, oqlftm.cmwwwo.Length);

			switch (valueType)
			{
				case IntegerType:
				case DoubleType:
					// The invariant culture keeps output independent of the machine's settings, so
					// 1.5 is written as "1.5" and never as "1,5".
					WriteText(ameh, System.Convert.ToString(value, CultureInfo.InvariantCulture));
					break;
				case BooleanType:
					// Booleans are written as one of two fixed strings, not through Convert.
					if ((bool)value)
						WriteText(ameh, oqlkwk.mkhgyn(290953));
					else
						WriteText(ameh, oqlkwk.mkhgyn(290955));
					break;
				case ColorType:
					{
						oqlfqm color = (oqlfqm)value;
						// The three colour components are shifted and OR-ed into one integer,
						// which gcavej turns into the written bytes.
						WriteBytes(ameh, gcavej(color.kcojus | color.kcojur << oqlkwl.mkhgyn(4) | color.kcojuq << oqlkwl.mkhgyn(35)));
						break;
					}
				case ArrayType:
					// int[] and Point[] share ArrayType, so a runtime type test picks the layout.
					// The count comes first and then a cmwwwn separator, with separators only
					// between elements: {7, 9} writes prefix, 2, sep, 7, sep, 9.
					if (value is int[] numbers)
					{
						WriteText(ameh, oqlkwk.mkhgyn(290949));
						WriteBytes(ameh, gcavej(numbers.Length));
						ameh.Write(oqlftm.cmwwwn, 0, oqlftm.cmwwwn.Length);
						for (int i = 0; i < numbers.Length; i++)
						{
							WriteBytes(ameh, gcavej(numbers[i]));
							if (i < numbers.Length - 1)
								ameh.Write(oqlftm.cmwwwn, 0, oqlftm.cmwwwn.Length);
						}
					}
					else if (value is System.Drawing.Point[] points)
					{
						// Each point writes its X and Y values between three fixed text pieces,
						// and points are separated the same way as integers.
						WriteText(ameh, oqlkwk.mkhgyn(290950));
						WriteBytes(ameh, gcavej(points.Length));
						ameh.Write(oqlftm.cmwwwn, 0, oqlftm.cmwwwn.Length);
						for (int j = 0; j < points.Length; j++)
						{
							WriteText(ameh, oqlkwk.mkhgyn(290947));
							WriteBytes(ameh, gcavej(points[j].X));
							WriteText(ameh, oqlkwk.mkhgyn(291069));
							WriteBytes(ameh, gcavej(points[j].Y));
							WriteText(ameh, oqlkwk.mkhgyn(291071));
							if (j < points.Length - 1)
								ameh.Write(oqlftm.cmwwwn, 0, oqlftm.cmwwwn.Length);
						}
					}
					break;
				case PictureType:
					{
						// The picture goes through its own oqlfvt writer, which has fiqaas(true)
						// applied before writing, and its output is enclosed in a cmwwwp…cmwwwm
						// pair.
						oqlfrg picture = (oqlfrg)value;
						oqlfvt pictureWriter = new oqlfvt(wdtfql, picture);
						pictureWriter.fiqaas(true);
						ameh.Write(oqlftm.cmwwwp, 0, oqlftm.cmwwwp.Length);
						pictureWriter.yasrdg(ameh);
						ameh.Write(oqlftm.cmwwwm, 0, oqlftm.cmwwwm.Length);
						break;
					}
			}

			ameh.Write(oqlftm.cmwwwm, 0, oqlftm.cmwwwm.Length);
			ameh.Write(oqlftm.cmwwwm, 0, oqlftm.cmwwwm.Length);
		}

		private static void WriteText(System.IO.Stream stream, string text)
		{
			// Text is converted to bytes by oqlfqt.auxk before being written.
			WriteBytes(stream, oqlfqt.auxk(text));
		}

		private static void WriteBytes(System.IO.Stream stream, byte[] bytes)
		{
			stream.Write(bytes, 0, bytes.Length);
		}
	}

    internal sealed class oqlfvx : oqlfvy
	{
		private readonly oqlftu content;

		private readonly string text = string.Empty;

        /// <summary>
        /// The cast throws InvalidCastException unless source is also an oqlfry.
        /// </summary>
        public oqlfvx(oqlfwe owner, oqlfqj source) : base(owner)
        {
			text = source.ndoild;
			content = new oqlftu(owner, (oqlfry)source);
		}

		/// <summary>
		/// The header is the keyword, then the captured text written through wdtfup.tekvdr, then
		/// the base class's wdtfuf terminator.
		/// </summary>
		protected override void vajbjd(System.IO.Stream amhb)
		{
			amhb.Write(Keyword, 0, Keyword.Length);
			wdtfup.tekvdr(amhb, text, true, true);
			amhb.Write(oqlfvy.wdtfuf, 0, oqlfvy.wdtfuf.Length);
		}

		/// <summary>
		/// The body is entirely the oqlftu built from the same source in the constructor.
		/// </summary>
		protected override void vajbje(System.IO.Stream amhh) => content.yasrdg(amhh);

		private static readonly byte[] Keyword = oqlfqt.auxk(oqlkwk.mkhgyn(291065));
	}
}
