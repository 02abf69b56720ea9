/*
 * A sealed wxexlo subclass whose instances all share one static byte array; wwhccz clones through
 * the copy constructor, which hands the source to wrqfya.
 */
using ObveDex;

namespace IronPdf.Extensions
{
	internal sealed class ByteTable38 : wxexlo
	{
		public override string yweoxe
		{
			get
			{
				return wxfbbi.ohecxb("", 61987);
			}
		}

		public ByteTable38() : base(ByteTable38.TableData)
		{
		}

		public ByteTable38(ByteTable38 source) : base(ByteTable38.TableData)
		{
			this.wrqfya(source);
		}

		public override int wrqfyb()
		{
			return wxfbbf.ohecwr(38);
		}

		public override wxewfm wwhccz()
		{
			return new ByteTable38(this);
		}

		private static readonly byte[] TableData = new byte[89];
	}
}
