namespace IronPdf.Extensions
{
	using global::System;

	/// <summary>
	/// Exception type thrown by vswnfy and vswnfz when no digest is available; it offers the three
	/// standard Exception constructors.
	/// </summary>
	internal sealed class vswnga : Exception
	{
		public vswnga()
		{
		}

		public vswnga(string message)
			: base(message)
		{
		}

		public vswnga(string message, Exception innerException)
			: base(message, innerException)
		{
		}
	}
}
