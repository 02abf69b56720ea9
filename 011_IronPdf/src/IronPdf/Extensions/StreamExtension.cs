using System;
using System.IO;

namespace IronPdf.Extensions
{
	/// <summary>
	/// StreamExtension.
	/// </summary>
	internal static class StreamExtension
	{
		/// <summary>
		/// Checks that the specified source can be copied to the destination.
		/// </summary>
		/// <param name="source">The source.</param>
		/// <param name="destination">The destination.</param>
		/// <param name="readSize">Size of the read.</param>
		/// <exception cref="System.ArgumentNullException">destination</exception>
		/// <exception cref="System.ArgumentOutOfRangeException">readSize</exception>
		/// <exception cref="System.ObjectDisposedException"></exception>
		/// <exception cref="System.NotSupportedException"></exception>
		public static void CheckCopyArguments(this Stream source, Stream destination, int readSize)
		{
			if (destination == null)
			{
				throw new ArgumentNullException(kbljmn.uemyro("", 57718));
			}
			if (readSize <= 0)
			{
				throw new ArgumentOutOfRangeException(kbljmn.uemyro("", 62699));
			}
			if (!source.CanRead && !source.CanWrite)
			{
				throw new ObjectDisposedException(null);
			}
			if (!destination.CanWrite && !destination.CanRead)
			{
				{
					throw new ObjectDisposedException(kbljmn.uemyro("", 57718));
				}
			}
			if (!source.CanRead)
			{
				throw new System.NotSupportedException();
			}

			if (!destination.CanWrite)
			{
				throw new System.NotSupportedException();
			}
		}
	}
}
