/*
 * Carries a required message, optional details text and an optional exception. Only the
 * constructor rejects a null message, since the property setter accepts null.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class fvduuh
	{
		private string message;
		private string details;
		private Exception error;

		public string pytlib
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

		public string pytlic
		{
			get
			{
				return details;
			}
			set
			{
				details = value;
			}
		}

		public Exception pytlid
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

		public fvduuh(string text, Exception exception)
		{
			if (text == null)
			{
				throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(84991), fvedlp.igfdbs(1530)));
			}
			message = text;
			// The exception may be null, and details stays null until it is set.
			error = exception;
		}
	}
}
