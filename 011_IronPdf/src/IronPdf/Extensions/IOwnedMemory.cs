using System;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Disposable owner exposing Memory of type fveclk&lt;T&gt;.
	/// </summary>
	internal interface IOwnedMemory<T> : IDisposable
	{
		fveclk<T> Memory { get; }
	}
}
