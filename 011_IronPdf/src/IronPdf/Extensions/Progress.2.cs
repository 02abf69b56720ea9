/*
 * Abstract base where subclasses implement Run and callers attach handlers through two public
 * delegate fields.
 */
using System;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
internal abstract class Progress
	{
		public delegate void CompletedHandler();

		public delegate bool UpdateHandler(ubelea[] items);

		/// <summary>
		/// Stays null until a caller assigns a handler.
		/// </summary>
		public Progress.UpdateHandler OnUpdate;

		public Progress.CompletedHandler OnCompleted;

		public abstract void Run();

		protected Progress()
		{
		}
	}
}
