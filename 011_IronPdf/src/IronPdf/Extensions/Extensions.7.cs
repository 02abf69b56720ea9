/*
 * Routes byte I/O through two layers. cuqxjs forwards read, write, seek, close and length calls on
 * an untyped object to System.IO.Stream, throwing ArgumentException when the object is not a
 * Stream. cuqxjt is a cuqxjl whose overrides read from and write into the buffer held by
 * base.vvspji. That state object (cuqxjk) is shared by every call and holds the byte array cqyjbm,
 * the position cqyjbo, the pending byte count cqyjbp and the capacity cqyjbn, so each copy must
 * advance cqyjbo and adjust cqyjbp together.
 */
using System;
using System.IO;
using System.Data.SqlTypes;


namespace IronPdf.Extensions
{
	internal struct cuqxjr
	{
		public const int oqmrjf = 2;
		public const int oqmrjg = 2;
		public const int oqmrjh = 4;
		public short oqmrji;
		public short oqmrjj;
		public ulong oqmrjk;
		public short oqmrjl;
		public short oqmrjm;


		/// <summary>
		/// Picks one of two curcik.emplcv results depending on flag, so the returned number comes
		/// entirely from curcik.
		/// </summary>
		public static int buwpeg(bool flag)
		{
			return flag ? curcik.emplcv(35) : curcik.emplcv(5);
		}
	}


	internal sealed class cuqxjs
	{
		public int ndvesg(object source, byte[] buffer, int offset, int count)
		{
			if( !(source is Stream) )
			{
				throw new ArgumentException(curcin.empldf("\u158c\u161f\u15b2\u15fd\u152b\u16c7\u1515\u161c\u1520", 57448));
			}
			return ((Stream)source).Read(buffer, offset, count);
		}


		public void ndvesh(object target, byte[] buffer, int offset, int count)
		{
			if(!(target is Stream))
			{
				throw new ArgumentException(curcin.empldf("\u1596\u160b\u15ae\u15d7\u163f\u16fd\u1501\u160c\u1506", 59649));
			}
			((Stream)target).Write(buffer, offset, count);
		}


		public long ndvesi(object source, long offset, SeekOrigin origin)
		{
			// An offset of -1 returns -1 before the type check, so a non-Stream source is not
			// rejected in that case.
			if(offset == -1)
			{
				return -1L;
			}
			if( !(source is Stream) )
			{
				throw new ArgumentException(curcin.empldf("\u1538\u15ab\u15ee\u15d7\u15ff\u16f5\u1501\u160c\u1506", 58794));
			}
			return ((Stream)source).Seek(offset, origin);
		}


		public void ndvesj(object source)
		{
			Stream stream = source as Stream;
			if(stream == null)
			{
				throw new ArgumentException(curcin.empldf("\u15d0\u1537\u15f1\u157d\u1500\u16f1\u1532\u1517\u1508\u1515\u1503\u1533\u158d\u1516", 62948));
			}
			stream.Close();
		}


		public long ndvesk(object source)
		{
			Stream stream = source as Stream;
			if(stream == null)
			{
				throw new ArgumentException(curcin.empldf("\u156c\u157e\u1500\u1509\u151f\u16f3\u1501\u1510\u1508\u1508\u1517\u1507\u157e\u1559\u1506", 60449));
			}
			return stream.Length;
		}
	}

	internal sealed class cuqxjt : cuqxjl
	{
		public cuqxjt(cuqxjk state, cuqxin source, string name) : base(state, source, name) { }


		/// <summary>
		/// Every boolean result in this class comes from comparing a curcik.emplcv value with
		/// emplcv(0) or zero, not from a literal.
		/// </summary>
		public override bool xjruks()
		{
			return curcik.emplcv(1) != 0;
		}


		public override bool vuddok
		{
			get { return curcik.emplcv(1) != 0; }
		}


		public override bool vuddol
		{
			get { return curcik.emplcv(1) != 0; }
		}


		/// <summary>
		/// All three read overrides share ReadBuffered, and the three write overrides share
		/// WriteBuffered, with identical arguments.
		/// </summary>
		public override bool xjrukv(byte[] buffer, int offset, int count, short flags)
		{
			return ReadBuffered(buffer, offset, count, flags);
		}


		public override bool xjrukw(byte[] buffer, int offset, int count, short flags)
		{
			return ReadBuffered(buffer, offset, count, flags);
		}


		public override bool xjrukx(byte[] buffer, int offset, int count, short flags)
		{
			return ReadBuffered(buffer, offset, count, flags);
		}


		public override bool xjrulb(byte[] buffer, int offset, int count, short flags)
		{
			return WriteBuffered(buffer, offset, count, flags);
		}


		public override bool xjrulc(byte[] buffer, int offset, int count, short flags)
		{
			return WriteBuffered(buffer, offset, count, flags);
		}


		public override bool xjruld(byte[] buffer, int offset, int count, short flags)
		{
			return WriteBuffered(buffer, offset, count, flags);
		}


		public override bool xjrulf(int count)
		{
			cuqxjk state = base.vvspji;
			// The loop body runs at most once and just sets cqyjbo to the target, so the position
			// advances by count times cqyjbl; for example, count 3 with cqyjbl 4 moves it forward
			// 12 bytes.
			for(int target = state.cqyjbo + count * base.vvspji.cqyjbl; state.cqyjbo != target; state.cqyjbo = target)
			{
			}
			// Takes the same byte total off the pending count, keeping it in step with the moved
			// position.
			base.vvspji.cqyjbp -= count * base.vvspji.cqyjbl;
			return curcik.emplcv(1) != 0;
		}


		private bool WriteBuffered(byte[] buffer, int offset, int count, short flags)
		{
			while(count > curcik.emplcv(0))
			{
				int length = count;
				// Clamps each chunk to the space left in the buffer; for example, with capacity 8,
				// 6 bytes pending and count 5, only 2 bytes are copied in this pass.
				if(base.vvspji.cqyjbp + length > base.vvspji.cqyjbn)
				{
					length = base.vvspji.cqyjbn - base.vvspji.cqyjbp;
				}
				Buffer.BlockCopy(buffer, offset, base.vvspji.cqyjbm, base.vvspji.cqyjbo, length);
				base.vvspji.cqyjbo += length;
				base.vvspji.cqyjbp += length;
				offset += length;
				count -= length;
				// Once the buffer is full, wbxwna is called; a false result ends the write early
				// with the failure value.
				if(base.vvspji.cqyjbp >= base.vvspji.cqyjbn && !base.vvspji.wbxwna())
				{
					return curcik.emplcv(0) != 0;
				}
			}
			return curcik.emplcv(1) != 0;
		}


		private bool ReadBuffered(byte[] buffer, int offset, int count, short flags)
		{
			int available = base.vvspji.cqyjbp;
			// A shortfall copies nothing, reports through cuqxjk.wbxwqw with cqyjbg as the single
			// argument, and returns the failure value.
			if(available < count)
			{
				object[] args = new object[curcik.emplcv(1)];
				args[curcik.emplcv(0)] = base.vvspji.cqyjbg;
				cuqxjk.wbxwqw(base.vvspji, base.vvspji.cqyjbq, base.vvspji.cqyjbb, curcin.empldf("\u153c\u15c3\u15ab\u151f\u15e0\u1548\u151c\u15c6\u15d9\u15d0\u15c8\u157c\u157b\u1516\u15c8\u1574\u15c7\u15c9\u157c\u150a\u1516\u15c8\u1574\u1516\u1506\u15c9\u15e8\u1508\u1567\u1515\u15c7\u157c\u1578\u1506", 59856), args);
				return curcik.emplcv(0) != 0;
			}
			// Copies from the current position, then advances it and lowers the pending count by
			// the same amount.
			Buffer.BlockCopy(base.vvspji.cqyjbm, base.vvspji.cqyjbo, buffer, offset, count);
			base.vvspji.cqyjbo += count;
			base.vvspji.cqyjbp -= count;
			return curcik.emplcv(1) != 0;
		}
	}
}
