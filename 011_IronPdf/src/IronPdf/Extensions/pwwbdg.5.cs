/*
 * Emits an encoded byte stream one segment at a time through a state machine held in uxebmu. The
 * public wkugej dispatches on the current state, and each private step fills the shared buffer
 * uxebmv or hands back a stored array, then moves uxebmu on. A step that yields zero bytes is
 * skipped by looping again, so optional segments cost nothing. The scan-data step pulls output
 * from wkugex, and the private helpers lower down wrap calls on the uxebkq object so that
 * exceptions become return values.
 */
using System;

namespace IronPdf.Extensions
{
	internal partial class pwwbdg:pwwbcu
	{
		/// <summary>
		/// Returns one segment per call through result and size; the loop repeats until a step
		/// reports a nonzero size, so empty table slots and a zero restart interval are passed over
		/// in the same call. A failure from TakeScanData leaves at once with its own return value.
		/// Callers must consume the bytes before calling again, because most steps reuse uxebmv.
		/// </summary>
		internal bool wkugej(out byte[] result,out uint size)
		{
			result=null;
			size=(uint)pwweyq.fcnweh(0);
			while (size==0u)
			{
				switch (uxebmu)
				{
				case pwwbdg.qbcttl.stjjph:
					WriteStartOfImage(out result,out size);
					break;
				case pwwbdg.qbcttl.stjjpi:
					// The four states of each table group select four slots of one table array.
					GetFirstTableSegment((byte)pwweyq.fcnweh(0),out result,out size);
					break;
				case pwwbdg.qbcttl.stjjpj:
					GetFirstTableSegment((byte)pwweyq.fcnweh(1),out result,out size);
					break;
				case pwwbdg.qbcttl.stjjpk:
					GetFirstTableSegment((byte)pwweyq.fcnweh(5),out result,out size);
					break;
				case pwwbdg.qbcttl.stjjpl:
					GetFirstTableSegment((byte)pwweyq.fcnweh(6),out result,out size);
					break;
				case pwwbdg.qbcttl.stjjpm:
					GetSecondTableSegment((byte)pwweyq.fcnweh(0),out result,out size);
					break;
				case pwwbdg.qbcttl.stjjpn:
					GetSecondTableSegment((byte)pwweyq.fcnweh(1),out result,out size);
					break;
				case pwwbdg.qbcttl.stjjpo:
					GetSecondTableSegment((byte)pwweyq.fcnweh(5),out result,out size);
					break;
				case pwwbdg.qbcttl.stjjpp:
					GetSecondTableSegment((byte)pwweyq.fcnweh(6),out result,out size);
					break;
				case pwwbdg.qbcttl.stjjpq:
					GetThirdTableSegment((byte)pwweyq.fcnweh(0),out result,out size);
					break;
				case pwwbdg.qbcttl.stjjpr:
					GetThirdTableSegment((byte)pwweyq.fcnweh(1),out result,out size);
					break;
				case pwwbdg.qbcttl.stjjps:
					GetThirdTableSegment((byte)pwweyq.fcnweh(5),out result,out size);
					break;
				case pwwbdg.qbcttl.stjjpt:
					GetThirdTableSegment((byte)pwweyq.fcnweh(6),out result,out size);
					break;
				case pwwbdg.qbcttl.stjjpu:
					WriteRestartInterval(out result,out size);
					break;
				case pwwbdg.qbcttl.stjjpv:
					WriteFrameHeader(out result,out size);
					break;
				case pwwbdg.qbcttl.stjjpw:
					WriteScanHeader(out result,out size);
					break;
				case pwwbdg.qbcttl.stjjpx:
					if (!TakeScanData(out result,out size))
					{
						return pwweyq.fcnweh(0)!=0;
					}
					break;
				case pwwbdg.qbcttl.stjjpy:
					WriteRestartMarker(out result,out size);
					break;
				case pwwbdg.qbcttl.stjjpz:
					wkugeo(out result,out size);
					break;
				}
			}
			return pwweyq.fcnweh(1)!=0;
		}

		private void WriteStartOfImage(out byte[] result,out uint size)
		{
			uxebmv[pwweyq.fcnweh(0)]=(byte)pwweyq.fcnweh(27);
			uxebmv[pwweyq.fcnweh(1)]=(byte)pwweyq.fcnweh(203);
			size=(uint)pwweyq.fcnweh(5);
			result=uxebmv;
			// Advances uxebmu to the next state, the same step pattern the other writers use.
			uxebmu=(pwwbdg.qbcttl)((int)uxebmu+pwweyq.fcnweh(1));
		}

		private void GetFirstTableSegment(byte index,out byte[] result,out uint size)
		{
			// The stored array itself is returned, not a copy, and a null slot gives size zero so
			// the caller's loop moves on.
			result=null;
			size=(uint)pwweyq.fcnweh(0);
			if (uxeblc[index]!=null)
			{
				result=uxeblc[index];
				size=(uint)uxeblc[index].Length;
			}
			uxebmu=(pwwbdg.qbcttl)((int)uxebmu+pwweyq.fcnweh(1));
		}

		private void GetSecondTableSegment(byte index,out byte[] result,out uint size)
		{
			result=null;
			size=(uint)pwweyq.fcnweh(0);
			if (uxebld[index]!=null)
			{
				result=uxebld[index];
				size=(uint)uxebld[index].Length;
			}
			uxebmu=(pwwbdg.qbcttl)((int)uxebmu+pwweyq.fcnweh(1));
		}

		private void GetThirdTableSegment(byte index,out byte[] result,out uint size)
		{
			result=null;
			size=(uint)pwweyq.fcnweh(0);
			if (uxeble[index]!=null)
			{
				result=uxeble[index];
				size=(uint)uxeble[index].Length;
			}
			uxebmu=(pwwbdg.qbcttl)((int)uxebmu+pwweyq.fcnweh(1));
		}

		private void WriteRestartInterval(out byte[] result,out uint size)
		{
			result=null;
			size=(uint)pwweyq.fcnweh(0);
			// A zero interval writes nothing; only the state advances.
			if (uxebkp!=0)
			{
				uxebmv[pwweyq.fcnweh(0)]=(byte)pwweyq.fcnweh(27);
				uxebmv[pwweyq.fcnweh(1)]=(byte)pwweyq.fcnweh(211);
				uxebmv[pwweyq.fcnweh(5)]=(byte)pwweyq.fcnweh(0);
				uxebmv[pwweyq.fcnweh(6)]=(byte)pwweyq.fcnweh(2);
				// The value is split into a high part (shifted) and a low part (masked), most
				// significant first.
				uxebmv[pwweyq.fcnweh(2)]=(byte)(uxebkp>>pwweyq.fcnweh(7));
				uxebmv[pwweyq.fcnweh(28)]=(byte)(uxebkp&pwweyq.fcnweh(27));
				size=(uint)pwweyq.fcnweh(34);
				result=uxebmv;
			}
			uxebmu=(pwwbdg.qbcttl)((int)uxebmu+pwweyq.fcnweh(1));
		}

		private void WriteFrameHeader(out byte[] result,out uint size)
		{
			uxebmv[pwweyq.fcnweh(0)]=(byte)pwweyq.fcnweh(27);
			uxebmv[pwweyq.fcnweh(1)]=uxeblh;
			uxebmv[pwweyq.fcnweh(5)]=(byte)pwweyq.fcnweh(0);
			// The length field grows with the component count uxebkz, matching the per-component
			// entries written below.
			uxebmv[pwweyq.fcnweh(6)]=(byte)(pwweyq.fcnweh(7)+uxebkz*pwweyq.fcnweh(6));
			uxebmv[pwweyq.fcnweh(2)]=(byte)pwweyq.fcnweh(7);
			// uxeblj and uxebli are each split into a high and a low byte.
			uxebmv[pwweyq.fcnweh(28)]=(byte)(uxeblj>>pwweyq.fcnweh(7));
			uxebmv[pwweyq.fcnweh(34)]=(byte)(uxeblj&pwweyq.fcnweh(27));
			uxebmv[pwweyq.fcnweh(35)]=(byte)(uxebli>>pwweyq.fcnweh(7));
			uxebmv[pwweyq.fcnweh(7)]=(byte)(uxebli&pwweyq.fcnweh(27));
			uxebmv[pwweyq.fcnweh(33)]=uxebkz;
			for (byte component=(byte)pwweyq.fcnweh(0);component<uxebkz;component=(byte)(component+pwweyq.fcnweh(1)))
			{
				// Component entries start at offset uxebky in the per-component arrays, so a
				// subset of components can be described.
				uxebmv[pwweyq.fcnweh(16)+component*pwweyq.fcnweh(6)]=uxeblk[uxebky+component];
				uxebmv[pwweyq.fcnweh(16)+component*pwweyq.fcnweh(6)+pwweyq.fcnweh(1)]=uxebll[uxebky+component];
				uxebmv[pwweyq.fcnweh(16)+component*pwweyq.fcnweh(6)+pwweyq.fcnweh(5)]=uxeblm[uxebky+component];
			}
			// The reported size covers the fixed header plus one fixed-width entry per component.
			size=(uint)(pwweyq.fcnweh(16)+uxebkz*pwweyq.fcnweh(6));
			result=uxebmv;
			uxebmu=(pwwbdg.qbcttl)((int)uxebmu+pwweyq.fcnweh(1));
		}

		private void WriteScanHeader(out byte[] result,out uint size)
		{
			uxebmv[pwweyq.fcnweh(0)]=(byte)pwweyq.fcnweh(27);
			uxebmv[pwweyq.fcnweh(1)]=(byte)pwweyq.fcnweh(208);
			uxebmv[pwweyq.fcnweh(5)]=(byte)pwweyq.fcnweh(0);
			// As in the frame header, the length depends on uxebkz, here with a two-byte entry per
			// component.
			uxebmv[pwweyq.fcnweh(6)]=(byte)(pwweyq.fcnweh(34)+uxebkz*pwweyq.fcnweh(5));
			uxebmv[pwweyq.fcnweh(2)]=uxebkz;
			for (byte component=(byte)pwweyq.fcnweh(0);component<uxebkz;component=(byte)(component+pwweyq.fcnweh(1)))
			{
				uxebmv[pwweyq.fcnweh(28)+component*pwweyq.fcnweh(5)]=uxebln[uxebky+component];
				uxebmv[pwweyq.fcnweh(28)+component*pwweyq.fcnweh(5)+pwweyq.fcnweh(1)]=uxeblo[uxebky+component];
			}
			// Three trailing bytes follow the component list, so their offsets are computed from
			// uxebkz.
			uxebmv[pwweyq.fcnweh(28)+uxebkz*pwweyq.fcnweh(5)]=(byte)pwweyq.fcnweh(0);
			uxebmv[pwweyq.fcnweh(28)+uxebkz*pwweyq.fcnweh(5)+pwweyq.fcnweh(1)]=(byte)pwweyq.fcnweh(113);
			uxebmv[pwweyq.fcnweh(28)+uxebkz*pwweyq.fcnweh(5)+pwweyq.fcnweh(5)]=(byte)pwweyq.fcnweh(0);
			size=(uint)(pwweyq.fcnweh(7)+uxebkz*pwweyq.fcnweh(5));
			result=uxebmv;
			uxebmu=(pwwbdg.qbcttl)((int)uxebmu+pwweyq.fcnweh(1));
		}

		private bool TakeScanData(out byte[] result,out uint size)
		{
			result=null;
			size=(uint)pwweyq.fcnweh(0);
			// Pending data is produced on demand; a failure from wkugex is passed straight to the
			// caller.
			if (uxebmr==0)
			{
				if (!wkugex())
				{
					return pwweyq.fcnweh(0)!=0;
				}
			}
			size=uxebmr;
			// With no offset the internal buffer is handed out as is, valid up to size; otherwise
			// the bytes from uxebms are copied into a new array.
			if (uxebms==0)
			{
				result=uxebmt;
			}
			else
			{
				result=new byte[(int)size];
				Buffer.BlockCopy(uxebmt,uxebms,result,pwweyq.fcnweh(0),(int)size);
			}
			// Clearing the pending count makes the next visit call wkugex again.
			uxebmr=(ushort)pwweyq.fcnweh(0);
			// While uxebmq is nonzero the state is left unchanged, so the next call returns more
			// scan data.
			if (uxebmq!=0u)
			{
				return pwweyq.fcnweh(1)!=0;
			}
			// uxebml picks what follows the data: one mode goes to the state numbered fcnweh(82)
			// while uxebmm is below uxebmn, or else both modes go to the state taken from uxebjw.
			// Any other uxebml leaves the state unchanged.
			if ((int)uxebml==pwweyq.fcnweh(5))
			{
				if (uxebmm<uxebmn)
				{
					uxebmu=(pwwbdg.qbcttl)pwweyq.fcnweh(82);
				}
				else
				{
					uxebmu=(pwwbdg.qbcttl)pwweyq.fcnweh(uxebjw);
				}
			}
			else if ((int)uxebml==pwweyq.fcnweh(6))
			{
				uxebmu=(pwwbdg.qbcttl)pwweyq.fcnweh(uxebjw);
			}
			return pwweyq.fcnweh(1)!=0;
		}

		private void WriteRestartMarker(out byte[] result,out uint size)
		{
			uxebmv[pwweyq.fcnweh(0)]=(byte)pwweyq.fcnweh(27);
			// The marker byte is offset by the counter uxeblf, which wraps to zero once it reaches
			// fcnweh(7), so successive markers cycle.
			uxebmv[pwweyq.fcnweh(1)]=(byte)(pwweyq.fcnweh(197)+uxeblf);
			uxeblf=(byte)(uxeblf+pwweyq.fcnweh(1));
			if (uxeblf==pwweyq.fcnweh(7))
			{
				uxeblf=(byte)pwweyq.fcnweh(0);
			}
			size=(uint)pwweyq.fcnweh(5);
			// Jumps to a fixed state instead of advancing, returning the machine to the state it
			// names.
			uxebmu=(pwwbdg.qbcttl)pwweyq.fcnweh(37);
			result=uxebmv;
		}

		private bool wkugey()
		{
			try
			{
				// Builds the uxebkq object from uxeblw; a constructor exception becomes a return
				// value.
				uxebkq=new pwwazu(uxeblw);
			}
			catch (Exception)
			{
				return pwweyq.fcnweh(0)!=0;
			}
			return pwweyq.fcnweh(1)!=0;
		}

		private pwwbbh xdo(bool flush)
		{
			pwwbbh status=(pwwbbh)pwweyq.fcnweh(0);
			try
			{
				// Any exception from xhriku is turned into the status fcnweh(0), the same value
				// status starts with.
				status=uxebkq.xhriku(flush);
			}
			catch (Exception)
			{
				return (pwwbbh)pwweyq.fcnweh(0);
			}
			return status;
		}

		private bool wkugez()
		{
			try
			{
				uxebkq.xhriku();
			}
			catch (Exception)
			{
				return pwweyq.fcnweh(0)!=0;
			}
			return pwweyq.fcnweh(1)!=0;
		}

		private int wkugej(byte[] data,int count)
		{
			int written=pwweyq.fcnweh(0);
			try
			{
				// The data is wrapped in a one-element array of buffers for the xhriku overload;
				// an exception reports fcnweh(0) bytes.
				byte[][] buffers=new byte[pwweyq.fcnweh(1)][];
				buffers[pwweyq.fcnweh(0)]=data;
				written=uxebkq.xhriku(buffers,count);
			}
			catch (Exception)
			{
				return pwweyq.fcnweh(0);
			}
			return written;
		}

		private int wkugej(int count)
		{
			int written=pwweyq.fcnweh(0);
			try
			{
				// Same as the overload above but passes the buffers held in uxebmg.
				written=uxebkq.xhriku(uxebmg,count);
			}
			catch (Exception)
			{
				return pwweyq.fcnweh(0);
			}
			return written;
		}
	}
}
