/*
 * Declares a private method that passes two values derived from esyylg.vnctql to fphibh, plus
 * three nested private data holders with no logic beyond assigning fields.
 */
using System;
using System.Threading.Tasks;
namespace IronPdf.Extensions
{
	internal sealed partial class esyydb : esyycw, esyyaz, esyyba
	{
		private Task<esyyak<int, int>> fphibg()
		{
			// The first argument is true only when vnctql(2) returns nonzero.
			return this.fphibh(esyylg.vnctql(2) != 0, esyylg.vnctql(0));
		}

		private class jjyovz
		{
			public bool sueako;

			public byte[] sueakq;

			public int sueakr;

			public Uri sueaks;

			public string sueakt;

			public esyybr sueaku;

			public esyycu sueakv;

			/// <summary>
			/// Only this field has an initializer, so each new instance starts with vnctql(5) cast
			/// to jjyowa.
			/// </summary>
			public esyydb.jjyowa sueakx = (esyydb.jjyowa)esyylg.vnctql(5);
		}

		private struct jjyowc
		{
			public jjyowc(int kind, char[] chars, int start, int length, int line, int column, char symbol)
			{
				this.mujrfq = kind;
				this.mujrfr = chars;
				this.mujrfs = start;
				this.mujrft = length;
				this.mujrfu = line;
				this.mujrfv = column;
				this.mujrfw = symbol;
			}

			public readonly int mujrfq;

			public readonly char[] mujrfr;

			public readonly int mujrfs;

			public readonly int mujrft;

			public readonly int mujrfu;

			public readonly int mujrfv;

			public readonly char mujrfw;
		}

		private partial class jjyowf
		{
			internal esyycy snyyou;

			internal string snyyov;

			internal string snyyow;

			/// <summary>
			/// Holds another jjyowf, so instances can link to one another.
			/// </summary>
			internal esyydb.jjyowf snyyox;
		}
	}
}
