/*
 * Represents the outcome of an extension operation as an integer code plus an optional message,
 * name and captured exception. Results come from FromStatus, which maps a seyqjy status onto a
 * code, or from FromException, which wraps a thrown error. Callers then test IsSuccess or convert
 * the result with ToException or ToDetails, and both of these derive a seyqja kind from the code
 * through GetErrorKind.
 */
using System;
using IronPdf.Exceptions;

namespace IronPdf.Extensions
{
	internal sealed class ExtensionResult
	{
		private int code;

		private string message;

		private string source;

		private string name;

		private Exception error;

		public string Message
		{
			get
			{
				return message;
			}
			set
			{
				message = value;
			}
		}

		public string Source
		{
			set
			{
				source = value;
			}
		}

		public string Name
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

		public Exception Error
		{
			get
			{
				return error;
			}
			set
			{
				error = value;
			}
		}

		/// <summary>
		/// A zero status returns the shared Success instance unchanged. Only the three statuses
		/// just above the switch offset produce new results, and these are tagged with the
		/// extension's Name and yfkjlo value; any other status throws ArgumentException.
		/// </summary>
		public static ExtensionResult FromStatus(seyqjz extension, seyqjy status)
		{
			if (status == 0)
			{
				return ExtensionResults.Success;
			}
			ExtensionResult result;
			switch ((int)status - seyvvw.vgnykc(1))
			{
			case 0:
				result = new ExtensionResult(seyvvw.vgnykc(29));
				break;
			case 1:
				result = new ExtensionResult(seyvvw.vgnykc(4));
				break;
			case 2:
				result = new ExtensionResult(seyvvw.vgnykc(35));
				break;
			default:
				throw new ArgumentException(seyqsz.gukloc(seyvvz.vgnykm("", 63430), seyvvw.vgnykc(1638)));
			}
			result.Source = extension.yfkjlo;
			result.Name = extension.Name;
			return result;
		}

		public static ExtensionResult FromException(Exception exception)
		{
			return new ExtensionResult(seyvvw.vgnykc(0))
			{
				Error = exception
			};
		}

		public ExtensionResult(int code)
		{
			this.code = code;
		}

		public seyqgn ToDetails()
		{
			string text = Message;
			if (text == null)
			{
				text = string.Empty;
			}
			return new seyqgn(text, ToException(null))
			{
				badsyn = Name
			};
		}

		internal bool IsSuccess()
		{
			return code == seyvvw.vgnykc(1);
		}

		/// <summary>
		/// An explicit inner exception wins over the stored Error, and with neither the exception
		/// has no inner cause.
		/// </summary>
		public Exception ToException(Exception inner = null)
		{
			if (inner != null)
			{
				return new seyqci(GetErrorKind(), inner);
			}
			if (Error != null)
			{
				return new seyqci(GetErrorKind(), Error);
			}
			return new seyqci(GetErrorKind(), inner);
		}

		private seyqja GetErrorKind()
		{
			// The code is shifted by a fixed offset and mapped to a kind, and offsets outside the
			// listed cases fall back to the default kind.
			switch (code - seyvvw.vgnykc(6))
			{
			case 0:
				return (seyqja)seyvvw.vgnykc(29);
			case 1:
				return (seyqja)seyvvw.vgnykc(2);
			case 2:
				return (seyqja)seyvvw.vgnykc(7);
			case 3:
				return (seyqja)seyvvw.vgnykc(17);
			case 4:
				return (seyqja)seyvvw.vgnykc(5);
			case 5:
				return (seyqja)seyvvw.vgnykc(4);
			case 6:
				return (seyqja)seyvvw.vgnykc(34);
			case 7:
				return (seyqja)seyvvw.vgnykc(6);
			case 10:
				return (seyqja)seyvvw.vgnykc(35);
			case 8:
				return (seyqja)seyvvw.vgnykc(8);
			case 9:
				return (seyqja)seyvvw.vgnykc(73);
			case 11:
				return (seyqja)seyvvw.vgnykc(1);
			default:
				return (seyqja)seyvvw.vgnykc(0);
			}
		}
	}
}
