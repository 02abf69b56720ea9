/*
 * An abstract rtmaib subclass that adds two boolean flags, exposed as internal fields and as
 * read-write properties.
 */
namespace IronPdf.Extensions
{
	abstract class FlaggedTemplate : rtmaib
	{
		internal bool firstFlag;
		internal bool secondFlag;

		public bool FirstFlag
		{
			get
			{
				return firstFlag;
			}

			set
			{
				firstFlag = value;
			}
		}

		public bool SecondFlag
		{
			get
			{
				return secondFlag;
			}

			set
			{
				secondFlag = value;
			}
		}
	}
}
