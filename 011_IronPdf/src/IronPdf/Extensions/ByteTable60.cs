/*
 * A sealed wxexlo subclass whose instances all share one static byte array; wwhccz clones through
 * the copy constructor, which hands the source to wrqfya.
 */
using ObveDex;

namespace IronPdf.Extensions
{
	internal sealed class ByteTable60 : wxexlo
	{
		public override string yweoxe
		{
			get
			{
				return wxfbbi.ohecxb("", 62927);
			}
		}

		public ByteTable60() : base(ByteTable60.TableData)
		{
		}

		public ByteTable60(ByteTable60 source) : base(ByteTable60.TableData)
		{
			this.wrqfya(source);
		}

		public override int wrqfyb()
		{
			return wxfbbf.ohecwr(60);
		}

		public override wxewfm wwhccz()
		{
			return new ByteTable60(this);
		}

		/// <summary>
		/// The array is sized by the same wxfbbf.ohecwr(60) call whose result wrqfyb returns.
		/// </summary>
		private static readonly byte[] TableData = new byte[wxfbbf.ohecwr(60)];
	}
}
