/*
 * Per-instance lexer state over a byte buffer, plus a shared table of exact powers of ten.
 */
#region

#endregion

namespace IronPdf.Extensions
{
	internal partial class PdfLexer
	{
		/// <summary>
		/// Index n holds 10 to the power n, for n from 0 to 22; each of these is exactly
		/// representable as a double.
		/// </summary>
		private static readonly double[] PowersOfTen = new double[]
		{
			1.0, 10.0, 100.0, 1000.0, 10000.0, 100000.0, 1000000.0, 1E+07, 1E+08, 1E+09, 1E+10, 1E+11, 1E+12, 1E+13,
			1E+14, 1E+15,
			1E+16, 1E+17, 1E+18, 1E+19, 1E+20, 1E+21, 1E+22
		};

		private int position;
		private readonly byte[] buffer;
		private char currentChar;
		private char nextChar;
		private ggagiq tokenType;
		private long integerValue;
		private double realValue;

		/// <summary>
		/// Collects the characters of the current token.
		/// </summary>
		private readonly System.Text.StringBuilder tokenBuilder = new System.Text.StringBuilder();
	}
}
