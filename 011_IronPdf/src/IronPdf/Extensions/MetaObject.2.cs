/*
 * Base class whose only state is an integer Kind tag, which derived classes set in their
 * constructors.
 */
namespace IronPdf.Extensions
{
	internal class MetaObject
	{
		public int Kind
		{
			get
			{
				return this.kind;
			}
			set
			{
				this.kind = value;
			}
		}

		public MetaObject()
		{
		}

		public MetaObject(int kind)
		{
			this.Kind = kind;
		}

		/// <summary>
		/// These are plain tag values; the derived constructors set Kind through their own calls.
		/// </summary>
		public const int KindBrush = 2;

		public const int KindFont = 3;

		public const int KindNone = 0;

		public const int KindPen = 1;

		private int kind;
	}
}
