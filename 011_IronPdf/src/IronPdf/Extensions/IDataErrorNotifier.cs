using System;
using System.Collections;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Error-reporting contract: HasErrors, per-property GetErrors returning a non-generic
	/// sequence, and ErrorsChanged.
	/// </summary>
	internal interface IDataErrorNotifier
	{
		bool HasErrors { get; }

		IEnumerable GetErrors(string propertyName);

		event EventHandler<fvecnr> ErrorsChanged;
	}
}
