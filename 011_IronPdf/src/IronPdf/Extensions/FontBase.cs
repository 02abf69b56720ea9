/*
 * Holds a font's descriptor, handle and context, and builds its program lazily the first time
 * Program is read. The constructor also links the handle back to this font.
 */
namespace IronPdf.Extensions
{
	internal abstract partial class FontBase
	{
		private FontProgram program;

		private oqlhhm source;

		private FontDescriptor descriptor;

		internal readonly oqlgza Context;

		internal FontHandle Handle;

		public bool HasProgram
		{
			get
			{
				return program != null;
			}
		}

		public FontProgram Program
		{
			get
			{
				// The program is created on the first read and cached after that; HasProgram
				// reports whether that has happened yet.
				if (!HasProgram)
				{
					program = CreateProgram();
				}
				return program;
			}
			private set
			{
				program = value;
			}
		}

		public FontDescriptor Descriptor
		{
			get
			{
				return descriptor;
			}
			private set
			{
				descriptor = value;
			}
		}

		protected FontBase(oqlhhm fontSource, FontHandle handle, oqlgza context)
		{
			descriptor = new FontDescriptor();
			Handle = handle;
			source = fontSource;
			handle.Font = this;
			Context = context;
		}
	}
}
