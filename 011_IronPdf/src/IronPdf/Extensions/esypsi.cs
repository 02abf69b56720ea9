/*
 * Holds a status code with optional text, source, name and exception, and turns it into exceptions
 * or result objects. Instances come from gjuhvj, which builds one from an item and a kind, from
 * gjuhvk, which wraps an exception, or from the constructor. gjuhvm checks the status against one
 * code, and gjuhvn wraps the state in an esypqu whose kind GetErrorKind derives from the status.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class esypsi
	{
		private int status;

		private string text;

		private string source;

		private string name;

		private Exception exception;

		public string rwhjct
		{
			get
			{
				return text;
			}
			set
			{
				text = value;
			}
		}

		public string rwhjcu
		{
			set
			{
				source = value;
			}
		}

		public string rwhjcv
		{
			get
			{
				return name;
			}
			set
			{
				name = value;
			}
		}

		public Exception rwhjcw
		{
			get
			{
				return exception;
			}
			set
			{
				exception = value;
			}
		}

		/// <summary>
		/// Kind zero returns the shared instance in esypsj.gkaqoj unchanged. Other kinds are offset
		/// into three cases that each give a status code, and any kind outside them throws. Only
		/// newly built instances receive the item's source and name.
		/// </summary>
		public static esypsi gjuhvj(esypvr item, esypvq kind)
		{
			if (kind == 0)
			{
				return esypsj.gkaqoj;
			}
			esypsi result;
			switch ((int)kind - esyylg.vnctql(2))
			{
			case 0:
				result = new esypsi(esyylg.vnctql(3));
				break;
			case 1:
				result = new esypsi(esyylg.vnctql(71));
				break;
			case 2:
				result = new esypsi(esyylg.vnctql(34));
				break;
			default:
				throw new ArgumentException(esyqgv.jnswvf(esyylf.vnctqi(91369), esyylg.vnctql(1331)));
			}
			result.rwhjcu = item.sovhyj;
			result.rwhjcv = item.Name;
			return result;
		}

		public static esypsi gjuhvk(Exception error)
		{
			// The status here comes from vnctql(0) and the exception is kept for gjuhvn to wrap
			// later.
			return new esypsi(esyylg.vnctql(0))
			{
				rwhjcw = error
			};
		}

		public esypsi(int code)
		{
			status = code;
		}

		public esyptx gjuhvl()
		{
			// A null text is passed on as an empty string, while the name is copied as it is.
			string stringOrDefault = rwhjct;
			if (stringOrDefault == null)
			{
				stringOrDefault = string.Empty;
			}
			return new esyptx(stringOrDefault, gjuhvn())
			{
				xcmsor = rwhjcv
			};
		}

		internal bool gjuhvm()
		{
			return status == esyylg.vnctql(2);
		}

		/// <summary>
		/// An explicit inner exception takes precedence, then the stored one; with neither, the
		/// esypqu is built with a null inner exception.
		/// </summary>
		public Exception gjuhvn(Exception inner = null)
		{
			if (inner != null)
			{
				return new esypqu(GetErrorKind(), inner);
			}
			if (rwhjcw != null)
			{
				return new esypqu(GetErrorKind(), rwhjcw);
			}
			return new esypqu(GetErrorKind(), inner);
		}

		private esyptw GetErrorKind()
		{
			// The status is shifted by an offset to pick a case, and statuses outside the listed
			// cases fall to the default kind.
			switch (status - esyylg.vnctql(4))
			{
			case 0:
				return (esyptw)esyylg.vnctql(3);
			case 1:
				return (esyptw)esyylg.vnctql(1);
			case 2:
				return (esyptw)esyylg.vnctql(5);
			case 3:
				return (esyptw)esyylg.vnctql(16);
			case 4:
				return (esyptw)esyylg.vnctql(33);
			case 5:
				return (esyptw)esyylg.vnctql(71);
			case 6:
				return (esyptw)esyylg.vnctql(32);
			case 7:
				return (esyptw)esyylg.vnctql(4);
			case 10:
				return (esyptw)esyylg.vnctql(34);
			case 8:
				return (esyptw)esyylg.vnctql(7);
			case 9:
				return (esyptw)esyylg.vnctql(72);
			case 11:
				return (esyptw)esyylg.vnctql(2);
			default:
				return (esyptw)esyylg.vnctql(0);
			}
		}
	}
}
